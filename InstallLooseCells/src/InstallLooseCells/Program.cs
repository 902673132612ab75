/*
 * Recursively collects every file under the folder named by the first argument whose extension is
 * three digits, then installs them one at a time through the ManageENC manager in ascending
 * extension order. Console handlers for messages, completion and progress are attached before the
 * first install. Each install is polled on Busy, so the next file starts only after the previous
 * one has finished.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ManageENC;

namespace InstallLooseCells {
    class Program {

        static void Main(string[] args) {
            if (args.Length < 1) {
                Console.WriteLine("Usage: InstallLooseCells <folder>");
                return;
            }
            List<FileInfo> files = new List<FileInfo>();
            // The walk is depth-first, so a folder's own files are listed before those of its
            // subfolders, and the sort below keeps that order among equal numbers.
            CollectCellFiles(files, new DirectoryInfo(args[0]));
            Manager installer = new ManagerClass();
            installer.OnMessage += OnMessage;
            installer.OnFinished += OnFinished;
            installer.OnProgress += OnProgress;
            // A stable sort on the edition number puts every base cell (.000) before its updates,
            // and the updates in order.
            foreach (FileInfo cellFile in files.OrderBy(NumberFromExt)) {
                InstallCell(installer, cellFile);
            }
        }

        private static void CollectCellFiles(List<FileInfo> files, DirectoryInfo dir) {
            // The pattern matches every file; the cell test decides which ones to keep.
            foreach (FileInfo candidate in dir.GetFiles("*.*")) {
                if (LooksLikeACellFile(candidate)) {
                    Console.Write("Found ");
                    Console.WriteLine(candidate.Name);
                    files.Add(candidate);
                }
            }

            foreach (DirectoryInfo childDir in dir.GetDirectories())
            {
                CollectCellFiles(files, childDir);
            }
        }

        private static bool LooksLikeACellFile(FileInfo candidate) {
            // For "A1.001", the trimmed extension "001" has length 3 and parses to 1, so the file
            // is kept; "x.txt" fails to parse and "x.1000" fails the length check.
            string ext = candidate.Extension.TrimStart(new char[] { '.' });
            if (ext.Length != 3) { return false; }
            int n;
            if (!Int32.TryParse(ext, out n)) { return false; }
            if (n < 0) { return false; }
            if (n > 999) { return false; }
            return true;
        }

        private static int NumberFromExt(FileInfo f) {
            // Parse cannot throw here because only files that passed the cell test reach the sort.
            return Int32.Parse(f.Extension.TrimStart(new char[] { '.' }));
        }

        private static void InstallCell(Manager installer, FileInfo cellFileInfo) {
            Console.WriteLine("Installing " + cellFileInfo.Name);
            installer.InstallCellFile(cellFileInfo.FullName, false);
            // Busy is polled every 100 ms on the main thread, so one install never overlaps the
            // next.
            while (installer.Busy) {
                System.Threading.Thread.Sleep(100);
            }
        }



        static void OnMessage(String sInfo) {
            Console.WriteLine(sInfo);
        }

        static void OnFinished() {
            Console.WriteLine("ManageENC finished action");
        }

        static void OnProgress(int nProgress, int nOverall, string sDescription) {
            // Only the overall percentage and the description are shown, in the console window
            // title; nProgress is not used.
            Console.Title = sDescription + " " + nOverall.ToString() + "%";
        }
    }
}
