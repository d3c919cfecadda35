using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    public partial class Frm_Main : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.projectToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator26 = new ToolStripSeparator();
            this.languageTrackToolStripMenuItem2 = new ToolStripMenuItem();
            this.subtitleToolStripMenuItem2 = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.importToolStripMenuItem = new ToolStripMenuItem();
            this.exportToolStripMenuItem = new ToolStripMenuItem();
            this.exportToPELBEDORSubtitlesFormatToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator37 = new ToolStripSeparator();
            this.pToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator27 = new ToolStripSeparator();
            this.recentProjectsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator35 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.undoToolStripMenuItem = new ToolStripMenuItem();
            this.undoIntoFirstEventToolStripMenuItem = new ToolStripMenuItem();
            this.redoToolStripMenuItem = new ToolStripMenuItem();
            this.redoIntoLastEventToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.cutToolStripMenuItem = new ToolStripMenuItem();
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator28 = new ToolStripSeparator();
            this.searchToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator25 = new ToolStripSeparator();
            this.propertiesToolStripMenuItem1 = new ToolStripMenuItem();
            this.viewToolStripMenuItem = new ToolStripMenuItem();
            this.showToolStripToolStripMenuItem = new ToolStripMenuItem();
            this.showStatusStripToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator33 = new ToolStripSeparator();
            this.showLanguageTracksAndSubtitlesToolStripMenuItem = new ToolStripMenuItem();
            this.showControlsToolStripMenuItem = new ToolStripMenuItem();
            this.collapseControlsToolStripMenuItem = new ToolStripMenuItem();
            this.playerToolStripMenuItem = new ToolStripMenuItem();
            this.playPauseToolStripMenuItem = new ToolStripMenuItem();
            this.stopToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator19 = new ToolStripSeparator();
            this.jumpToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator20 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripSeparator21 = new ToolStripSeparator();
            this.volumeToolStripMenuItem = new ToolStripMenuItem();
            this.upToolStripMenuItem = new ToolStripMenuItem();
            this.downToolStripMenuItem = new ToolStripMenuItem();
            this.muteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator41 = new ToolStripSeparator();
            this.mediaPropertiesToolStripMenuItem = new ToolStripMenuItem();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.changeMediaToolStripMenuItem = new ToolStripMenuItem();
            this.checkForErrorsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator39 = new ToolStripSeparator();
            this.iD3TagsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator24 = new ToolStripSeparator();
            this.optionsToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.contentsToolStripMenuItem = new ToolStripMenuItem();
            this.indexToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.websiteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator36 = new ToolStripSeparator();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.Bar_Main = new ToolStripProgressBar();
            this.StatusLabel1 = new ToolStripStatusLabel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSplitButton1 = new ToolStripSplitButton();
            this.projectToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator22 = new ToolStripSeparator();
            this.languageTrackToolStripMenuItem = new ToolStripMenuItem();
            this.subtitleToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButton18 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator23 = new ToolStripSeparator();
            this.toolStripButton19 = new ToolStripButton();
            this.toolStripButton24 = new ToolStripButton();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton20 = new ToolStripButton();
            this.toolStripButton15 = new ToolStripButton();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.toolStripButton22 = new ToolStripButton();
            this.TextBox_search = new ToolStripTextBox();
            this.toolStripSeparator30 = new ToolStripSeparator();
            this.ComboBox1_TimeMode = new ToolStripComboBox();
            this.toolStripSeparator31 = new ToolStripSeparator();
            this.toolStripButton21 = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.tabControl2 = new TabControl();
            this.tabPage3 = new TabPage();
            this.treeView1_LanguageTracks = new TreeView();
            this.contextMenuStrip_LanguageTracks = new ContextMenuStrip(this.components);
            this.addLanguageTrackToolStripMenuItem = new ToolStripMenuItem();
            this.duplicateToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.renameToolStripMenuItem = new ToolStripMenuItem();
            this.removeToolStripMenuItem = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.tabPage4 = new TabPage();
            this.listBox_Events = new ListBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.listView1_SubtitlesData = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.contextMenuStrip1_subtitles = new ContextMenuStrip(this.components);
            this.addSubtitleToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.cutToolStripMenuItem1 = new ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.propertiesToolStripMenuItem = new ToolStripMenuItem();
            this.tabPage2 = new TabPage();
            this.listView1_Error = new ListView();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.contextMenuStrip1_Errors = new ContextMenuStrip(this.components);
            this.checkForErrorsToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator40 = new ToolStripSeparator();
            this.goToSelectedSubtitleToolStripMenuItem = new ToolStripMenuItem();
            this.goAndSelectAllSubtitlesWithErrorsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip6 = new ToolStrip();
            this.toolStripButton28 = new ToolStripButton();
            this.toolStripSeparator38 = new ToolStripSeparator();
            this.toolStripButton31 = new ToolStripButton();
            this.toolStripButton29 = new ToolStripButton();
            this.splitContainer3 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.mainPlayer1 = new Controls.MainPlayer();
            this.groupBox3 = new GroupBox();
            this.toolStrip5 = new ToolStrip();
            this.toolStripButton9 = new ToolStripButton();
            this.toolStripButton27 = new ToolStripButton();
            this.toolStripButton26 = new ToolStripButton();
            this.toolStripSeparator34 = new ToolStripSeparator();
            this.toolStripButton25 = new ToolStripButton();
            this.groupBox4 = new GroupBox();
            this.label12 = new Label();
            this.trackBar2 = new TrackBar();
            this.checkBox1 = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.toolStrip4 = new ToolStrip();
            this.toolStripButton23 = new ToolStripButton();
            this.toolStripSeparator32 = new ToolStripSeparator();
            this.toolStripButton10 = new ToolStripButton();
            this.toolStripButton16 = new ToolStripButton();
            this.toolStripButton17 = new ToolStripButton();
            this.ComboBox_Marks = new ToolStripComboBox();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.TimeLable_CurrentSec = new ToolStripLabel();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.TimeLable_DurationSec = new ToolStripLabel();
            this.toolStripSeparator29 = new ToolStripSeparator();
            this.ComboBox_SliderTick = new ToolStripComboBox();
            this.toolStrip3 = new ToolStrip();
            this.Addbutton = new ToolStripButton();
            this.SetAsEndtoolStripButton15 = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripButton12 = new ToolStripButton();
            this.toolStripButton11 = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripButton14 = new ToolStripButton();
            this.TimeLable_Current = new ToolStripLabel();
            this.toolStripButton13 = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.TimeLable_Duration = new ToolStripLabel();
            this.trackBar_TimeLine = new TrackBar();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.timer1_Player = new System.Windows.Forms.Timer(this.components);
            this.timer1_MediaCheck = new System.Windows.Forms.Timer(this.components);
            this.timer_Search = new System.Windows.Forms.Timer(this.components);
            this.tipOfDayToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.contextMenuStrip_LanguageTracks.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.contextMenuStrip1_subtitles.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStrip1_Errors.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.trackBar2).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((ISupportInitialize)this.trackBar_TimeLine).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.playerToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(655, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator2,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.exportToPELBEDORSubtitlesFormatToolStripMenuItem,
            this.toolStripSeparator37,
            this.pToolStripMenuItem,
            this.toolStripSeparator27,
            this.recentProjectsToolStripMenuItem,
            this.toolStripSeparator35,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.projectToolStripMenuItem1,
            this.toolStripSeparator26,
            this.languageTrackToolStripMenuItem2,
            this.subtitleToolStripMenuItem2});
            this.newToolStripMenuItem.Image = (Image)Properties.Resources.New;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new Size(300, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new EventHandler(this.newToolStripMenuItem_Click);
            // 
            // projectToolStripMenuItem1
            // 
            this.projectToolStripMenuItem1.Name = "projectToolStripMenuItem1";
            this.projectToolStripMenuItem1.ShortcutKeys = Keys.Control | Keys.N;
            this.projectToolStripMenuItem1.Size = new Size(195, 22);
            this.projectToolStripMenuItem1.Text = "&Project";
            this.projectToolStripMenuItem1.Click += new EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new Size(192, 6);
            // 
            // languageTrackToolStripMenuItem2
            // 
            this.languageTrackToolStripMenuItem2.Name = "languageTrackToolStripMenuItem2";
            this.languageTrackToolStripMenuItem2.ShortcutKeys = Keys.Control | Keys.L;
            this.languageTrackToolStripMenuItem2.Size = new Size(195, 22);
            this.languageTrackToolStripMenuItem2.Text = "&Language track";
            this.languageTrackToolStripMenuItem2.Click += new EventHandler(this.languageTrackToolStripMenuItem1_Click);
            // 
            // subtitleToolStripMenuItem2
            // 
            this.subtitleToolStripMenuItem2.Name = "subtitleToolStripMenuItem2";
            this.subtitleToolStripMenuItem2.ShortcutKeys = Keys.Control | Keys.Q;
            this.subtitleToolStripMenuItem2.Size = new Size(195, 22);
            this.subtitleToolStripMenuItem2.Text = "&Subtitle";
            this.subtitleToolStripMenuItem2.Click += new EventHandler(this.subtitleToolStripMenuItem1_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = (Image)Properties.Resources.open;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            this.openToolStripMenuItem.Size = new Size(300, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(297, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = (Image)Properties.Resources.Saver;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
            this.saveToolStripMenuItem.Size = new Size(300, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(300, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(297, 6);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Image = (Image)Properties.Resources.Import;
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.A;
            this.importToolStripMenuItem.Size = new Size(300, 22);
            this.importToolStripMenuItem.Text = "&Import";
            this.importToolStripMenuItem.Click += new EventHandler(this.importToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = (Image)Properties.Resources.Export;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.Space;
            this.exportToolStripMenuItem.Size = new Size(300, 22);
            this.exportToolStripMenuItem.Text = "E&xport";
            this.exportToolStripMenuItem.Click += new EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // exportToPELBEDORSubtitlesFormatToolStripMenuItem
            // 
            this.exportToPELBEDORSubtitlesFormatToolStripMenuItem.Name = "exportToPELBEDORSubtitlesFormatToolStripMenuItem";
            this.exportToPELBEDORSubtitlesFormatToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.X;
            this.exportToPELBEDORSubtitlesFormatToolStripMenuItem.Size = new Size(300, 22);
            this.exportToPELBEDORSubtitlesFormatToolStripMenuItem.Text = "Export to PELBEDOR Subtitles format";
            this.exportToPELBEDORSubtitlesFormatToolStripMenuItem.Click += new EventHandler(this.exportToPELBEDORSubtitlesFormatToolStripMenuItem_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new Size(297, 6);
            // 
            // pToolStripMenuItem
            // 
            this.pToolStripMenuItem.Image = (Image)resources.GetObject("pToolStripMenuItem.Image");
            this.pToolStripMenuItem.Name = "pToolStripMenuItem";
            this.pToolStripMenuItem.Size = new Size(300, 22);
            this.pToolStripMenuItem.Text = "Project &name";
            this.pToolStripMenuItem.Click += new EventHandler(this.pToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new Size(297, 6);
            // 
            // recentProjectsToolStripMenuItem
            // 
            this.recentProjectsToolStripMenuItem.Name = "recentProjectsToolStripMenuItem";
            this.recentProjectsToolStripMenuItem.Size = new Size(300, 22);
            this.recentProjectsToolStripMenuItem.Text = "Recent projects";
            this.recentProjectsToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.recentProjectsToolStripMenuItem_DropDownItemClicked);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new Size(297, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = (Image)Properties.Resources.Close;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.E;
            this.exitToolStripMenuItem.Size = new Size(300, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.undoIntoFirstEventToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.redoIntoLastEventToolStripMenuItem,
            this.toolStripSeparator3,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator18,
            this.selectAllToolStripMenuItem,
            this.toolStripSeparator28,
            this.searchToolStripMenuItem,
            this.toolStripSeparator25,
            this.propertiesToolStripMenuItem1});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Enabled = false;
            this.undoToolStripMenuItem.Image = (Image)Properties.Resources.Undo;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Z;
            this.undoToolStripMenuItem.Size = new Size(246, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.EnabledChanged += new EventHandler(this.undoToolStripMenuItem_EnabledChanged);
            this.undoToolStripMenuItem.Click += new EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // undoIntoFirstEventToolStripMenuItem
            // 
            this.undoIntoFirstEventToolStripMenuItem.Image = (Image)Properties.Resources.Undo;
            this.undoIntoFirstEventToolStripMenuItem.Name = "undoIntoFirstEventToolStripMenuItem";
            this.undoIntoFirstEventToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.Z;
            this.undoIntoFirstEventToolStripMenuItem.Size = new Size(246, 22);
            this.undoIntoFirstEventToolStripMenuItem.Text = "Undo into first event";
            this.undoIntoFirstEventToolStripMenuItem.Click += new EventHandler(this.undoIntoFirstEventToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Image = (Image)Properties.Resources.Redo;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Y;
            this.redoToolStripMenuItem.Size = new Size(246, 22);
            this.redoToolStripMenuItem.Text = "&Redo";
            this.redoToolStripMenuItem.EnabledChanged += new EventHandler(this.redoToolStripMenuItem_EnabledChanged);
            this.redoToolStripMenuItem.Click += new EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // redoIntoLastEventToolStripMenuItem
            // 
            this.redoIntoLastEventToolStripMenuItem.Image = (Image)Properties.Resources.Redo;
            this.redoIntoLastEventToolStripMenuItem.Name = "redoIntoLastEventToolStripMenuItem";
            this.redoIntoLastEventToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.Y;
            this.redoIntoLastEventToolStripMenuItem.Size = new Size(246, 22);
            this.redoIntoLastEventToolStripMenuItem.Text = "Redo into last event";
            this.redoIntoLastEventToolStripMenuItem.Click += new EventHandler(this.redoIntoLastEventToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(243, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Enabled = false;
            this.cutToolStripMenuItem.Image = (Image)Properties.Resources.Cut;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.X;
            this.cutToolStripMenuItem.Size = new Size(246, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.EnabledChanged += new EventHandler(this.cutToolStripMenuItem_EnabledChanged);
            this.cutToolStripMenuItem.Click += new EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Enabled = false;
            this.copyToolStripMenuItem.Image = (Image)Properties.Resources.Copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.C;
            this.copyToolStripMenuItem.Size = new Size(246, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.EnabledChanged += new EventHandler(this.copyToolStripMenuItem_EnabledChanged);
            this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem.Image = (Image)Properties.Resources.Paste;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.V;
            this.pasteToolStripMenuItem.Size = new Size(246, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.EnabledChanged += new EventHandler(this.pasteToolStripMenuItem_EnabledChanged);
            this.pasteToolStripMenuItem.Click += new EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = (Image)Properties.Resources.Delete;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = Keys.Delete;
            this.deleteToolStripMenuItem.Size = new Size(246, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new Size(243, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.A;
            this.selectAllToolStripMenuItem.Size = new Size(246, 22);
            this.selectAllToolStripMenuItem.Text = "Select all";
            this.selectAllToolStripMenuItem.Click += new EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new Size(243, 6);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Image = (Image)Properties.Resources.FindInText;
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.F;
            this.searchToolStripMenuItem.Size = new Size(246, 22);
            this.searchToolStripMenuItem.Text = "&Find";
            this.searchToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new Size(243, 6);
            // 
            // propertiesToolStripMenuItem1
            // 
            this.propertiesToolStripMenuItem1.Image = (Image)Properties.Resources.Text;
            this.propertiesToolStripMenuItem1.Name = "propertiesToolStripMenuItem1";
            this.propertiesToolStripMenuItem1.ShortcutKeys = Keys.Control | Keys.I;
            this.propertiesToolStripMenuItem1.Size = new Size(246, 22);
            this.propertiesToolStripMenuItem1.Text = "&Edit subtitle";
            this.propertiesToolStripMenuItem1.Click += new EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.showToolStripToolStripMenuItem,
            this.showStatusStripToolStripMenuItem,
            this.toolStripSeparator33,
            this.showLanguageTracksAndSubtitlesToolStripMenuItem,
            this.showControlsToolStripMenuItem,
            this.collapseControlsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // showToolStripToolStripMenuItem
            // 
            this.showToolStripToolStripMenuItem.Checked = true;
            this.showToolStripToolStripMenuItem.CheckOnClick = true;
            this.showToolStripToolStripMenuItem.CheckState = CheckState.Checked;
            this.showToolStripToolStripMenuItem.Name = "showToolStripToolStripMenuItem";
            this.showToolStripToolStripMenuItem.Size = new Size(279, 22);
            this.showToolStripToolStripMenuItem.Text = "Show tool strip";
            this.showToolStripToolStripMenuItem.Click += new EventHandler(this.showToolStripToolStripMenuItem_Click);
            // 
            // showStatusStripToolStripMenuItem
            // 
            this.showStatusStripToolStripMenuItem.Checked = true;
            this.showStatusStripToolStripMenuItem.CheckOnClick = true;
            this.showStatusStripToolStripMenuItem.CheckState = CheckState.Checked;
            this.showStatusStripToolStripMenuItem.Name = "showStatusStripToolStripMenuItem";
            this.showStatusStripToolStripMenuItem.Size = new Size(279, 22);
            this.showStatusStripToolStripMenuItem.Text = "Show status strip";
            this.showStatusStripToolStripMenuItem.Click += new EventHandler(this.showStatusStripToolStripMenuItem_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new Size(276, 6);
            // 
            // showLanguageTracksAndSubtitlesToolStripMenuItem
            // 
            this.showLanguageTracksAndSubtitlesToolStripMenuItem.Name = "showLanguageTracksAndSubtitlesToolStripMenuItem";
            this.showLanguageTracksAndSubtitlesToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.A;
            this.showLanguageTracksAndSubtitlesToolStripMenuItem.Size = new Size(279, 22);
            this.showLanguageTracksAndSubtitlesToolStripMenuItem.Text = "Collapse language tracks";
            this.showLanguageTracksAndSubtitlesToolStripMenuItem.Click += new EventHandler(this.showLanguageTracksAndSubtitlesToolStripMenuItem_Click);
            // 
            // showControlsToolStripMenuItem
            // 
            this.showControlsToolStripMenuItem.Name = "showControlsToolStripMenuItem";
            this.showControlsToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Z;
            this.showControlsToolStripMenuItem.Size = new Size(279, 22);
            this.showControlsToolStripMenuItem.Text = "Collapse left panel";
            this.showControlsToolStripMenuItem.Click += new EventHandler(this.showControlsToolStripMenuItem_Click);
            // 
            // collapseControlsToolStripMenuItem
            // 
            this.collapseControlsToolStripMenuItem.Name = "collapseControlsToolStripMenuItem";
            this.collapseControlsToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.X;
            this.collapseControlsToolStripMenuItem.Size = new Size(279, 22);
            this.collapseControlsToolStripMenuItem.Text = "Collapse controls";
            this.collapseControlsToolStripMenuItem.Click += new EventHandler(this.collapseControlsToolStripMenuItem_Click);
            // 
            // playerToolStripMenuItem
            // 
            this.playerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.playPauseToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.toolStripSeparator19,
            this.jumpToolStripMenuItem,
            this.toolStripSeparator20,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator21,
            this.volumeToolStripMenuItem,
            this.toolStripSeparator41,
            this.mediaPropertiesToolStripMenuItem});
            this.playerToolStripMenuItem.Name = "playerToolStripMenuItem";
            this.playerToolStripMenuItem.Size = new Size(51, 20);
            this.playerToolStripMenuItem.Text = "&Player";
            // 
            // playPauseToolStripMenuItem
            // 
            this.playPauseToolStripMenuItem.Image = (Image)Properties.Resources.Play;
            this.playPauseToolStripMenuItem.Name = "playPauseToolStripMenuItem";
            this.playPauseToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.Space;
            this.playPauseToolStripMenuItem.Size = new Size(199, 22);
            this.playPauseToolStripMenuItem.Text = "Play / Pause";
            this.playPauseToolStripMenuItem.Click += new EventHandler(this.toolStripButton11_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Image = (Image)Properties.Resources.pause;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.S;
            this.stopToolStripMenuItem.Size = new Size(199, 22);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.Click += new EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new Size(196, 6);
            // 
            // jumpToolStripMenuItem
            // 
            this.jumpToolStripMenuItem.Image = (Image)Properties.Resources.Jump;
            this.jumpToolStripMenuItem.Name = "jumpToolStripMenuItem";
            this.jumpToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D;
            this.jumpToolStripMenuItem.Size = new Size(199, 22);
            this.jumpToolStripMenuItem.Text = "Jump";
            this.jumpToolStripMenuItem.Click += new EventHandler(this.TimeLable_Current_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new Size(196, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = (Image)Properties.Resources.NextFrame;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = Keys.Alt | Keys.Right;
            this.toolStripMenuItem2.Size = new Size(199, 22);
            this.toolStripMenuItem2.Text = "+ 0.100";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = (Image)Properties.Resources.PreFrame;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = Keys.Alt | Keys.Left;
            this.toolStripMenuItem3.Size = new Size(199, 22);
            this.toolStripMenuItem3.Text = "- 0.100";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new Size(196, 6);
            // 
            // volumeToolStripMenuItem
            // 
            this.volumeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.upToolStripMenuItem,
            this.downToolStripMenuItem,
            this.muteToolStripMenuItem});
            this.volumeToolStripMenuItem.Image = (Image)Properties.Resources.sound;
            this.volumeToolStripMenuItem.Name = "volumeToolStripMenuItem";
            this.volumeToolStripMenuItem.Size = new Size(199, 22);
            this.volumeToolStripMenuItem.Text = "Volume";
            // 
            // upToolStripMenuItem
            // 
            this.upToolStripMenuItem.Image = (Image)Properties.Resources.Upp;
            this.upToolStripMenuItem.Name = "upToolStripMenuItem";
            this.upToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.Up;
            this.upToolStripMenuItem.Size = new Size(166, 22);
            this.upToolStripMenuItem.Text = "Up";
            this.upToolStripMenuItem.Click += new EventHandler(this.upToolStripMenuItem_Click);
            // 
            // downToolStripMenuItem
            // 
            this.downToolStripMenuItem.Image = (Image)Properties.Resources.Down;
            this.downToolStripMenuItem.Name = "downToolStripMenuItem";
            this.downToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.Down;
            this.downToolStripMenuItem.Size = new Size(166, 22);
            this.downToolStripMenuItem.Text = "Down";
            this.downToolStripMenuItem.Click += new EventHandler(this.downToolStripMenuItem_Click);
            // 
            // muteToolStripMenuItem
            // 
            this.muteToolStripMenuItem.CheckOnClick = true;
            this.muteToolStripMenuItem.Image = (Image)Properties.Resources.Mute;
            this.muteToolStripMenuItem.Name = "muteToolStripMenuItem";
            this.muteToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.M;
            this.muteToolStripMenuItem.Size = new Size(166, 22);
            this.muteToolStripMenuItem.Text = "Mute";
            this.muteToolStripMenuItem.Click += new EventHandler(this.muteToolStripMenuItem_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new Size(196, 6);
            // 
            // mediaPropertiesToolStripMenuItem
            // 
            this.mediaPropertiesToolStripMenuItem.Image = (Image)Properties.Resources.properties;
            this.mediaPropertiesToolStripMenuItem.Name = "mediaPropertiesToolStripMenuItem";
            this.mediaPropertiesToolStripMenuItem.Size = new Size(199, 22);
            this.mediaPropertiesToolStripMenuItem.Text = "Media properties";
            this.mediaPropertiesToolStripMenuItem.Click += new EventHandler(this.toolStripButton27_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.changeMediaToolStripMenuItem,
            this.checkForErrorsToolStripMenuItem,
            this.toolStripSeparator39,
            this.iD3TagsToolStripMenuItem,
            this.toolStripSeparator24,
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // changeMediaToolStripMenuItem
            // 
            this.changeMediaToolStripMenuItem.Image = (Image)Properties.Resources.openmedia;
            this.changeMediaToolStripMenuItem.Name = "changeMediaToolStripMenuItem";
            this.changeMediaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.M;
            this.changeMediaToolStripMenuItem.Size = new Size(223, 22);
            this.changeMediaToolStripMenuItem.Text = "Change media";
            this.changeMediaToolStripMenuItem.Click += new EventHandler(this.changeMediaToolStripMenuItem_Click);
            // 
            // checkForErrorsToolStripMenuItem
            // 
            this.checkForErrorsToolStripMenuItem.Image = (Image)Properties.Resources.ErrorsChe;
            this.checkForErrorsToolStripMenuItem.Name = "checkForErrorsToolStripMenuItem";
            this.checkForErrorsToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.C;
            this.checkForErrorsToolStripMenuItem.Size = new Size(223, 22);
            this.checkForErrorsToolStripMenuItem.Text = "Check for errors";
            this.checkForErrorsToolStripMenuItem.Click += new EventHandler(this.checkForErrorsToolStripMenuItem_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new Size(220, 6);
            // 
            // iD3TagsToolStripMenuItem
            // 
            this.iD3TagsToolStripMenuItem.Enabled = false;
            this.iD3TagsToolStripMenuItem.Image = (Image)Properties.Resources.ID3;
            this.iD3TagsToolStripMenuItem.Name = "iD3TagsToolStripMenuItem";
            this.iD3TagsToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.Q;
            this.iD3TagsToolStripMenuItem.Size = new Size(223, 22);
            this.iD3TagsToolStripMenuItem.Text = "ID3 tags";
            this.iD3TagsToolStripMenuItem.EnabledChanged += new EventHandler(this.iD3TagsToolStripMenuItem_EnabledChanged);
            this.iD3TagsToolStripMenuItem.Click += new EventHandler(this.iD3TagsToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new Size(220, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = (Image)Properties.Resources.Options;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new Size(223, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.toolStripSeparator4,
            this.websiteToolStripMenuItem,
            this.tipOfDayToolStripMenuItem,
            this.toolStripSeparator36,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Image = (Image)Properties.Resources.HelpWindows;
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = Keys.F1;
            this.contentsToolStripMenuItem.Size = new Size(152, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Click += new EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Image = (Image)Properties.Resources.HelpIndex;
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.F1;
            this.indexToolStripMenuItem.Size = new Size(152, 22);
            this.indexToolStripMenuItem.Text = "&Index";
            this.indexToolStripMenuItem.Click += new EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(149, 6);
            // 
            // websiteToolStripMenuItem
            // 
            this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
            this.websiteToolStripMenuItem.Size = new Size(152, 22);
            this.websiteToolStripMenuItem.Text = "&Website";
            this.websiteToolStripMenuItem.Click += new EventHandler(this.websiteToolStripMenuItem_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new Size(149, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = (Image)Properties.Resources.PELBEDORSubtitlesMakerPro;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.Bar_Main,
            this.StatusLabel1});
            this.statusStrip1.Location = new Point(0, 436);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(655, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Bar_Main
            // 
            this.Bar_Main.Name = "Bar_Main";
            this.Bar_Main.Size = new Size(100, 16);
            this.Bar_Main.Visible = false;
            // 
            // StatusLabel1
            // 
            this.StatusLabel1.Name = "StatusLabel1";
            this.StatusLabel1.Size = new Size(42, 17);
            this.StatusLabel1.Text = "Ready.";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSplitButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.toolStripButton18,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator6,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator7,
            this.toolStripButton1,
            this.toolStripSeparator23,
            this.toolStripButton19,
            this.toolStripButton24,
            this.toolStripSeparator15,
            this.toolStripButton8});
            this.toolStrip1.Location = new Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(655, 39);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] {
            this.projectToolStripMenuItem,
            this.toolStripSeparator22,
            this.languageTrackToolStripMenuItem,
            this.subtitleToolStripMenuItem});
            this.toolStripSplitButton1.Image = (Image)Properties.Resources.New;
            this.toolStripSplitButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripSplitButton1.Margin = new Padding(4, 1, 0, 2);
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new Size(48, 36);
            this.toolStripSplitButton1.Text = "toolStripSplitButton1";
            this.toolStripSplitButton1.ToolTipText = "New\r\n(Click to make new project)";
            this.toolStripSplitButton1.ButtonClick += new EventHandler(this.newToolStripMenuItem_Click);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new Size(155, 22);
            this.projectToolStripMenuItem.Text = "Project";
            this.projectToolStripMenuItem.Click += new EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new Size(152, 6);
            // 
            // languageTrackToolStripMenuItem
            // 
            this.languageTrackToolStripMenuItem.Name = "languageTrackToolStripMenuItem";
            this.languageTrackToolStripMenuItem.Size = new Size(155, 22);
            this.languageTrackToolStripMenuItem.Text = "Language track";
            this.languageTrackToolStripMenuItem.Click += new EventHandler(this.languageTrackToolStripMenuItem1_Click);
            // 
            // subtitleToolStripMenuItem
            // 
            this.subtitleToolStripMenuItem.Name = "subtitleToolStripMenuItem";
            this.subtitleToolStripMenuItem.Size = new Size(155, 22);
            this.subtitleToolStripMenuItem.Text = "Subtitle";
            this.subtitleToolStripMenuItem.Click += new EventHandler(this.subtitleToolStripMenuItem1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = (Image)Properties.Resources.open;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(36, 36);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "Open";
            this.toolStripButton2.Click += new EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = (Image)Properties.Resources.Saver;
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(36, 36);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.ToolTipText = "Save";
            this.toolStripButton3.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 39);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Enabled = false;
            this.toolStripButton18.Image = (Image)Properties.Resources.Cut;
            this.toolStripButton18.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton18.ImageTransparentColor = Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new Size(36, 36);
            this.toolStripButton18.Text = "toolStripButton18";
            this.toolStripButton18.ToolTipText = "Cut";
            this.toolStripButton18.Click += new EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = (Image)Properties.Resources.Copy;
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(36, 36);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.ToolTipText = "Copy";
            this.toolStripButton4.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = (Image)Properties.Resources.Paste;
            this.toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(36, 36);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.ToolTipText = "Paste";
            this.toolStripButton5.Click += new EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 39);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = (Image)Properties.Resources.Undo;
            this.toolStripButton6.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(36, 36);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.ToolTipText = "Undo";
            this.toolStripButton6.Click += new EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = (Image)Properties.Resources.Redo;
            this.toolStripButton7.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(36, 36);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.ToolTipText = "Redo";
            this.toolStripButton7.Click += new EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = (Image)Properties.Resources.ID3;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(36, 36);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "ID3 tag";
            this.toolStripButton1.Click += new EventHandler(this.iD3TagsToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new Size(6, 39);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = (Image)Properties.Resources.Import;
            this.toolStripButton19.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton19.ImageTransparentColor = Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new Size(36, 36);
            this.toolStripButton19.Text = "toolStripButton19";
            this.toolStripButton19.ToolTipText = "Import subtitle format file";
            this.toolStripButton19.Click += new EventHandler(this.importToolStripMenuItem_Click);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton24.Image = (Image)Properties.Resources.Export;
            this.toolStripButton24.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton24.ImageTransparentColor = Color.Magenta;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Size = new Size(36, 36);
            this.toolStripButton24.Text = "toolStripButton24";
            this.toolStripButton24.ToolTipText = "Export";
            this.toolStripButton24.Click += new EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(6, 39);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = (Image)Properties.Resources.HelpWindows;
            this.toolStripButton8.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(36, 36);
            this.toolStripButton8.Text = "toolStripButton8";
            this.toolStripButton8.ToolTipText = "Help Contents";
            this.toolStripButton8.Click += new EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton20,
            this.toolStripButton15,
            this.toolStripSeparator14,
            this.toolStripButton22,
            this.TextBox_search,
            this.toolStripSeparator30,
            this.ComboBox1_TimeMode,
            this.toolStripSeparator31,
            this.toolStripButton21});
            this.toolStrip2.Location = new Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = ToolStripRenderMode.System;
            this.toolStrip2.Size = new Size(221, 27);
            this.toolStrip2.TabIndex = 5;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton20.Image = (Image)resources.GetObject("toolStripButton20.Image");
            this.toolStripButton20.ImageTransparentColor = Color.Magenta;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new Size(23, 24);
            this.toolStripButton20.Text = "toolStripButton20";
            this.toolStripButton20.ToolTipText = "Add";
            this.toolStripButton20.Click += new EventHandler(this.subtitleToolStripMenuItem1_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = (Image)Properties.Resources.Text;
            this.toolStripButton15.ImageTransparentColor = Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new Size(23, 24);
            this.toolStripButton15.Text = "toolStripButton15";
            this.toolStripButton15.ToolTipText = "Edit selected";
            this.toolStripButton15.Click += new EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(6, 27);
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton22.Image = (Image)Properties.Resources.FindInText;
            this.toolStripButton22.ImageTransparentColor = Color.Magenta;
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Size = new Size(23, 24);
            this.toolStripButton22.Text = "toolStripButton22";
            this.toolStripButton22.ToolTipText = "Find subtitle";
            this.toolStripButton22.Click += new EventHandler(this.toolStripButton22_Click);
            // 
            // TextBox_search
            // 
            this.TextBox_search.Name = "TextBox_search";
            this.TextBox_search.Size = new Size(100, 27);
            this.TextBox_search.ToolTipText = "Enter a subtitle's text here to find";
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new Size(6, 27);
            // 
            // ComboBox1_TimeMode
            // 
            this.ComboBox1_TimeMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox1_TimeMode.Items.AddRange(new object[] {
            "Sec . Milli",
            "Time Span",
            "PAL (25 Frame)",
            "NTSC (29.97 Frame)"});
            this.ComboBox1_TimeMode.Name = "ComboBox1_TimeMode";
            this.ComboBox1_TimeMode.Size = new Size(121, 23);
            this.ComboBox1_TimeMode.ToolTipText = "Time mode";
            this.ComboBox1_TimeMode.SelectedIndexChanged += new EventHandler(this.ComboBox1_TimeMode_SelectedIndexChanged);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new Size(6, 25);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton21.Image = (Image)Properties.Resources.Upp;
            this.toolStripButton21.ImageTransparentColor = Color.Magenta;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new Size(23, 20);
            this.toolStripButton21.Text = "toolStripButton21";
            this.toolStripButton21.ToolTipText = "Hide language tracks, events and info";
            this.toolStripButton21.Click += new EventHandler(this.toolStripButton21_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 63);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new Size(655, 373);
            this.splitContainer1.SplitterDistance = 235;
            this.splitContainer1.TabIndex = 6;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.tabControl2);
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new Size(235, 373);
            this.splitContainer2.SplitterDistance = 122;
            this.splitContainer2.TabIndex = 0;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.ImageList = this.imageList1;
            this.tabControl2.Location = new Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(235, 122);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.treeView1_LanguageTracks);
            this.tabPage3.ImageIndex = 5;
            this.tabPage3.Location = new Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(227, 95);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Language Tracks";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // treeView1_LanguageTracks
            // 
            this.treeView1_LanguageTracks.ContextMenuStrip = this.contextMenuStrip_LanguageTracks;
            this.treeView1_LanguageTracks.Dock = DockStyle.Fill;
            this.treeView1_LanguageTracks.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.treeView1_LanguageTracks.ImageIndex = 6;
            this.treeView1_LanguageTracks.ImageList = this.imageList1;
            this.treeView1_LanguageTracks.Location = new Point(3, 3);
            this.treeView1_LanguageTracks.Name = "treeView1_LanguageTracks";
            this.treeView1_LanguageTracks.SelectedImageIndex = 0;
            this.treeView1_LanguageTracks.Size = new Size(221, 89);
            this.treeView1_LanguageTracks.TabIndex = 0;
            this.treeView1_LanguageTracks.AfterSelect += new TreeViewEventHandler(this.treeView1_LanguageTracks_AfterSelect);
            // 
            // contextMenuStrip_LanguageTracks
            // 
            this.contextMenuStrip_LanguageTracks.Items.AddRange(new ToolStripItem[] {
            this.addLanguageTrackToolStripMenuItem,
            this.duplicateToolStripMenuItem,
            this.toolStripSeparator13,
            this.renameToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.contextMenuStrip_LanguageTracks.Name = "contextMenuStrip_LanguageTracks";
            this.contextMenuStrip_LanguageTracks.Size = new Size(178, 98);
            // 
            // addLanguageTrackToolStripMenuItem
            // 
            this.addLanguageTrackToolStripMenuItem.Image = (Image)resources.GetObject("addLanguageTrackToolStripMenuItem.Image");
            this.addLanguageTrackToolStripMenuItem.Name = "addLanguageTrackToolStripMenuItem";
            this.addLanguageTrackToolStripMenuItem.Size = new Size(177, 22);
            this.addLanguageTrackToolStripMenuItem.Text = "Add language track";
            this.addLanguageTrackToolStripMenuItem.Click += new EventHandler(this.languageTrackToolStripMenuItem1_Click);
            // 
            // duplicateToolStripMenuItem
            // 
            this.duplicateToolStripMenuItem.Image = (Image)Properties.Resources.Duplicate;
            this.duplicateToolStripMenuItem.Name = "duplicateToolStripMenuItem";
            this.duplicateToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.D;
            this.duplicateToolStripMenuItem.Size = new Size(177, 22);
            this.duplicateToolStripMenuItem.Text = "Duplicate";
            this.duplicateToolStripMenuItem.Click += new EventHandler(this.duplicateToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(174, 6);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Image = (Image)resources.GetObject("renameToolStripMenuItem.Image");
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.ShortcutKeys = Keys.F2;
            this.renameToolStripMenuItem.Size = new Size(177, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Image = (Image)Properties.Resources.Delete;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new Size(177, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "User.ico");
            this.imageList1.Images.SetKeyName(1, "properties.ico");
            this.imageList1.Images.SetKeyName(2, "Delete.ico");
            this.imageList1.Images.SetKeyName(3, "Help.ico");
            this.imageList1.Images.SetKeyName(4, "check.ico");
            this.imageList1.Images.SetKeyName(5, "earth.ico");
            this.imageList1.Images.SetKeyName(6, "null.ico");
            this.imageList1.Images.SetKeyName(7, "Right.ico");
            this.imageList1.Images.SetKeyName(8, "Text.ico");
            this.imageList1.Images.SetKeyName(9, "Warning.ico");
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.listBox_Events);
            this.tabPage4.ImageIndex = 0;
            this.tabPage4.Location = new Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(227, 95);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Events";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // listBox_Events
            // 
            this.listBox_Events.Dock = DockStyle.Fill;
            this.listBox_Events.FormattingEnabled = true;
            this.listBox_Events.Location = new Point(3, 3);
            this.listBox_Events.Name = "listBox_Events";
            this.listBox_Events.Size = new Size(221, 82);
            this.listBox_Events.TabIndex = 0;
            this.listBox_Events.Click += new EventHandler(this.listBox_Events_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(235, 247);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listView1_SubtitlesData);
            this.tabPage1.Controls.Add(this.toolStrip2);
            this.tabPage1.ImageIndex = 1;
            this.tabPage1.Location = new Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(227, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Subtitles data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listView1_SubtitlesData
            // 
            this.listView1_SubtitlesData.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1_SubtitlesData.ContextMenuStrip = this.contextMenuStrip1_subtitles;
            this.listView1_SubtitlesData.Dock = DockStyle.Fill;
            this.listView1_SubtitlesData.FullRowSelect = true;
            this.listView1_SubtitlesData.GridLines = true;
            this.listView1_SubtitlesData.Location = new Point(3, 30);
            this.listView1_SubtitlesData.Name = "listView1_SubtitlesData";
            this.listView1_SubtitlesData.ShowItemToolTips = true;
            this.listView1_SubtitlesData.Size = new Size(221, 187);
            this.listView1_SubtitlesData.SmallImageList = this.imageList1;
            this.listView1_SubtitlesData.TabIndex = 1;
            this.listView1_SubtitlesData.UseCompatibleStateImageBehavior = false;
            this.listView1_SubtitlesData.View = View.Details;
            this.listView1_SubtitlesData.MouseDoubleClick += new MouseEventHandler(this.listView1_SubtitlesData_MouseDoubleClick);
            this.listView1_SubtitlesData.SelectedIndexChanged += new EventHandler(this.listView1_SubtitlesData_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "#";
            this.columnHeader1.Width = 27;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Start Time";
            this.columnHeader2.Width = 64;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "End Time";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Duration";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Text";
            // 
            // contextMenuStrip1_subtitles
            // 
            this.contextMenuStrip1_subtitles.Items.AddRange(new ToolStripItem[] {
            this.addSubtitleToolStripMenuItem,
            this.toolStripSeparator16,
            this.cutToolStripMenuItem1,
            this.copyToolStripMenuItem1,
            this.pasteToolStripMenuItem1,
            this.deleteToolStripMenuItem1,
            this.toolStripSeparator17,
            this.propertiesToolStripMenuItem});
            this.contextMenuStrip1_subtitles.Name = "contextMenuStrip1_subtitles";
            this.contextMenuStrip1_subtitles.Size = new Size(139, 148);
            // 
            // addSubtitleToolStripMenuItem
            // 
            this.addSubtitleToolStripMenuItem.Image = (Image)resources.GetObject("addSubtitleToolStripMenuItem.Image");
            this.addSubtitleToolStripMenuItem.Name = "addSubtitleToolStripMenuItem";
            this.addSubtitleToolStripMenuItem.Size = new Size(138, 22);
            this.addSubtitleToolStripMenuItem.Text = "Add subtitle";
            this.addSubtitleToolStripMenuItem.Click += new EventHandler(this.subtitleToolStripMenuItem1_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new Size(135, 6);
            // 
            // cutToolStripMenuItem1
            // 
            this.cutToolStripMenuItem1.Enabled = false;
            this.cutToolStripMenuItem1.Image = (Image)Properties.Resources.Cut;
            this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
            this.cutToolStripMenuItem1.Size = new Size(138, 22);
            this.cutToolStripMenuItem1.Text = "Cut";
            this.cutToolStripMenuItem1.Click += new EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Enabled = false;
            this.copyToolStripMenuItem1.Image = (Image)Properties.Resources.Copy;
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new Size(138, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            this.copyToolStripMenuItem1.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Enabled = false;
            this.pasteToolStripMenuItem1.Image = (Image)Properties.Resources.Paste;
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new Size(138, 22);
            this.pasteToolStripMenuItem1.Text = "Paste";
            this.pasteToolStripMenuItem1.Click += new EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Image = (Image)Properties.Resources.Delete;
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new Size(138, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new Size(135, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = (Image)Properties.Resources.Text;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new Size(138, 22);
            this.propertiesToolStripMenuItem.Text = "Edit";
            this.propertiesToolStripMenuItem.Click += new EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listView1_Error);
            this.tabPage2.Controls.Add(this.toolStrip6);
            this.tabPage2.ImageIndex = 2;
            this.tabPage2.Location = new Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(227, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Errors checker";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listView1_Error
            // 
            this.listView1_Error.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7});
            this.listView1_Error.ContextMenuStrip = this.contextMenuStrip1_Errors;
            this.listView1_Error.Dock = DockStyle.Fill;
            this.listView1_Error.FullRowSelect = true;
            this.listView1_Error.GridLines = true;
            this.listView1_Error.Location = new Point(3, 28);
            this.listView1_Error.Name = "listView1_Error";
            this.listView1_Error.ShowItemToolTips = true;
            this.listView1_Error.Size = new Size(221, 189);
            this.listView1_Error.SmallImageList = this.imageList1;
            this.listView1_Error.TabIndex = 1;
            this.listView1_Error.UseCompatibleStateImageBehavior = false;
            this.listView1_Error.View = View.Details;
            this.listView1_Error.MouseDoubleClick += new MouseEventHandler(this.listView1_Error_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "#";
            this.columnHeader6.Width = 28;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Error";
            this.columnHeader7.Width = 181;
            // 
            // contextMenuStrip1_Errors
            // 
            this.contextMenuStrip1_Errors.Items.AddRange(new ToolStripItem[] {
            this.checkForErrorsToolStripMenuItem1,
            this.toolStripSeparator40,
            this.goToSelectedSubtitleToolStripMenuItem,
            this.goAndSelectAllSubtitlesWithErrorsToolStripMenuItem});
            this.contextMenuStrip1_Errors.Name = "contextMenuStrip1_Errors";
            this.contextMenuStrip1_Errors.Size = new Size(267, 76);
            // 
            // checkForErrorsToolStripMenuItem1
            // 
            this.checkForErrorsToolStripMenuItem1.Image = (Image)Properties.Resources.FindInText;
            this.checkForErrorsToolStripMenuItem1.Name = "checkForErrorsToolStripMenuItem1";
            this.checkForErrorsToolStripMenuItem1.Size = new Size(266, 22);
            this.checkForErrorsToolStripMenuItem1.Text = "Check for errors";
            this.checkForErrorsToolStripMenuItem1.Click += new EventHandler(this.checkForErrorsToolStripMenuItem_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new Size(263, 6);
            // 
            // goToSelectedSubtitleToolStripMenuItem
            // 
            this.goToSelectedSubtitleToolStripMenuItem.Image = (Image)Properties.Resources.Jump;
            this.goToSelectedSubtitleToolStripMenuItem.Name = "goToSelectedSubtitleToolStripMenuItem";
            this.goToSelectedSubtitleToolStripMenuItem.Size = new Size(266, 22);
            this.goToSelectedSubtitleToolStripMenuItem.Text = "Go to selected subtitle";
            this.goToSelectedSubtitleToolStripMenuItem.Click += new EventHandler(this.toolStripButton29_Click);
            // 
            // goAndSelectAllSubtitlesWithErrorsToolStripMenuItem
            // 
            this.goAndSelectAllSubtitlesWithErrorsToolStripMenuItem.Image = (Image)Properties.Resources.jumptoall;
            this.goAndSelectAllSubtitlesWithErrorsToolStripMenuItem.Name = "goAndSelectAllSubtitlesWithErrorsToolStripMenuItem";
            this.goAndSelectAllSubtitlesWithErrorsToolStripMenuItem.Size = new Size(266, 22);
            this.goAndSelectAllSubtitlesWithErrorsToolStripMenuItem.Text = "Go and select all subtitles with errors";
            this.goAndSelectAllSubtitlesWithErrorsToolStripMenuItem.Click += new EventHandler(this.toolStripButton31_Click);
            // 
            // toolStrip6
            // 
            this.toolStrip6.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip6.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton28,
            this.toolStripSeparator38,
            this.toolStripButton31,
            this.toolStripButton29});
            this.toolStrip6.Location = new Point(3, 3);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.RenderMode = ToolStripRenderMode.System;
            this.toolStrip6.Size = new Size(221, 25);
            this.toolStrip6.TabIndex = 0;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton28.Image = (Image)Properties.Resources.FindInText;
            this.toolStripButton28.ImageTransparentColor = Color.Magenta;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Size = new Size(23, 22);
            this.toolStripButton28.Text = "toolStripButton28";
            this.toolStripButton28.ToolTipText = "Search for subtitles with errors in selected language track";
            this.toolStripButton28.Click += new EventHandler(this.checkForErrorsToolStripMenuItem_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new Size(6, 25);
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton31.Image = (Image)Properties.Resources.jumptoall;
            this.toolStripButton31.ImageTransparentColor = Color.Magenta;
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.Size = new Size(23, 22);
            this.toolStripButton31.Text = "toolStripButton31";
            this.toolStripButton31.ToolTipText = "Go to subtitles data list and select these subtitle (that includes errors)";
            this.toolStripButton31.Click += new EventHandler(this.toolStripButton31_Click);
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton29.Image = (Image)Properties.Resources.Jump;
            this.toolStripButton29.ImageTransparentColor = Color.Magenta;
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Size = new Size(23, 22);
            this.toolStripButton29.Text = "toolStripButton29";
            this.toolStripButton29.ToolTipText = "Go to selected subtitle";
            this.toolStripButton29.Click += new EventHandler(this.toolStripButton29_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Location = new Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer3.Size = new Size(416, 373);
            this.splitContainer3.SplitterDistance = 224;
            this.splitContainer3.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mainPlayer1);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(416, 224);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display";
            // 
            // mainPlayer1
            // 
            this.mainPlayer1.Dock = DockStyle.Fill;
            this.mainPlayer1.Location = new Point(3, 16);
            this.mainPlayer1.Mute = false;
            this.mainPlayer1.Name = "mainPlayer1";
            this.mainPlayer1.Size = new Size(347, 205);
            this.mainPlayer1.SubtitleBackColor = SystemColors.WindowText;
            this.mainPlayer1.SubtitleFont = new Font("Tahoma", 8F);
            this.mainPlayer1.SubtitleTextColor = SystemColors.ControlLightLight;
            this.mainPlayer1.TabIndex = 1;
            this.mainPlayer1.VolumeLevel = 100;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.toolStrip5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Dock = DockStyle.Right;
            this.groupBox3.Location = new Point(350, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(63, 205);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // toolStrip5
            // 
            this.toolStrip5.Dock = DockStyle.Fill;
            this.toolStrip5.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip5.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton9,
            this.toolStripButton27,
            this.toolStripButton26,
            this.toolStripSeparator34,
            this.toolStripButton25});
            this.toolStrip5.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip5.Location = new Point(3, 207);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.RenderMode = ToolStripRenderMode.System;
            this.toolStrip5.Size = new Size(57, 0);
            this.toolStrip5.TabIndex = 1;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = (Image)Properties.Resources.openmedia;
            this.toolStripButton9.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = Color.Magenta;
            this.toolStripButton9.Margin = new Padding(0, 7, 0, 2);
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new Size(36, 36);
            this.toolStripButton9.Text = "toolStripButton9";
            this.toolStripButton9.ToolTipText = "Change media file";
            this.toolStripButton9.Click += new EventHandler(this.changeMediaToolStripMenuItem_Click);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton27.Image = (Image)Properties.Resources.properties;
            this.toolStripButton27.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton27.ImageTransparentColor = Color.Magenta;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Size = new Size(36, 36);
            this.toolStripButton27.Text = "toolStripButton27";
            this.toolStripButton27.ToolTipText = "Media propeties";
            this.toolStripButton27.Click += new EventHandler(this.toolStripButton27_Click);
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Image = (Image)Properties.Resources.Font;
            this.toolStripButton26.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton26.ImageTransparentColor = Color.Magenta;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Size = new Size(36, 36);
            this.toolStripButton26.Text = "toolStripButton26";
            this.toolStripButton26.ToolTipText = "Subtitle font (only for display)";
            this.toolStripButton26.Click += new EventHandler(this.toolStripButton26_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new Size(55, 6);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Image = (Image)Properties.Resources.Down;
            this.toolStripButton25.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton25.ImageTransparentColor = Color.Magenta;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Size = new Size(36, 36);
            this.toolStripButton25.Text = "toolStripButton25";
            this.toolStripButton25.ToolTipText = "Hide controls";
            this.toolStripButton25.Click += new EventHandler(this.toolStripButton25_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.trackBar2);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Dock = DockStyle.Top;
            this.groupBox4.Location = new Point(3, 16);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(57, 191);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // label12
            // 
            this.label12.Dock = DockStyle.Bottom;
            this.label12.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(3, 175);
            this.label12.Name = "label12";
            this.label12.Size = new Size(51, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "100 %";
            this.label12.TextAlign = ContentAlignment.TopCenter;
            // 
            // trackBar2
            // 
            this.trackBar2.Cursor = Cursors.Hand;
            this.trackBar2.Location = new Point(7, 9);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Orientation = Orientation.Vertical;
            this.trackBar2.Size = new Size(45, 134);
            this.trackBar2.TabIndex = 0;
            this.trackBar2.TickStyle = TickStyle.Both;
            this.trackBar2.Value = 100;
            this.trackBar2.Scroll += new EventHandler(this.trackBar2_Scroll);
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Cursor = Cursors.Hand;
            this.checkBox1.Image = (Image)Properties.Resources.sound;
            this.checkBox1.Location = new Point(3, 133);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(51, 54);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.toolStrip4);
            this.groupBox2.Controls.Add(this.toolStrip3);
            this.groupBox2.Controls.Add(this.trackBar_TimeLine);
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(416, 145);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // toolStrip4
            // 
            this.toolStrip4.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip4.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton23,
            this.toolStripSeparator32,
            this.toolStripButton10,
            this.toolStripButton16,
            this.toolStripButton17,
            this.ComboBox_Marks,
            this.toolStripSeparator11,
            this.TimeLable_CurrentSec,
            this.toolStripSeparator12,
            this.TimeLable_DurationSec,
            this.toolStripSeparator29,
            this.ComboBox_SliderTick});
            this.toolStrip4.Location = new Point(3, 102);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.RenderMode = ToolStripRenderMode.System;
            this.toolStrip4.Size = new Size(410, 27);
            this.toolStrip4.TabIndex = 3;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Image = (Image)Properties.Resources.Undo;
            this.toolStripButton23.ImageTransparentColor = Color.Magenta;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Size = new Size(23, 24);
            this.toolStripButton23.Text = "toolStripButton23";
            this.toolStripButton23.ToolTipText = "Hide the left panal";
            this.toolStripButton23.Click += new EventHandler(this.toolStripButton23_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new Size(6, 27);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = (Image)resources.GetObject("toolStripButton10.Image");
            this.toolStripButton10.ImageTransparentColor = Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new Size(23, 24);
            this.toolStripButton10.Text = "toolStripButton10";
            this.toolStripButton10.ToolTipText = "Add mark";
            this.toolStripButton10.Click += new EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = (Image)Properties.Resources.Delete;
            this.toolStripButton16.ImageTransparentColor = Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new Size(23, 24);
            this.toolStripButton16.Text = "toolStripButton16";
            this.toolStripButton16.ToolTipText = "Delete selected mark";
            this.toolStripButton16.Click += new EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = (Image)Properties.Resources.Jump;
            this.toolStripButton17.ImageTransparentColor = Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new Size(23, 24);
            this.toolStripButton17.Text = "toolStripButton17";
            this.toolStripButton17.ToolTipText = "Jump into this mark";
            this.toolStripButton17.Click += new EventHandler(this.toolStripButton17_Click);
            // 
            // ComboBox_Marks
            // 
            this.ComboBox_Marks.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_Marks.Name = "ComboBox_Marks";
            this.ComboBox_Marks.Size = new Size(121, 27);
            this.ComboBox_Marks.ToolTipText = "Mark";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 27);
            // 
            // TimeLable_CurrentSec
            // 
            this.TimeLable_CurrentSec.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TimeLable_CurrentSec.ForeColor = Color.Blue;
            this.TimeLable_CurrentSec.Name = "TimeLable_CurrentSec";
            this.TimeLable_CurrentSec.Size = new Size(45, 24);
            this.TimeLable_CurrentSec.Text = "00.000";
            this.TimeLable_CurrentSec.ToolTipText = "Current time (sec)";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 27);
            // 
            // TimeLable_DurationSec
            // 
            this.TimeLable_DurationSec.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TimeLable_DurationSec.ForeColor = Color.Blue;
            this.TimeLable_DurationSec.Name = "TimeLable_DurationSec";
            this.TimeLable_DurationSec.Size = new Size(45, 24);
            this.TimeLable_DurationSec.Text = "00.000";
            this.TimeLable_DurationSec.ToolTipText = "Duration (Sec)";
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new Size(6, 27);
            // 
            // ComboBox_SliderTick
            // 
            this.ComboBox_SliderTick.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_SliderTick.Items.AddRange(new object[] {
            "Milli seconds",
            "Second",
            "10 Seconds",
            "20 Seconds",
            "30 Seconds",
            "40 Seconds",
            "50 Seconds",
            "Minute",
            "25 Frame (PAL)",
            "29.97 Frame (NTSC)"});
            this.ComboBox_SliderTick.Name = "ComboBox_SliderTick";
            this.ComboBox_SliderTick.Size = new Size(150, 23);
            // 
            // toolStrip3
            // 
            this.toolStrip3.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new ToolStripItem[] {
            this.Addbutton,
            this.SetAsEndtoolStripButton15,
            this.toolStripSeparator8,
            this.toolStripButton12,
            this.toolStripButton11,
            this.toolStripSeparator9,
            this.toolStripButton14,
            this.TimeLable_Current,
            this.toolStripButton13,
            this.toolStripSeparator10,
            this.TimeLable_Duration});
            this.toolStrip3.Location = new Point(3, 63);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RenderMode = ToolStripRenderMode.System;
            this.toolStrip3.Size = new Size(410, 39);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // Addbutton
            // 
            this.Addbutton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Addbutton.Enabled = false;
            this.Addbutton.Image = (Image)resources.GetObject("Addbutton.Image");
            this.Addbutton.ImageScaling = ToolStripItemImageScaling.None;
            this.Addbutton.ImageTransparentColor = Color.Magenta;
            this.Addbutton.Name = "Addbutton";
            this.Addbutton.Size = new Size(36, 36);
            this.Addbutton.Text = "toolStripButton9";
            this.Addbutton.ToolTipText = "Add subtitle\r\n(Quick mode, hold for desired duration)";
            this.Addbutton.EnabledChanged += new EventHandler(this.Addbutton_EnabledChanged);
            this.Addbutton.MouseUp += new MouseEventHandler(this.Addbutton_MouseUp);
            this.Addbutton.MouseDown += new MouseEventHandler(this.Addbutton_MouseDown);
            this.Addbutton.MouseLeave += new EventHandler(this.Addbutton_MouseLeave);
            // 
            // SetAsEndtoolStripButton15
            // 
            this.SetAsEndtoolStripButton15.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.SetAsEndtoolStripButton15.Enabled = false;
            this.SetAsEndtoolStripButton15.Image = (Image)Properties.Resources.Rename;
            this.SetAsEndtoolStripButton15.ImageScaling = ToolStripItemImageScaling.None;
            this.SetAsEndtoolStripButton15.ImageTransparentColor = Color.Magenta;
            this.SetAsEndtoolStripButton15.Name = "SetAsEndtoolStripButton15";
            this.SetAsEndtoolStripButton15.Size = new Size(36, 36);
            this.SetAsEndtoolStripButton15.Text = "toolStripButton15";
            this.SetAsEndtoolStripButton15.ToolTipText = "Set current time as end time";
            this.SetAsEndtoolStripButton15.Click += new EventHandler(this.SetAsEndtoolStripButton15_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 39);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = (Image)Properties.Resources.pause;
            this.toolStripButton12.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new Size(36, 36);
            this.toolStripButton12.Text = "toolStripButton12";
            this.toolStripButton12.ToolTipText = "Stop";
            this.toolStripButton12.Click += new EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = (Image)Properties.Resources.Play;
            this.toolStripButton11.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new Size(36, 36);
            this.toolStripButton11.Text = "toolStripButton11";
            this.toolStripButton11.ToolTipText = "Play";
            this.toolStripButton11.Click += new EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 39);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = (Image)Properties.Resources.PreFrame;
            this.toolStripButton14.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton14.ImageTransparentColor = Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new Size(36, 36);
            this.toolStripButton14.Text = "toolStripButton14";
            this.toolStripButton14.ToolTipText = "-0.100";
            this.toolStripButton14.Click += new EventHandler(this.toolStripButton14_Click);
            // 
            // TimeLable_Current
            // 
            this.TimeLable_Current.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TimeLable_Current.ForeColor = Color.Blue;
            this.TimeLable_Current.Name = "TimeLable_Current";
            this.TimeLable_Current.Size = new Size(81, 36);
            this.TimeLable_Current.Text = "00:00:00.000";
            this.TimeLable_Current.ToolTipText = "Current time\r\n(Click to jump into time)";
            this.TimeLable_Current.Click += new EventHandler(this.TimeLable_Current_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = (Image)Properties.Resources.NextFrame;
            this.toolStripButton13.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton13.ImageTransparentColor = Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new Size(36, 36);
            this.toolStripButton13.Text = "toolStripButton13";
            this.toolStripButton13.ToolTipText = "+ 0.100";
            this.toolStripButton13.Click += new EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 39);
            // 
            // TimeLable_Duration
            // 
            this.TimeLable_Duration.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TimeLable_Duration.ForeColor = Color.Blue;
            this.TimeLable_Duration.Name = "TimeLable_Duration";
            this.TimeLable_Duration.Size = new Size(81, 36);
            this.TimeLable_Duration.Text = "00:00:00.000";
            this.TimeLable_Duration.ToolTipText = "Media duration";
            // 
            // trackBar_TimeLine
            // 
            this.trackBar_TimeLine.AutoSize = false;
            this.trackBar_TimeLine.Cursor = Cursors.Hand;
            this.trackBar_TimeLine.Dock = DockStyle.Top;
            this.trackBar_TimeLine.Location = new Point(3, 31);
            this.trackBar_TimeLine.Name = "trackBar_TimeLine";
            this.trackBar_TimeLine.Size = new Size(410, 32);
            this.trackBar_TimeLine.TabIndex = 1;
            this.trackBar_TimeLine.TickStyle = TickStyle.TopLeft;
            this.trackBar_TimeLine.MouseDown += new MouseEventHandler(this.trackBar_TimeLine_MouseDown);
            this.trackBar_TimeLine.MouseUp += new MouseEventHandler(this.trackBar_TimeLine_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.Controls.Add(this.label11, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.label9, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(410, 15);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = DockStyle.Fill;
            this.label11.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(40, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(31, 15);
            this.label11.TabIndex = 10;
            this.label11.Text = "00:00:01.000";
            this.label11.TextAlign = ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = DockStyle.Fill;
            this.label10.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(373, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(34, 15);
            this.label10.TabIndex = 9;
            this.label10.Text = "00:00:10.000";
            this.label10.TextAlign = ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = DockStyle.Fill;
            this.label9.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(336, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(31, 15);
            this.label9.TabIndex = 8;
            this.label9.Text = "00:00:09.000";
            this.label9.TextAlign = ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = DockStyle.Fill;
            this.label8.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(299, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(31, 15);
            this.label8.TabIndex = 7;
            this.label8.Text = "00:00:08.000";
            this.label8.TextAlign = ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = DockStyle.Fill;
            this.label7.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(262, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(31, 15);
            this.label7.TabIndex = 6;
            this.label7.Text = "00:00:07.000";
            this.label7.TextAlign = ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(225, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(31, 15);
            this.label6.TabIndex = 5;
            this.label6.Text = "00:00:06.000";
            this.label6.TextAlign = ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(188, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "00:00:05.000";
            this.label5.TextAlign = ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(151, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(31, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "00:00:04.000";
            this.label4.TextAlign = ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(114, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(31, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "00:00:03.000";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(77, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "00:00:02.000";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Tahoma", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(31, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "00:00:00.000";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // timer1_Player
            // 
            this.timer1_Player.Tick += new EventHandler(this.timer1_Player_Tick);
            // 
            // timer1_MediaCheck
            // 
            this.timer1_MediaCheck.Interval = 1;
            this.timer1_MediaCheck.Tick += new EventHandler(this.timer1_MediaCheck_Tick);
            // 
            // timer_Search
            // 
            this.timer_Search.Interval = 1;
            this.timer_Search.Tick += new EventHandler(this.timer_Search_Tick);
            // 
            // tipOfDayToolStripMenuItem
            // 
            this.tipOfDayToolStripMenuItem.Name = "tipOfDayToolStripMenuItem";
            this.tipOfDayToolStripMenuItem.Size = new Size(152, 22);
            this.tipOfDayToolStripMenuItem.Text = "&Tip Of Day";
            this.tipOfDayToolStripMenuItem.Click += new EventHandler(this.tipOfDayToolStripMenuItem_Click);
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(655, 458);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Frm_Main";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "PELBEDOR Subtitles Maker Professional";
            this.FormClosing += new FormClosingEventHandler(this.Frm_Main_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.contextMenuStrip_LanguageTracks.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.contextMenuStrip1_subtitles.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.contextMenuStrip1_Errors.ResumeLayout(false);
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)this.trackBar2).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((ISupportInitialize)this.trackBar_TimeLine).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // ========Fields========
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem exportToPELBEDORSubtitlesFormatToolStripMenuItem;
        private ToolStripMenuItem recentProjectsToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem undoIntoFirstEventToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripMenuItem redoIntoLastEventToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem showToolStripToolStripMenuItem;
        private ToolStripMenuItem showStatusStripToolStripMenuItem;
        private ToolStripMenuItem showLanguageTracksAndSubtitlesToolStripMenuItem;
        private ToolStripMenuItem showControlsToolStripMenuItem;
        private ToolStripMenuItem collapseControlsToolStripMenuItem;
        private ToolStripMenuItem playerToolStripMenuItem;
        private ToolStripMenuItem playPauseToolStripMenuItem;
        private ToolStripMenuItem stopToolStripMenuItem;
        private ToolStripMenuItem jumpToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem volumeToolStripMenuItem;
        private ToolStripMenuItem upToolStripMenuItem;
        private ToolStripMenuItem downToolStripMenuItem;
        private ToolStripMenuItem muteToolStripMenuItem;
        private ToolStripMenuItem mediaPropertiesToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem changeMediaToolStripMenuItem;
        private ToolStripMenuItem checkForErrorsToolStripMenuItem;
        private ToolStripMenuItem iD3TagsToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolStripMenuItem indexToolStripMenuItem;
        private ToolStripMenuItem websiteToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar Bar_Main;
        private ToolStripStatusLabel StatusLabel1;
        private ToolStrip toolStrip1;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem projectToolStripMenuItem;
        private ToolStripMenuItem languageTrackToolStripMenuItem;
        private ToolStripMenuItem subtitleToolStripMenuItem;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton18;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripButton toolStripButton19;
        private ToolStripButton toolStripButton24;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton toolStripButton8;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton20;
        private ToolStripButton toolStripButton15;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton22;
        private ToolStripTextBox TextBox_search;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripComboBox ComboBox1_TimeMode;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripButton toolStripButton21;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TreeView treeView1_LanguageTracks;
        private ImageList imageList1;
        private ListBox listBox_Events;
        private SplitContainer splitContainer3;
        private GroupBox groupBox1;
        private Controls.MainPlayer mainPlayer1;
        private GroupBox groupBox3;
        private ToolStrip toolStrip5;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton27;
        private ToolStripButton toolStripButton26;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripButton toolStripButton25;
        private GroupBox groupBox4;
        private Label label12;
        private TrackBar trackBar2;
        private CheckBox checkBox1;
        private GroupBox groupBox2;
        private ToolStrip toolStrip4;
        private ToolStripButton toolStripButton23;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton16;
        private ToolStripButton toolStripButton17;
        private ToolStripComboBox ComboBox_Marks;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripLabel TimeLable_CurrentSec;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripLabel TimeLable_DurationSec;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripComboBox ComboBox_SliderTick;
        private ToolStrip toolStrip3;
        private ToolStripButton Addbutton;
        private ToolStripButton SetAsEndtoolStripButton15;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton12;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton14;
        private ToolStripLabel TimeLable_Current;
        private ToolStripButton toolStripButton13;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripLabel TimeLable_Duration;
        private TrackBar trackBar_TimeLine;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private System.Windows.Forms.Timer timer1_Player;
        private System.Windows.Forms.Timer timer1_MediaCheck;
        private System.Windows.Forms.Timer timer_Search;
        private ToolStripMenuItem propertiesToolStripMenuItem1;
        private ToolStripMenuItem newToolStripMenuItem1;
        private ToolStripMenuItem projectToolStripMenuItem1;
        private ToolStripMenuItem languageTrackToolStripMenuItem2;
        private ToolStripMenuItem subtitleToolStripMenuItem2;
        private ToolStripMenuItem pToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripSeparator toolStripSeparator37;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ListView listView1_SubtitlesData;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private TabPage tabPage2;
        private ListView listView1_Error;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ContextMenuStrip contextMenuStrip_LanguageTracks;
        private ToolStripMenuItem addLanguageTrackToolStripMenuItem;
        private ToolStripMenuItem renameToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ColumnHeader columnHeader4;
        private ContextMenuStrip contextMenuStrip1_subtitles;
        private ToolStripMenuItem addSubtitleToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem cutToolStripMenuItem1;
        private ToolStripMenuItem copyToolStripMenuItem1;
        private ToolStripMenuItem pasteToolStripMenuItem1;
        private ToolStripMenuItem deleteToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ToolStripMenuItem duplicateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ContextMenuStrip contextMenuStrip1_Errors;
        private ToolStripMenuItem checkForErrorsToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripSeparator toolStripSeparator39;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripMenuItem goToSelectedSubtitleToolStripMenuItem;
        private ToolStripMenuItem goAndSelectAllSubtitlesWithErrorsToolStripMenuItem;
        private ToolStripMenuItem tipOfDayToolStripMenuItem;
        private ToolStrip toolStrip6;
        private ToolStripButton toolStripButton28;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripButton toolStripButton31;
        private ToolStripButton toolStripButton29;
    }
}
