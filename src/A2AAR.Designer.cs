namespace armaar
{
    partial class A2AAR
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "--:--:--",
            "No events"}, -1);
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("West", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("East", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Resistance", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Civilian", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Olli Testaaja");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Pekka Esimerkki");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Matti Mallikas");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A2AAR));
            this.seekPanel = new System.Windows.Forms.Panel();
            this.trackMinor = new System.Windows.Forms.TrackBar();
            this.trackMajor = new System.Windows.Forms.TrackBar();
            this.eventPanel = new System.Windows.Forms.Panel();
            this.tabsLeft = new System.Windows.Forms.TabControl();
            this.tabEvents = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.filter = new System.Windows.Forms.TextBox();
            this.eventsListNew = new armaar.FFListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabUnits = new System.Windows.Forms.TabPage();
            this.unitsList = new System.Windows.Forms.ListView();
            this.name = new System.Windows.Forms.ColumnHeader();
            this.lTime = new System.Windows.Forms.Label();
            this.bRewind = new System.Windows.Forms.Button();
            this.bForward = new System.Windows.Forms.Button();
            this.bPlay = new System.Windows.Forms.Button();
            this.timerRenderUpdate = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewWorldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setFileAssociationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsToggleLabels = new System.Windows.Forms.ToolStripButton();
            this.tsToggleAltLines = new System.Windows.Forms.ToolStripButton();
            this.tsTrails = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsCameraFree = new System.Windows.Forms.ToolStripButton();
            this.tsCameraMap = new System.Windows.Forms.ToolStripButton();
            this.tsCameraTarget = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsUrl = new System.Windows.Forms.ToolStripTextBox();
            this.dlgOpenDirectRecording = new System.Windows.Forms.OpenFileDialog();
            this.renderView = new armaar.TransparentPanel();
            this.dlgOpenWorld = new System.Windows.Forms.OpenFileDialog();
            this.timerFilterUpdate = new System.Windows.Forms.Timer(this.components);
            this.seekPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackMinor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMajor)).BeginInit();
            this.eventPanel.SuspendLayout();
            this.tabsLeft.SuspendLayout();
            this.tabEvents.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabUnits.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // seekPanel
            // 
            this.seekPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seekPanel.BackColor = System.Drawing.SystemColors.Control;
            this.seekPanel.Controls.Add(this.trackMinor);
            this.seekPanel.Controls.Add(this.trackMajor);
            this.seekPanel.Location = new System.Drawing.Point(14, 610);
            this.seekPanel.Name = "seekPanel";
            this.seekPanel.Size = new System.Drawing.Size(1032, 75);
            this.seekPanel.TabIndex = 1;
            // 
            // trackMinor
            // 
            this.trackMinor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackMinor.AutoSize = false;
            this.trackMinor.Enabled = false;
            this.trackMinor.Location = new System.Drawing.Point(3, 6);
            this.trackMinor.Maximum = 100;
            this.trackMinor.Name = "trackMinor";
            this.trackMinor.Size = new System.Drawing.Size(1026, 38);
            this.trackMinor.TabIndex = 1;
            // 
            // trackMajor
            // 
            this.trackMajor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackMajor.AutoSize = false;
            this.trackMajor.Location = new System.Drawing.Point(3, 35);
            this.trackMajor.Maximum = 1000;
            this.trackMajor.Name = "trackMajor";
            this.trackMajor.Size = new System.Drawing.Size(1026, 59);
            this.trackMajor.TabIndex = 0;
            this.trackMajor.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackMajor.Scroll += new System.EventHandler(this.trackMajor_Scroll);
            // 
            // eventPanel
            // 
            this.eventPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.eventPanel.BackColor = System.Drawing.SystemColors.Control;
            this.eventPanel.Controls.Add(this.tabsLeft);
            this.eventPanel.Controls.Add(this.lTime);
            this.eventPanel.Controls.Add(this.bRewind);
            this.eventPanel.Controls.Add(this.bForward);
            this.eventPanel.Controls.Add(this.bPlay);
            this.eventPanel.Location = new System.Drawing.Point(14, 24);
            this.eventPanel.Name = "eventPanel";
            this.eventPanel.Size = new System.Drawing.Size(320, 580);
            this.eventPanel.TabIndex = 2;
            // 
            // tabsLeft
            // 
            this.tabsLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabsLeft.Controls.Add(this.tabEvents);
            this.tabsLeft.Controls.Add(this.tabUnits);
            this.tabsLeft.Location = new System.Drawing.Point(1, 36);
            this.tabsLeft.Name = "tabsLeft";
            this.tabsLeft.SelectedIndex = 0;
            this.tabsLeft.Size = new System.Drawing.Size(320, 494);
            this.tabsLeft.TabIndex = 5;
            // 
            // tabEvents
            // 
            this.tabEvents.Controls.Add(this.groupBox1);
            this.tabEvents.Controls.Add(this.eventsListNew);
            this.tabEvents.Location = new System.Drawing.Point(4, 22);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Padding = new System.Windows.Forms.Padding(3);
            this.tabEvents.Size = new System.Drawing.Size(312, 468);
            this.tabEvents.TabIndex = 0;
            this.tabEvents.Text = "Events";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.filter);
            this.groupBox1.Location = new System.Drawing.Point(1, 421);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(311, 42);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Event filter";
            // 
            // filter
            // 
            this.filter.Location = new System.Drawing.Point(9, 15);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(293, 20);
            this.filter.TabIndex = 7;
            this.filter.TextChanged += new System.EventHandler(this.filter_TextChanged);
            this.filter.Enter += new System.EventHandler(this.filter_Enter);
            this.filter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filter_KeyPress);
            this.filter.Leave += new System.EventHandler(this.filter_Leave);
            // 
            // eventsListNew
            // 
            this.eventsListNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.eventsListNew.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.eventsListNew.FullRowSelect = true;
            this.eventsListNew.HideSelection = false;
            this.eventsListNew.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.eventsListNew.Location = new System.Drawing.Point(1, 1);
            this.eventsListNew.Name = "eventsListNew";
            this.eventsListNew.Size = new System.Drawing.Size(311, 417);
            this.eventsListNew.TabIndex = 6;
            this.eventsListNew.UseCompatibleStateImageBehavior = false;
            this.eventsListNew.View = System.Windows.Forms.View.Details;
            this.eventsListNew.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.eventsListNew_DrawColumnHeader);
            this.eventsListNew.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.eventsListNew_DrawSubItem);
            this.eventsListNew.SelectedIndexChanged += new System.EventHandler(this.eventsListNew_SelectedIndexChanged);
            this.eventsListNew.DoubleClick += new System.EventHandler(this.eventsListNew_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "time";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "event";
            this.columnHeader2.Width = 229;
            // 
            // tabUnits
            // 
            this.tabUnits.Controls.Add(this.unitsList);
            this.tabUnits.Location = new System.Drawing.Point(4, 22);
            this.tabUnits.Name = "tabUnits";
            this.tabUnits.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnits.Size = new System.Drawing.Size(312, 468);
            this.tabUnits.TabIndex = 1;
            this.tabUnits.Text = "Units";
            // 
            // unitsList
            // 
            this.unitsList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.unitsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.name});
            this.unitsList.FullRowSelect = true;
            listViewGroup1.Header = "West";
            listViewGroup1.Name = "west";
            listViewGroup2.Header = "East";
            listViewGroup2.Name = "east";
            listViewGroup3.Header = "Resistance";
            listViewGroup3.Name = "res";
            listViewGroup4.Header = "Civilian";
            listViewGroup4.Name = "civ";
            this.unitsList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4});
            this.unitsList.HideSelection = false;
            listViewItem2.Group = listViewGroup1;
            listViewItem3.Group = listViewGroup2;
            listViewItem4.Group = listViewGroup2;
            this.unitsList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.unitsList.Location = new System.Drawing.Point(0, 1);
            this.unitsList.Name = "unitsList";
            this.unitsList.Size = new System.Drawing.Size(312, 467);
            this.unitsList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.unitsList.TabIndex = 0;
            this.unitsList.UseCompatibleStateImageBehavior = false;
            this.unitsList.View = System.Windows.Forms.View.Details;
            this.unitsList.Click += new System.EventHandler(this.unitsList_Click);
            this.unitsList.DoubleClick += new System.EventHandler(this.unitsList_DoubleClick);
            // 
            // name
            // 
            this.name.Text = "Name";
            this.name.Width = 280;
            // 
            // lTime
            // 
            this.lTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lTime.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTime.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lTime.Location = new System.Drawing.Point(9, 536);
            this.lTime.Name = "lTime";
            this.lTime.Size = new System.Drawing.Size(130, 43);
            this.lTime.TabIndex = 4;
            this.lTime.Text = "00:00:00.00";
            this.lTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bRewind
            // 
            this.bRewind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bRewind.Font = new System.Drawing.Font("Impact", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bRewind.Location = new System.Drawing.Point(145, 536);
            this.bRewind.Name = "bRewind";
            this.bRewind.Size = new System.Drawing.Size(51, 43);
            this.bRewind.TabIndex = 3;
            this.bRewind.Text = "<<";
            this.bRewind.UseVisualStyleBackColor = true;
            this.bRewind.Click += new System.EventHandler(this.bRewind_Click);
            this.bRewind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bRewind_MouseDown);
            this.bRewind.MouseLeave += new System.EventHandler(this.bRewind_MouseLeave);
            this.bRewind.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bRewind_MouseUp);
            // 
            // bForward
            // 
            this.bForward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bForward.Font = new System.Drawing.Font("Impact", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bForward.Location = new System.Drawing.Point(257, 536);
            this.bForward.Name = "bForward";
            this.bForward.Size = new System.Drawing.Size(51, 43);
            this.bForward.TabIndex = 2;
            this.bForward.Text = ">>";
            this.bForward.UseVisualStyleBackColor = true;
            this.bForward.Click += new System.EventHandler(this.bForward_Click);
            this.bForward.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bForward_MouseDown);
            this.bForward.MouseLeave += new System.EventHandler(this.bForward_MouseLeave);
            this.bForward.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bForward_MouseUp);
            // 
            // bPlay
            // 
            this.bPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bPlay.Font = new System.Drawing.Font("Impact", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPlay.Location = new System.Drawing.Point(201, 536);
            this.bPlay.Name = "bPlay";
            this.bPlay.Size = new System.Drawing.Size(51, 43);
            this.bPlay.TabIndex = 1;
            this.bPlay.Text = ">";
            this.bPlay.UseVisualStyleBackColor = true;
            this.bPlay.Click += new System.EventHandler(this.bPlay_Click);
            // 
            // timerRenderUpdate
            // 
            this.timerRenderUpdate.Interval = 20;
            this.timerRenderUpdate.Tick += new System.EventHandler(this.timerRenderUpdate_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1056, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.viewWorldToolStripMenuItem,
            this.setFileAssociationToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // viewWorldToolStripMenuItem
            // 
            this.viewWorldToolStripMenuItem.Name = "viewWorldToolStripMenuItem";
            this.viewWorldToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.viewWorldToolStripMenuItem.Text = "View world...";
            this.viewWorldToolStripMenuItem.Click += new System.EventHandler(this.viewWorldToolStripMenuItem_Click);
            // 
            // setFileAssociationToolStripMenuItem
            // 
            this.setFileAssociationToolStripMenuItem.Name = "setFileAssociationToolStripMenuItem";
            this.setFileAssociationToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.setFileAssociationToolStripMenuItem.Text = "Set file association";
            this.setFileAssociationToolStripMenuItem.Click += new System.EventHandler(this.setFileAssociationToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tsOpen,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.tsToggleLabels,
            this.tsToggleAltLines,
            this.tsTrails,
            this.toolStripSeparator2,
            this.toolStripLabel3,
            this.tsCameraFree,
            this.tsCameraMap,
            this.tsCameraTarget,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.tsUrl});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1056, 31);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // tsOpen
            // 
            this.tsOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsOpen.Image")));
            this.tsOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOpen.Name = "tsOpen";
            this.tsOpen.Size = new System.Drawing.Size(64, 28);
            this.tsOpen.Text = "Open";
            this.tsOpen.ToolTipText = "Open recording";
            this.tsOpen.Click += new System.EventHandler(this.tsOpen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(39, 28);
            this.toolStripLabel2.Text = "Show:";
            // 
            // tsToggleLabels
            // 
            this.tsToggleLabels.Image = ((System.Drawing.Image)(resources.GetObject("tsToggleLabels.Image")));
            this.tsToggleLabels.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsToggleLabels.Name = "tsToggleLabels";
            this.tsToggleLabels.Size = new System.Drawing.Size(65, 28);
            this.tsToggleLabels.Text = "labels";
            this.tsToggleLabels.ToolTipText = "Toggle unit labels";
            this.tsToggleLabels.Click += new System.EventHandler(this.tsToggleLabels_Click);
            // 
            // tsToggleAltLines
            // 
            this.tsToggleAltLines.Image = ((System.Drawing.Image)(resources.GetObject("tsToggleAltLines.Image")));
            this.tsToggleAltLines.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsToggleAltLines.Name = "tsToggleAltLines";
            this.tsToggleAltLines.Size = new System.Drawing.Size(75, 28);
            this.tsToggleAltLines.Text = "alt lines";
            this.tsToggleAltLines.Click += new System.EventHandler(this.tsToggleAltLines_Click);
            // 
            // tsTrails
            // 
            this.tsTrails.Image = ((System.Drawing.Image)(resources.GetObject("tsTrails.Image")));
            this.tsTrails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTrails.Name = "tsTrails";
            this.tsTrails.Size = new System.Drawing.Size(60, 28);
            this.tsTrails.Text = "trails";
            this.tsTrails.Click += new System.EventHandler(this.tsTrails_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(51, 28);
            this.toolStripLabel3.Text = "Camera:";
            // 
            // tsCameraFree
            // 
            this.tsCameraFree.Image = ((System.Drawing.Image)(resources.GetObject("tsCameraFree.Image")));
            this.tsCameraFree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCameraFree.Name = "tsCameraFree";
            this.tsCameraFree.Size = new System.Drawing.Size(57, 28);
            this.tsCameraFree.Text = "Free";
            this.tsCameraFree.ToolTipText = "Free camera";
            this.tsCameraFree.Click += new System.EventHandler(this.tsCameraFree_Click);
            // 
            // tsCameraMap
            // 
            this.tsCameraMap.Image = ((System.Drawing.Image)(resources.GetObject("tsCameraMap.Image")));
            this.tsCameraMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCameraMap.Name = "tsCameraMap";
            this.tsCameraMap.Size = new System.Drawing.Size(59, 28);
            this.tsCameraMap.Text = "Map";
            this.tsCameraMap.ToolTipText = "Overhead camera";
            this.tsCameraMap.Click += new System.EventHandler(this.tsCameraMap_Click);
            // 
            // tsCameraTarget
            // 
            this.tsCameraTarget.Image = ((System.Drawing.Image)(resources.GetObject("tsCameraTarget.Image")));
            this.tsCameraTarget.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCameraTarget.Name = "tsCameraTarget";
            this.tsCameraTarget.Size = new System.Drawing.Size(69, 28);
            this.tsCameraTarget.Text = "Target";
            this.tsCameraTarget.ToolTipText = "Target follow";
            this.tsCameraTarget.Click += new System.EventHandler(this.tsCameraTarget_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(31, 28);
            this.toolStripLabel1.Text = "URL:";
            // 
            // tsUrl
            // 
            this.tsUrl.AutoSize = false;
            this.tsUrl.Name = "tsUrl";
            this.tsUrl.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsUrl.Size = new System.Drawing.Size(300, 31);
            this.tsUrl.TextBox.MinimumSize = new System.Drawing.Size(300, 0);
            this.tsUrl.Enter += new System.EventHandler(this.tsUrl_Enter);
            this.tsUrl.Leave += new System.EventHandler(this.tsUrl_Leave);
            this.tsUrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsUrl_KeyDown);
            this.tsUrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsUrl_KeyPress);
            // 
            // dlgOpenDirectRecording
            // 
            this.dlgOpenDirectRecording.FileName = "nauha";
            this.dlgOpenDirectRecording.Filter = "Nauhat|*.nauha|All files|*.*";
            this.dlgOpenDirectRecording.Multiselect = true;
            this.dlgOpenDirectRecording.Title = "Import recording";
            // 
            // renderView
            // 
            this.renderView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.renderView.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.renderView.Location = new System.Drawing.Point(341, 58);
            this.renderView.Name = "renderView";
            this.renderView.Size = new System.Drawing.Size(703, 546);
            this.renderView.TabIndex = 0;
            this.renderView.Paint += new System.Windows.Forms.PaintEventHandler(this.renderView_Paint);
            this.renderView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.renderView_MouseDown);
            this.renderView.MouseLeave += new System.EventHandler(this.renderView_MouseLeave);
            this.renderView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.renderView_MouseMove);
            this.renderView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.renderView_MouseUp);
            this.renderView.Resize += new System.EventHandler(this.renderView_Resize);
            // 
            // dlgOpenWorld
            // 
            this.dlgOpenWorld.FileName = "world";
            this.dlgOpenWorld.Filter = "Nauhuri worlds|*.world|All Files|*.*";
            this.dlgOpenWorld.InitialDirectory = "worlds/";
            // 
            // timerFilterUpdate
            // 
            this.timerFilterUpdate.Interval = 50;
            this.timerFilterUpdate.Tick += new System.EventHandler(this.timerFilterUpdate_Tick);
            // 
            // A2AAR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 692);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.eventPanel);
            this.Controls.Add(this.seekPanel);
            this.Controls.Add(this.renderView);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "A2AAR";
            this.Text = "Nauhoituksien katseluohjelma, by Mibero";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.A2AAR_FormClosing);
            this.Load += new System.EventHandler(this.A2AAR_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A2AAR_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.A2AAR_KeyUp);
            this.seekPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackMinor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMajor)).EndInit();
            this.eventPanel.ResumeLayout(false);
            this.tabsLeft.ResumeLayout(false);
            this.tabEvents.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabUnits.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel seekPanel;
        private System.Windows.Forms.Panel eventPanel;
        private System.Windows.Forms.TrackBar trackMajor;
        private System.Windows.Forms.TrackBar trackMinor;
        private System.Windows.Forms.Button bPlay;
        private System.Windows.Forms.Button bRewind;
        private System.Windows.Forms.Button bForward;
        private System.Windows.Forms.Timer timerRenderUpdate;
        private TransparentPanel renderView;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsToggleLabels;
        private System.Windows.Forms.ToolStripButton tsToggleAltLines;
        private System.Windows.Forms.ToolStripButton tsTrails;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsOpen;
        private System.Windows.Forms.ToolStripTextBox tsUrl;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton tsCameraFree;
        private System.Windows.Forms.ToolStripButton tsCameraMap;
        private System.Windows.Forms.ToolStripButton tsCameraTarget;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setFileAssociationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog dlgOpenDirectRecording;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private FFListView eventsListNew;
        private System.Windows.Forms.Label lTime;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewWorldToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog dlgOpenWorld;
        private System.Windows.Forms.TabControl tabsLeft;
        private System.Windows.Forms.TabPage tabEvents;
        private System.Windows.Forms.TabPage tabUnits;
        private System.Windows.Forms.ListView unitsList;
        private System.Windows.Forms.ColumnHeader name;
        private System.Windows.Forms.TextBox filter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Timer timerFilterUpdate;
    }
}
