// Stand-in for the chart engine's chart store (SENC), its S57Manager and S57CatalogueObserver.
// The stand-in reads no S-57 (ISO 8211) cells: its cells are plain text files of its own, named as
// S-57 cells are (cell name, then ".000" for the base cell and ".001" to ".999" for its updates):
//
//   # comment; blank lines are ignored too
//   AGENCY 550                                         the first line: the producing agency
//   <CLASS> <FIDN> <FIDS> [ATTRIBUTE=VALUE ...] : <positions>
//
// CLASS is an S-57 object class acronym (DEPARE, LNDARE, RESARE, UWTROC, SOUNDG, ...). Positions
// are "lat lon" pairs in decimal degrees, separated by commas: one pair is a point, three or more
// an area, closed back to its first pair. SOUNDG gives "lat lon depth" triples. An update cell's
// features replace the base's features of the same FIDN and FIDS, or are added to them.
// A SENC folder holds the installed cell files as they are. The paths under
// "C:\Program Files (x86)\ENCX SDK" that the programs name are read from the stand-in's SDK
// folder: ENCX_SDK where that variable is set, else stubs/ENCX/ENCX SDK of this checkout.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ComHost;

namespace ENCX.StandIn
{
    public static class Sdk
    {
        private const string WindowsFolder = @"C:\Program Files (x86)\ENCX SDK";

