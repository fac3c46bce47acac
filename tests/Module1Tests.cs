/*
 * Integration tests that copy the built program into an empty temporary folder, add a
 * mapsource.txt there, run the program under Mono, and check both its console output and the
 * maptarget.txt it writes. Each test uses its own folder, so no source or target file carries over
 * from one test to another.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace AppceleratorLayoutPropertiesMapper.Tests
{
    public class Module1Tests
    {

        // Copies the built program into a fresh folder, as a user would place it.
        private static string NewFolder()
        {
            // The GUID-named folder keeps each test's files apart from every other test's.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppceleratorLayoutPropertiesMapper.exe"),
                Path.Combine(dir, "AppceleratorLayoutPropertiesMapper.exe"));
            return dir;
        }

        // Starts the program under Mono with nothing on standard input and returns what it printed.
        private static string Run(string dir)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "AppceleratorLayoutPropertiesMapper.exe");
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";

            using (Process p = Process.Start(psi))
            {
                // Closing standard input means any console read in the program gets end of input
                // instead of waiting.
                p.StandardInput.Close();
                // The output is read to the end before waiting for exit, so a full pipe cannot
                // stall the process.
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
                return output;
            }
        }

        [Fact]
        public void MapsSourceToTrimmedDistinctSortedTarget()
        {
            string dir = NewFolder();
            // Five lines plus the final line break make the six items reported. Trimming turns "
            // b  " into "b", so b, a, A and an empty entry remain. The empty entry sorts first,
            // and both a and A are kept.
            File.WriteAllText(Path.Combine(dir, "mapsource.txt"), "b\r\na\r\n  b  \r\nA\r\na\r\n");

            string output = Run(dir);

            Assert.Contains("Found 6 items... Trying to distinct them", output);
            Assert.Contains("New length... 4", output);
            Assert.Equal(new[] { "", "a", "A", "b" }, File.ReadAllLines(Path.Combine(dir, "maptarget.txt")));
        }

        [Fact]
        public void MissingSourceWritesNothing()
        {
            string dir = NewFolder();

            string output = Run(dir);

            Assert.Contains("ups... source doesnt exist", output);
            Assert.False(File.Exists(Path.Combine(dir, "maptarget.txt")));
        }

        [Fact]
        public void ShorterSourceReplacesWholeTarget()
        {
            string dir = NewFolder();
            File.WriteAllText(Path.Combine(dir, "mapsource.txt"), "first\r\nsecond\r\nthird");
            Run(dir);
            // The second run's source has one line where the first run's had three.
            File.WriteAllText(Path.Combine(dir, "mapsource.txt"), "z");

            Run(dir);

            // Only z and one line break may remain, so none of the first run's lines survive.
            Assert.Equal("z\n", File.ReadAllText(Path.Combine(dir, "maptarget.txt")));
        }

    }
}
