/*
 * Runs the InstallLooseCells program's entry point on a folder tree of cell files, then checks
 * what it prints and which files land in the store. A second test checks its cell-name filter on
 * file names alone. The first test points ENCX_SDK at a fresh temporary folder with an empty
 * Senc_Demo and captures Console.Out. It restores both afterwards, so other tests keep the
 * harness's SDK copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ENCX.Tests
{
    public class InstallLooseCellsTests
    {
        private static readonly Type Program = Assembly.Load("InstallLooseCells").GetType("InstallLooseCells.Program");

        public InstallLooseCellsTests()
        {
            Harness.Start();
        }

        /// <summary>
        /// The default text reads as a valid cell: an AGENCY header and one RESARE area of three
        /// positions. The names meant to be rejected get text that is not a cell.
        /// </summary>
        private static string Cell(string folder, string name, string text = "AGENCY 550\nRESARE 1 1 : 10.0 10.0, 10.1 10.0, 10.1 10.1\n")
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, name), text);
            return name;
        }

        [Fact]
        public void InstallsFoundCellsEachBaseBeforeItsUpdatesInOrder()
        {
            string sdk = Path.Combine(Path.GetTempPath(), "encx-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(sdk, "Senc_Demo"));
            string cells = Path.Combine(sdk, "cells");
            // Found depth first, so the update 2 comes first and the base last.
            Cell(cells, "AB5TEST.002");
            Cell(Path.Combine(cells, "a"), "AB5TEST.001");
            Cell(Path.Combine(cells, "a", "b"), "AB5TEST.000");
            Cell(Path.Combine(cells, "a", "b"), "AB5MORE.000");
            // None of these names has a three-digit extension, so none should be found or
            // installed.
            foreach (string rejected in new[] { "README", "AB5TEST.1", "AB5TEST.0001", "AB5TEST.-12", "notes.txt" })
            {
                Cell(cells, rejected, "not a cell");
            }
            string previousSdk = Environment.GetEnvironmentVariable("ENCX_SDK");
            TextWriter previousOut = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Environment.SetEnvironmentVariable("ENCX_SDK", sdk);
                Console.SetOut(output);
                // The cells folder is the only argument. The assertions below expect every install
                // to have finished by the time the entry point returns.
                Program.Assembly.EntryPoint.Invoke(null, new object[] { new[] { cells } });
            }
            finally
            {
                Console.SetOut(previousOut);
                Environment.SetEnvironmentVariable("ENCX_SDK", previousSdk);
            }
            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // The order in which cells are found follows the directory walk, so only the set of
            // found names is compared.
            Assert.Equal(new[] { "AB5MORE.000", "AB5TEST.000", "AB5TEST.001", "AB5TEST.002" },
                lines.Where(l => l.StartsWith("Found ")).Select(l => l.Substring(6)).OrderBy(n => n));
            string[] installing = lines.Where(l => l.StartsWith("Installing ")).Select(l => l.Substring(11)).ToArray();
            // One cell's editions must install in edition order even though they were found in
            // reverse, because an update whose base cell is not yet installed is refused.
            Assert.Equal(new[] { "AB5TEST.000", "AB5TEST.001", "AB5TEST.002" }, installing.Where(n => n.StartsWith("AB5TEST")));
            // This only requires AB5MORE.000 ahead of AB5TEST.001; the order between the two base
            // cells is left open.
            Assert.True(Array.IndexOf(installing, "AB5MORE.000") < Array.IndexOf(installing, "AB5TEST.001"));
            // Four finished actions and four Installed lines for four cells mean that no install
            // was refused.
            Assert.Equal(4, lines.Count(l => l == "ManageENC finished action"));
            Assert.Equal(4, lines.Count(l => l.StartsWith("Installed ")));
            Assert.Equal(new[] { "AB5MORE.000", "AB5TEST.000", "AB5TEST.001", "AB5TEST.002" },
                Directory.GetFiles(Path.Combine(sdk, "Senc_Demo")).Select(Path.GetFileName).OrderBy(n => n));
        }

        /// <summary>
        /// Three-digit extensions count as cells, .+12 included; a missing, shorter, longer,
        /// negative or non-numeric extension does not.
        /// </summary>
        [Theory]
        [InlineData("AB5TEST.000", true)]
        [InlineData("AB5TEST.999", true)]
        [InlineData("AB5TEST.+12", true)]
        [InlineData("AB5TEST", false)]
        [InlineData("AB5TEST.1", false)]
        [InlineData("AB5TEST.0001", false)]
        [InlineData("AB5TEST.-12", false)]
        [InlineData("AB5TEST.txt", false)]
        public void OnlyThreeDigitNonNegativeExtensionsAreCells(string name, bool isCell)
        {
            // The method is private and static, so it is reached by reflection. A FileInfo built
            // from a bare name needs no file to exist.
            MethodInfo looksLikeACellFile = Program.GetMethod("LooksLikeACellFile", BindingFlags.Static | BindingFlags.NonPublic);
            Assert.Equal(isCell, looksLikeACellFile.Invoke(null, new object[] { new FileInfo(name) }));
        }
    }
}
