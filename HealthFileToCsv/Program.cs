/*
 * Converts every .health file in the working directory into a CSV file in a CsvExport subfolder.
 * Main takes the files one at a time and first calls LoadNetworkData, which cuts the text into
 * status blocks between BEGIN and END markers. It parses each block into a Network snapshot held
 * in a shared static list. Main then calls WriteCsvFile, which writes one row per snapshot from
 * that list. The load must run before each write, because the list is rebuilt for every file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace HealthFileToCsv
{
    internal static class Program
    {
        /// <summary>
        /// Snapshots of the file loaded last, in block order. LoadNetworkData replaces this list on
        /// every call, and WriteCsvFile only reads it.
        /// </summary>
        private static List<Network> netList;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            string directory = Directory.GetCurrentDirectory();
            Console.WriteLine(DateTime.Now.ToLongTimeString() + " - Exporting all files..");
            Console.WriteLine(DateTime.Now.ToLongTimeString() + " - Source: " + directory);
            Console.WriteLine(DateTime.Now.ToLongTimeString() + " - Source: " + directory + "\\CsvExport\\");
            // Only the working directory itself is searched, not its subfolders.
            string[] files = Directory.GetFiles(directory, "*.health");
            // The folder is created before the loop so that each StreamWriter can open its output
            // path.
            if (!Directory.Exists(directory + "\\CsvExport\\"))
                Directory.CreateDirectory(directory + "\\CsvExport\\");
            for (int i = 0; i < files.Length; i++)
            {
                // The percentage counts the files finished before this one, e.g. i = 1 of 4 gives
                // 25.
                Console.WriteLine(DateTime.Now.ToLongTimeString() + " - Exporting file " + i + " of " + files.Length + " - " + ((i / (double)files.Length) * 100).ToString("#.##") + "% Complete");

                string fName = files[i];
                LoadNetworkData(fName);

                // The directory prefix gets CsvExport appended, and every ".health" in the path
                // becomes ".csv", so run.health is written as run.csv inside CsvExport.
                WriteCsvFile(fName.Replace(directory, directory + "\\CsvExport\\").Replace(".health", ".csv"));
            }
            Console.WriteLine(DateTime.Now.ToLongTimeString() + " - Export complete..");
            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }

        /// <summary>
        /// Writes a header and then one row per snapshot in netList, in load order, overwriting any
        /// existing file at the path. The WDQM column takes DQM, Energy takes the summed sensor
        /// energies, and ConnectedNodes takes the count of enabled sensors.
        /// </summary>
        private static void WriteCsvFile(string fName)
        {
            TextWriter textWriter = new StreamWriter(fName);
            textWriter.WriteLine("Time,WDQM,Energy,ConnectedNodes,Detections,Reports,Missed");
            for (int i = 0; i < netList.Count; i++)
            {
                Network net = netList[i];
                // Time is divided by 60 to give minutes, e.g. 150 becomes 2.5. Numbers keep at most
                // two decimals and a decimal point whatever the current culture, so no comma
                // breaks the columns.
                textWriter.WriteLine((net.Time / 60).ToString("0.##", CultureInfo.InvariantCulture) + "," + net.DQM.ToString("0.##", CultureInfo.InvariantCulture) + "," + net.Energy.ToString("0.##", CultureInfo.InvariantCulture) + "," + net.LivingNodes.ToString() + "," + net.DetectedTargets.ToString() + "," + net.DetectionsReportedToSink.ToString() + "," + net.UndetectedIntruders.ToString());
            }
            textWriter.Flush();
            textWriter.Close();
            textWriter.Dispose();
        }

        /// <summary>
        /// Rebuilds netList from one file. The loop finds each BEGIN marker and then the next END
        /// marker after it, and stops when either is missing, so a trailing unfinished block is
        /// ignored. The non-empty lines of a block are read by fixed position: settings at
        /// positions 3 to 19, then target lines, a sink line, one skipped line and NumberOfSensors
        /// sensor lines. A block that breaks this layout throws, which ends the export.
        /// </summary>
        private static void LoadNetworkData(string fName)
        {
            netList = new List<Network>();
            StreamReader sr = new StreamReader(fName);
            string content = sr.ReadToEnd();
            sr.Close();
            sr.Dispose();
            bool EndFound = false;
            int indexOf_Start = 0;
            int indexOf_End = 0;
            int CurrentIndex = -1;
            while (!EndFound)
            {
                indexOf_Start = content.IndexOf("---NETWORK STATUS BEGIN---", indexOf_Start);
                indexOf_End = content.IndexOf("---NETWORK STATUS END---", indexOf_Start + 1);
                if (indexOf_Start < 0 || !(indexOf_End > 0) || !(indexOf_End > indexOf_Start))
                {
                    EndFound = true;
                    break;
                }

                CurrentIndex++;
                // The block text runs from the BEGIN marker up to, but not including, the END
                // marker.
                string singleFile = content.Substring(indexOf_Start, indexOf_End - indexOf_Start);
                // Splitting on both CR and LF with empty entries removed treats CRLF as a single
                // break and drops blank lines. The fixed positions below therefore count only
                // non-empty lines: position 0 is the BEGIN marker, and positions 1 and 2 are not
                // read.
                string[] fileLines = singleFile.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                // Each setting is read by removing its label and trimming. Doubles are parsed in
                // the invariant culture, so a decimal point is expected.
                double time = double.Parse(fileLines[3].Replace("Time:", "").Trim(), CultureInfo.InvariantCulture);
                int NumberOfSensors = int.Parse(fileLines[4].Replace("Number of Sensors:", "").Trim());
                double dqm = double.Parse(fileLines[5].Replace("DQM:", "").Trim(), CultureInfo.InvariantCulture);
                double min_dqm = double.Parse(fileLines[6].Replace("Min_DQM:", "").Trim(), CultureInfo.InvariantCulture);
                double dqm_t = double.Parse(fileLines[7].Replace("DQM_Trigger:", "").Trim(), CultureInfo.InvariantCulture);

                double ElesR = double.Parse(fileLines[8].Replace("ElesR:", "").Trim(), CultureInfo.InvariantCulture);
                double ElesRe = double.Parse(fileLines[9].Replace("ElesRe:", "").Trim(), CultureInfo.InvariantCulture);
                double initialE = double.Parse(fileLines[10].Replace("InitialEnergy:", "").Trim(), CultureInfo.InvariantCulture);

                int targetsC = int.Parse(fileLines[11].Replace("CreatedTargetCount:", "").Trim());
                int targetsD = int.Parse(fileLines[12].Replace("DetectedTargetCount:", "").Trim());
                int targetsU = int.Parse(fileLines[13].Replace("UnDetectedTargetCount:", "").Trim());
                int targetsR = int.Parse(fileLines[14].Replace("DetectionsReportedToSink:", "").Trim());

                string DetectionModel = fileLines[15].Replace("DetectionModel:", "").Trim();
                string RoutingType = fileLines[16].Replace("RoutingType:", "").Trim();

                string EnergyHoleMitigationStrategy = fileLines[17].Replace("EnergyHoleMitigationStrategy:", "").Trim();
                double InitialNodePrc = double.Parse(fileLines[18].Replace("InitialNodePrc:", "").Trim(), CultureInfo.InvariantCulture);

                string RedeploymentType = fileLines[19].Replace("RedeploymentType:", "").Trim();

                int LineIndex = 20;
                List<Node> targets = new List<Node>();
                // Consecutive lines starting with "target", in any letter case, are target
                // positions. The first line that does not must be the sink line.
                while (fileLines[LineIndex].StartsWith("target", StringComparison.InvariantCultureIgnoreCase))
                {
                    //target0 : [160.41120550030755, 161.8486847151146]
                    string targetLine = fileLines[LineIndex].Replace("target", "").Trim();
                    string[] s = targetLine.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    // Tracing the sample above: it splits at the comma into "0 : [160.41..." and "
                    // 161.84...]". Cutting everything before "[" drops the index, and removing the
                    // brackets leaves two numbers, which are stored as float.
                    s[0] = s[0].Substring(s[0].IndexOf("["));
                    double targetX = double.Parse(s[0].Replace("[", "").Trim(), CultureInfo.InvariantCulture);
                    double targetY = double.Parse(s[1].Replace("]", "").Trim(), CultureInfo.InvariantCulture);
                    targets.Add(new Node((float)targetX, (float)targetY));
                    LineIndex++;
                }

                // Unlike target lines, nothing before "[" is cut off here; only the word "sink" is
                // removed.
                string sinkLine = fileLines[LineIndex].Replace("sink", "").Trim();
                string[] ss = sinkLine.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                double sinkX = double.Parse(ss[0].Replace("[", "").Trim(), CultureInfo.InvariantCulture);
                double sinkY = double.Parse(ss[1].Replace("]", "").Trim(), CultureInfo.InvariantCulture);
                // Each block appends exactly one snapshot, so CurrentIndex addresses the entry
                // just added.
                netList.Add(new Network());
                netList[CurrentIndex].Time = time;

                netList[CurrentIndex].LivingNodes = 0;
                netList[CurrentIndex].SensingRange = (float)ElesR;
                netList[CurrentIndex].DQM = dqm;
                netList[CurrentIndex].Min_DQM = min_dqm;
                netList[CurrentIndex].DQM_Trigger = dqm_t;
                netList[CurrentIndex].ElesR = ElesR;
                netList[CurrentIndex].ElesRe = ElesRe;
                netList[CurrentIndex].InitialEnergy = initialE;
                netList[CurrentIndex].CreatedTargets = targetsC;
                netList[CurrentIndex].DetectedTargets = targetsD;
                netList[CurrentIndex].DetectionsReportedToSink = targetsR;
                netList[CurrentIndex].UndetectedIntruders = targetsU;
                netList[CurrentIndex].DetectionModel = DetectionModel;
                netList[CurrentIndex].RoutingType = RoutingType;
                netList[CurrentIndex].EnergyHoleMitigationStrategy = EnergyHoleMitigationStrategy;
                netList[CurrentIndex].InitialNodePrc = InitialNodePrc;
                netList[CurrentIndex].RedeploymentType = RedeploymentType;
                netList[CurrentIndex].Targets = targets;
                // Energy starts at zero and sums only sensor energies, so the sink's MaxValue
                // never enters it.
                netList[CurrentIndex].Energy = 0;
                netList[CurrentIndex].Nodes = new List<Node>();
                // The sink is node 0, with relay -1 and maximum energy. It is enabled but is not
                // counted in LivingNodes.
                Node sink = new Node();
                sink.ID = 0;
                sink.Relay = -1;
                sink.X = (float)sinkX;
                sink.Y = (float)sinkY;
                sink.Enabled = true;
                sink.Energy = double.MaxValue;
                netList[CurrentIndex].Nodes.Add(sink);
                // After this step LineIndex points at the line after the sink. The loop reads
                // LineIndex + i starting at i = 1, so that line is skipped and sensors begin two
                // lines after the sink.
                LineIndex++;
                for (int i = 1; i <= NumberOfSensors; i++)
                {
                    string sensorLine = fileLines[LineIndex + i];
                    sensorLine = sensorLine.Replace("\t", " ");
                    // Fields are separated by spaces or tabs, so the [x,y] field must contain no
                    // space; it is then split on its comma.
                    string[] s = sensorLine.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    int ID = int.Parse(s[0].Replace("sensor_", "").Trim());
                    string[] s1 = s[1].Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    double X = double.Parse(s1[0].Replace("[", "").Trim(), CultureInfo.InvariantCulture);
                    double Y = double.Parse(s1[1].Replace("]", "").Trim(), CultureInfo.InvariantCulture);
                    double Energy = double.Parse(s[2].Trim(), CultureInfo.InvariantCulture);
                    int relay = int.Parse(s[3].Trim());
                    // Only the exact upper-case text counts as enabled; any other status is
                    // treated as disabled.
                    bool enabled = s[4].Trim().Equals("ENABLED");
                    int numOfTargetsDetected = int.Parse(s[5].Trim());
                    int TX_Packets = int.Parse(s[6].Trim());
                    int RX_Packets = int.Parse(s[7].Trim());
                    double TX_Energy = double.Parse(s[8].Trim(), CultureInfo.InvariantCulture);
                    double RX_Energy = double.Parse(s[9].Trim(), CultureInfo.InvariantCulture);
                    double IDDLE_Energy = double.Parse(s[10].Trim(), CultureInfo.InvariantCulture);
                    double SLEEP_Energy = double.Parse(s[11].Trim(), CultureInfo.InvariantCulture);

                    if (enabled)
                        netList[CurrentIndex].LivingNodes++;
                    Node currentNode = new Node();
                    // Node IDs follow line order, 1 to NumberOfSensors, with the sink as 0.
                    currentNode.ID = i;
                    // A relay above the sensor count becomes -1. For example, with 50 sensors a
                    // relay of 51 is stored as -1, while values up to 50, including 0 for the
                    // sink, are kept.
                    if (relay > NumberOfSensors)
                        currentNode.Relay = -1;
                    else
                        currentNode.Relay = relay;
                    currentNode.X = (float)X;
                    currentNode.Y = (float)Y;
                    currentNode.Enabled = enabled;
                    currentNode.Energy = Energy;
                    currentNode.DetectionCount = numOfTargetsDetected;
                    currentNode.TX_Packets = TX_Packets;
                    currentNode.RX_Packets = RX_Packets;
                    currentNode.TX_Energy = TX_Energy;
                    currentNode.RX_Energy = RX_Energy;
                    currentNode.IDDLE_Energy = IDDLE_Energy;
                    currentNode.SLEEP_Energy = SLEEP_Energy;
                    // These totals include disabled sensors as well as enabled ones.
                    netList[CurrentIndex].Energy += Energy;

                    netList[CurrentIndex].TX_Energy += TX_Energy;
                    netList[CurrentIndex].RX_Energy += RX_Energy;
                    netList[CurrentIndex].IDDLE_Energy += IDDLE_Energy;
                    netList[CurrentIndex].SLEEP_Energy += SLEEP_Energy;

                    netList[CurrentIndex].TX_Packets += TX_Packets;
                    netList[CurrentIndex].RX_Packets += RX_Packets;
                    netList[CurrentIndex].Nodes.Add(currentNode);
                }
                // The next search starts one character past the END marker's start, so the block
                // just read is not found again.
                indexOf_Start = indexOf_End + 1;
            }
        }
    }
}
