namespace Monitor1710C
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dataTreeView1 = new Chaliy.Windows.Forms.DataTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lvPagers = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.mnuStripPagers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.currentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSaveValue = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalibrate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.LogMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tpAlarms = new System.Windows.Forms.TabPage();
            this.lvAlarm = new System.Windows.Forms.ListView();
            this.PagerNameCol = new System.Windows.Forms.ColumnHeader();
            this.AlarmValCol = new System.Windows.Forms.ColumnHeader();
            this.GNCol = new System.Windows.Forms.ColumnHeader();
            this.PlaceCol = new System.Windows.Forms.ColumnHeader();
            this.DateTimeCol = new System.Windows.Forms.ColumnHeader();
            this.TimeCol = new System.Windows.Forms.ColumnHeader();
            this.AlarmMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuClearLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.textLog = new System.Windows.Forms.ListView();
            this.Col1 = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pagersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuPagersList = new System.Windows.Forms.ToolStripMenuItem();
            this.iconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnStart = new System.Windows.Forms.ToolStripButton();
            this.tsbtnStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHistory = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAlarm = new System.Windows.Forms.ToolStripLabel();
            this.pagersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetailsStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuhistory = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.mnuStripPagers.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.LogMenu.SuspendLayout();
            this.tpAlarms.SuspendLayout();
            this.AlarmMenu.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.AccessibleDescription = null;
            this.toolStripContainer1.AccessibleName = null;
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.AccessibleDescription = null;
            this.toolStripContainer1.BottomToolStripPanel.AccessibleName = null;
            this.toolStripContainer1.BottomToolStripPanel.BackgroundImage = null;
            resources.ApplyResources(this.toolStripContainer1.BottomToolStripPanel, "toolStripContainer1.BottomToolStripPanel");
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            this.toolStripContainer1.BottomToolStripPanel.Font = null;
            this.toolTip1.SetToolTip(this.toolStripContainer1.BottomToolStripPanel, resources.GetString("toolStripContainer1.BottomToolStripPanel.ToolTip"));
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AccessibleDescription = null;
            this.toolStripContainer1.ContentPanel.AccessibleName = null;
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            this.toolStripContainer1.ContentPanel.BackgroundImage = null;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Font = null;
            this.toolTip1.SetToolTip(this.toolStripContainer1.ContentPanel, resources.GetString("toolStripContainer1.ContentPanel.ToolTip"));
            this.toolStripContainer1.Font = null;
            // 
            // toolStripContainer1.LeftToolStripPanel
            // 
            this.toolStripContainer1.LeftToolStripPanel.AccessibleDescription = null;
            this.toolStripContainer1.LeftToolStripPanel.AccessibleName = null;
            this.toolStripContainer1.LeftToolStripPanel.BackgroundImage = null;
            resources.ApplyResources(this.toolStripContainer1.LeftToolStripPanel, "toolStripContainer1.LeftToolStripPanel");
            this.toolStripContainer1.LeftToolStripPanel.Font = null;
            this.toolTip1.SetToolTip(this.toolStripContainer1.LeftToolStripPanel, resources.GetString("toolStripContainer1.LeftToolStripPanel.ToolTip"));
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.RightToolStripPanel
            // 
            this.toolStripContainer1.RightToolStripPanel.AccessibleDescription = null;
            this.toolStripContainer1.RightToolStripPanel.AccessibleName = null;
            this.toolStripContainer1.RightToolStripPanel.BackgroundImage = null;
            resources.ApplyResources(this.toolStripContainer1.RightToolStripPanel, "toolStripContainer1.RightToolStripPanel");
            this.toolStripContainer1.RightToolStripPanel.Font = null;
            this.toolTip1.SetToolTip(this.toolStripContainer1.RightToolStripPanel, resources.GetString("toolStripContainer1.RightToolStripPanel.ToolTip"));
            this.toolTip1.SetToolTip(this.toolStripContainer1, resources.GetString("toolStripContainer1.ToolTip"));
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.AccessibleDescription = null;
            this.toolStripContainer1.TopToolStripPanel.AccessibleName = null;
            this.toolStripContainer1.TopToolStripPanel.BackgroundImage = null;
            resources.ApplyResources(this.toolStripContainer1.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            this.toolStripContainer1.TopToolStripPanel.Font = null;
            this.toolTip1.SetToolTip(this.toolStripContainer1.TopToolStripPanel, resources.GetString("toolStripContainer1.TopToolStripPanel.ToolTip"));
            // 
            // statusStrip1
            // 
            this.statusStrip1.AccessibleDescription = null;
            this.statusStrip1.AccessibleName = null;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Font = null;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            this.toolTip1.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AccessibleDescription = null;
            this.toolStripStatusLabel1.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.BackgroundImage = null;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel1.Font = null;
            this.toolTip1.SetToolTip(this.splitContainer1.Panel1, resources.GetString("splitContainer1.Panel1.ToolTip"));
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Font = null;
            this.toolTip1.SetToolTip(this.splitContainer1.Panel2, resources.GetString("splitContainer1.Panel2.ToolTip"));
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.toolTip1.SetToolTip(this.splitContainer1, resources.GetString("splitContainer1.ToolTip"));
            // 
            // splitContainer3
            // 
            this.splitContainer3.AccessibleDescription = null;
            this.splitContainer3.AccessibleName = null;
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.BackgroundImage = null;
            this.splitContainer3.Font = null;
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.AccessibleDescription = null;
            this.splitContainer3.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer3.Panel1, "splitContainer3.Panel1");
            this.splitContainer3.Panel1.BackgroundImage = null;
            this.splitContainer3.Panel1.Controls.Add(this.dataTreeView1);
            this.splitContainer3.Panel1.Font = null;
            this.toolTip1.SetToolTip(this.splitContainer3.Panel1, resources.GetString("splitContainer3.Panel1.ToolTip"));
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.AccessibleDescription = null;
            this.splitContainer3.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer3.Panel2, "splitContainer3.Panel2");
            this.splitContainer3.Panel2.BackgroundImage = null;
            this.splitContainer3.Panel2.Controls.Add(this.lvPagers);
            this.splitContainer3.Panel2.Font = null;
            this.toolTip1.SetToolTip(this.splitContainer3.Panel2, resources.GetString("splitContainer3.Panel2.ToolTip"));
            this.toolTip1.SetToolTip(this.splitContainer3, resources.GetString("splitContainer3.ToolTip"));
            // 
            // dataTreeView1
            // 
            this.dataTreeView1.AccessibleDescription = null;
            this.dataTreeView1.AccessibleName = null;
            resources.ApplyResources(this.dataTreeView1, "dataTreeView1");
            this.dataTreeView1.BackgroundImage = null;
            this.dataTreeView1.CheckBoxes = true;
            this.dataTreeView1.CheckedState = "Checked";
            this.dataTreeView1.DataMember = null;
            this.dataTreeView1.Font = null;
            this.dataTreeView1.FullRowSelect = true;
            this.dataTreeView1.HideSelection = false;
            this.dataTreeView1.IDColumn = "ID";
            this.dataTreeView1.ImageList = this.imageList1;
            this.dataTreeView1.Name = "dataTreeView1";
            this.dataTreeView1.NameColumn = "Name";
            this.dataTreeView1.ParentIDColumn = "ParentID";
            this.toolTip1.SetToolTip(this.dataTreeView1, resources.GetString("dataTreeView1.ToolTip"));
            this.dataTreeView1.ValueColumn = "ID";
            this.dataTreeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView1_AfterCheck);
            this.dataTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "door.png");
            this.imageList1.Images.SetKeyName(1, "door_open.png");
            this.imageList1.Images.SetKeyName(2, "door_alarm.png");
            this.imageList1.Images.SetKeyName(3, "door_open_alarm.png");
            // 
            // lvPagers
            // 
            this.lvPagers.AccessibleDescription = null;
            this.lvPagers.AccessibleName = null;
            resources.ApplyResources(this.lvPagers, "lvPagers");
            this.lvPagers.BackgroundImage = null;
            this.lvPagers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName});
            this.lvPagers.ContextMenuStrip = this.mnuStripPagers;
            this.lvPagers.Font = null;
            this.lvPagers.FullRowSelect = true;
            this.lvPagers.HideSelection = false;
            this.lvPagers.LargeImageList = this.imageList2;
            this.lvPagers.MultiSelect = false;
            this.lvPagers.Name = "lvPagers";
            this.lvPagers.OwnerDraw = true;
            this.toolTip1.SetToolTip(this.lvPagers, resources.GetString("lvPagers.ToolTip"));
            this.lvPagers.UseCompatibleStateImageBehavior = false;
            this.lvPagers.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lvPagers_DrawItem);
            this.lvPagers.DoubleClick += new System.EventHandler(this.lvPagers_DoubleClick);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            // 
            // mnuStripPagers
            // 
            this.mnuStripPagers.AccessibleDescription = null;
            this.mnuStripPagers.AccessibleName = null;
            resources.ApplyResources(this.mnuStripPagers, "mnuStripPagers");
            this.mnuStripPagers.BackgroundImage = null;
            this.mnuStripPagers.Font = null;
            this.mnuStripPagers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentToolStripMenuItem,
            this.toolStripMenuItem3,
            this.mnuSaveValue,
            this.mnuCalibrate,
            this.toolStripMenuItem2,
            this.propertiesToolStripMenuItem});
            this.mnuStripPagers.Name = "mnuStripPagers";
            this.toolTip1.SetToolTip(this.mnuStripPagers, resources.GetString("mnuStripPagers.ToolTip"));
            // 
            // currentToolStripMenuItem
            // 
            this.currentToolStripMenuItem.AccessibleDescription = null;
            this.currentToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.currentToolStripMenuItem, "currentToolStripMenuItem");
            this.currentToolStripMenuItem.BackgroundImage = null;
            this.currentToolStripMenuItem.Name = "currentToolStripMenuItem";
            this.currentToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.currentToolStripMenuItem.Click += new System.EventHandler(this.lvPagers_DoubleClick);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.AccessibleDescription = null;
            this.toolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // mnuSaveValue
            // 
            this.mnuSaveValue.AccessibleDescription = null;
            this.mnuSaveValue.AccessibleName = null;
            resources.ApplyResources(this.mnuSaveValue, "mnuSaveValue");
            this.mnuSaveValue.BackgroundImage = null;
            this.mnuSaveValue.Name = "mnuSaveValue";
            this.mnuSaveValue.ShortcutKeyDisplayString = null;
            this.mnuSaveValue.Click += new System.EventHandler(this.mnuSaveValue_Click);
            // 
            // mnuCalibrate
            // 
            this.mnuCalibrate.AccessibleDescription = null;
            this.mnuCalibrate.AccessibleName = null;
            resources.ApplyResources(this.mnuCalibrate, "mnuCalibrate");
            this.mnuCalibrate.BackgroundImage = null;
            this.mnuCalibrate.Name = "mnuCalibrate";
            this.mnuCalibrate.ShortcutKeyDisplayString = null;
            this.mnuCalibrate.Click += new System.EventHandler(this.mnuCalibrate_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AccessibleDescription = null;
            this.toolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.AccessibleDescription = null;
            this.propertiesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.propertiesToolStripMenuItem, "propertiesToolStripMenuItem");
            this.propertiesToolStripMenuItem.BackgroundImage = null;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList2, "imageList2");
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleDescription = null;
            this.tabControl1.AccessibleName = null;
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BackgroundImage = null;
            this.tabControl1.ContextMenuStrip = this.LogMenu;
            this.tabControl1.Controls.Add(this.tpAlarms);
            this.tabControl1.Controls.Add(this.tpLog);
            this.tabControl1.Font = null;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
            // 
            // LogMenu
            // 
            this.LogMenu.AccessibleDescription = null;
            this.LogMenu.AccessibleName = null;
            resources.ApplyResources(this.LogMenu, "LogMenu");
            this.LogMenu.BackgroundImage = null;
            this.LogMenu.Font = null;
            this.LogMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveLogToolStripMenuItem,
            this.clearAllToolStripMenuItem});
            this.LogMenu.Name = "contextMenuStrip1";
            this.toolTip1.SetToolTip(this.LogMenu, resources.GetString("LogMenu.ToolTip"));
            // 
            // saveLogToolStripMenuItem
            // 
            this.saveLogToolStripMenuItem.AccessibleDescription = null;
            this.saveLogToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.saveLogToolStripMenuItem, "saveLogToolStripMenuItem");
            this.saveLogToolStripMenuItem.BackgroundImage = null;
            this.saveLogToolStripMenuItem.Name = "saveLogToolStripMenuItem";
            this.saveLogToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.saveLogToolStripMenuItem.Click += new System.EventHandler(this.OnSaveLog);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.AccessibleDescription = null;
            this.clearAllToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.clearAllToolStripMenuItem, "clearAllToolStripMenuItem");
            this.clearAllToolStripMenuItem.BackgroundImage = null;
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
            // 
            // tpAlarms
            // 
            this.tpAlarms.AccessibleDescription = null;
            this.tpAlarms.AccessibleName = null;
            resources.ApplyResources(this.tpAlarms, "tpAlarms");
            this.tpAlarms.BackgroundImage = null;
            this.tpAlarms.Controls.Add(this.lvAlarm);
            this.tpAlarms.Font = null;
            this.tpAlarms.Name = "tpAlarms";
            this.toolTip1.SetToolTip(this.tpAlarms, resources.GetString("tpAlarms.ToolTip"));
            this.tpAlarms.UseVisualStyleBackColor = true;
            // 
            // lvAlarm
            // 
            this.lvAlarm.AccessibleDescription = null;
            this.lvAlarm.AccessibleName = null;
            resources.ApplyResources(this.lvAlarm, "lvAlarm");
            this.lvAlarm.BackgroundImage = null;
            this.lvAlarm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PagerNameCol,
            this.AlarmValCol,
            this.GNCol,
            this.PlaceCol,
            this.DateTimeCol,
            this.TimeCol});
            this.lvAlarm.ContextMenuStrip = this.AlarmMenu;
            this.lvAlarm.Font = null;
            this.lvAlarm.FullRowSelect = true;
            this.lvAlarm.HideSelection = false;
            this.lvAlarm.MultiSelect = false;
            this.lvAlarm.Name = "lvAlarm";
            this.lvAlarm.SmallImageList = this.imageList1;
            this.toolTip1.SetToolTip(this.lvAlarm, resources.GetString("lvAlarm.ToolTip"));
            this.lvAlarm.UseCompatibleStateImageBehavior = false;
            this.lvAlarm.View = System.Windows.Forms.View.Details;
            this.lvAlarm.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvAlarm_MouseDoubleClick);
            // 
            // PagerNameCol
            // 
            resources.ApplyResources(this.PagerNameCol, "PagerNameCol");
            // 
            // AlarmValCol
            // 
            resources.ApplyResources(this.AlarmValCol, "AlarmValCol");
            // 
            // GNCol
            // 
            resources.ApplyResources(this.GNCol, "GNCol");
            // 
            // PlaceCol
            // 
            resources.ApplyResources(this.PlaceCol, "PlaceCol");
            // 
            // DateTimeCol
            // 
            resources.ApplyResources(this.DateTimeCol, "DateTimeCol");
            // 
            // TimeCol
            // 
            resources.ApplyResources(this.TimeCol, "TimeCol");
            // 
            // AlarmMenu
            // 
            this.AlarmMenu.AccessibleDescription = null;
            this.AlarmMenu.AccessibleName = null;
            resources.ApplyResources(this.AlarmMenu, "AlarmMenu");
            this.AlarmMenu.BackgroundImage = null;
            this.AlarmMenu.Font = null;
            this.AlarmMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClearLog});
            this.AlarmMenu.Name = "LogMenu";
            this.toolTip1.SetToolTip(this.AlarmMenu, resources.GetString("AlarmMenu.ToolTip"));
            // 
            // mnuClearLog
            // 
            this.mnuClearLog.AccessibleDescription = null;
            this.mnuClearLog.AccessibleName = null;
            resources.ApplyResources(this.mnuClearLog, "mnuClearLog");
            this.mnuClearLog.BackgroundImage = null;
            this.mnuClearLog.Name = "mnuClearLog";
            this.mnuClearLog.ShortcutKeyDisplayString = null;
            this.mnuClearLog.Click += new System.EventHandler(this.mnuClearLog_Click);
            // 
            // tpLog
            // 
            this.tpLog.AccessibleDescription = null;
            this.tpLog.AccessibleName = null;
            resources.ApplyResources(this.tpLog, "tpLog");
            this.tpLog.BackgroundImage = null;
            this.tpLog.Controls.Add(this.textLog);
            this.tpLog.Font = null;
            this.tpLog.Name = "tpLog";
            this.toolTip1.SetToolTip(this.tpLog, resources.GetString("tpLog.ToolTip"));
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // textLog
            // 
            this.textLog.AccessibleDescription = null;
            this.textLog.AccessibleName = null;
            resources.ApplyResources(this.textLog, "textLog");
            this.textLog.BackgroundImage = null;
            this.textLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Col1});
            this.textLog.ContextMenuStrip = this.LogMenu;
            this.textLog.Font = null;
            this.textLog.FullRowSelect = true;
            this.textLog.GridLines = true;
            this.textLog.MultiSelect = false;
            this.textLog.Name = "textLog";
            this.toolTip1.SetToolTip(this.textLog, resources.GetString("textLog.ToolTip"));
            this.textLog.UseCompatibleStateImageBehavior = false;
            this.textLog.View = System.Windows.Forms.View.Details;
            // 
            // Col1
            // 
            resources.ApplyResources(this.Col1, "Col1");
            // 
            // menuStrip1
            // 
            this.menuStrip1.AccessibleDescription = null;
            this.menuStrip1.AccessibleName = null;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackgroundImage = null;
            this.menuStrip1.Font = null;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.toolStripMenuItem1,
            this.toolsToolStripMenuItem1,
            this.helpToolStripMenuItem1});
            this.menuStrip1.Name = "menuStrip1";
            this.toolTip1.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.AccessibleDescription = null;
            this.fileToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.fileToolStripMenuItem1, "fileToolStripMenuItem1");
            this.fileToolStripMenuItem1.BackgroundImage = null;
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnuExit});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // tsmnuExit
            // 
            this.tsmnuExit.AccessibleDescription = null;
            this.tsmnuExit.AccessibleName = null;
            resources.ApplyResources(this.tsmnuExit, "tsmnuExit");
            this.tsmnuExit.BackgroundImage = null;
            this.tsmnuExit.Name = "tsmnuExit";
            this.tsmnuExit.ShortcutKeyDisplayString = null;
            this.tsmnuExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.BackgroundImage = null;
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pagersToolStripMenuItem1,
            this.detailsToolStripMenuItem,
            this.logToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // pagersToolStripMenuItem1
            // 
            this.pagersToolStripMenuItem1.AccessibleDescription = null;
            this.pagersToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.pagersToolStripMenuItem1, "pagersToolStripMenuItem1");
            this.pagersToolStripMenuItem1.BackgroundImage = null;
            this.pagersToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnuPagersList,
            this.iconToolStripMenuItem});
            this.pagersToolStripMenuItem1.Name = "pagersToolStripMenuItem1";
            this.pagersToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // tsmnuPagersList
            // 
            this.tsmnuPagersList.AccessibleDescription = null;
            this.tsmnuPagersList.AccessibleName = null;
            resources.ApplyResources(this.tsmnuPagersList, "tsmnuPagersList");
            this.tsmnuPagersList.BackgroundImage = null;
            this.tsmnuPagersList.Name = "tsmnuPagersList";
            this.tsmnuPagersList.ShortcutKeyDisplayString = null;
            this.tsmnuPagersList.Tag = System.Windows.Forms.View.List;
            this.tsmnuPagersList.Click += new System.EventHandler(this.Pagers_ListViewStyle);
            // 
            // iconToolStripMenuItem
            // 
            this.iconToolStripMenuItem.AccessibleDescription = null;
            this.iconToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.iconToolStripMenuItem, "iconToolStripMenuItem");
            this.iconToolStripMenuItem.BackgroundImage = null;
            this.iconToolStripMenuItem.Checked = true;
            this.iconToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.iconToolStripMenuItem.Name = "iconToolStripMenuItem";
            this.iconToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.iconToolStripMenuItem.Tag = System.Windows.Forms.View.LargeIcon;
            this.iconToolStripMenuItem.Click += new System.EventHandler(this.Pagers_ListViewStyle);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.AccessibleDescription = null;
            this.detailsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.detailsToolStripMenuItem, "detailsToolStripMenuItem");
            this.detailsToolStripMenuItem.BackgroundImage = null;
            this.detailsToolStripMenuItem.Checked = true;
            this.detailsToolStripMenuItem.CheckOnClick = true;
            this.detailsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.showLogToolStripMenuItem_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.AccessibleDescription = null;
            this.logToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.logToolStripMenuItem, "logToolStripMenuItem");
            this.logToolStripMenuItem.BackgroundImage = null;
            this.logToolStripMenuItem.Checked = true;
            this.logToolStripMenuItem.CheckOnClick = true;
            this.logToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem1
            // 
            this.toolsToolStripMenuItem1.AccessibleDescription = null;
            this.toolsToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolsToolStripMenuItem1, "toolsToolStripMenuItem1");
            this.toolsToolStripMenuItem1.BackgroundImage = null;
            this.toolsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.historyToolStripMenuItem});
            this.toolsToolStripMenuItem1.Name = "toolsToolStripMenuItem1";
            this.toolsToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.AccessibleDescription = null;
            this.settingsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.BackgroundImage = null;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // historyToolStripMenuItem
            // 
            this.historyToolStripMenuItem.AccessibleDescription = null;
            this.historyToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.historyToolStripMenuItem, "historyToolStripMenuItem");
            this.historyToolStripMenuItem.BackgroundImage = null;
            this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
            this.historyToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.historyToolStripMenuItem.Click += new System.EventHandler(this.tsmnuhistory_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.AccessibleDescription = null;
            this.helpToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
            this.helpToolStripMenuItem1.BackgroundImage = null;
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnuAbout,
            this.helpToolStripMenuItem});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // tsmnuAbout
            // 
            this.tsmnuAbout.AccessibleDescription = null;
            this.tsmnuAbout.AccessibleName = null;
            resources.ApplyResources(this.tsmnuAbout, "tsmnuAbout");
            this.tsmnuAbout.BackgroundImage = null;
            this.tsmnuAbout.Name = "tsmnuAbout";
            this.tsmnuAbout.ShortcutKeyDisplayString = null;
            this.tsmnuAbout.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.AccessibleDescription = null;
            this.helpToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.BackgroundImage = null;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleDescription = null;
            this.toolStrip1.AccessibleName = null;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Font = null;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnStart,
            this.tsbtnStop,
            this.toolStripSeparator1,
            this.tsbtnHistory,
            this.tsbtnOptions,
            this.toolStripSeparator2,
            this.tsAlarm});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Stretch = true;
            this.toolTip1.SetToolTip(this.toolStrip1, resources.GetString("toolStrip1.ToolTip"));
            // 
            // tsbtnStart
            // 
            this.tsbtnStart.AccessibleDescription = null;
            this.tsbtnStart.AccessibleName = null;
            resources.ApplyResources(this.tsbtnStart, "tsbtnStart");
            this.tsbtnStart.BackgroundImage = null;
            this.tsbtnStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnStart.Name = "tsbtnStart";
            this.tsbtnStart.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsbtnStop
            // 
            this.tsbtnStop.AccessibleDescription = null;
            this.tsbtnStop.AccessibleName = null;
            resources.ApplyResources(this.tsbtnStop, "tsbtnStop");
            this.tsbtnStop.BackgroundImage = null;
            this.tsbtnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnStop.Name = "tsbtnStop";
            this.tsbtnStop.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbtnHistory
            // 
            this.tsbtnHistory.AccessibleDescription = null;
            this.tsbtnHistory.AccessibleName = null;
            resources.ApplyResources(this.tsbtnHistory, "tsbtnHistory");
            this.tsbtnHistory.BackgroundImage = null;
            this.tsbtnHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHistory.Name = "tsbtnHistory";
            this.tsbtnHistory.Click += new System.EventHandler(this.tsmnuhistory_Click);
            // 
            // tsbtnOptions
            // 
            this.tsbtnOptions.AccessibleDescription = null;
            this.tsbtnOptions.AccessibleName = null;
            resources.ApplyResources(this.tsbtnOptions, "tsbtnOptions");
            this.tsbtnOptions.BackgroundImage = null;
            this.tsbtnOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOptions.Name = "tsbtnOptions";
            this.tsbtnOptions.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsAlarm
            // 
            this.tsAlarm.AccessibleDescription = null;
            this.tsAlarm.AccessibleName = null;
            resources.ApplyResources(this.tsAlarm, "tsAlarm");
            this.tsAlarm.BackgroundImage = null;
            this.tsAlarm.ForeColor = System.Drawing.Color.Red;
            this.tsAlarm.Name = "tsAlarm";
            // 
            // pagersToolStripMenuItem
            // 
            this.pagersToolStripMenuItem.AccessibleDescription = null;
            this.pagersToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.pagersToolStripMenuItem, "pagersToolStripMenuItem");
            this.pagersToolStripMenuItem.BackgroundImage = null;
            this.pagersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuListStyle,
            this.mnuDetailsStyle});
            this.pagersToolStripMenuItem.Name = "pagersToolStripMenuItem";
            this.pagersToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // mnuListStyle
            // 
            this.mnuListStyle.AccessibleDescription = null;
            this.mnuListStyle.AccessibleName = null;
            resources.ApplyResources(this.mnuListStyle, "mnuListStyle");
            this.mnuListStyle.BackgroundImage = null;
            this.mnuListStyle.Checked = true;
            this.mnuListStyle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuListStyle.Name = "mnuListStyle";
            this.mnuListStyle.ShortcutKeyDisplayString = null;
            this.mnuListStyle.Tag = System.Windows.Forms.View.List;
            // 
            // mnuDetailsStyle
            // 
            this.mnuDetailsStyle.AccessibleDescription = null;
            this.mnuDetailsStyle.AccessibleName = null;
            resources.ApplyResources(this.mnuDetailsStyle, "mnuDetailsStyle");
            this.mnuDetailsStyle.BackgroundImage = null;
            this.mnuDetailsStyle.Name = "mnuDetailsStyle";
            this.mnuDetailsStyle.ShortcutKeyDisplayString = null;
            this.mnuDetailsStyle.Tag = System.Windows.Forms.View.Details;
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.AccessibleDescription = null;
            this.exitToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.BackgroundImage = null;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.AccessibleDescription = null;
            this.optionsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.BackgroundImage = null;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // tsmnuhistory
            // 
            this.tsmnuhistory.AccessibleDescription = null;
            this.tsmnuhistory.AccessibleName = null;
            resources.ApplyResources(this.tsmnuhistory, "tsmnuhistory");
            this.tsmnuhistory.BackgroundImage = null;
            this.tsmnuhistory.Name = "tsmnuhistory";
            this.tsmnuhistory.ShortcutKeyDisplayString = null;
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.AccessibleDescription = null;
            this.aboutToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.BackgroundImage = null;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "log";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // MainForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.toolStripContainer1);
            this.Font = null;
            this.Name = "MainForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.mnuStripPagers.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.LogMenu.ResumeLayout(false);
            this.tpAlarms.ResumeLayout(false);
            this.AlarmMenu.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripMenuItem pagersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuListStyle;
        private System.Windows.Forms.ToolStripMenuItem mnuDetailsStyle;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnOptions;
        private System.Windows.Forms.ToolStripButton tsbtnHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmnuhistory;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnStop;
        private System.Windows.Forms.ToolStripMenuItem saveLogToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip LogMenu;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmnuExit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pagersToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmnuPagersList;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmnuAbout;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnStart;
        private System.Windows.Forms.SplitContainer splitContainer3;
        public Chaliy.Windows.Forms.DataTreeView dataTreeView1;
        public System.Windows.Forms.ListView lvPagers;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.TabPage tpAlarms;
        public System.Windows.Forms.ListView lvAlarm;
        private System.Windows.Forms.ColumnHeader PagerNameCol;
        private System.Windows.Forms.ColumnHeader AlarmValCol;
        private System.Windows.Forms.ColumnHeader GNCol;
        private System.Windows.Forms.ColumnHeader DateTimeCol;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ContextMenuStrip mnuStripPagers;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveValue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripLabel tsAlarm;
        private System.Windows.Forms.ToolStripMenuItem mnuCalibrate;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iconToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ContextMenuStrip AlarmMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuClearLog;
        private System.Windows.Forms.ListView textLog;
        private System.Windows.Forms.ColumnHeader Col1;
        private System.Windows.Forms.ColumnHeader PlaceCol;
        private System.Windows.Forms.ColumnHeader TimeCol;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
    }
}
