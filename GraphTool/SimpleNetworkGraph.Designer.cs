namespace GraphTool
{
    partial class SimpleNetworkGraph
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGraph = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtJumpToTime = new System.Windows.Forms.TextBox();
            this.btnJumpToTime = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.picNetGraph = new System.Windows.Forms.PictureBox();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.lblUndetectedCount = new System.Windows.Forms.Label();
            this.lblDetectionsReportedToSink = new System.Windows.Forms.Label();
            this.lblPacketSum = new System.Windows.Forms.Label();
            this.lblEnergySum = new System.Windows.Forms.Label();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.chkShowPackets = new System.Windows.Forms.CheckBox();
            this.chkShowDetections = new System.Windows.Forms.CheckBox();
            this.chkShowEnergy = new System.Windows.Forms.CheckBox();
            this.lblTotEnergy = new System.Windows.Forms.Label();
            this.lblHasAggregation = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHighlightNode = new System.Windows.Forms.TextBox();
            this.lblCreatedTargets = new System.Windows.Forms.Label();
            this.lblDetectedTargets = new System.Windows.Forms.Label();
            this.chkShowNodeId = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.b4 = new System.Windows.Forms.Button();
            this.L4 = new System.Windows.Forms.Label();
            this.C4 = new System.Windows.Forms.TextBox();
            this.b3 = new System.Windows.Forms.Button();
            this.L3 = new System.Windows.Forms.Label();
            this.C3 = new System.Windows.Forms.TextBox();
            this.b2 = new System.Windows.Forms.Button();
            this.L2 = new System.Windows.Forms.Label();
            this.C2 = new System.Windows.Forms.TextBox();
            this.b1 = new System.Windows.Forms.Button();
            this.L1 = new System.Windows.Forms.Label();
            this.C1 = new System.Windows.Forms.TextBox();
            this.lblRedeploymentType = new System.Windows.Forms.Label();
            this.lblInitialNodePrc = new System.Windows.Forms.Label();
            this.lblMitigation = new System.Windows.Forms.Label();
            this.lblRoutingType = new System.Windows.Forms.Label();
            this.lblDetectionModel = new System.Windows.Forms.Label();
            this.lblInitialEnergy = new System.Windows.Forms.Label();
            this.lblElfes_Re = new System.Windows.Forms.Label();
            this.lblElfes_R = new System.Windows.Forms.Label();
            this.lblDQM_Trigger = new System.Windows.Forms.Label();
            this.lblMinDQM = new System.Windows.Forms.Label();
            this.lblDQM = new System.Windows.Forms.Label();
            this.chkShowRelay = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSensingRange = new System.Windows.Forms.TextBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.txtDataPath = new System.Windows.Forms.TextBox();
            this.btnLoadData = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblY = new System.Windows.Forms.Label();
            this.lblLivingNodes = new System.Windows.Forms.Label();
            this.lnkSavePicture = new System.Windows.Forms.LinkLabel();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblNodeCountTotal = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.picLegend = new System.Windows.Forms.PictureBox();
            this.pnlGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNetGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLegend)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGraph
            // 
            this.pnlGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGraph.Controls.Add(this.picLegend);
            this.pnlGraph.Controls.Add(this.btnExport);
            this.pnlGraph.Controls.Add(this.label6);
            this.pnlGraph.Controls.Add(this.txtJumpToTime);
            this.pnlGraph.Controls.Add(this.btnJumpToTime);
            this.pnlGraph.Controls.Add(this.label5);
            this.pnlGraph.Controls.Add(this.lblX);
            this.pnlGraph.Controls.Add(this.picNetGraph);
            this.pnlGraph.Controls.Add(this.trackBar);
            this.pnlGraph.Controls.Add(this.lblUndetectedCount);
            this.pnlGraph.Controls.Add(this.lblDetectionsReportedToSink);
            this.pnlGraph.Controls.Add(this.lblPacketSum);
            this.pnlGraph.Controls.Add(this.lblEnergySum);
            this.pnlGraph.Controls.Add(this.btnLast);
            this.pnlGraph.Controls.Add(this.btnFirst);
            this.pnlGraph.Controls.Add(this.chkShowPackets);
            this.pnlGraph.Controls.Add(this.chkShowDetections);
            this.pnlGraph.Controls.Add(this.chkShowEnergy);
            this.pnlGraph.Controls.Add(this.lblTotEnergy);
            this.pnlGraph.Controls.Add(this.lblHasAggregation);
            this.pnlGraph.Controls.Add(this.label4);
            this.pnlGraph.Controls.Add(this.txtHighlightNode);
            this.pnlGraph.Controls.Add(this.lblCreatedTargets);
            this.pnlGraph.Controls.Add(this.lblDetectedTargets);
            this.pnlGraph.Controls.Add(this.chkShowNodeId);
            this.pnlGraph.Controls.Add(this.btnRefresh);
            this.pnlGraph.Controls.Add(this.label3);
            this.pnlGraph.Controls.Add(this.b4);
            this.pnlGraph.Controls.Add(this.L4);
            this.pnlGraph.Controls.Add(this.C4);
            this.pnlGraph.Controls.Add(this.b3);
            this.pnlGraph.Controls.Add(this.L3);
            this.pnlGraph.Controls.Add(this.C3);
            this.pnlGraph.Controls.Add(this.b2);
            this.pnlGraph.Controls.Add(this.L2);
            this.pnlGraph.Controls.Add(this.C2);
            this.pnlGraph.Controls.Add(this.b1);
            this.pnlGraph.Controls.Add(this.L1);
            this.pnlGraph.Controls.Add(this.C1);
            this.pnlGraph.Controls.Add(this.lblRedeploymentType);
            this.pnlGraph.Controls.Add(this.lblInitialNodePrc);
            this.pnlGraph.Controls.Add(this.lblMitigation);
            this.pnlGraph.Controls.Add(this.lblRoutingType);
            this.pnlGraph.Controls.Add(this.lblDetectionModel);
            this.pnlGraph.Controls.Add(this.lblInitialEnergy);
            this.pnlGraph.Controls.Add(this.lblElfes_Re);
            this.pnlGraph.Controls.Add(this.lblElfes_R);
            this.pnlGraph.Controls.Add(this.lblDQM_Trigger);
            this.pnlGraph.Controls.Add(this.lblMinDQM);
            this.pnlGraph.Controls.Add(this.lblDQM);
            this.pnlGraph.Controls.Add(this.chkShowRelay);
            this.pnlGraph.Controls.Add(this.label2);
            this.pnlGraph.Controls.Add(this.label1);
            this.pnlGraph.Controls.Add(this.txtSensingRange);
            this.pnlGraph.Controls.Add(this.btnNext);
            this.pnlGraph.Controls.Add(this.txtDataPath);
            this.pnlGraph.Controls.Add(this.btnLoadData);
            this.pnlGraph.Controls.Add(this.btnBack);
            this.pnlGraph.Controls.Add(this.lblY);
            this.pnlGraph.Controls.Add(this.lblLivingNodes);
            this.pnlGraph.Controls.Add(this.lnkSavePicture);
            this.pnlGraph.Controls.Add(this.lblTime);
            this.pnlGraph.Controls.Add(this.lblNodeCountTotal);
            this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGraph.Location = new System.Drawing.Point(0, 0);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(950, 440);
            this.pnlGraph.TabIndex = 16;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(168, 95);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(134, 23);
            this.btnExport.TabIndex = 66;
            this.btnExport.Text = "Export Data";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Location = new System.Drawing.Point(334, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "Jump to Time";
            // 
            // txtJumpToTime
            // 
            this.txtJumpToTime.Location = new System.Drawing.Point(424, 98);
            this.txtJumpToTime.Name = "txtJumpToTime";
            this.txtJumpToTime.Size = new System.Drawing.Size(83, 20);
            this.txtJumpToTime.TabIndex = 63;
            // 
            // btnJumpToTime
            // 
            this.btnJumpToTime.Location = new System.Drawing.Point(513, 96);
            this.btnJumpToTime.Name = "btnJumpToTime";
            this.btnJumpToTime.Size = new System.Drawing.Size(42, 23);
            this.btnJumpToTime.TabIndex = 64;
            this.btnJumpToTime.Text = "Go";
            this.btnJumpToTime.UseVisualStyleBackColor = true;
            this.btnJumpToTime.Click += new System.EventHandler(this.btnJumpToTime_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(139, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "O";
            // 
            // lblX
            // 
            this.lblX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblX.AutoSize = true;
            this.lblX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblX.Location = new System.Drawing.Point(902, 169);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(35, 13);
            this.lblX.TabIndex = 6;
            this.lblX.Text = "x = 0";
            // 
            // picNetGraph
            // 
            this.picNetGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picNetGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picNetGraph.Location = new System.Drawing.Point(161, 170);
            this.picNetGraph.Name = "picNetGraph";
            this.picNetGraph.Size = new System.Drawing.Size(735, 244);
            this.picNetGraph.TabIndex = 1;
            this.picNetGraph.TabStop = false;
            this.picNetGraph.Click += new System.EventHandler(this.picNetGraph_Click);
            this.picNetGraph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picNetGraph_MouseClick);
            this.picNetGraph.MouseHover += new System.EventHandler(this.picNetGraph_MouseHover);
            this.picNetGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.picNetGraph_Paint);
            // 
            // trackBar
            // 
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.Location = new System.Drawing.Point(161, 125);
            this.trackBar.Maximum = 100;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(735, 45);
            this.trackBar.TabIndex = 62;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // lblUndetectedCount
            // 
            this.lblUndetectedCount.AutoSize = true;
            this.lblUndetectedCount.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblUndetectedCount.Location = new System.Drawing.Point(14, 392);
            this.lblUndetectedCount.Name = "lblUndetectedCount";
            this.lblUndetectedCount.Size = new System.Drawing.Size(106, 13);
            this.lblUndetectedCount.TabIndex = 61;
            this.lblUndetectedCount.Text = "Undetected Count: 0";
            // 
            // lblDetectionsReportedToSink
            // 
            this.lblDetectionsReportedToSink.AutoSize = true;
            this.lblDetectionsReportedToSink.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDetectionsReportedToSink.Location = new System.Drawing.Point(14, 372);
            this.lblDetectionsReportedToSink.Name = "lblDetectionsReportedToSink";
            this.lblDetectionsReportedToSink.Size = new System.Drawing.Size(93, 13);
            this.lblDetectionsReportedToSink.TabIndex = 60;
            this.lblDetectionsReportedToSink.Text = "Det.Rpt.ToSink: 0";
            // 
            // lblPacketSum
            // 
            this.lblPacketSum.AutoSize = true;
            this.lblPacketSum.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblPacketSum.Location = new System.Drawing.Point(700, 103);
            this.lblPacketSum.Name = "lblPacketSum";
            this.lblPacketSum.Size = new System.Drawing.Size(108, 13);
            this.lblPacketSum.TabIndex = 59;
            this.lblPacketSum.Text = "Packets [ T: 0 | R: 0 ]";
            // 
            // lblEnergySum
            // 
            this.lblEnergySum.AutoSize = true;
            this.lblEnergySum.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblEnergySum.Location = new System.Drawing.Point(700, 83);
            this.lblEnergySum.Name = "lblEnergySum";
            this.lblEnergySum.Size = new System.Drawing.Size(195, 13);
            this.lblEnergySum.TabIndex = 58;
            this.lblEnergySum.Text = "Energy [ 1 = T:0 + R:0 + I:0 + S:0 + C:1]";
            // 
            // btnLast
            // 
            this.btnLast.Enabled = false;
            this.btnLast.Location = new System.Drawing.Point(239, 40);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(65, 23);
            this.btnLast.TabIndex = 3;
            this.btnLast.Text = "Last >>";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Enabled = false;
            this.btnFirst.Location = new System.Drawing.Point(168, 40);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(65, 23);
            this.btnFirst.TabIndex = 2;
            this.btnFirst.Text = "<< First";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // chkShowPackets
            // 
            this.chkShowPackets.AutoSize = true;
            this.chkShowPackets.Location = new System.Drawing.Point(582, 78);
            this.chkShowPackets.Name = "chkShowPackets";
            this.chkShowPackets.Size = new System.Drawing.Size(95, 17);
            this.chkShowPackets.TabIndex = 13;
            this.chkShowPackets.Text = "Show Packets";
            this.chkShowPackets.UseVisualStyleBackColor = true;
            this.chkShowPackets.CheckedChanged += new System.EventHandler(this.chkShowPackets_CheckedChanged);
            // 
            // chkShowDetections
            // 
            this.chkShowDetections.AutoSize = true;
            this.chkShowDetections.Location = new System.Drawing.Point(582, 101);
            this.chkShowDetections.Name = "chkShowDetections";
            this.chkShowDetections.Size = new System.Drawing.Size(107, 17);
            this.chkShowDetections.TabIndex = 12;
            this.chkShowDetections.Text = "Show Detections";
            this.chkShowDetections.UseVisualStyleBackColor = true;
            this.chkShowDetections.CheckedChanged += new System.EventHandler(this.chkShowDetections_CheckedChanged);
            // 
            // chkShowEnergy
            // 
            this.chkShowEnergy.AutoSize = true;
            this.chkShowEnergy.Location = new System.Drawing.Point(582, 55);
            this.chkShowEnergy.Name = "chkShowEnergy";
            this.chkShowEnergy.Size = new System.Drawing.Size(89, 17);
            this.chkShowEnergy.TabIndex = 11;
            this.chkShowEnergy.Text = "Show Energy";
            this.chkShowEnergy.UseVisualStyleBackColor = true;
            this.chkShowEnergy.CheckedChanged += new System.EventHandler(this.chkShowEnergy_CheckedChanged);
            // 
            // lblTotEnergy
            // 
            this.lblTotEnergy.AutoSize = true;
            this.lblTotEnergy.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblTotEnergy.Location = new System.Drawing.Point(11, 75);
            this.lblTotEnergy.Name = "lblTotEnergy";
            this.lblTotEnergy.Size = new System.Drawing.Size(79, 13);
            this.lblTotEnergy.TabIndex = 52;
            this.lblTotEnergy.Text = "Total Energy: 0";
            // 
            // lblHasAggregation
            // 
            this.lblHasAggregation.AutoSize = true;
            this.lblHasAggregation.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblHasAggregation.Location = new System.Drawing.Point(14, 413);
            this.lblHasAggregation.Name = "lblHasAggregation";
            this.lblHasAggregation.Size = new System.Drawing.Size(98, 13);
            this.lblHasAggregation.TabIndex = 51;
            this.lblHasAggregation.Text = "Has Aggregation: 0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Location = new System.Drawing.Point(334, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Highlight Node #";
            // 
            // txtHighlightNode
            // 
            this.txtHighlightNode.Location = new System.Drawing.Point(424, 40);
            this.txtHighlightNode.Name = "txtHighlightNode";
            this.txtHighlightNode.Size = new System.Drawing.Size(83, 20);
            this.txtHighlightNode.TabIndex = 7;
            this.txtHighlightNode.Text = "0";
            this.txtHighlightNode.Leave += new System.EventHandler(this.txtHighlightNode_Leave);
            // 
            // lblCreatedTargets
            // 
            this.lblCreatedTargets.AutoSize = true;
            this.lblCreatedTargets.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCreatedTargets.Location = new System.Drawing.Point(14, 333);
            this.lblCreatedTargets.Name = "lblCreatedTargets";
            this.lblCreatedTargets.Size = new System.Drawing.Size(66, 13);
            this.lblCreatedTargets.TabIndex = 48;
            this.lblCreatedTargets.Text = "Interuders: 0";
            // 
            // lblDetectedTargets
            // 
            this.lblDetectedTargets.AutoSize = true;
            this.lblDetectedTargets.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDetectedTargets.Location = new System.Drawing.Point(14, 351);
            this.lblDetectedTargets.Name = "lblDetectedTargets";
            this.lblDetectedTargets.Size = new System.Drawing.Size(70, 13);
            this.lblDetectedTargets.TabIndex = 47;
            this.lblDetectedTargets.Text = "Detections: 0";
            // 
            // chkShowNodeId
            // 
            this.chkShowNodeId.AutoSize = true;
            this.chkShowNodeId.Location = new System.Drawing.Point(582, 32);
            this.chkShowNodeId.Name = "chkShowNodeId";
            this.chkShowNodeId.Size = new System.Drawing.Size(101, 17);
            this.chkShowNodeId.TabIndex = 10;
            this.chkShowNodeId.Text = "Show Node IDs";
            this.chkShowNodeId.UseVisualStyleBackColor = true;
            this.chkShowNodeId.CheckedChanged += new System.EventHandler(this.chkShowNodeId_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(168, 69);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(134, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(196, 419);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(195, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Node Energy Levels (% of Initial Energy)";
            // 
            // b4
            // 
            this.b4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.b4.Location = new System.Drawing.Point(769, 416);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(28, 21);
            this.b4.TabIndex = 21;
            this.b4.Text = "...";
            this.b4.UseVisualStyleBackColor = false;
            this.b4.Click += new System.EventHandler(this.b4_Click);
            // 
            // L4
            // 
            this.L4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.L4.AutoSize = true;
            this.L4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.L4.Location = new System.Drawing.Point(712, 419);
            this.L4.Name = "L4";
            this.L4.Size = new System.Drawing.Size(20, 13);
            this.L4.TabIndex = 42;
            this.L4.Text = "C4";
            // 
            // C4
            // 
            this.C4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.C4.Location = new System.Drawing.Point(733, 416);
            this.C4.Name = "C4";
            this.C4.Size = new System.Drawing.Size(34, 20);
            this.C4.TabIndex = 20;
            this.C4.Text = ">20";
            // 
            // b3
            // 
            this.b3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.b3.Location = new System.Drawing.Point(668, 416);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(28, 21);
            this.b3.TabIndex = 19;
            this.b3.Text = "...";
            this.b3.UseVisualStyleBackColor = false;
            this.b3.Click += new System.EventHandler(this.b3_Click);
            // 
            // L3
            // 
            this.L3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.L3.AutoSize = true;
            this.L3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.L3.Location = new System.Drawing.Point(611, 419);
            this.L3.Name = "L3";
            this.L3.Size = new System.Drawing.Size(20, 13);
            this.L3.TabIndex = 39;
            this.L3.Text = "C3";
            // 
            // C3
            // 
            this.C3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.C3.Location = new System.Drawing.Point(632, 416);
            this.C3.Name = "C3";
            this.C3.Size = new System.Drawing.Size(34, 20);
            this.C3.TabIndex = 18;
            this.C3.Text = ">50";
            // 
            // b2
            // 
            this.b2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.b2.Location = new System.Drawing.Point(570, 416);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(28, 21);
            this.b2.TabIndex = 17;
            this.b2.Text = "...";
            this.b2.UseVisualStyleBackColor = false;
            this.b2.Click += new System.EventHandler(this.b2_Click);
            // 
            // L2
            // 
            this.L2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.L2.AutoSize = true;
            this.L2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.L2.Location = new System.Drawing.Point(513, 419);
            this.L2.Name = "L2";
            this.L2.Size = new System.Drawing.Size(20, 13);
            this.L2.TabIndex = 36;
            this.L2.Text = "C2";
            // 
            // C2
            // 
            this.C2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.C2.Location = new System.Drawing.Point(534, 416);
            this.C2.Name = "C2";
            this.C2.Size = new System.Drawing.Size(34, 20);
            this.C2.TabIndex = 16;
            this.C2.Text = ">80";
            // 
            // b1
            // 
            this.b1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(233)))), ((int)(((byte)(129)))));
            this.b1.Location = new System.Drawing.Point(468, 416);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(28, 21);
            this.b1.TabIndex = 15;
            this.b1.Text = "...";
            this.b1.UseVisualStyleBackColor = false;
            this.b1.Click += new System.EventHandler(this.b1_Click);
            // 
            // L1
            // 
            this.L1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.L1.AutoSize = true;
            this.L1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.L1.Location = new System.Drawing.Point(406, 420);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(20, 13);
            this.L1.TabIndex = 33;
            this.L1.Text = "C1";
            // 
            // C1
            // 
            this.C1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.C1.Location = new System.Drawing.Point(432, 416);
            this.C1.Name = "C1";
            this.C1.Size = new System.Drawing.Size(34, 20);
            this.C1.TabIndex = 14;
            this.C1.Text = ">100";
            // 
            // lblRedeploymentType
            // 
            this.lblRedeploymentType.AutoSize = true;
            this.lblRedeploymentType.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblRedeploymentType.Location = new System.Drawing.Point(14, 313);
            this.lblRedeploymentType.Name = "lblRedeploymentType";
            this.lblRedeploymentType.Size = new System.Drawing.Size(111, 13);
            this.lblRedeploymentType.TabIndex = 31;
            this.lblRedeploymentType.Text = "RedeploymentType: 0";
            // 
            // lblInitialNodePrc
            // 
            this.lblInitialNodePrc.AutoSize = true;
            this.lblInitialNodePrc.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblInitialNodePrc.Location = new System.Drawing.Point(14, 293);
            this.lblInitialNodePrc.Name = "lblInitialNodePrc";
            this.lblInitialNodePrc.Size = new System.Drawing.Size(85, 13);
            this.lblInitialNodePrc.TabIndex = 30;
            this.lblInitialNodePrc.Text = "InitialNodePrc: 0";
            // 
            // lblMitigation
            // 
            this.lblMitigation.AutoSize = true;
            this.lblMitigation.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblMitigation.Location = new System.Drawing.Point(14, 271);
            this.lblMitigation.Name = "lblMitigation";
            this.lblMitigation.Size = new System.Drawing.Size(64, 13);
            this.lblMitigation.TabIndex = 29;
            this.lblMitigation.Text = "Mitigation: 0";
            // 
            // lblRoutingType
            // 
            this.lblRoutingType.AutoSize = true;
            this.lblRoutingType.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblRoutingType.Location = new System.Drawing.Point(14, 252);
            this.lblRoutingType.Name = "lblRoutingType";
            this.lblRoutingType.Size = new System.Drawing.Size(80, 13);
            this.lblRoutingType.TabIndex = 28;
            this.lblRoutingType.Text = "RoutingType: 0";
            // 
            // lblDetectionModel
            // 
            this.lblDetectionModel.AutoSize = true;
            this.lblDetectionModel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDetectionModel.Location = new System.Drawing.Point(14, 230);
            this.lblDetectionModel.Name = "lblDetectionModel";
            this.lblDetectionModel.Size = new System.Drawing.Size(94, 13);
            this.lblDetectionModel.TabIndex = 27;
            this.lblDetectionModel.Text = "DetectionModel: 0";
            // 
            // lblInitialEnergy
            // 
            this.lblInitialEnergy.AutoSize = true;
            this.lblInitialEnergy.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblInitialEnergy.Location = new System.Drawing.Point(14, 210);
            this.lblInitialEnergy.Name = "lblInitialEnergy";
            this.lblInitialEnergy.Size = new System.Drawing.Size(76, 13);
            this.lblInitialEnergy.TabIndex = 26;
            this.lblInitialEnergy.Text = "InitialEnergy: 0";
            // 
            // lblElfes_Re
            // 
            this.lblElfes_Re.AutoSize = true;
            this.lblElfes_Re.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblElfes_Re.Location = new System.Drawing.Point(14, 188);
            this.lblElfes_Re.Name = "lblElfes_Re";
            this.lblElfes_Re.Size = new System.Drawing.Size(62, 13);
            this.lblElfes_Re.TabIndex = 25;
            this.lblElfes_Re.Text = "Elfes_Re: 0";
            // 
            // lblElfes_R
            // 
            this.lblElfes_R.AutoSize = true;
            this.lblElfes_R.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblElfes_R.Location = new System.Drawing.Point(14, 170);
            this.lblElfes_R.Name = "lblElfes_R";
            this.lblElfes_R.Size = new System.Drawing.Size(56, 13);
            this.lblElfes_R.TabIndex = 24;
            this.lblElfes_R.Text = "Elfes_R: 0";
            // 
            // lblDQM_Trigger
            // 
            this.lblDQM_Trigger.AutoSize = true;
            this.lblDQM_Trigger.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDQM_Trigger.Location = new System.Drawing.Point(14, 148);
            this.lblDQM_Trigger.Name = "lblDQM_Trigger";
            this.lblDQM_Trigger.Size = new System.Drawing.Size(83, 13);
            this.lblDQM_Trigger.TabIndex = 23;
            this.lblDQM_Trigger.Text = "DQM_Trigger: 0";
            // 
            // lblMinDQM
            // 
            this.lblMinDQM.AutoSize = true;
            this.lblMinDQM.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblMinDQM.Location = new System.Drawing.Point(14, 128);
            this.lblMinDQM.Name = "lblMinDQM";
            this.lblMinDQM.Size = new System.Drawing.Size(61, 13);
            this.lblMinDQM.TabIndex = 22;
            this.lblMinDQM.Text = "MinDQM: 0";
            // 
            // lblDQM
            // 
            this.lblDQM.AutoSize = true;
            this.lblDQM.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDQM.Location = new System.Drawing.Point(14, 106);
            this.lblDQM.Name = "lblDQM";
            this.lblDQM.Size = new System.Drawing.Size(44, 13);
            this.lblDQM.TabIndex = 21;
            this.lblDQM.Text = "DQM: 0";
            // 
            // chkShowRelay
            // 
            this.chkShowRelay.AutoSize = true;
            this.chkShowRelay.Checked = true;
            this.chkShowRelay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowRelay.Location = new System.Drawing.Point(582, 9);
            this.chkShowRelay.Name = "chkShowRelay";
            this.chkShowRelay.Size = new System.Drawing.Size(88, 17);
            this.chkShowRelay.TabIndex = 9;
            this.chkShowRelay.Text = "Show Relays";
            this.chkShowRelay.UseVisualStyleBackColor = true;
            this.chkShowRelay.CheckedChanged += new System.EventHandler(this.chkShowRelay_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Location = new System.Drawing.Point(334, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Data File";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(334, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Sensing Range";
            // 
            // txtSensingRange
            // 
            this.txtSensingRange.Location = new System.Drawing.Point(424, 70);
            this.txtSensingRange.Name = "txtSensingRange";
            this.txtSensingRange.Size = new System.Drawing.Size(83, 20);
            this.txtSensingRange.TabIndex = 8;
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(237, 11);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(67, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtDataPath
            // 
            this.txtDataPath.Location = new System.Drawing.Point(389, 11);
            this.txtDataPath.Name = "txtDataPath";
            this.txtDataPath.Size = new System.Drawing.Size(118, 20);
            this.txtDataPath.TabIndex = 5;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Location = new System.Drawing.Point(513, 10);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(42, 23);
            this.btnLoadData.TabIndex = 6;
            this.btnLoadData.Text = "...";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // btnBack
            // 
            this.btnBack.Enabled = false;
            this.btnBack.Location = new System.Drawing.Point(168, 11);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(65, 23);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "< Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblY
            // 
            this.lblY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblY.AutoSize = true;
            this.lblY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblY.Location = new System.Drawing.Point(142, 419);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(35, 13);
            this.lblY.TabIndex = 4;
            this.lblY.Text = "y = 0";
            // 
            // lblLivingNodes
            // 
            this.lblLivingNodes.AutoSize = true;
            this.lblLivingNodes.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblLivingNodes.Location = new System.Drawing.Point(14, 51);
            this.lblLivingNodes.Name = "lblLivingNodes";
            this.lblLivingNodes.Size = new System.Drawing.Size(81, 13);
            this.lblLivingNodes.TabIndex = 12;
            this.lblLivingNodes.Text = "Living Nodes: 0";
            // 
            // lnkSavePicture
            // 
            this.lnkSavePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkSavePicture.AutoSize = true;
            this.lnkSavePicture.Location = new System.Drawing.Point(814, 417);
            this.lnkSavePicture.Name = "lnkSavePicture";
            this.lnkSavePicture.Size = new System.Drawing.Size(68, 13);
            this.lnkSavePicture.TabIndex = 22;
            this.lnkSavePicture.TabStop = true;
            this.lnkSavePicture.Text = "Save Picture";
            this.lnkSavePicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSavePicture_LinkClicked);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblTime.Location = new System.Drawing.Point(11, 13);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(80, 13);
            this.lblTime.TabIndex = 1;
            this.lblTime.Text = "Time (min): 0";
            // 
            // lblNodeCountTotal
            // 
            this.lblNodeCountTotal.AutoSize = true;
            this.lblNodeCountTotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNodeCountTotal.Location = new System.Drawing.Point(14, 32);
            this.lblNodeCountTotal.Name = "lblNodeCountTotal";
            this.lblNodeCountTotal.Size = new System.Drawing.Size(77, 13);
            this.lblNodeCountTotal.TabIndex = 5;
            this.lblNodeCountTotal.Text = "Total Nodes: 0";
            // 
            // picLegend
            // 
            this.picLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picLegend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLegend.Location = new System.Drawing.Point(703, 8);
            this.picLegend.Name = "picLegend";
            this.picLegend.Size = new System.Drawing.Size(192, 70);
            this.picLegend.TabIndex = 67;
            this.picLegend.TabStop = false;
            // 
            // SimpleNetworkGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 440);
            this.Controls.Add(this.pnlGraph);
            this.Name = "SimpleNetworkGraph";
            this.Text = "Energy Hole Mitigation - Offline WSN Health Analyzer";
            this.pnlGraph.ResumeLayout(false);
            this.pnlGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNetGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLegend)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlGraph;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblLivingNodes;
        private System.Windows.Forms.LinkLabel lnkSavePicture;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.PictureBox picNetGraph;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.Label lblNodeCountTotal;
        private System.Windows.Forms.TextBox txtDataPath;
        private System.Windows.Forms.Button btnLoadData;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.TextBox txtSensingRange;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkShowRelay;
        private System.Windows.Forms.Label lblRedeploymentType;
        private System.Windows.Forms.Label lblInitialNodePrc;
        private System.Windows.Forms.Label lblMitigation;
        private System.Windows.Forms.Label lblRoutingType;
        private System.Windows.Forms.Label lblDetectionModel;
        private System.Windows.Forms.Label lblInitialEnergy;
        private System.Windows.Forms.Label lblElfes_Re;
        private System.Windows.Forms.Label lblElfes_R;
        private System.Windows.Forms.Label lblDQM_Trigger;
        private System.Windows.Forms.Label lblMinDQM;
        private System.Windows.Forms.Label lblDQM;
        private System.Windows.Forms.Button b1;
        private System.Windows.Forms.Label L1;
        private System.Windows.Forms.TextBox C1;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Button b4;
        private System.Windows.Forms.Label L4;
        private System.Windows.Forms.TextBox C4;
        private System.Windows.Forms.Button b3;
        private System.Windows.Forms.Label L3;
        private System.Windows.Forms.TextBox C3;
        private System.Windows.Forms.Button b2;
        private System.Windows.Forms.Label L2;
        private System.Windows.Forms.TextBox C2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkShowNodeId;
        private System.Windows.Forms.Label lblCreatedTargets;
        private System.Windows.Forms.Label lblDetectedTargets;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtHighlightNode;
        private System.Windows.Forms.Label lblHasAggregation;
        private System.Windows.Forms.Label lblTotEnergy;
        private System.Windows.Forms.CheckBox chkShowEnergy;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.CheckBox chkShowPackets;
        private System.Windows.Forms.CheckBox chkShowDetections;
        private System.Windows.Forms.Label lblEnergySum;
        private System.Windows.Forms.Label lblPacketSum;
        private System.Windows.Forms.Label lblDetectionsReportedToSink;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblUndetectedCount;
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtJumpToTime;
        private System.Windows.Forms.Button btnJumpToTime;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.PictureBox picLegend;
    }
}
