// Stand-in for the ManageENC COM server's Manager: installs loose cell files, one at a time on a
// worker thread, into the chart store that the programs open (Senc_Demo of the chart-engine
// stand-in's SDK folder). It refuses, with a message, a file that is not a readable cell of the
// stand-in's format and an update whose base cell is not installed.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using ENCX.StandIn;

namespace ManageENC.StandIn
{
    [Guid("7d2273e7-3ac9-44ec-b588-1327e85d383c")]
    public class Manager
    {
        private const string SencFolder = @"C:\Program Files (x86)\ENCX SDK\Senc_Demo";

        private volatile bool m_busy;

        public event Action<string> OnMessage;

        public event Action OnFinished;

        public event Action<int, int, string> OnProgress;

        public bool Busy
        {
            get { return m_busy; }
        }

        public void InstallCellFile(string sPath, bool bOption)
        {
            m_busy = true;
            new Thread(() =>
            {
                Install(sPath);
                Action finished = OnFinished;
                if (finished != null)
                {
                    finished();
                }
                m_busy = false;
            }).Start();
        }

        private void Install(string path)
        {
            string name = Path.GetFileName(path);
            try
            {
                Progress(0, "Reading " + name);
                int featureCount = CellFile.Read(path).Count;
                string cell;
                int number;
                CellFile.Name(path, out cell, out number);
                string store = Sdk.Map(SencFolder);
                if (number > 0 && !File.Exists(Path.Combine(store, cell + ".000")))
                {
                    Message("Refused " + name + ": base cell " + cell + ".000 is not installed");
                    return;
                }
                Progress(50, "Installing " + name);
                File.Copy(path, Path.Combine(store, name), true);
                Message("Installed " + name + " (" + featureCount + " features)");
                Progress(100, "Installed " + name);
            }
            catch (Exception e) when (e is FormatException || e is IOException || e is UnauthorizedAccessException)
            {
                Message("Refused " + name + ": " + e.Message);
            }
        }

        private void Message(string text)
        {
            Action<string> message = OnMessage;
            if (message != null)
            {
                message(text);
            }
        }

        private void Progress(int percent, string description)
        {
            Action<int, int, string> progress = OnProgress;
            if (progress != null)
            {
                progress(percent, percent, description);
            }
        }
    }
}
