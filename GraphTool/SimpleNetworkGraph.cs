/*
 * Loads a text log of sensor-network snapshots into a list of Network objects, lets the user step
 * through them, and draws the chosen one into a picture box beside a panel of status labels.
 * LoadNetData parses every block between the status markers. Navigation (buttons, track bar,
 * jump-to-time) sets curPos and calls SetNetworkStatus, which picks the snapshot, updates the
 * buttons, sets DoRefresh and calls DisplayNetwork. DisplayNetwork fills the labels through
 * ReportInfo and forces repaints, and picNetGraph_Paint draws only while DoRefresh is set, so any
 * caller wanting a new picture must set that flag first. Node index 0 always holds the sink, which
 * is why most loops start at 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace GraphTool
{
    public partial class SimpleNetworkGraph : Form
    {
        /// <summary>
        /// Container for non-visual components; the designer creates the ToolTip inside it, so
        /// Dispose in the designer part releases the tooltip with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Snapshot currently shown; null until a file is loaded, and every display path checks for
        /// that.
        /// </summary>
        Network network = null;
        /// <summary>
        /// Index into netList of the shown snapshot; -1 before loading, so the first Next after a
        /// load lands on index 0.
        /// </summary>
        int curPos = -1;
        double time = 0;
        /// <summary>
        /// Pixels per network unit from the last paint; FindNode reuses them, so clicks are mapped
        /// with the scale the picture was actually drawn at.
        /// </summary>
        float xScale = 1, yScale = 1;
        /// <summary>
        /// Gate for picNetGraph_Paint: set by every action that changes what should be drawn, and
        /// cleared at the end of each full drawing.
        /// </summary>
        bool DoRefresh = false;
        /// <summary>
        /// Set by LoadNetData from the file name only and shown in the status panel.
        /// </summary>
        bool hasAggregation = false;

        /// <summary>
        /// Energy threshold (percent of initial energy) to circle colour, rebuilt by FillLevels
        /// from the four text boxes and colour buttons; kept sorted by threshold.
        /// </summary>
        SortedList<int, Color> colorLevels = new SortedList<int, Color>();

        /// <summary>
        /// Parameterless delegate type so anonymous methods can be passed to Control.Invoke.
        /// </summary>
        private delegate void WorkerToMainDelegate();

        public SimpleNetworkGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a snapshot, marshalling to the UI thread first when called from another thread,
        /// since the labels and picture box may only be touched there.
        /// </summary>
        public void DisplayNetwork(Network netBase)
        {
            if (InvokeRequired)
            {
                Invoke((WorkerToMainDelegate)delegate
                {
                    // Re-enters on the UI thread, where InvokeRequired is false and the normal
                    // path runs.
                    this.DisplayNetwork(netBase);
                });
                return;
            }
            network = netBase;

            // Labels first, then repaints, so the text and picture change together.
            ReportInfo();

            // Repaints the whole form; with DoRefresh set the picture is rebuilt in this pass, and
            // later paints only redraw the stored bitmap because the handler then returns early.
            this.Refresh();
            PaintNetwork();
        }

        private void PaintNetwork()
        {
            picNetGraph.Refresh();
        }

        /// <summary>
        /// Copies the shown snapshot's values into the status labels; it is public and, like
        /// DisplayNetwork, hops to the UI thread when needed.
        /// </summary>
        public void ReportInfo()
        {
            if (InvokeRequired)
            {
                Invoke((WorkerToMainDelegate)delegate
                {
                    ReportInfo();
                });
                return;
            }
            // Refresh and the display boxes call this before any file is loaded.
            if (network == null)
                return;

            lblX.Text = "x = " + network.X_DIM.ToString();
            lblY.Text = "y = " + network.Y_DIM.ToString();
            // Nodes includes the sink at index 0, so the sensor count is one less; a file with 50
            // sensors gives 51 entries and shows 50.
            lblNodeCountTotal.Text = "Total Nodes: " + (network.Nodes.Count - 1).ToString();
            lblLivingNodes.Text = "Living Nodes: " + network.LivingNodes.ToString();
            // Time is stored in seconds and shown in minutes, e.g. 900 becomes 15. The "#.##" and
            // ".##" formats omit a leading zero, so 0.5 shows as ".5".
            lblTime.Text = "Time (min): " + (network.Time / 60).ToString(".##");

            lblDQM.Text = "DQM: " + network.DQM.ToString("#.##");
            lblMinDQM.Text = "MinDQM: " + network.Min_DQM.ToString("#.##");
            lblDQM_Trigger.Text = "DQM_Trigger: " + network.DQM_Trigger.ToString("#.##");
            lblElfes_R.Text = "Elfes_R: " + network.ElesR.ToString("#.##");
            lblElfes_Re.Text = "Eles_Re: " + network.ElesRe.ToString("#.##");
            lblInitialEnergy.Text = "InitialEnergy: " + network.InitialEnergy.ToString("#.##");
            lblDetectionModel.Text = "DetectionModel: " + network.DetectionModel;
            lblRoutingType.Text = "RoutingType: " + network.RoutingType;
            lblMitigation.Text = "Mitigation: " + network.EnergyHoleMitigationStrategy;
            lblInitialNodePrc.Text = "InitialNodePrc: " + network.InitialNodePrc.ToString("#.##");
            lblRedeploymentType.Text = "RedeploymentType: " + network.RedeploymentType;

            lblCreatedTargets.Text = "Intruders: " + network.CreatedTargets.ToString();
            lblDetectedTargets.Text = "Detections: " + network.DetectedTargets.ToString();
            lblDetectionsReportedToSink.Text = "Det.Rpt.ToSink: " + network.DetectionsReportedToSink.ToString();
            lblUndetectedCount.Text = "Undetected Count: " + network.UndetectedIntruders.ToString();
            lblTotEnergy.Text = "Total Energy: " + network.Energy.ToString("#.##");
            lblHasAggregation.Text = "Has Aggregation: " + hasAggregation.ToString();
            lblPacketSum.Text = "Packets [ T: " + network.TX_Packets.ToString() + " | R: " + network.RX_Packets.ToString() + " ]";
            // The first figure is the energy all sensors started with (initial energy per sensor
            // times the sensor count), followed by the summed transmit, receive, idle and sleep
            // energy and the current remaining energy C.
            lblEnergySum.Text = "Energy [ " + (network.InitialEnergy * (network.Nodes.Count - 1)).ToString("#.##") + " = T:"+ network.TX_Energy.ToString("#.##") + " + R:"+network.RX_Energy.ToString("#.##") +" + I:"+ network.IDDLE_Energy.ToString("#.##") +" + S:"+ network.SLEEP_Energy.ToString("#.##") +" + C:" + network.Energy.ToString("#.##") +"]";
        }

        /// <summary>
        /// Builds a new bitmap of the whole scene and stores it as the picture box image, so the
        /// saved picture and later plain repaints show this drawing. Layers go back to front:
        /// sensing circles, relay lines, sink, nodes, optional text labels, then targets on top.
        /// </summary>
        private void picNetGraph_Paint(object sender, PaintEventArgs e)
        {
            // Ordinary repaints (resize, uncovering the window) skip the work and leave the last
            // image in place.
            if (!DoRefresh)
                return;

            // The previous bitmap is disposed only after the new one is assigned, so the control
            // never holds a disposed image.
            Image oldImage = picNetGraph.Image;
            picNetGraph.Image = new Bitmap(picNetGraph.Width, picNetGraph.Height);
            oldImage?.Dispose();
            Graphics g = Graphics.FromImage(picNetGraph.Image);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            g.FillRectangle(Brushes.Gray, e.ClipRectangle);

            if (network != null)
            {
                // Stretches the network area to the control, e.g. a 735 pixel wide box and X_DIM
                // 100 give 7.35 pixels per unit; x and y may scale differently.
                xScale = (float)picNetGraph.Width / network.X_DIM;
                yScale = (float)picNetGraph.Height / network.Y_DIM;

                // The legend is redrawn on each full paint with the three node shapes DrawNode
                // uses: circle for a node with a relay, square for one without, triangle for a
                // node with no energy.
                Image oldLegend = picLegend.Image;
                picLegend.Image = new Bitmap(picLegend.Width, picLegend.Height);
                oldLegend?.Dispose();
                Graphics l = Graphics.FromImage(picLegend.Image);
                Font legendFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
                l.FillEllipse(new SolidBrush(Color.Green), 10, 5, 10, 10);
                l.DrawString(" - Living Node", legendFont, new SolidBrush(Color.Black), new Point(20, 5));

                l.FillRectangle(new SolidBrush(Color.Yellow), 10, 25, 10, 10);
                l.DrawString(" - Disconnected Node", legendFont, new SolidBrush(Color.Black), new Point(20, 25));

                PointF pf1 = new PointF(15, 45), pf2 = new PointF(10, 55), pf3 = new PointF(20, 55);
                l.FillPolygon(new SolidBrush(Color.Red), new PointF[] { pf1, pf2, pf3 });
                l.DrawString(" - Dead Node", legendFont, new SolidBrush(Color.Black), new Point(20, 45));
                l.Dispose();

                // Must run before DrawSensingCircle, which indexes four entries of colorLevels;
                // text box values are reread here, so edited thresholds take effect on the next
                // refresh.
                FillLevels();

                foreach (Node nodeBase in network.Nodes)
                {
                    // This loop also visits the sink, but its Relay is -1 so it gets no circle;
                    // disconnected sensors (Relay -1) get none either.
                    if (nodeBase.Energy > 0 && nodeBase.Enabled && nodeBase.Relay!=-1)
                    {
                        DrawSensingCircle(g, nodeBase, network, xScale, yScale);
                    }
                }

                if (chkShowRelay.Checked)
                {
                    // Starts at 1 because the sink has no relay; Relay is an index into Nodes, and
                    // 0 means the link goes straight to the sink.
                    for (int i = 1; i < network.Nodes.Count; i++)
                    {
                        Node nodeBase = network.Nodes[i];
                        if (nodeBase.Energy > 0 && nodeBase.Enabled && nodeBase.Relay >= 0)
                            g.DrawLine(Pens.Blue, xScale * nodeBase.X, yScale * nodeBase.Y, xScale * network.Nodes[nodeBase.Relay].X, yScale * network.Nodes[nodeBase.Relay].Y);
                    }
                }

                // Sink is drawn as an orange disc 10 units across centred on its position, with
                // the position truncated to whole units first.
                g.FillEllipse(new SolidBrush(Color.Orange), xScale * ((int)network.Nodes[0].X-5), yScale * ((int)network.Nodes[0].Y-5), xScale * 10, yScale * 10);

                // A non-numeric entry leaves highlight at 0, which means no node is highlighted
                // and every node's label is drawn.
                int highlight = 0;
                int.TryParse(txtHighlightNode.Text, out highlight);

                for (int i = 1; i < network.Nodes.Count; i++)
                {  
                    Node nodeBase = network.Nodes[i];
                    // The highlighted node is painted black whatever its state; DrawNode still
                    // chooses its shape from energy and relay.
                    if (highlight > 0 && highlight <= network.Nodes.Count && highlight == i)
                    {
                        DrawNode(g, nodeBase, Color.Black);
                    }
                    else if (nodeBase.Energy > 0)
                    {
                        // Living nodes are green when they have a relay and yellow when
                        // disconnected; the shape also changes in DrawNode.
                        if (nodeBase.Relay >= 0)
                            DrawNode(g, nodeBase, Color.Green);
                        else
                            DrawNode(g, nodeBase, Color.Yellow);
                    }
                    else
                    {
                        DrawNode(g, nodeBase, Color.Red);
                    }
                }


                // Each label block below honours the highlight: with a node number set, only that
                // node's text is drawn.
                if (chkShowNodeId.Checked)
                {
                    for (int i = 1; i < network.Nodes.Count; i++)
                    {
                        if (highlight == 0 || highlight == i)
                        {
                            Node nodeBase = network.Nodes[i];
                            Font labelFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
                            g.DrawString(i.ToString(), labelFont, Brushes.Brown, new Point((int)(xScale * nodeBase.X), (int)(yScale * (nodeBase.Y - 3))));
                            labelFont.Dispose();
                        }
                    }
                }

                if (chkShowEnergy.Checked)
                {
                    for (int i = 1; i < network.Nodes.Count; i++)
                    {
                        if (highlight == 0 || highlight == i)
                        {
                            Node nodeBase = network.Nodes[i];
                            Font labelFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
                            // Five values per node: remaining energy, then transmit, receive, idle
                            // and sleep energy, separated by slashes.
                            g.DrawString(nodeBase.Energy.ToString("#.##") + "/" + nodeBase.TX_Energy.ToString("#.##") + "/" + nodeBase.RX_Energy.ToString("#.##") + "/" + nodeBase.IDDLE_Energy.ToString("#.##") + "/" + nodeBase.SLEEP_Energy.ToString("#.##"), labelFont, Brushes.Brown, new Point((int)(xScale * (nodeBase.X - 3)),
                                (int)(yScale * (nodeBase.Y - 3))));
                            labelFont.Dispose();
                        }
                    }
                }

                if (chkShowDetections.Checked)
                {
                    for (int i = 1; i < network.Nodes.Count; i++)
                    {
                        if (highlight == 0 || highlight == i)
                        {
                            Node nodeBase = network.Nodes[i];
                            // Nodes with no detections are left unlabeled to reduce clutter.
                            if (nodeBase.DetectionCount == 0)
                                continue;
                            Font labelFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
                            g.DrawString(nodeBase.DetectionCount.ToString(), labelFont, Brushes.Brown, new Point((int)(xScale * (nodeBase.X - 3)),
                                (int)(yScale * (nodeBase.Y - 3))));
                            labelFont.Dispose();
                        }
                    }
                }

                if (chkShowPackets.Checked)
                {
                    for (int i = 1; i < network.Nodes.Count; i++)
                    {
                        if (highlight == 0 || highlight == i)
                        {
                            Node nodeBase = network.Nodes[i];
                            // Only nodes that sent or received at least one packet get a
                            // "sent/received" label.
                            if (nodeBase.TX_Packets + nodeBase.RX_Packets == 0)
                                continue;
                            Font labelFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
                            g.DrawString(nodeBase.TX_Packets.ToString() + "/" + nodeBase.RX_Packets.ToString(), labelFont, Brushes.Brown, new Point((int)(xScale * (nodeBase.X - 3)),
                                (int)(yScale * (nodeBase.Y - 3))));
                            labelFont.Dispose();
                        }
                    }
                }

                //Draw Targets
                foreach (Node targetBase in network.Targets)
                {
                    // Targets are drawn last, as 4-unit squares centred on their positions, so
                    // they stay visible over circles and nodes.
                    g.FillRectangle(new SolidBrush(Color.BlueViolet), xScale * (targetBase.X - 2), yScale * (targetBase.Y - 2), xScale * 4, yScale * 4);
                }

            }
            g.Dispose();
            // Clearing the flag makes the next paint skip drawing until another action requests
            // it.
            DoRefresh = false;
        }

        /// <summary>
        /// The caller picks the colour; the shape comes from the node itself. A node with energy is
        /// a 4-unit circle (has a relay) or square (Relay below 0), both centred on the node.
        /// </summary>
        private void DrawNode(Graphics g, Node sensor, Color color)
        {
            if (sensor.Energy > 0)
            {
                if (sensor.Relay >= 0)
                    g.FillEllipse(new SolidBrush(color), xScale * (sensor.X - 2), yScale * (sensor.Y - 2), xScale * 4, yScale * 4);
                else
                    g.FillRectangle(new SolidBrush(color), xScale * (sensor.X - 2), yScale * (sensor.Y - 2), xScale * 4, yScale * 4);

            }
            else
            {
                // A node without energy becomes a triangle with its corners 3 units from the
                // centre: apex 3 units above, base 1.5 units below, half-width 3·cos 30° ≈ 2.6
                // units.
                PointF pf1 = new PointF(xScale * sensor.X, yScale * (sensor.Y - 3)),
                    pf2 = new PointF(xScale * (sensor.X - 3 * (float)Math.Cos(30 * Math.PI / 180)), yScale * (sensor.Y + 3f / 2)),
                    pf3 = new PointF(xScale * (sensor.X + 3 * (float)Math.Cos(30 * Math.PI / 180)), yScale * (sensor.Y + 3f / 2));
                PointF[] points = { pf1, pf2, pf3 };
                g.FillPolygon(new SolidBrush(color), points);
            }
        }

        /// <summary>
        /// Fills the node's sensing disc with the colour of the lowest threshold its energy is
        /// still below. With the default boxes 100, 80, 50, 20 the sorted keys are 20, 50, 80, 100,
        /// so for initial energy 2 a node at 0.9 (45 %) is under 50 and gets the colour of the
        /// "&gt;50" button.
        /// </summary>
        private void DrawSensingCircle(Graphics g, Node nodeBase, Network network, float xScale, float yScale)
        {
            Color color;

            // Keys[0] is the smallest threshold because colorLevels is sorted; energy at or above
            // the third threshold falls through to the largest one's colour.
            if (nodeBase.Energy < network.InitialEnergy * colorLevels.Keys[0] / 100)
                color = colorLevels.Values[0];
            else if (nodeBase.Energy < network.InitialEnergy * colorLevels.Keys[1] / 100)
                color = colorLevels.Values[1];
            else if (nodeBase.Energy < network.InitialEnergy * colorLevels.Keys[2] / 100)
                color = colorLevels.Values[2];
            else
                color = colorLevels.Values[3];

            // Radius comes from the text box in network units, so editing it and pressing Refresh
            // changes every circle; non-integer text makes int.Parse throw.
            int range = int.Parse(txtSensingRange.Text.Trim());
            g.FillEllipse(new SolidBrush(color), xScale * (nodeBase.X - range), yScale * (nodeBase.Y - range), xScale * range * 2, yScale * range * 2);
        }

        /// <summary>
        /// Saves the bitmap kept by the last full paint under a suggested name built from the area
        /// size, node count (sink included) and time in seconds.
        /// </summary>
        private void lnkSavePicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (network!=null)
            { 
            SaveFileDialog dlg =new SaveFileDialog();
            dlg.Title = "Save Image";
            dlg.FileName = "net__x" + network.X_DIM.ToString() + "_y" + network.Y_DIM.ToString() + "_n" + network.Nodes.Count.ToString() + "_t" + network.Time.ToString(".##") + "_snapshot.bmp";
            if (dlg.ShowDialog() == DialogResult.OK)
                picNetGraph.Image.Save(dlg.FileName);
            }
            else MessageBox.Show("Network Not Loaded");
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Moves one snapshot earlier; the button is enabled only when curPos is above 0.
            ShiftNetworkStatus(-1);
        }

        /// <summary>
        /// Moves curPos by step and shows the result; callers rely on the button states set by
        /// SetNetworkStatus to keep curPos inside netList.
        /// </summary>
        private void ShiftNetworkStatus(int step)
        {
            if (netList.Count == 0)
            {
                MessageBox.Show("Load the data file first!");
                return;
            }
            curPos += step;
            SetNetworkStatus();

        }

        /// <summary>
        /// Central step for every navigation path: curPos must already be a valid index into
        /// netList.
        /// </summary>
        private void SetNetworkStatus()
        {
            network = netList[curPos];
            // First and Back share one condition, as do Next and Last, so at either end both
            // buttons in that direction are disabled.
            btnBack.Enabled = (curPos > 0);
            btnFirst.Enabled = btnBack.Enabled;
            btnNext.Enabled = (curPos < netList.Count - 1);
            btnLast.Enabled = btnNext.Enabled;
            // Keeps the slider in step with the buttons; this raises trackBar_ValueChanged when
            // the value changes.
            trackBar.Value = curPos;

            time = network.Time;
            // Requests a full redraw before DisplayNetwork repaints.
            DoRefresh = true;
            DisplayNetwork(network);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ShiftNetworkStatus(1);
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            curPos = 0;
            SetNetworkStatus();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            curPos = netList.Count - 1;
            SetNetworkStatus();
        }

        /// <summary>
        /// Only *.health files are offered. After loading, curPos is reset to -1 and Next is
        /// simulated so the first snapshot (index 0) is shown; SetNetworkStatus then recomputes the
        /// button states.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = ".health|*.health";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtDataPath.Text = dlg.FileName;
                LoadNetData(dlg.FileName);
                btnNext.Enabled = true;
                btnLast.Enabled = true;
                curPos = -1;
                btnNext_Click(sender, e);
            }
        }

        /// <summary>
        /// All snapshots from the loaded file in file order; null before the first load and
        /// replaced by every load.
        /// </summary>
        List<Network> netList;

        private void LoadNetData(string path)
        {
            // Aggregation is inferred only from the file name ending, not from the file content.
            if (path.EndsWith("Aggregation_1.health"))
                hasAggregation = true;
            else
                hasAggregation = false;

            netList = new List<Network>();
            StreamReader stRead = new StreamReader(path);
            string text = stRead.ReadToEnd();
            stRead.Close();
            stRead.Dispose();
            bool reachedEnd = false;
            int sIndx = 0, eIndx = 0;
            int lCount = -1;
            int x, y;
            while (!reachedEnd)
            {
                // The end marker is searched from just after the begin marker; the loop stops as
                // soon as either marker is missing, so a trailing unfinished block is ignored.
                sIndx = text.IndexOf("---NETWORK STATUS BEGIN---", sIndx);
                eIndx = text.IndexOf("---NETWORK STATUS END---", sIndx + 1);
                if (sIndx < 0 || eIndx <= 0 || eIndx <= sIndx)
                {
                    reachedEnd = true;
                    break;
                }
                lCount++;
                // The snippet starts at the begin marker and stops before the end marker, so
                // tokens[0] is the marker line itself.
                string snippet = text.Substring(sIndx, eIndx - sIndx);
                // Splitting on both CR and LF and dropping empty entries lets Windows and Unix
                // line endings both give one token per line.
                string[] tokens = snippet.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                // Each header value has its label removed and is parsed with invariant culture, so
                // decimals must use a point; X and Y are truncated to whole units.
                x = (int)double.Parse(tokens[1].Replace("X:", "").Trim(), CultureInfo.InvariantCulture);
                y = (int)double.Parse(tokens[2].Replace("Y:", "").Trim(), CultureInfo.InvariantCulture);
                double time = double.Parse(tokens[3].Replace("Time:", "").Trim(), CultureInfo.InvariantCulture);
                int NumberOfSensors = int.Parse(tokens[4].Replace("Number of Sensors:", "").Trim());
                double dqm = double.Parse(tokens[5].Replace("DQM:", "").Trim(), CultureInfo.InvariantCulture);
                double mindqm = double.Parse(tokens[6].Replace("Min_DQM:", "").Trim(), CultureInfo.InvariantCulture);
                double dqmTrigger = double.Parse(tokens[7].Replace("DQM_Trigger:", "").Trim(), CultureInfo.InvariantCulture);
                double elesr = double.Parse(tokens[8].Replace("ElesR:", "").Trim(), CultureInfo.InvariantCulture);
                double elesre = double.Parse(tokens[9].Replace("ElesRe:", "").Trim(), CultureInfo.InvariantCulture);
                double initialEnergy = double.Parse(tokens[10].Replace("InitialEnergy:", "").Trim(), CultureInfo.InvariantCulture);
                int createdTargets = int.Parse(tokens[11].Replace("CreatedTargetCount:", "").Trim());
                int detectedTargets = int.Parse(tokens[12].Replace("DetectedTargetCount:", "").Trim());
                int undetectedTargets = int.Parse(tokens[13].Replace("UnDetectedTargetCount:", "").Trim());
                int detectionsReported = int.Parse(tokens[14].Replace("DetectionsReportedToSink:", "").Trim());
                string detectionModel = tokens[15].Replace("DetectionModel:", "").Trim();
                string routingType = tokens[16].Replace("RoutingType:", "").Trim();
                string energyHoleMitigationStrategy = tokens[17].Replace("EnergyHoleMitigationStrategy:", "").Trim();
                double prcDeploy = double.Parse(tokens[18].Replace("InitialNodePrc:", "").Trim(), CultureInfo.InvariantCulture);
                string redeploymentType = tokens[19].Replace("RedeploymentType:", "").Trim();

                int tokenCount = 20;
                List<Node> targets = new List<Node>();
                // Target lines are collected while lines start with "target" in any case. For a
                // line such as "target 1 [10.5, 20]" the first field becomes "1 [10.5", is cut
                // from the bracket to "[10.5", and gives X 10.5 and Y 20.
                while (tokens[tokenCount].StartsWith("target",StringComparison.InvariantCultureIgnoreCase))
                {
                    string target = tokens[tokenCount].Replace("target", "").Trim();
                    string[] elem = target.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    elem[0] = elem[0].Substring(elem[0].IndexOf("["));
                    double X = double.Parse(elem[0].Replace("[", "").Trim(), CultureInfo.InvariantCulture);
                    double Y = double.Parse(elem[1].Replace("]", "").Trim(), CultureInfo.InvariantCulture);
                    targets.Add(new Node((float)X, (float)Y));
                    tokenCount++;
                }

                // The first line after the targets is read as the sink position; it is not checked
                // for the "sink" label.
                string sink = tokens[tokenCount].Replace("sink", "").Trim();
                string[] sinkParts = sink.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                double sinkX = double.Parse(sinkParts[0].Replace("[", "").Trim(), CultureInfo.InvariantCulture);
                double sinkY = double.Parse(sinkParts[1].Replace("]", "").Trim(), CultureInfo.InvariantCulture);

                netList.Add(new Network());
                netList[lCount].X_DIM = x;
                netList[lCount].Y_DIM = y;
                netList[lCount].Time = time;
                netList[lCount].LivingNodes = 0;
                // The sensing range box is overwritten for every snapshot, so after loading it
                // holds the last snapshot's ElesR truncated to an integer.
                txtSensingRange.Text = ((int)elesr).ToString();
                netList[lCount].SensingRange = float.Parse(txtSensingRange.Text.Trim());
                netList[lCount].DQM = dqm;
                netList[lCount].Min_DQM = mindqm;
                netList[lCount].DQM_Trigger = dqmTrigger;
                netList[lCount].ElesR = elesr;
                netList[lCount].ElesRe = elesre;
                netList[lCount].InitialEnergy = initialEnergy;
                netList[lCount].CreatedTargets = createdTargets;
                netList[lCount].DetectedTargets = detectedTargets;
                netList[lCount].DetectionsReportedToSink = detectionsReported;
                netList[lCount].UndetectedIntruders = undetectedTargets;
                netList[lCount].DetectionModel = detectionModel;
                netList[lCount].RoutingType = routingType;
                netList[lCount].EnergyHoleMitigationStrategy = energyHoleMitigationStrategy;
                netList[lCount].InitialNodePrc = prcDeploy;
                netList[lCount].RedeploymentType = redeploymentType;
                netList[lCount].Targets = targets;

                // Energy and the other totals are summed over sensors below, so the sink never
                // contributes.
                netList[lCount].Energy = 0;
                netList[lCount].Nodes = new List<Node>();
                // The sink is stored as node 0 with no relay and maximal energy, so every Energy >
                // 0 check treats it as alive.
                Node node = new Node();
                node.ID = 0;
                node.Relay = -1;
                node.X = (float)sinkX;
                node.Y = (float)sinkY;
                node.Enabled = true;
                node.Energy = double.MaxValue;
                netList[lCount].Nodes.Add(node);
                // After this step tokenCount points at the line right after the sink, and the loop
                // reads tokens[tokenCount + i] from i = 1, so that line is skipped and sensor
                // lines begin one line later.
                tokenCount++;

                for (int i = 1; i <= NumberOfSensors; i++)
                {
                    // A sensor line holds twelve space or tab separated fields: label with number,
                    // "[x,y]" with no space inside, energy, relay, the ENABLED flag, detections,
                    // sent and received packets, then transmit, receive, idle and sleep energy.
                    string inner = tokens[tokenCount + i];
                    inner = inner.Replace("\t", " ");
                    string[] innerTkn = inner.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    int snsrID = int.Parse(innerTkn[0].Replace("sensor_", "").Trim());
                    string[] innerLoc = innerTkn[1].Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    double snsrX = double.Parse(innerLoc[0].Replace("[", "").Trim(), CultureInfo.InvariantCulture);
                    double snsrY = double.Parse(innerLoc[1].Replace("]", "").Trim(), CultureInfo.InvariantCulture);

                    double snsrE = double.Parse(innerTkn[2].Trim(), CultureInfo.InvariantCulture);
                    int snsrR = int.Parse(innerTkn[3].Trim());
                    // Only the exact uppercase word ENABLED counts; anything else marks the sensor
                    // disabled.
                    bool snsrEnabled = innerTkn[4].Trim().Equals("ENABLED");
                    int snsrDetectionCount = int.Parse(innerTkn[5].Trim());
                    int snsrTXPackets = int.Parse(innerTkn[6].Trim());
                    int snsrRXPackets = int.Parse(innerTkn[7].Trim());
                    double snsrTXEnergy = double.Parse(innerTkn[8].Trim(), CultureInfo.InvariantCulture);
                    double snsrRXEnergy = double.Parse(innerTkn[9].Trim(), CultureInfo.InvariantCulture);
                    double snsrIDDLEEnergy = double.Parse(innerTkn[10].Trim(), CultureInfo.InvariantCulture);
                    double snsrSLEEPEnergy = double.Parse(innerTkn[11].Trim(), CultureInfo.InvariantCulture);

                    // Living nodes are counted by the enabled flag alone, regardless of remaining
                    // energy.
                    if (snsrEnabled)
                        netList[lCount].LivingNodes++;
                    Node sensor = new Node();
                    // The node ID is its position in the file, which matches its index in Nodes,
                    // so relay numbers can be used directly as indexes.
                    sensor.ID = i;
                    // A relay number beyond the sensor count is stored as -1, and the painter
                    // draws such a sensor as disconnected.
                    if (snsrR > NumberOfSensors)
                        sensor.Relay = -1;
                    else
                        sensor.Relay = snsrR;
                    sensor.X = (float)snsrX;
                    sensor.Y = (float)snsrY;
                    sensor.Enabled = snsrEnabled;
                    sensor.Energy = snsrE;
                    sensor.DetectionCount = snsrDetectionCount;
                    sensor.TX_Packets = snsrTXPackets;
                    sensor.RX_Packets = snsrRXPackets;
                    sensor.TX_Energy = snsrTXEnergy;
                    sensor.RX_Energy = snsrRXEnergy;
                    sensor.IDDLE_Energy = snsrIDDLEEnergy;
                    sensor.SLEEP_Energy = snsrSLEEPEnergy;
                    netList[lCount].Energy += snsrE;
                    netList[lCount].TX_Energy += snsrTXEnergy;
                    netList[lCount].RX_Energy += snsrRXEnergy;
                    netList[lCount].IDDLE_Energy += snsrIDDLEEnergy;
                    netList[lCount].SLEEP_Energy += snsrSLEEPEnergy;
                    netList[lCount].TX_Packets += snsrTXPackets;
                    netList[lCount].RX_Packets += snsrRXPackets;
                    netList[lCount].Nodes.Add(sensor);


                }
                // The next search starts just past this block's end marker.
                sIndx = eIndx + 1;
            }
            // The slider spans exactly the snapshot indexes, so its value can be used as curPos.
            trackBar.Maximum = netList.Count - 1;
        }

        private void chkShowRelay_CheckedChanged(object sender, EventArgs e)
        {
            DoRefresh = true;
            DisplayNetwork(network);
        }

        private void b1_Click(object sender, EventArgs e)
        {
            PickAndSetColor(b1, C1);
        }

        /// <summary>
        /// Lets the user choose a new colour for one energy level. The chosen colour is stored only
        /// as the button's BackColor, which FillLevels reads back, so the button doubles as the
        /// colour setting.
        /// </summary>
        private void PickAndSetColor(Button b1, TextBox C1)
        {
            if (network != null)
            {
                if (colorDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Color color = colorDialog.Color;
                    b1.BackColor = color;
                    FillLevels();
                    DoRefresh = true;
                    DisplayNetwork(network);
                }
            }
            else
                MessageBox.Show(this, "Load Network Data First!");
        }

        /// <summary>
        /// Rebuilds the threshold list from the four text boxes with their "&gt;" removed, e.g.
        /// "&gt;80" becomes 80. Non-integer text throws FormatException, and two equal thresholds
        /// make SortedList.Add throw ArgumentException.
        /// </summary>
        private void FillLevels()
        {
            colorLevels = new SortedList<int, Color>();

            int lvl1Val = int.Parse(C1.Text.Replace(">", "").Trim());
            colorLevels.Add(lvl1Val, b1.BackColor);

            int lvl2Val = int.Parse(C2.Text.Replace(">", "").Trim());
            colorLevels.Add(lvl2Val, b2.BackColor);

            int lvl3Val = int.Parse(C3.Text.Replace(">", "").Trim());
            colorLevels.Add(lvl3Val, b3.BackColor);

            int lvl4Val = int.Parse(C4.Text.Replace(">", "").Trim());
            colorLevels.Add(lvl4Val, b4.BackColor);
        }

        private void b2_Click(object sender, EventArgs e)
        {
            PickAndSetColor(b2, C2);
        }

        private void b3_Click(object sender, EventArgs e)
        {
            PickAndSetColor(b3, C3);
        }

        private void b4_Click(object sender, EventArgs e)
        {
            PickAndSetColor(b4, C4);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoRefresh = true;
            DisplayNetwork(network);
        }

        private void chkShowNodeId_CheckedChanged(object sender, EventArgs e)
        {
            DoRefresh = true;
            DisplayNetwork(network);
        }

        /// <summary>
        /// Redraws only for a number between 1 and the node count; clearing the box or typing 0
        /// takes effect on the next refresh from another control.
        /// </summary>
        private void txtHighlightNode_Leave(object sender, EventArgs e)
        {
            int tmp = 0;
            if (int.TryParse(txtHighlightNode.Text, out tmp))
                if (network != null && tmp > 0 && tmp <= network.Nodes.Count)
                {
                    DoRefresh = true;
                    DisplayNetwork(network);
                }
        }

        private void chkShowEnergy_CheckedChanged(object sender, EventArgs e)
        {
            DoRefresh = true;
            DisplayNetwork(network);
        }

        private void chkShowDetections_CheckedChanged(object sender, EventArgs e)
        {
            DoRefresh = true;
            DisplayNetwork(network);
        }

        private void chkShowPackets_CheckedChanged(object sender, EventArgs e)
        {
            DoRefresh = true;
            DisplayNetwork(network);
        }

        private void picNetGraph_Click(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// A single right click over a node puts its details into the tooltip for the picture box.
        /// </summary>
        private void picNetGraph_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.Clicks == 1 && network != null)
            {
                Node nodeBase = FindNode(e.X, e.Y);
                if (nodeBase != null)
                {
                    String text = PrepareText(nodeBase);


                    toolTip.SetToolTip(picNetGraph, text);
                }
            }


        }

        /// <summary>
        /// Four lines: ID, position and relay; current and spent energy by state; sent and received
        /// packets; detection count.
        /// </summary>
        private string PrepareText(Node node)
        {
            String text = "";
            text += "Node: " + node.ID.ToString() + " / Location[" + node.X.ToString("#.##") + "," + node.Y.ToString("#.##") + "] / Relay: " + node.Relay.ToString();
            text += Environment.NewLine;
            text += "Energy: Current:" + node.Energy.ToString("#.##") + "/TX:" + node.TX_Energy.ToString("#.##") + "/RX:" + node.RX_Energy.ToString("#.##") + "/Iddle:" + node.IDDLE_Energy.ToString("#.##") + "/Sleep:" + node.SLEEP_Energy.ToString("#.##");
            text += Environment.NewLine;
            text += "Packets: TX:" + node.TX_Packets.ToString() + "/RX:" + node.RX_Packets.ToString();
            text += Environment.NewLine;
            text += "Detections: " + node.DetectionCount.ToString();
            return text;
        }

        /// <summary>
        /// Converts the click from pixels to network units using the last painted scales, then
        /// accepts any node within 2 units on both axes. With xScale 7.35, a click at x 147 gives
        /// 20, so a node at 21 matches. The sink at index 0 is included, and when several nodes
        /// match the last in the list wins.
        /// </summary>
        private Node FindNode(int x, int y)
        {
            float X = x / xScale, Y = y / yScale;
            Node node = null;
            foreach (Node nodeBase in network.Nodes)
            {
                if (nodeBase.X > X - 2 && nodeBase.X < X + 2 && nodeBase.Y > Y - 2 && nodeBase.Y < Y + 2)
                    node = nodeBase;
            }

            return node;
        }

        private void picNetGraph_MouseHover(object sender, EventArgs e)
        {
            if (network != null)
                toolTip.SetToolTip(picNetGraph, "RightClick node for details");
        }


        /// <summary>
        /// Set while the handler runs, so a ValueChanged raised again during SetNetworkStatus
        /// returns at once instead of re-entering.
        /// </summary>
        bool movingTrackBar = false;
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            // Ignores slider moves before any file is loaded.
            if (movingTrackBar || netList == null || netList.Count == 0)
                return;
            movingTrackBar = true;
            curPos = trackBar.Value;
            SetNetworkStatus();
            movingTrackBar = false;
        }

        private void btnJumpToTime_Click(object sender, EventArgs e)
        {
            if (netList == null || netList.Count == 0)
            {
                MessageBox.Show("Load the data file first!");
                return;
            }
            // The text is read as minutes and parsed with the current culture.
            double time=0;
            if (double.TryParse(txtJumpToTime.Text, out time))
            {
                int idx = 0;
                double minDiff = double.MaxValue;
                for (int i = 0; i < netList.Count; i++)
                {
                    // Snapshot times are in seconds, so they are converted to minutes before
                    // comparing. A request for 10 with snapshots at 540, 600 and 660 seconds picks
                    // 600; on equal distances the earlier snapshot is kept because the comparison
                    // is strict.
                    double diff = Math.Abs(netList[i].Time/60 - time);
                    if (diff < minDiff)
                    {
                        minDiff = diff;
                        idx = i;
                    }
                }
                curPos = idx;
                SetNetworkStatus();
            }
            else
            {
                MessageBox.Show("Invalid Time!");
            }
        }

        /// <summary>
        /// Writes one CSV row per snapshot with time in minutes, DQM, remaining energy, enabled
        /// sensor count (under the ConnectedNodes heading), detections, reports to the sink and
        /// missed intruders.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (netList == null)
            {
                MessageBox.Show("Load the data file first!");
                return;
            }
            SaveFileDialog save = new SaveFileDialog();
            if (save.ShowDialog() == DialogResult.OK)
            {
                string path = save.FileName;
                using (TextWriter writer = new StreamWriter(path))
                {
                    writer.WriteLine("Time,WDQM,Energy,ConnectedNodes,Detections,Reports,Missed");
                    for(int i=0;i<netList.Count;i++)
                    {
                        Network net = netList[i];
                        // Numbers keep at most two decimals and a decimal point whatever the
                        // current culture, so 0.5 is written as "0.5" and zero as "0".
                        writer.WriteLine((net.Time / 60).ToString("0.##", CultureInfo.InvariantCulture) + "," + net.DQM.ToString("0.##", CultureInfo.InvariantCulture) + "," + net.Energy.ToString("0.##", CultureInfo.InvariantCulture) + "," + net.LivingNodes.ToString() + "," + net.DetectedTargets.ToString() + "," + net.DetectionsReportedToSink.ToString() + "," + net.UndetectedIntruders.ToString());
                    }
                    writer.Flush();
                    writer.Close();
                    writer.Dispose();
                }
            }
        }


    }
}
