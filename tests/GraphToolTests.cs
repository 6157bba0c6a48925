/*
 * xUnit tests drive a live SimpleNetworkGraph form through reflection, reading its private
 * controls and invoking its private handlers by name. Each test loads the sample file
 * net_Aggregation_1.health, then checks labels, button states, the trackbar, drawn pixel colours
 * or the tooltip. xUnit builds a new class instance per test and calls Dispose afterwards, so
 * every test starts with its own freshly shown form. The helpers pump Windows messages after each
 * click so repaints and queued events land before any assertion.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GraphTool;
using Xunit;

namespace Tests
{
    public class GraphToolTests : IDisposable
    {
        readonly SimpleNetworkGraph form = new SimpleNetworkGraph();

        public GraphToolTests()
        {
            // Showing the form and pumping messages creates its controls' handles before any test
            // reads or clicks them.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        T Field<T>(string name)
        {
            // GetField returns null for a renamed or removed private field, which turns into a
            // NullReferenceException here, and a wrong T throws InvalidCastException.
            return (T)typeof(SimpleNetworkGraph).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        object Call(string name, params object[] args)
        {
            // GetMethod by name alone throws AmbiguousMatchException if the name is overloaded,
            // and Invoke passes args as the parameters in order.
            return typeof(SimpleNetworkGraph).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        void Click(string handler)
        {
            // Handlers get the form as sender and empty event args, as if raised by a control.
            Call(handler, form, EventArgs.Empty);
            Application.DoEvents();
        }

        // What btnLoadData_Click does once its dialog returns the file.
        void Load(string path)
        {
            Call("LoadNetData", path);
            Field<Button>("btnNext").Enabled = true;
            Field<Button>("btnLast").Enabled = true;
            // From the unloaded position one Next step lands on the first snapshot, which is why
            // the first test expects index 0 afterwards.
            Click("btnNext_Click");
        }

        string TimeLabel
        {
            get { return Field<Label>("lblTime").Text; }
        }

        [Fact]
        public void LoadingAFileShowsItsFirstSnapshot()
        {
            // A temp copy lets an unended block be appended without altering the shared sample
            // file.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + "_Aggregation_1.health");
            // A last block with no END marker is left out.
            File.WriteAllText(path, File.ReadAllText("net_Aggregation_1.health") + "---NETWORK STATUS BEGIN---\nX: 300\n");
            // Refresh and the display boxes leave the form as it is before a file is loaded.
            Click("btnRefresh_Click");
            Field<CheckBox>("chkShowNodeId").Checked = true;
            // Before loading, the living-node label reads 0 even after Refresh and ticking the
            // node-id box.
            Assert.Equal("Living Nodes: 0", Field<Label>("lblLivingNodes").Text);
            Load(path);

            Assert.Equal("Living Nodes: 6", Field<Label>("lblLivingNodes").Text);
            Assert.Equal("Total Nodes: 6", Field<Label>("lblNodeCountTotal").Text);
            // The first snapshot's time prints as nothing after the colon, and DQM 0.91 prints as
            // .91.
            Assert.Equal("Time (min): ", TimeLabel);
            Assert.Equal("DQM: .91", Field<Label>("lblDQM").Text);
            Assert.Equal("Total Energy: 7", Field<Label>("lblTotEnergy").Text);
            Assert.Equal("Has Aggregation: True", Field<Label>("lblHasAggregation").Text);
            // Maximum 2 means indices 0 to 2, three snapshots; the appended unended block would
            // have been a fourth.
            Assert.Equal(2, Field<TrackBar>("trackBar").Maximum);
            Assert.Equal("20", Field<TextBox>("txtSensingRange").Text);
            File.Delete(path);
        }

        [Fact]
        public void SteppingMovesThroughSnapshotsAndGuardsTheEnds()
        {
            Load("net_Aggregation_1.health");
            Button back = Field<Button>("btnBack"), first = Field<Button>("btnFirst");
            Button next = Field<Button>("btnNext"), last = Field<Button>("btnLast");
            // At index 0 only the forward buttons are enabled.
            Assert.False(back.Enabled || first.Enabled);
            Assert.True(next.Enabled && last.Enabled);

            Click("btnNext_Click");
            Assert.Equal("Time (min): 2", TimeLabel);
            // At index 1, a middle snapshot, all four stepping buttons are enabled.
            Assert.True(back.Enabled && first.Enabled && next.Enabled && last.Enabled);

            Click("btnLast_Click");
            Assert.Equal("Time (min): 4", TimeLabel);
            // Between the snapshots at times 2 and 4 the living count drops from 6 to 5.
            Assert.Equal("Living Nodes: 5", Field<Label>("lblLivingNodes").Text);
            Assert.Equal(2, Field<TrackBar>("trackBar").Value);
            Assert.False(next.Enabled || last.Enabled);

            Click("btnBack_Click");
            Assert.Equal("Time (min): 2", TimeLabel);

            Click("btnFirst_Click");
            Assert.Equal("Time (min): ", TimeLabel);
            Assert.Equal(0, Field<TrackBar>("trackBar").Value);

            // Setting the trackbar's Value in code is enough to redraw the snapshot and move
            // curPos, as the next asserts show.
            Field<TrackBar>("trackBar").Value = 2;
            Assert.Equal("Time (min): 4", TimeLabel);
            Assert.Equal(2, Field<int>("curPos"));
        }

        /// <summary>
        /// Snapshot times are 0, 2 and 4; 1.5 is 0.5 from 2, 3 is 1 from both 2 and 4 so the
        /// earlier wins, and 9 lies past the end so the last is kept.
        /// </summary>
        [Fact]
        public void JumpToTimePicksTheNearestSnapshotAndKeepsTheEarlierOnATie()
        {
            Load("net_Aggregation_1.health");
            TextBox input = Field<TextBox>("txtJumpToTime");

            input.Text = "1.5";
            Click("btnJumpToTime_Click");
            Assert.Equal("Time (min): 2", TimeLabel);

            input.Text = "3";
            Click("btnJumpToTime_Click");
            Assert.Equal("Time (min): 2", TimeLabel);

            input.Text = "9";
            Click("btnJumpToTime_Click");
            Assert.Equal("Time (min): 4", TimeLabel);
        }

        Point Pixel(float x, float y)
        {
            PictureBox pic = Field<PictureBox>("picNetGraph");
            // Scales a position in a 300 by 200 area to picture-box pixels and truncates; for a
            // box 600 wide, x 50.5 maps to 101.
            return new Point((int)(x * pic.Width / 300f), (int)(y * pic.Height / 200f));
        }

        int ColorAt(float x, float y)
        {
            Point p = Pixel(x, y);
            // The displayed Image is read as a Bitmap and its colour compared as an ARGB integer.
            return ((Bitmap)Field<PictureBox>("picNetGraph").Image).GetPixel(p.X, p.Y).ToArgb();
        }

        [Fact]
        public void PaintDrawsEachNodeStateAndEnergyLevel()
        {
            // The file's decimal points are read alike where the decimal mark is a comma.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The culture is switched only around loading, so parsing under a comma decimal mark
            // is what's tested; finally restores it even if loading throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Load("net_Aggregation_1.health");
                Click("btnLast_Click");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // Colours are sampled at exact node positions, so changes to marker size, drawing
            // order or palette change these expectations.
            Assert.Equal(Color.Orange.ToArgb(), ColorAt(150, 100));
            Assert.Equal(Color.Green.ToArgb(), ColorAt(50.5f, 50.25f));
            Assert.Equal(Color.Yellow.ToArgb(), ColorAt(120.5f, 170.25f));
            Assert.Equal(Color.Red.ToArgb(), ColorAt(280.5f, 190.25f));
            Assert.Equal(Color.BlueViolet.ToArgb(), ColorAt(160.4f, 161.8f));
            // Energy 0.1 is below 20 % of 2, so it takes C4's colour; 0.4 is not, and is below
            // 50 %, so it takes C3's.
            Assert.Equal(Field<Button>("b4").BackColor.ToArgb(), ColorAt(60.5f, 50.25f));
            Assert.Equal(Field<Button>("b3").BackColor.ToArgb(), ColorAt(260.5f, 40.25f));
            // A disconnected node gets no sensing circle.
            Assert.Equal(Color.Gray.ToArgb(), ColorAt(130.5f, 170.25f));
        }

        [Fact]
        public void RightClickOnANodeShowsItsDetails()
        {
            Load("net_Aggregation_1.health");
            Click("btnLast_Click");
            PictureBox pic = Field<PictureBox>("picNetGraph");
            Point p = Pixel(120.5f, 170.25f);

            // The event carries pixels, so the form must map them back to area coordinates to find
            // the node at 120.5,170.25.
            Call("picNetGraph_MouseClick", pic, new MouseEventArgs(MouseButtons.Right, 1, p.X, p.Y, 0));

            string text = Field<ToolTip>("toolTip").GetToolTip(pic);
            // The tooltip text is split on Environment.NewLine into its four lines.
            string[] lines = text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal("Node: 5 / Location[120.5,170.25] / Relay: -1", lines[0]);
            // Energies print without a leading zero, as the DQM label does.
            Assert.Equal("Energy: Current:.5/TX:.1/RX:.05/Iddle:.2/Sleep:.1", lines[1]);
            Assert.Equal("Packets: TX:50/RX:25", lines[2]);
            Assert.Equal("Detections: 2", lines[3]);
        }
    }
}
