/*
 * Runs the HealthFileToCsv program as a separate Mono process in a temp folder holding one .health
 * file, then checks the CSV it writes under CsvExport. The input is the sample file with an
 * unended block appended, and the expected rows show that block gives no row.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class HealthFileToCsvTests
    {
        [Fact]
        public void ConvertsEveryHealthFileInTheFolderAndLeavesOutAnUnendedBlock()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string text = File.ReadAllText("net_Aggregation_1.health");
            File.WriteAllText(Path.Combine(dir, "run.health"), text + "---NETWORK STATUS BEGIN---\nX: 300\n");

            // The assembly is found through a type it defines, and the temp folder becomes the
            // working directory where the program finds its input.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(HealthFileToCsv.Network).Assembly.Location + "\"");
            start.WorkingDirectory = dir;
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            // MONO_IOMAP=all makes Mono resolve paths regardless of case and separator style.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // The file's decimal points are read and written alike where the decimal mark is a comma.
            start.EnvironmentVariables["LANG"] = "de_DE.UTF-8";
            using (Process process = Process.Start(start))
            {
                // Closing stdin makes any console read see end of input, and draining stdout
                // before waiting keeps a full pipe from blocking the child; WaitForExit returns
                // false after 60 seconds.
                process.StandardInput.Close();
                process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
            }

            string[] rows = File.ReadAllLines(Path.Combine(dir, "CsvExport", "run.csv"));
            // A header and then one row per ended block, at times 0, 2 and 4, with decimal points
            // despite the German locale.
            Assert.Equal(new[]
            {
                "Time,WDQM,Energy,ConnectedNodes,Detections,Reports,Missed",
                "0,0.91,7,6,0,0,0",
                "2,0.79,4.2,6,1,1,1",
                "4,0.67,1.5,5,2,2,2",
            }, rows);
            Directory.Delete(dir, true);
        }
    }
}