        public static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("ENCX_SDK");
                if (String.IsNullOrEmpty(folder))
                {
                    string bin = Path.GetDirectoryName(typeof(Sdk).Assembly.Location);
                    folder = Path.Combine(bin, "..", "stubs", "ENCX", "ENCX SDK");
                }
                return folder;
            }
        }

        public static string Map(string path)
        {
            if (!path.StartsWith(WindowsFolder, StringComparison.OrdinalIgnoreCase))
            {
                return path;
            }
            return Path.Combine(Folder, path.Substring(WindowsFolder.Length).TrimStart('\\').Replace('\\', Path.DirectorySeparatorChar));
        }
    }

    public class Feature
    {
        public string Cell;
        public int Agency;
        public int FIDN;
        public int FIDS;
        public string Class;
        public Dictionary<string, string> Attributes = new Dictionary<string, string>();
        public List<double[]> Positions = new List<double[]>();

        public string Id
        {
            get { return Cell + ":" + Agency + ":" + FIDN + ":" + FIDS; }
        }

        public bool IsArea
        {
            get { return Class != "SOUNDG" && Positions.Count >= 3; }
        }

        public double? Number(string attribute)
        {
            string value;
            return Attributes.TryGetValue(attribute, out value) ? Double.Parse(value, CultureInfo.InvariantCulture) : (double?)null;
        }

        public bool Contains(GeoPoint p)
        {
            bool inside = false;
            for (int i = 0, j = Positions.Count - 1; i < Positions.Count; j = i++)
            {
                double[] a = Positions[i], b = Positions[j];
                if ((a[0] > p.Lat) != (b[0] > p.Lat) && p.Lon < (b[1] - a[1]) * (p.Lat - a[0]) / (b[0] - a[0]) + a[1])
                {
                    inside = !inside;
                }
            }
            return inside;
        }
    }

    public static class CellFile
    {
        /// <summary>Cell name and edition number (0 for a base cell) from the file name.</summary>
        public static bool Name(string path, out string cell, out int number)
        {
            string ext = Path.GetExtension(path).TrimStart('.');
            cell = Path.GetFileNameWithoutExtension(path);
            return Int32.TryParse(ext, NumberStyles.None, CultureInfo.InvariantCulture, out number) && ext.Length == 3;
        }

        /// <summary>Reads a cell; a file that is not one throws FormatException.</summary>
        public static List<Feature> Read(string path)
        {
            string cell;
            int number;
            if (!Name(path, out cell, out number))
            {
                throw new FormatException(Path.GetFileName(path) + " is not named as a cell");
            }
            List<Feature> features = new List<Feature>();
            int agency = -1;
            int lineNumber = 0;
            foreach (string raw in File.ReadAllLines(path))
            {
                lineNumber++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                if (agency < 0)
                {
                    string[] header = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (header.Length != 2 || header[0] != "AGENCY" || !Int32.TryParse(header[1], NumberStyles.None, CultureInfo.InvariantCulture, out agency))
                    {
                        throw new FormatException(Path.GetFileName(path) + " does not start with AGENCY <number>");
                    }
                    continue;
                }
                try
                {
                    int colon = line.IndexOf(':');
                    string[] head = line.Substring(0, colon).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    Feature feature = new Feature
                    {
                        Cell = cell,
                        Agency = agency,
                        Class = head[0],
                        FIDN = Int32.Parse(head[1], CultureInfo.InvariantCulture),
                        FIDS = Int32.Parse(head[2], CultureInfo.InvariantCulture)
                    };
                    foreach (string attribute in head.Skip(3))
                    {
                        string[] pair = attribute.Split('=');
                        feature.Attributes[pair[0]] = pair[1];
                    }
                    foreach (string position in line.Substring(colon + 1).Split(','))
                    {
                        feature.Positions.Add(position.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(v => Double.Parse(v, CultureInfo.InvariantCulture)).ToArray());
                    }
                    if (feature.Positions.Any(p => p.Length < 2 || Math.Abs(p[0]) > 90 || Math.Abs(p[1]) > 180))
                    {
                        throw new FormatException("a position is not a latitude and longitude");
                    }
                    features.Add(feature);
                }
                catch (Exception e)
                {
                    throw new FormatException(Path.GetFileName(path) + " line " + lineNumber + " is not a feature", e);
                }
            }
            if (agency < 0)
            {
                throw new FormatException(Path.GetFileName(path) + " has no AGENCY line");
            }
            return features;
        }

        /// <summary>
        /// The features of a SENC folder: each base cell with its updates applied in order.
        /// </summary>
        public static List<Feature> ReadStore(string folder)
        {
            List<Feature> features = new List<Feature>();
            var editions = Directory.GetFiles(folder).Select(path =>
            {
                string cell;
                int number;
                bool isCell = Name(path, out cell, out number);
                return new { path, cell, number, isCell };
            }).Where(e => e.isCell).OrderBy(e => e.number);
            foreach (var cellEditions in editions.GroupBy(e => e.cell))
            {
                if (cellEditions.First().number != 0)
                {
                    continue;
                }
                Dictionary<string, Feature> cellFeatures = new Dictionary<string, Feature>();
                foreach (var edition in cellEditions)
                {
                    foreach (Feature feature in Read(edition.path))
                    {
                        cellFeatures[feature.FIDN + ":" + feature.FIDS] = feature;
                    }
                }
                features.AddRange(cellFeatures.Values);
            }
            return features;
        }
    }

    [Guid("CB25F607-7CB6-11E1-8889-0024E84637BE")]
    public class S57Manager
    {
        private string m_folder;
        private List<Feature> m_features = new List<Feature>();
        private FileSystemWatcher m_watcher;

        internal event Action CatalogueChanged;

        internal List<Feature> Features
        {
            get { return m_features; }
        }

        public void OpenSenc(Library EncXLibrary, string sSencFolder)
        {
            if (!EncXLibrary.Constructed)
            {
                throw new COMException("Construct the library before opening a SENC", unchecked((int)0x80004005));
            }
            string folder = Sdk.Map(sSencFolder);
            if (!Directory.Exists(folder))
            {
                throw new COMException("The SENC folder was not found: " + sSencFolder, unchecked((int)0x80070003));
            }
            m_folder = folder;
            m_watcher = new FileSystemWatcher(folder);
            m_watcher.Created += (sender, e) => Reload();
            m_watcher.Changed += (sender, e) => Reload();
            m_watcher.Deleted += (sender, e) => Reload();
            m_watcher.EnableRaisingEvents = true;
            Reload();
        }

        public void OpenSencAndWVS(Library EncXLibrary, string sSencFolder, string sWVSFileOrFolder)
        {
            string wvs = Sdk.Map(sWVSFileOrFolder);
            if (!File.Exists(wvs) && !Directory.Exists(wvs))
            {
                throw new COMException("The WVS file was not found: " + sWVSFileOrFolder, unchecked((int)0x80070002));
            }
            OpenSenc(EncXLibrary, sSencFolder);
        }

        public string UserPermit()
        {
            if (m_folder == null)
            {
                throw new COMException("No SENC is open", unchecked((int)0x80004005));
            }
            return Dongle.Current.UserPermit();
        }

        private void Reload()
        {
            try
            {
                m_features = CellFile.ReadStore(m_folder);
            }
            catch (IOException)
            {
                // A cell still being written; its last change reloads the store again.
                return;
            }
            Action changed = CatalogueChanged;
            if (changed != null)
            {
                changed();
            }
        }
    }

    [Guid("CB25F5FD-7CB6-11E1-8889-0024E84637BE")]
    public class S57CatalogueObserver : ConnectionPointContainer
    {
        private S57Manager m_manager;

        public S57CatalogueObserver()
            : base(typeof(_IS57CatalogueObserverEvents))
        {
        }

        public void Register(S57Manager s57Mgr)
        {
            Unregister();
            m_manager = s57Mgr;
            m_manager.CatalogueChanged += OnChanged;
        }

        public void Unregister()
        {
            if (m_manager != null)
            {
                m_manager.CatalogueChanged -= OnChanged;
                m_manager = null;
            }
        }

        private void OnChanged()
        {
            Fire(typeof(_IS57CatalogueObserverEvents), "OnChanged");
        }
    }
}
