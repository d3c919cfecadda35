/*
 * The main window. It keeps the current project in Main.CurrentProject, shows its tracks in a tree
 * and the selected track's subtitles in a list, and drives the player control. Every edit goes
 * through Changed, which marks the project unsaved and stores a full deep copy of it as a new
 * event; undo, redo and clicks in the Events list replace the live project with a clone of a
 * stored copy and redraw everything. Timers do deferred work: one loads the project's media after
 * a project switch, one runs a search, and one refreshes the time display and the shown subtitle.
 * The window's layout is read from and written back to Main.Setting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Former;
using PELBEDOR.SubtitlesMakerProfessional.Formats;
using PELBEDOR.SubtitlesMakerProfessional.Tags;

namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    public partial class Frm_Main : Form
    {
        public const string ProductTitle = "PELBEDOR Subtitles Maker Professional";
        public const string WebsiteAddress = "http://www.pelbedor.com";
        /// <summary>
        /// Each bar-separated pair is a label followed by its patterns; the last pair lets any file
        /// through.
        /// </summary>
        private const string MediaFilter = "Media files (*.mp3;*.wav;*.wma;*.ogg;*.flac;*.avi;*.mpg;*.mpeg;*.mp4;*.wmv)|*.mp3;*.wav;*.wma;*.ogg;*.flac;*.avi;*.mpg;*.mpeg;*.mp4;*.wmv|All files (*.*)|*.*";

        /// <summary>
        /// Shown one at a time, in turn, from the index kept in the settings;
        /// tipOfDayToolStripMenuItem_Click moves that index on.
        /// </summary>
        private static string[] _Tips = new string[] {
            "Hold the Add button while the media plays: pressing marks the start and releasing marks the end of a new subtitle.",
            "Tools > Check for errors lists empty, overlapping and reversed subtitles; double-click a row to go to it.",
            "Edit > Undo (Ctrl+Z) and Redo (Ctrl+Y) walk through the Events tab; click an event to go straight to it.",
            "File > Import and Export read and write SubRip (.srt) and PELBEDOR Subtitles (.psf) files.",
            "The time mode box shows times as seconds, as a time span, or in PAL or NTSC frames.",
            "Add marks while the media plays and jump back to them with Jump into this mark."
        };

        /// <summary>
        /// Used until the time mode box raises its change event, which sets it from the selected
        /// index.
        /// </summary>
        private TimeMode _TimeMode = TimeMode.HHMMSSMili;
        /// <summary>
        /// True while the project has changes that are not saved.
        /// </summary>
        private bool _Changed = false;
        /// <summary>
        /// Deep copies taken on Copy or Cut; each paste clones them again, so one copy can be
        /// pasted many times without the pasted subtitles sharing objects.
        /// </summary>
        private List<Subtitle> _CopiedSubtitles = new List<Subtitle>();
        /// <summary>
        /// Parallel lists: name i labels the project snapshot at index i, and the two are always
        /// trimmed, cleared and extended together.
        /// </summary>
        private List<string> _EventNames = new List<string>();
        private List<Project> _EventProjects = new List<Project>();
        /// <summary>
        /// Index of the snapshot that matches the live project; it is -1 only between clearing the
        /// history and the first AddEvent.
        /// </summary>
        private int _CurrentEvent = -1;
        /// <summary>
        /// True while the mouse holds the timeline slider, so the player timer stops moving the
        /// slider under the user's drag.
        /// </summary>
        private bool _TimeLineHeld = false;
        /// <summary>
        /// Set by pressing the Add button and cleared by releasing it or leaving it; _QuickAddStart
        /// holds the player position taken at the press.
        /// </summary>
        private bool _QuickAddHeld = false;
        private double _QuickAddStart = 0;

        public Frm_Main()
        {
            InitializeComponent();
            // Gives the search box a minimum width of 100 pixels so the tool strip can't squeeze
            // it away.
            TextBox_search.TextBox.MinimumSize = new Size(100, 0);
            // Hooked up before ApplySettings selects the stored tick spacing, so that selection
            // already sets the slider's tick frequency.
            this.ComboBox_SliderTick.SelectedIndexChanged += new EventHandler(this.ComboBox_SliderTick_SelectedIndexChanged);
            // Shown fires once, after the window is first displayed, and opens the tip of the day
            // when the settings ask for it.
            this.Shown += new EventHandler(this.Frm_Main_Shown);
            // Settings come before ShowProject, so the time mode and column widths are in place
            // when the subtitle list is first filled.
            ApplySettings();
            ShowProject(0);
            // Starts the undo history with the opening project as its only event, which also
            // clears the changed flag.
            StartEvents("New project");
            // The player timer runs for the window's whole life; each tick returns at once while
            // no media is loaded.
            timer1_Player.Start();
        }

        //////////////////////////————————————>> Settings
        #region Settings

        /// <summary>
        /// Shows Main.Setting in the window: the start and the Options dialog both use it.
        /// </summary>
        public void ApplySettings()
        {
            Settings Setting = Main.Setting;
            this.Location = new Point(Setting.MainWindowX, Setting.MainWindowY);
            this.Size = new Size(Setting.MainWindowWidth, Setting.MainWindowHeight);
            splitContainer1.SplitterDistance = Setting.SplitContainer1;
            splitContainer2.SplitterDistance = Setting.SplitContainer2;
            splitContainer3.SplitterDistance = Setting.SplitContainer3;
            columnHeader1.Width = Setting.NoColumnSize;
            columnHeader2.Width = Setting.StartTimeColumnSize;
            columnHeader3.Width = Setting.EndTimeColumnSize;
            columnHeader4.Width = Setting.DurationTimeColumnSize;
            columnHeader5.Width = Setting.TextColumnSize;
            // IndexOf gives -1 for stored text that is no longer an item, which leaves the box
            // with nothing selected and the time mode unchanged, since the change handler ignores
            // -1.
            ComboBox1_TimeMode.SelectedIndex = ComboBox1_TimeMode.Items.IndexOf(Setting.Time_Mode);
            ComboBox_SliderTick.SelectedIndex = ComboBox_SliderTick.Items.IndexOf(Setting.SliderTick);
            toolStrip1.Visible = Setting.ShowToolsStrip;
            showToolStripToolStripMenuItem.Checked = Setting.ShowToolsStrip;
            statusStrip1.Visible = Setting.ShowStatusStrip;
            showStatusStripToolStripMenuItem.Checked = Setting.ShowStatusStrip;
            // These Show settings hold each panel's collapsed state rather than its visibility: a
            // stored true collapses the panel.
            splitContainer2.Panel1Collapsed = Setting.ShowLanguageTracks;
            splitContainer1.Panel1Collapsed = Setting.ShowLeftPanel;
            splitContainer3.Panel2Collapsed = Setting.ShowControls;
            // The style is stored as FontStyle's text, such as "Bold, Italic", and Enum.Parse
            // turns that back into the combined flags.
            mainPlayer1.SubtitleFont = new Font(Setting.FontNameOfSub, Setting.FontSizeOfSub, (FontStyle)Enum.Parse(typeof(FontStyle), Setting.FontStyleOfSub));
            mainPlayer1.SubtitleTextColor = Setting.ColorOfSub;
            listView1_SubtitlesData.RightToLeft = Setting.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
            // The interval in milliseconds sets how often the time labels, the slider and the
            // shown subtitle text refresh.
            timer1_Player.Interval = Setting.PlayerTimer;
            ShowRecentProjects();
        }

        /// <summary>
        /// Writes the window's state back into Main.Setting and saves it.
        /// </summary>
        public void SaveSettings()
        {
            Settings Setting = Main.Setting;
            // When maximized or minimized, the window's normal-state bounds are saved instead, so
            // the next start opens at the restored size and place.
            Rectangle Bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            Setting.MainWindowX = Bounds.X;
            Setting.MainWindowY = Bounds.Y;
            Setting.MainWindowWidth = Bounds.Width;
            Setting.MainWindowHeight = Bounds.Height;
            Setting.SplitContainer1 = splitContainer1.SplitterDistance;
            Setting.SplitContainer2 = splitContainer2.SplitterDistance;
            Setting.SplitContainer3 = splitContainer3.SplitterDistance;
            Setting.NoColumnSize = columnHeader1.Width;
            Setting.StartTimeColumnSize = columnHeader2.Width;
            Setting.EndTimeColumnSize = columnHeader3.Width;
            Setting.DurationTimeColumnSize = columnHeader4.Width;
            Setting.TextColumnSize = columnHeader5.Width;
            Setting.Time_Mode = ComboBox1_TimeMode.Text;
            Setting.SliderTick = ComboBox_SliderTick.Text;
            Setting.ShowToolsStrip = showToolStripToolStripMenuItem.Checked;
            Setting.ShowStatusStrip = showStatusStripToolStripMenuItem.Checked;
            Setting.ShowLanguageTracks = splitContainer2.Panel1Collapsed;
            Setting.ShowLeftPanel = splitContainer1.Panel1Collapsed;
            Setting.ShowControls = splitContainer3.Panel2Collapsed;
            // The name asked for, not the one a missing font was replaced by.
            Setting.FontNameOfSub = mainPlayer1.SubtitleFont.OriginalFontName == null ? mainPlayer1.SubtitleFont.Name : mainPlayer1.SubtitleFont.OriginalFontName;
            // The size is cut to a whole number, so a 10.5-point font is stored and later rebuilt
            // as 10 points.
            Setting.FontSizeOfSub = (int)mainPlayer1.SubtitleFont.Size;
            Setting.FontStyleOfSub = mainPlayer1.SubtitleFont.Style.ToString();
            Setting.ColorOfSub = mainPlayer1.SubtitleTextColor;
            Setting.RightToLeft = listView1_SubtitlesData.RightToLeft == RightToLeft.Yes;
            Setting.PlayerTimer = timer1_Player.Interval;
            Setting.Save();
        }

        private void ShowRecentProjects()
        {
            // Rebuilt from scratch each time in the order Main.Setting keeps; each item's text is
            // the full path that the click handler opens.
            recentProjectsToolStripMenuItem.DropDownItems.Clear();
            foreach (string Recent in Main.Setting.RecentProjects)
            {
                recentProjectsToolStripMenuItem.DropDownItems.Add(Recent);
            }
        }

        private void showToolStripToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark is read back as the new visibility, and SaveSettings stores that same
            // check state.
            toolStrip1.Visible = showToolStripToolStripMenuItem.Checked;
        }

        private void showStatusStripToolStripMenuItem_Click(object sender, EventArgs e)
        {
            statusStrip1.Visible = showStatusStripToolStripMenuItem.Checked;
        }

        private void showLanguageTracksAndSubtitlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggled straight from the panel's collapsed state, with no check mark involved;
            // SaveSettings reads the state back from the panel.
            splitContainer2.Panel1Collapsed = !splitContainer2.Panel1Collapsed;
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            // The toolbar buttons here just forward to the matching menu handlers, so button and
            // menu item toggle the same panel.
            showLanguageTracksAndSubtitlesToolStripMenuItem_Click(sender, e);
        }

        private void showControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
        }

        private void toolStripButton23_Click(object sender, EventArgs e)
        {
            showControlsToolStripMenuItem_Click(sender, e);
        }

        private void collapseControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer3.Panel2Collapsed = !splitContainer3.Panel2Collapsed;
        }

        private void toolStripButton25_Click(object sender, EventArgs e)
        {
            collapseControlsToolStripMenuItem_Click(sender, e);
        }

        private void ComboBox1_TimeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox1_TimeMode.SelectedIndex < 0)
            {
                return;
            }
            // The combo's items are in the order of the TimeMode enum.
            _TimeMode = (TimeMode)ComboBox1_TimeMode.SelectedIndex;
            // Only the time text of each item changes; items keep their subtitles, so the list
            // doesn't need refilling.
            foreach (ListViewItem_Subtitle Item in listView1_SubtitlesData.Items)
            {
                Item.ChangeTimeView(_TimeMode);
            }
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window's current layout goes into Main.Setting first, so the dialog sees it and
            // ApplySettings afterwards doesn't snap the window back to the layout read at start.
            SaveSettings();
            Frm_Options Options = new Frm_Options(Main.Setting);
            Options.ShowDialog(this);
            ApplySettings();
            // Saved whether the dialog was accepted or cancelled.
            Main.Setting.Save();
        }

        #endregion

        //////////////////////////————————————>> Closing
        #region Closing

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Main.Close runs only after the user saved, declined to save, or had nothing to save.
            if (AskSaveChanges())
            {
                Main.Close();
            }
        }

        private void Frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once Main reports it is closing, the close goes ahead; any other close is cancelled
            // here and redone through Main.Close after the save question.
            if (Main.Closed)
            {
                return;
            }
            e.Cancel = true;
            if (AskSaveChanges())
            {
                Main.Close();
            }
        }

        /// <summary>
        /// Asks "Save changes?" when the project has unsaved changes; false means Cancel.
        /// </summary>
        private bool AskSaveChanges()
        {
            if (!_Changed)
            {
                // With no unsaved changes there is nothing to ask, and the caller may go on.
                return true;
            }
            DialogResult Answer = MSGBox.ShowMessage("Save changes?", ProductTitle, MessageButtons.YesNoCancel, MessageType.Question);
            if (Answer == DialogResult.Cancel)
            {
                return false;
            }
            if (Answer == DialogResult.Yes)
            {
                // Yes saves, asking for a file name when the project has none; cancelling that
                // dialog or a failed write returns false and stops the caller.
                return SaveProject(false);
            }
            // No: the changes are dropped and the caller goes on.
            return true;
        }

        #endregion

        //////////////////////////————————————>> Projects
        #region Projects

        private void UpdateTitle()
        {
            // The title is the project name followed by the product name; ShowProject and the
            // rename handler call this so it follows the live project.
            this.Text = Main.CurrentProject.Name + " - " + ProductTitle;
        }

        /// <summary>
        /// Shows the current project's tracks and selects the one at TrackIndex when it exists.
        /// </summary>
        private void ShowProject(int TrackIndex)
        {
            // Each node carries its LanguageTrack, which SelectedTrack reads back; the nodes are
            // rebuilt so they point at the live project's own track objects after an open or an
            // undo.
            treeView1_LanguageTracks.Nodes.Clear();
            foreach (LanguageTrack Track in Main.CurrentProject.LanguageTracks)
            {
                TreeNode_LanguageTrack Node = new TreeNode_LanguageTrack();
                Node.Language = Track;
                treeView1_LanguageTracks.Nodes.Add(Node);
            }
            // An index past the end, as after undoing to a project with fewer tracks, falls back
            // to the first node; with no tracks nothing is selected.
            if (TrackIndex >= 0 && TrackIndex < treeView1_LanguageTracks.Nodes.Count)
            {
                treeView1_LanguageTracks.SelectedNode = treeView1_LanguageTracks.Nodes[TrackIndex];
            }
            else if (treeView1_LanguageTracks.Nodes.Count > 0)
            {
                treeView1_LanguageTracks.SelectedNode = treeView1_LanguageTracks.Nodes[0];
            }
            // Called here so the list is refilled, or emptied, whichever node ends up selected.
            ShowSubtitles();
            UpdateTitle();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asked before any dialog, so Cancel leaves the current project exactly as it was.
            if (!AskSaveChanges())
            {
                return;
            }
            string ProjectName = "Untitled";
            string TrackName = Main.Setting.DefaultLanguage;
            string MediaFile = "";
            // Without the wizard the project is named Untitled, gets one track with the default
            // language name, and has no media.
            if (Main.Setting.ShowWizardWhenNewProject)
            {
                Frm_Input Wizard = new Frm_Input("New project", new string[] { "Project name:", "Language track:" }, new string[] { ProjectName, TrackName }, false);
                if (Wizard.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                ProjectName = Wizard.Values[0];
                TrackName = Wizard.Values[1];
                // An empty name shows a message and ends the new-project step, with the current
                // project kept.
                if (!NameGiven(ProjectName) || !NameGiven(TrackName))
                {
                    return;
                }
                OpenFileDialog MediaDialog = new OpenFileDialog();
                MediaDialog.Title = "Media file";
                MediaDialog.Filter = MediaFilter;
                // Cancelling the media dialog is allowed: the project is then created with no
                // media.
                if (MediaDialog.ShowDialog(this) == DialogResult.OK)
                {
                    MediaFile = MediaDialog.FileName;
                }
            }
            NewProject(ProjectName, TrackName, MediaFile);
        }

        private void NewProject(string ProjectName, string TrackName, string MediaFile)
        {
            Project NewOne = new Project();
            NewOne.Name = ProjectName;
            NewOne.MediaFile = MediaFile;
            LanguageTrack Track = new LanguageTrack();
            Track.Name = TrackName;
            NewOne.LanguageTracks.Add(Track);
            // The new project replaces the current one before ShowProject, which reads
            // Main.CurrentProject.
            Main.CurrentProject = NewOne;
            ShowProject(0);
            StartEvents("New project");
            // The media is loaded on the media-check timer's next tick, not here; with an empty
            // path that tick closes the player's media instead.
            timer1_MediaCheck.Start();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AskSaveChanges())
            {
                return;
            }
            OpenFileDialog OpenDialog = new OpenFileDialog();
            OpenDialog.Filter = Filer.ProjectFilter;
            if (OpenDialog.ShowDialog(this) == DialogResult.OK)
            {
                OpenProject(OpenDialog.FileName);
            }
        }

        private void OpenProject(string FileName)
        {
            Project Opened;
            try
            {
                // A file that can't be read or whose root isn't a project's is passed to
                // Main.ExManager, and the current project stays.
                Opened = Main.FileInf.OpenProject(FileName);
            }
            catch (Exception Ex)
            {
                Main.ExManager.HandleException(Ex);
                return;
            }
            Main.CurrentProject = Opened;
            ShowProject(0);
            StartEvents("Open project");
            // Added to the recent list only after the open succeeded.
            Main.Setting.AddRecent(FileName);
            ShowRecentProjects();
            timer1_MediaCheck.Start();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveProject(false);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveProject(true);
        }

        /// <summary>
        /// Saves to the project's file, asking a file name when AsNew or when it has none; false
        /// when the user cancels.
        /// </summary>
        private bool SaveProject(bool AsNew)
        {
            string FileName = Main.CurrentProject.FileName;
            // Plain Save asks for a name only the first time; after that the FileName set by
            // Filer.SaveProject or OpenProject is reused.
            if (AsNew || FileName == "")
            {
                SaveFileDialog SaveDialog = new SaveFileDialog();
                SaveDialog.Filter = Filer.ProjectFilter;
                SaveDialog.DefaultExt = "psmp";
                // Suggests the project name as the file name; DefaultExt adds .psmp when the user
                // types no extension.
                SaveDialog.FileName = Main.CurrentProject.Name;
                if (SaveDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                FileName = SaveDialog.FileName;
            }
            try
            {
                Main.FileInf.SaveProject(Main.CurrentProject, FileName);
            }
            catch (Exception Ex)
            {
                Main.ExManager.HandleException(Ex);
                return false;
            }
            // Cleared only after a successful write; the event history is kept, so undo can still
            // reach states from before the save.
            _Changed = false;
            Main.Setting.AddRecent(FileName);
            ShowRecentProjects();
            return true;
        }

        private void pToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string NewName = Frm_Input.AskText("Project name", "Project name:", Main.CurrentProject.Name);
            // A null answer ends the rename with nothing changed, as does an empty name.
            if (NewName == null || !NameGiven(NewName))
            {
                return;
            }
            Main.CurrentProject.Name = NewName;
            UpdateTitle();
            Changed("Project name");
        }

        private void recentProjectsToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string FileName = e.ClickedItem.Text;
            // A missing file is removed from the recent list and the menu rebuilt, with no save
            // question since nothing is opened.
            if (!File.Exists(FileName))
            {
                MSGBox.ShowMessage("The project file no longer exists:\n" + FileName, "Recent projects", MessageButtons.Ok, MessageType.Warning);
                Main.Setting.DeleteRecent(FileName);
                ShowRecentProjects();
                return;
            }
            if (AskSaveChanges())
            {
                OpenProject(FileName);
            }
        }

        /// <summary>
        /// An empty name is refused with a message.
        /// </summary>
        private bool NameGiven(string Name)
        {
            // Trim makes a name of only spaces count as empty; an accepted name is still stored
            // untrimmed.
            if (Name.Trim() == "")
            {
                MSGBox.ShowMessage("The name can't be empty.", ProductTitle, MessageButtons.Ok, MessageType.Warning);
                return false;
            }
            return true;
        }

        #endregion

        //////////////////////////————————————>> Events
        #region Events

        /// <summary>
        /// Marks the project as changed and adds an event with a copy of it.
        /// </summary>
        private void Changed(string Description)
        {
            _Changed = true;
            // Every edit handler calls this after changing the live project, so the snapshot taken
            // already holds the change.
            AddEvent(Description);
        }

        private void StartEvents(string Description)
        {
            _EventNames.Clear();
            _EventProjects.Clear();
            // With -1, AddEvent's trimming loop removes nothing and the first snapshot becomes
            // event 0, the one Undo can't go below.
            _CurrentEvent = -1;
            _Changed = false;
            AddEvent(Description);
        }

        private void AddEvent(string Description)
        {
            // A change made after going back drops the events after the current one.
            while (_EventProjects.Count > _CurrentEvent + 1)
            {
                // Example: with five events and the current one at index 2, events 4 and 3 are
                // removed before the new one becomes index 3.
                _EventProjects.RemoveAt(_EventProjects.Count - 1);
                _EventNames.RemoveAt(_EventNames.Count - 1);
            }
            _EventNames.Add(Description);
            // A full clone, so later edits to the live project never alter the stored snapshot.
            _EventProjects.Add(Main.CurrentProject.Clone());
            _CurrentEvent = _EventProjects.Count - 1;
            ShowEvents();
        }

        private void ShowEvents()
        {
            listBox_Events.Items.Clear();
            foreach (string Name in _EventNames)
            {
                listBox_Events.Items.Add(Name);
            }
            // Setting the index in code raises no Click, so this doesn't trigger
            // listBox_Events_Click and a jump.
            listBox_Events.SelectedIndex = _CurrentEvent;
            // Undo needs an earlier snapshot and Redo a later one; with only event 0 both stay
            // disabled.
            undoToolStripMenuItem.Enabled = _CurrentEvent > 0;
            redoToolStripMenuItem.Enabled = _CurrentEvent < _EventProjects.Count - 1;
        }

        private void GoToEvent(int Index)
        {
            // Out-of-range indexes, as Undo at the first event or Redo at the last give, do
            // nothing.
            if (Index < 0 || Index >= _EventProjects.Count)
            {
                return;
            }
            // The selected track's position, the save path and the media path are read before the
            // swap, since the restored snapshot may hold other values.
            int TrackIndex = treeView1_LanguageTracks.SelectedNode == null ? 0 : treeView1_LanguageTracks.SelectedNode.Index;
            string FileName = Main.CurrentProject.FileName;
            string OldMedia = Main.CurrentProject.MediaFile;
            _CurrentEvent = Index;
            // Cloned again so edits after the jump change a new object and the stored snapshot
            // stays intact for later jumps.
            Main.CurrentProject = _EventProjects[Index].Clone();
            // Snapshots keep the save path from when they were taken; the current one is put back
            // so Save still writes to where the project now lives.
            Main.CurrentProject.FileName = FileName;
            // Any jump counts as an unsaved change, even one back to the state last saved.
            _Changed = true;
            ShowProject(TrackIndex);
            ShowEvents();
            // The media is reloaded only when the restored snapshot names another file, as after
            // undoing Change media.
            if (Main.CurrentProject.MediaFile != OldMedia)
            {
                timer1_MediaCheck.Start();
            }
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo from event 4 restores a clone of snapshot 3; Redo then restores 4, because
            // later events are dropped only when a new change is made.
            GoToEvent(_CurrentEvent - 1);
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GoToEvent(_CurrentEvent + 1);
        }

        private void undoIntoFirstEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GoToEvent(0);
        }

        private void redoIntoLastEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Jumps to the newest snapshot; GoToEvent ignores the jump if the history is empty.
            GoToEvent(_EventProjects.Count - 1);
        }

        private void listBox_Events_Click(object sender, EventArgs e)
        {
            // Clicking the current event or an empty area does nothing; any other row jumps
            // straight there, several steps at once if need be.
            if (listBox_Events.SelectedIndex >= 0 && listBox_Events.SelectedIndex != _CurrentEvent)
            {
                GoToEvent(listBox_Events.SelectedIndex);
            }
        }

        private void undoToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            // The undo toolbar button mirrors the menu item's enabled state, which ShowEvents
            // sets; redo below works the same way.
            toolStripButton6.Enabled = undoToolStripMenuItem.Enabled;
        }

        private void redoToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            toolStripButton7.Enabled = redoToolStripMenuItem.Enabled;
        }

        #endregion

        //////////////////////////————————————>> Language tracks
        #region Language tracks

        private LanguageTrack SelectedTrack
        {
            get
            {
                TreeNode_LanguageTrack Node = treeView1_LanguageTracks.SelectedNode as TreeNode_LanguageTrack;
                // Null when no node is selected, as in a project with no tracks; the handlers
                // check for this before editing.
                if (Node == null)
                {
                    return null;
                }
                return Node.Language;
            }
        }

        private void treeView1_LanguageTracks_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowSubtitles();
        }

        private void languageTrackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string TrackName = Frm_Input.AskText("Add language track", "Name:", Main.Setting.DefaultLanguage);
            if (TrackName == null || !NameGiven(TrackName))
            {
                return;
            }
            LanguageTrack Track = new LanguageTrack();
            Track.Name = TrackName;
            AddLanguageTrack(Track, "Add language track");
        }

        private void AddLanguageTrack(LanguageTrack Track, string Description)
        {
            Main.CurrentProject.LanguageTracks.Add(Track);
            // The new track is last in the list, so this index selects it once the tree is
            // rebuilt.
            ShowProject(Main.CurrentProject.LanguageTracks.Count - 1);
            Changed(Description);
        }

        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedTrack == null)
            {
                ShowNoTrackMessage();
                return;
            }
            // A deep clone, so editing the duplicate's subtitles leaves the original's alone.
            LanguageTrack Copy = SelectedTrack.Clone();
            Copy.Name = "Copy of " + SelectedTrack.Name;
            AddLanguageTrack(Copy, "Duplicate language track");
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedTrack == null)
            {
                ShowNoTrackMessage();
                return;
            }
            string TrackName = Frm_Input.AskText("Rename language track", "Name:", SelectedTrack.Name);
            if (TrackName == null || !NameGiven(TrackName))
            {
                return;
            }
            SelectedTrack.Name = TrackName;
            // The node's text is set directly because the tree is not rebuilt for a rename.
            treeView1_LanguageTracks.SelectedNode.Text = TrackName;
            Changed("Rename language track");
        }

        private void ShowNoTrackMessage()
        {
            MSGBox.ShowMessage("Add or select a language track first.", ProductTitle, MessageButtons.Ok, MessageType.Information);
        }

        #endregion

        //////////////////////////————————————>> Subtitles
        #region Subtitles

        /// <summary>
        /// Fills the list with the selected track's subtitles, numbered from 1, in the time mode.
        /// </summary>
        private void ShowSubtitles()
        {
            // BeginUpdate and EndUpdate keep the list from redrawing once per added item.
            listView1_SubtitlesData.BeginUpdate();
            listView1_SubtitlesData.Items.Clear();
            if (SelectedTrack != null)
            {
                for (int ii = 0; ii < SelectedTrack.Subtitles.Count; ii++)
                {
                    ListViewItem_Subtitle Item = new ListViewItem_Subtitle(ii + 1);
                    // Each item holds the Subtitle object itself, so edits made through an item
                    // change the track directly.
                    Item.Subtitle = SelectedTrack.Subtitles[ii];
                    Item.ChangeTimeView(_TimeMode);
                    listView1_SubtitlesData.Items.Add(Item);
                }
            }
            listView1_SubtitlesData.EndUpdate();
            UpdateCutCopy();
        }

        private void SelectSubtitles(List<int> Indexes)
        {
            listView1_SubtitlesData.SelectedItems.Clear();
            foreach (int Index in Indexes)
            {
                // Indexes at or past the end of the list are skipped, such as error rows recorded
                // before subtitles were deleted.
                if (Index < listView1_SubtitlesData.Items.Count)
                {
                    listView1_SubtitlesData.Items[Index].Selected = true;
                }
            }
            // Only the first index in the list given gets the focus and is scrolled into view.
            if (Indexes.Count > 0 && Indexes[0] < listView1_SubtitlesData.Items.Count)
            {
                listView1_SubtitlesData.Items[Indexes[0]].Focused = true;
                listView1_SubtitlesData.Items[Indexes[0]].EnsureVisible();
            }
            UpdateCutCopy();
        }

        private void SelectSubtitle(Subtitle Sub)
        {
            List<int> Indexes = new List<int>();
            // Looks the subtitle up by reference, so after a sort it is found at its new position.
            Indexes.Add(SelectedTrack.Subtitles.IndexOf(Sub));
            SelectSubtitles(Indexes);
        }

        private List<Subtitle> SelectedSubtitles
        {
            get
            {
                // Returns the Subtitle objects, not their rows, so they stay valid while the list
                // is rebuilt and the track reordered.
                List<Subtitle> Subs = new List<Subtitle>();
                foreach (ListViewItem_Subtitle Item in listView1_SubtitlesData.SelectedItems)
                {
                    Subs.Add(Item.Subtitle);
                }
                return Subs;
            }
        }

        private void subtitleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (SelectedTrack == null)
            {
                ShowNoTrackMessage();
                return;
            }
            // With media loaded the new subtitle starts at the play position; without it, at the
            // end of the track's last subtitle, or at 0 on an empty track. It always lasts two
            // seconds: a position of 12.5 gives 12.5 to 14.5.
            double Start = 0;
            if (mainPlayer1.MediaLoaded)
            {
                Start = mainPlayer1.CurrentPosition;
            }
            else if (SelectedTrack.Subtitles.Count > 0)
            {
                Start = SelectedTrack.Subtitles[SelectedTrack.Subtitles.Count - 1].EndTime;
            }
            AddSubtitle(Start, Start + 2);
        }

        /// <summary>
        /// Adds an empty subtitle to the selected track, selects it and, when the settings say so,
        /// opens the edit dialog on it.
        /// </summary>
        private void AddSubtitle(double Start, double End)
        {
            Subtitle Sub = new Subtitle(Start, End, "");
            SelectedTrack.Subtitles.Add(Sub);
            // Sorted before the list is redrawn, so the new subtitle appears at its place by start
            // time and SelectSubtitle finds it there.
            SelectedTrack.Sort();
            ShowSubtitles();
            SelectSubtitle(Sub);
            // The snapshot is taken before the optional edit; an accepted edit dialog then adds
            // its own Edit subtitle event.
            Changed("Add subtitle");
            if (Main.Setting.EditSubtitleAfterAdd)
            {
                EditSubtitle(Sub);
            }
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With several rows selected, only the first selected subtitle is edited.
            if (listView1_SubtitlesData.SelectedItems.Count > 0)
            {
                EditSubtitle(((ListViewItem_Subtitle)listView1_SubtitlesData.SelectedItems[0]).Subtitle);
            }
        }

        private void listView1_SubtitlesData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click edits through the same path as Properties; if it leaves nothing
            // selected, nothing happens.
            propertiesToolStripMenuItem_Click(sender, e);
        }

        private void EditSubtitle(Subtitle Sub)
        {
            // Times are shown with three decimals and a '.' point whatever the system culture, the
            // form TryParseSeconds reads back.
            Frm_Input Edit = new Frm_Input("Edit subtitle", new string[] { "Start (s):", "End (s):", "Text:" },
                new string[] { Sub.StartTime.ToString("F3", CultureInfo.InvariantCulture), Sub.EndTime.ToString("F3", CultureInfo.InvariantCulture), Sub.Text }, true);
            if (Edit.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            double Start;
            double End;
            // A bad start or end text leaves the subtitle unchanged: no part of the edit, text
            // included, is kept.
            if (!TryParseSeconds(Edit.Values[0], out Start) || !TryParseSeconds(Edit.Values[1], out End))
            {
                return;
            }
            Sub.StartTime = Start;
            Sub.EndTime = End;
            Sub.Text = Edit.Values[2];
            // A new start time can move the subtitle, so the track is sorted again and the
            // subtitle found by reference.
            SelectedTrack.Sort();
            ShowSubtitles();
            SelectSubtitle(Sub);
            Changed("Edit subtitle");
        }

        /// <summary>
        /// Seconds with a '.' decimal point; anything else gives a message.
        /// </summary>
        private bool TryParseSeconds(string Text, out double Seconds)
        {
            // NumberStyles.Float also takes a sign, surrounding spaces and an exponent, so "-1"
            // and "1e2" (100 seconds) are read; thousands separators are not.
            if (double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Seconds))
            {
                return true;
            }
            MSGBox.ShowMessage("\"" + Text + "\" is not a time in seconds.", ProductTitle, MessageButtons.Ok, MessageType.Warning);
            return false;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteType Type = DeleteType.Subtitle;
            // One handler serves both deletes: the track menu's remove item, or any delete while
            // the track tree has focus, removes the track; otherwise the selected subtitles go.
            if (sender == removeToolStripMenuItem || treeView1_LanguageTracks.Focused)
            {
                Type = DeleteType.LanguageTrack;
            }
            if (Type == DeleteType.LanguageTrack)
            {
                if (SelectedTrack == null)
                {
                    return;
                }
                if (MSGBox.ShowMessage("Delete the language track \"" + SelectedTrack.Name + "\"?", ProductTitle, MessageButtons.YesNo, MessageType.Question) == DialogResult.Yes)
                {
                    Delete(Type);
                }
            }
            else
            {
                if (listView1_SubtitlesData.SelectedItems.Count == 0)
                {
                    return;
                }
                if (MSGBox.ShowMessage("Delete the selected subtitles?", ProductTitle, MessageButtons.YesNo, MessageType.Question) == DialogResult.Yes)
                {
                    Delete(Type);
                }
            }
        }

        private void Delete(DeleteType Type)
        {
            if (Type == DeleteType.LanguageTrack)
            {
                // The index is read before removal, so the tree then selects the track above the
                // removed one, or the first when the first was removed.
                int Index = treeView1_LanguageTracks.SelectedNode.Index;
                Main.CurrentProject.LanguageTracks.Remove(SelectedTrack);
                ShowProject(Index > 0 ? Index - 1 : 0);
                Changed("Remove language track");
            }
            else
            {
                // The selection is taken as objects before removal, because the list is rebuilt by
                // the removal.
                List<Subtitle> Subs = SelectedSubtitles;
                RemoveSubtitles(Subs);
                // The event name counts the removed subtitles: two give "Delete 2 subtitles".
                Changed(Subs.Count == 1 ? "Delete subtitle" : "Delete " + Subs.Count.ToString() + " subtitles");
            }
        }

        private void RemoveSubtitles(List<Subtitle> Subs)
        {
            foreach (Subtitle Sub in Subs)
            {
                // Removes by reference one object at a time, so indexes shifting during removal
                // don't matter.
                SelectedTrack.Subtitles.Remove(Sub);
            }
            ShowSubtitles();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem Item in listView1_SubtitlesData.Items)
            {
                Item.Selected = true;
            }
            UpdateCutCopy();
        }

        private void listView1_SubtitlesData_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCutCopy();
        }

        private void UpdateCutCopy()
        {
            // Paste isn't set here: it depends on the copy buffer, not on the selection.
            cutToolStripMenuItem.Enabled = listView1_SubtitlesData.SelectedItems.Count > 0;
            copyToolStripMenuItem.Enabled = listView1_SubtitlesData.SelectedItems.Count > 0;
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Subtitle> Subs = SelectedSubtitles;
            if (Subs.Count == 0)
            {
                return;
            }
            _CopiedSubtitles.Clear();
            foreach (Subtitle Sub in Subs)
            {
                // Clones, so later edits to the originals, or their deletion, don't change what
                // gets pasted.
                _CopiedSubtitles.Add(Sub.Clone());
            }
            // Paste becomes available once something has been copied; the buffer is only ever
            // replaced by a non-empty selection.
            pasteToolStripMenuItem.Enabled = true;
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Subtitle> Subs = SelectedSubtitles;
            if (Subs.Count == 0)
            {
                return;
            }
            // Copies first, then removes the same objects; the cut is one undo event, while a copy
            // makes none.
            copyToolStripMenuItem_Click(sender, e);
            RemoveSubtitles(Subs);
            Changed(Subs.Count == 1 ? "Cut subtitle" : "Cut " + Subs.Count.ToString() + " subtitles");
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedTrack == null)
            {
                ShowNoTrackMessage();
                return;
            }
            if (_CopiedSubtitles.Count == 0)
            {
                return;
            }
            List<Subtitle> Pasted = new List<Subtitle>();
            foreach (Subtitle Sub in _CopiedSubtitles)
            {
                // Fresh clones on every paste, so pasting twice adds two independent sets that can
                // be edited apart.
                Pasted.Add(Sub.Clone());
            }
            // Appended, then sorted as a whole, so pasted subtitles fall between existing ones:
            // copies at 5 and 9 pasted into a track holding 7 give the order 5, 7, 9.
            SelectedTrack.Subtitles.AddRange(Pasted);
            SelectedTrack.Sort();
            ShowSubtitles();
            List<int> Indexes = new List<int>();
            foreach (Subtitle Sub in Pasted)
            {
                // Found again after the sort, so each pasted subtitle is selected at its sorted
                // position.
                Indexes.Add(SelectedTrack.Subtitles.IndexOf(Sub));
            }
            SelectSubtitles(Indexes);
            Changed(Pasted.Count == 1 ? "Paste subtitle" : "Paste " + Pasted.Count.ToString() + " subtitles");
        }

        private void cutToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            // The toolbar and context-menu copies of Cut follow the main Cut item's enabled state;
            // Copy and Paste below do likewise.
            toolStripButton18.Enabled = cutToolStripMenuItem.Enabled;
            cutToolStripMenuItem1.Enabled = cutToolStripMenuItem.Enabled;
        }

        private void copyToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            toolStripButton4.Enabled = copyToolStripMenuItem.Enabled;
            copyToolStripMenuItem1.Enabled = copyToolStripMenuItem.Enabled;
        }

        private void pasteToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            toolStripButton5.Enabled = pasteToolStripMenuItem.Enabled;
            pasteToolStripMenuItem1.Enabled = pasteToolStripMenuItem.Enabled;
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage1;
            TextBox_search.Focus();
        }

        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            // Only starts the search timer; the search itself runs on its tick.
            timer_Search.Start();
        }

        /// <summary>
        /// Selects the next subtitle after the selected one, wrapping round, whose text holds the
        /// search text.
        /// </summary>
        private void timer_Search_Tick(object sender, EventArgs e)
        {
            // Stopped first, so one click runs exactly one search.
            timer_Search.Stop();
            string Text = TextBox_search.Text;
            if (Text == "")
            {
                MSGBox.ShowMessage("Enter a text to find.", "Find subtitle", MessageButtons.Ok, MessageType.Information);
                return;
            }
            // KeySensitiveInSearch asks for exact case; otherwise "Hello" also finds "hello".
            StringComparison Comparison = Main.Setting.KeySensitiveInSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int Count = listView1_SubtitlesData.Items.Count;
            // The search starts just after the first selected row, or at the top when nothing is
            // selected.
            int From = listView1_SubtitlesData.SelectedIndices.Count > 0 ? listView1_SubtitlesData.SelectedIndices[0] + 1 : 0;
            for (int ii = 0; ii < Count; ii++)
            {
                // Wraps round: with 10 rows and row 7 selected, rows 8, 9, 0 and on to 7 are
                // tried, so the selected row itself is checked last.
                int Index = (From + ii) % Count;
                if (((ListViewItem_Subtitle)listView1_SubtitlesData.Items[Index]).Subtitle.Text.IndexOf(Text, Comparison) >= 0)
                {
                    List<int> Indexes = new List<int>();
                    Indexes.Add(Index);
                    SelectSubtitles(Indexes);
                    listView1_SubtitlesData.Focus();
                    return;
                }
            }
            MSGBox.ShowMessage("\"" + Text + "\" was not found.", "Find subtitle", MessageButtons.Ok, MessageType.Information);
        }

        #endregion

        //////////////////////////————————————>> Formats
        #region Formats

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ImportDialog = new OpenFileDialog();
            ImportDialog.Filter = FormatsMain.GetFilter(Main.SubtitleFormatsList);
            if (ImportDialog.ShowDialog(this) == DialogResult.OK)
            {
                // FilterIndex counts from 1, so filter entry n is taken as entry n-1 of the same
                // list the filter was built from.
                ImportFile(ImportDialog.FileName, Main.SubtitleFormatsList[ImportDialog.FilterIndex - 1]);
            }
        }

        private void ImportFile(string FileName, ISubtitleFormat Format)
        {
            LanguageTrack Track;
            try
            {
                Track = Format.Read(FileName);
            }
            catch (Exception Ex)
            {
                Main.ExManager.HandleException(Ex);
                return;
            }
            // An empty result is refused, so no empty track is added and nothing goes into the
            // history.
            if (Track.Subtitles.Count == 0)
            {
                MSGBox.ShowMessage("No subtitle was found in this file.", "Import", MessageButtons.Ok, MessageType.Warning);
                return;
            }
            // The track is named after the file, so movie.en.srt gives the name movie.en.
            Track.Name = Path.GetFileNameWithoutExtension(FileName);
            // Sorted because a file's order need not follow start times.
            Track.Sort();
            AddLanguageTrack(Track, "Import");
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportTrack(Main.SubtitleFormatsList);
        }

        private void exportToPELBEDORSubtitlesFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<ISubtitleFormat> Formats = new List<ISubtitleFormat>();
            foreach (ISubtitleFormat Format in Main.SubtitleFormatsList)
            {
                // Only objects of the PELBEDORSubtitlesFormat type are kept, so the save dialog
                // offers just that filter.
                if (Format is PELBEDORSubtitlesFormat)
                {
                    Formats.Add(Format);
                }
            }
            ExportTrack(Formats);
        }

        private void ExportTrack(List<ISubtitleFormat> Formats)
        {
            if (SelectedTrack == null)
            {
                ShowNoTrackMessage();
                return;
            }
            SaveFileDialog ExportDialog = new SaveFileDialog();
            ExportDialog.Filter = FormatsMain.GetFilter(Formats);
            ExportDialog.FileName = SelectedTrack.Name;
            if (ExportDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The same 1-based mapping as import, applied to the list passed in.
            ISubtitleFormat Chosen = Formats[ExportDialog.FilterIndex - 1];
            string FileName = ExportDialog.FileName;
            // A name with no extension gets the chosen format's; a name that already has one, even
            // another format's, is kept as typed.
            if (Path.GetExtension(FileName) == "")
            {
                FileName += "." + Chosen.Extension;
            }
            try
            {
                Chosen.Write(SelectedTrack, FileName);
            }
            catch (Exception Ex)
            {
                // A failed write is reported; export never changes the project, so no event is
                // added either way.
                Main.ExManager.HandleException(Ex);
            }
        }

        #endregion

        //////////////////////////————————————>> Player
        #region Player

        private void LoadMedia(string FileName)
        {
            // Throws on an unreadable file before any control below changes, so a failed load
            // leaves the timeline and labels as they were.
            mainPlayer1.LoadMedia(FileName);
            double Duration = mainPlayer1.Duration;
            trackBar_TimeLine.Value = 0;
            // The slider counts milliseconds: a 95.25-second file gives a maximum of 95250.
            trackBar_TimeLine.Maximum = (int)(Duration * 1000);
            TimeLable_Duration.Text = SubRipFormat.ToTimeText(Duration, ".");
            TimeLable_DurationSec.Text = Duration.ToString("F3", CultureInfo.InvariantCulture);
            // Each scale label shows the time at the tenth of the duration where its column stands.
            foreach (Control Scale in tableLayoutPanel1.Controls)
            {
                // With a 200-second file, the label in column 3 shows 60 seconds.
                Scale.Text = SubRipFormat.ToTimeText(Duration * tableLayoutPanel1.GetPositionFromControl(Scale).Column / 10, ".");
            }
            Addbutton.Enabled = true;
            // ID3 editing is offered only for files ending in .mp3, in any letter case.
            iD3TagsToolStripMenuItem.Enabled = Path.GetExtension(FileName).ToLowerInvariant() == ".mp3";
            toolStripButton11.ToolTipText = "Play";
        }

        private void timer1_MediaCheck_Tick(object sender, EventArgs e)
        {
            // Stopped on its first tick, so each start of the timer loads the project's media
            // once.
            timer1_MediaCheck.Stop();
            string MediaFile = Main.CurrentProject.MediaFile;
            // An empty path closes the player's media and turns off the controls that need media;
            // the player timer then stops updating.
            if (MediaFile == "")
            {
                mainPlayer1.CloseMedia();
                Addbutton.Enabled = false;
                iD3TagsToolStripMenuItem.Enabled = false;
                return;
            }
            if (File.Exists(MediaFile))
            {
                try
                {
                    LoadMedia(MediaFile);
                }
                catch (Exception Ex)
                {
                    // A file that exists but can't be loaded is reported, and the project's media
                    // path is kept unchanged.
                    Main.ExManager.HandleException(Ex);
                }
            }
            else if (Main.Setting.AlwaysCheckMedia)
            {
                // Asked only when AlwaysCheckMedia is set; without it a missing file is passed
                // over and the player keeps whatever it had loaded before.
                if (MSGBox.ShowMessage("The media file no longer exists:\n" + MediaFile + "\nChange media?", ProductTitle, MessageButtons.YesNo, MessageType.Question) == DialogResult.Yes)
                {
                    changeMediaToolStripMenuItem_Click(sender, e);
                }
            }
        }

        private void changeMediaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog MediaDialog = new OpenFileDialog();
            MediaDialog.Filter = MediaFilter;
            if (MediaDialog.ShowDialog(this) == DialogResult.OK)
            {
                ChangeMedia(MediaDialog.FileName);
            }
        }

        private void ChangeMedia(string FileName)
        {
            try
            {
                LoadMedia(FileName);
            }
            catch (Exception Ex)
            {
                Main.ExManager.HandleException(Ex);
                return;
            }
            // The project's path changes only after the load worked, so a bad file leaves both
            // project and player as they were.
            Main.CurrentProject.MediaFile = FileName;
            Changed("Change media");
        }

        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            if (!mainPlayer1.MediaLoaded)
            {
                MSGBox.ShowMessage("No media is loaded.", "Media properties", MessageButtons.Ok, MessageType.Information);
                return;
            }
            FileInfo Media = new FileInfo(mainPlayer1.MediaFile);
            MSGBox.ShowMessage("Name: " + Media.Name + "\nFolder: " + Media.DirectoryName + "\nSize: " + Media.Length.ToString() + " bytes\nDuration: " + SubRipFormat.ToTimeText(mainPlayer1.Duration, "."),
                "Media properties", MessageButtons.Ok, MessageType.Information);
        }

        private void Addbutton_EnabledChanged(object sender, EventArgs e)
        {
            // Set as end needs media too, so it follows the Add button's enabled state.
            SetAsEndtoolStripButton15.Enabled = Addbutton.Enabled;
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (!mainPlayer1.MediaLoaded)
            {
                return;
            }
            // One button toggles play and pause, and the tooltip then names the action its next
            // click will take.
            if (mainPlayer1.Playing)
            {
                mainPlayer1.Pause();
            }
            else
            {
                mainPlayer1.Play();
            }
            toolStripButton11.ToolTipText = mainPlayer1.Playing ? "Pause" : "Play";
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            mainPlayer1.Stop();
            // After Stop the player is not playing, so the button's next click plays.
            toolStripButton11.ToolTipText = "Play";
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            // Farward and Rewind are in milliseconds: a setting of 5000 moves five seconds.
            mainPlayer1.CurrentPosition = mainPlayer1.CurrentPosition + Main.Setting.Farward / 1000.0;
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            mainPlayer1.CurrentPosition = mainPlayer1.CurrentPosition - Main.Setting.Rewind / 1000.0;
        }

        private void TimeLable_Current_Click(object sender, EventArgs e)
        {
            string Time = Frm_Input.AskText("Jump", "Time (s):", mainPlayer1.CurrentPosition.ToString("F3", CultureInfo.InvariantCulture));
            double Seconds;
            // A cancelled prompt or an unreadable time leaves the position alone.
            if (Time != null && TryParseSeconds(Time, out Seconds))
            {
                mainPlayer1.CurrentPosition = Seconds;
            }
        }

        private void trackBar_TimeLine_MouseDown(object sender, MouseEventArgs e)
        {
            _TimeLineHeld = true;
        }

        private void trackBar_TimeLine_MouseUp(object sender, MouseEventArgs e)
        {
            // Seeks only on release, to the slider's milliseconds turned into seconds: 42500 seeks
            // to 42.5.
            mainPlayer1.CurrentPosition = trackBar_TimeLine.Value / 1000.0;
            _TimeLineHeld = false;
        }

        private void ComboBox_SliderTick_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tick spacing in milliseconds, in the combo's order.
            int[] Spacing = new int[] { 1, 1000, 10000, 20000, 30000, 40000, 50000, 60000, 40, 33 };
            if (ComboBox_SliderTick.SelectedIndex >= 0)
            {
                // Combo index i picks entry i, so the combo's items and this array must keep the
                // same order and count.
                trackBar_TimeLine.TickFrequency = Spacing[ComboBox_SliderTick.SelectedIndex];
            }
        }

        private void timer1_Player_Tick(object sender, EventArgs e)
        {
            if (!mainPlayer1.MediaLoaded)
            {
                return;
            }
            double Position = mainPlayer1.CurrentPosition;
            TimeLable_Current.Text = SubRipFormat.ToTimeText(Position, ".");
            TimeLable_CurrentSec.Text = Position.ToString("F3", CultureInfo.InvariantCulture);
            if (!_TimeLineHeld)
            {
                // Left alone while the user drags, and capped at Maximum because a TrackBar value
                // above its maximum throws.
                trackBar_TimeLine.Value = Math.Min(trackBar_TimeLine.Maximum, (int)(Position * 1000));
            }
            toolStripButton11.ToolTipText = mainPlayer1.Playing ? "Pause" : "Play";
            string Text = "";
            if (SelectedTrack != null)
            {
                // The first subtitle in track order whose inclusive range holds the position wins;
                // overlapping ones later in the list are not shown.
                foreach (Subtitle Sub in SelectedTrack.Subtitles)
                {
                    if (Sub.StartTime <= Position && Position <= Sub.EndTime)
                    {
                        Text = Sub.Text;
                        break;
                    }
                }
            }
            // Written on every tick, so the text clears once the position leaves all subtitles.
            mainPlayer1.SubtitleText = Text;
        }

        private void SetVolume(int Level)
        {
            // Clamped to 0 to 100 so the menu's steps of 10 stay in the slider's range: 95 + 10
            // gives 100.
            Level = Math.Max(0, Math.Min(100, Level));
            trackBar2.Value = Level;
            mainPlayer1.VolumeLevel = Level;
            label12.Text = Level.ToString() + " %";
        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            SetVolume(trackBar2.Value);
        }

        private void upToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetVolume(trackBar2.Value + 10);
        }

        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetVolume(trackBar2.Value - 10);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means sound on: mute and the menu's Mute check are both kept opposite to the
            // box.
            mainPlayer1.Mute = !checkBox1.Checked;
            muteToolStripMenuItem.Checked = !checkBox1.Checked;
        }

        private void muteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting the box raises its CheckedChanged, which then sets the player and this
            // item's check.
            checkBox1.Checked = !muteToolStripMenuItem.Checked;
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // Marks are kept as text with three decimals and a '.' point, so the jump below parses
            // them back with the same culture.
            ComboBox_Marks.Items.Add(mainPlayer1.CurrentPosition.ToString("F3", CultureInfo.InvariantCulture));
            ComboBox_Marks.SelectedIndex = ComboBox_Marks.Items.Count - 1;
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            if (ComboBox_Marks.SelectedIndex >= 0)
            {
                // Removes the selected mark only; a jump then needs a mark selected again.
                ComboBox_Marks.Items.RemoveAt(ComboBox_Marks.SelectedIndex);
            }
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            if (ComboBox_Marks.SelectedIndex >= 0)
            {
                mainPlayer1.CurrentPosition = double.Parse((string)ComboBox_Marks.SelectedItem, CultureInfo.InvariantCulture);
            }
        }

        private void toolStripButton26_Click(object sender, EventArgs e)
        {
            FontDialog SubtitleFontDialog = new FontDialog();
            SubtitleFontDialog.ShowColor = true;
            SubtitleFontDialog.Font = mainPlayer1.SubtitleFont;
            SubtitleFontDialog.Color = mainPlayer1.SubtitleTextColor;
            if (SubtitleFontDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            mainPlayer1.SubtitleFont = SubtitleFontDialog.Font;
            mainPlayer1.SubtitleTextColor = SubtitleFontDialog.Color;
            // The settings get the chosen font at once; they reach the disk only when the settings
            // are next saved.
            Main.Setting.FontNameOfSub = SubtitleFontDialog.Font.Name;
            Main.Setting.FontSizeOfSub = (int)SubtitleFontDialog.Font.Size;
            Main.Setting.FontStyleOfSub = SubtitleFontDialog.Font.Style.ToString();
            Main.Setting.ColorOfSub = SubtitleFontDialog.Color;
        }

        private void Addbutton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (SelectedTrack == null)
            {
                ShowNoTrackMessage();
                return;
            }
            _QuickAddHeld = true;
            // The press time is the start; releasing the button, or moving the pointer off it
            // while held, takes the play position then as the end.
            _QuickAddStart = mainPlayer1.CurrentPosition;
        }

        private void Addbutton_MouseUp(object sender, MouseEventArgs e)
        {
            QuickAddEnd();
        }

        private void Addbutton_MouseLeave(object sender, EventArgs e)
        {
            QuickAddEnd();
        }

        private void QuickAddEnd()
        {
            if (!_QuickAddHeld)
            {
                return;
            }
            // Cleared before adding, so a mouse-up and mouse-leave that both follow one press add
            // only one subtitle.
            _QuickAddHeld = false;
            // Pressed at 10.2 and released at 12.7 gives a subtitle from 10.2 to 12.7; a press
            // with playback paused gives equal start and end.
            AddSubtitle(_QuickAddStart, mainPlayer1.CurrentPosition);
        }

        private void SetAsEndtoolStripButton15_Click(object sender, EventArgs e)
        {
            if (listView1_SubtitlesData.SelectedItems.Count == 0)
            {
                return;
            }
            Subtitle Sub = ((ListViewItem_Subtitle)listView1_SubtitlesData.SelectedItems[0]).Subtitle;
            // Only the end changes, so the start-time order still holds and no sort is needed.
            Sub.EndTime = mainPlayer1.CurrentPosition;
            ShowSubtitles();
            SelectSubtitle(Sub);
            Changed("Set end time");
        }

        #endregion

        //////////////////////////————————————>> Tools
        #region Tools

        private void checkForErrorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedTrack == null)
            {
                ShowNoTrackMessage();
                return;
            }
            // Rebuilt for the selected track only; other tracks are not checked.
            listView1_Error.Items.Clear();
            List<Subtitle> Subs = SelectedTrack.Subtitles;
            for (int ii = 0; ii < Subs.Count; ii++)
            {
                // Each subtitle is tested against four rules and can add several rows, one per
                // rule broken.
                if (Subs[ii].Text.Trim() == "")
                {
                    AddError(ii, "The text is empty");
                }
                if (Subs[ii].EndTime <= Subs[ii].StartTime)
                {
                    AddError(ii, "The end is not after the start");
                }
                // Compared only with the subtitle just before it in the list, which is its
                // time-order neighbour as long as the track is sorted.
                if (ii > 0 && Subs[ii].StartTime < Subs[ii - 1].EndTime)
                {
                    AddError(ii, "It starts before the previous subtitle ends");
                }
                // Checked only with media loaded, since the duration comes from the player.
                if (mainPlayer1.MediaLoaded && Subs[ii].EndTime > mainPlayer1.Duration)
                {
                    AddError(ii, "It ends after the media's duration");
                }
            }
            tabControl1.SelectedTab = tabPage2;
            // The errors tab is shown even when empty, and the message then says so.
            if (listView1_Error.Items.Count == 0)
            {
                MSGBox.ShowMessage("No error was found.", "Errors checker", MessageButtons.Ok, MessageType.Information);
            }
        }

        private void AddError(int Index, string Error)
        {
            ListViewItem Item = new ListViewItem((Index + 1).ToString());
            Item.SubItems.Add(Error);
            // Tag keeps the zero-based index used for jumping; the first column shows it counted
            // from 1, as the subtitle list numbers rows.
            Item.Tag = Index;
            listView1_Error.Items.Add(Item);
        }

        private void toolStripButton29_Click(object sender, EventArgs e)
        {
            if (listView1_Error.SelectedItems.Count == 0)
            {
                return;
            }
            List<int> Indexes = new List<int>();
            // Jumps to the first selected error's subtitle by its stored index, showing the
            // subtitles tab first.
            Indexes.Add((int)listView1_Error.SelectedItems[0].Tag);
            tabControl1.SelectedTab = tabPage1;
            SelectSubtitles(Indexes);
            listView1_SubtitlesData.Focus();
        }

        private void listView1_Error_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            toolStripButton29_Click(sender, e);
        }

        private void toolStripButton31_Click(object sender, EventArgs e)
        {
            List<int> Indexes = new List<int>();
            foreach (ListViewItem Item in listView1_Error.Items)
            {
                // A subtitle with several errors is added once, so it is selected once.
                if (!Indexes.Contains((int)Item.Tag))
                {
                    Indexes.Add((int)Item.Tag);
                }
            }
            tabControl1.SelectedTab = tabPage1;
            SelectSubtitles(Indexes);
            listView1_SubtitlesData.Focus();
        }

        private void iD3TagsToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            toolStripButton1.Enabled = iD3TagsToolStripMenuItem.Enabled;
        }

        private void iD3TagsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainPlayer1.MediaLoaded)
            {
                return;
            }
            // With WarnWhenId3 set, any answer but Yes stops before the file is read.
            if (Main.Setting.WarnWhenId3 && MSGBox.ShowMessage("The media file itself will be changed. Go on?", "ID3 tags", MessageButtons.YesNo, MessageType.Warning) != DialogResult.Yes)
            {
                return;
            }
            string MediaFile = mainPlayer1.MediaFile;
            try
            {
                // A failure in reading or writing the tag is passed to Main.ExManager.
                ID3Tag Tag = ID3Tag.Read(MediaFile);
                Frm_Input Fields = new Frm_Input("ID3 tags", new string[] { "Title:", "Artist:", "Album:", "Year:", "Track:", "Genre:", "Comment:" },
                    new string[] { Tag.Title, Tag.Artist, Tag.Album, Tag.Year.ToString(), Tag.Track.ToString(), Tag.Genre, Tag.Comment }, false);
                if (Fields.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string[] Values = Fields.Values;
                uint Year;
                uint Track;
                // Year and track must parse as unsigned whole numbers: "7" works, while "-1" or an
                // empty field shows a message and nothing is written.
                if (!uint.TryParse(Values[3], out Year) || !uint.TryParse(Values[4], out Track))
                {
                    MSGBox.ShowMessage("The year and the track must be whole numbers.", "ID3 tags", MessageButtons.Ok, MessageType.Warning);
                    return;
                }
                Tag.Title = Values[0];
                Tag.Artist = Values[1];
                Tag.Album = Values[2];
                Tag.Year = Year;
                Tag.Track = Track;
                Tag.Genre = Values[5];
                Tag.Comment = Values[6];
                // Writes to the media file itself; the project is not marked changed.
                Tag.Write(MediaFile);
            }
            catch (Exception Ex)
            {
                Main.ExManager.HandleException(Ex);
            }
        }

        #endregion

        //////////////////////////————————————>> Help
        #region Help

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp(false);
        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp(true);
        }

        /// <summary>
        /// Shows Help.txt from beside the program, from the top or from its INDEX line.
        /// </summary>
        private void ShowHelp(bool AtIndex)
        {
            string HelpText;
            try
            {
                HelpText = File.ReadAllText(Path.Combine(Main.FileInf.ApplicationStartupDirectory, "Help.txt"));
            }
            catch (Exception Ex)
            {
                Main.ExManager.HandleException(Ex);
                return;
            }
            int StartAt = 0;
            if (AtIndex)
            {
                // IndexOf gives -1 when the text has no INDEX, and Max turns that into the start
                // of the file; the match is case-sensitive.
                StartAt = Math.Max(0, HelpText.IndexOf("INDEX", StringComparison.Ordinal));
            }
            Frm_Help Help = new Frm_Help(HelpText, StartAt);
            // Shown modeless, so the main window stays usable while the help is open.
            Help.Show(this);
        }

        private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure to open the site through the shell is passed to Main.ExManager.
                Process.Start(WebsiteAddress);
            }
            catch (Exception Ex)
            {
                Main.ExManager.HandleException(Ex);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MSGBox.ShowMessage(Main.AssemblyWrap.AssemblyProduct + "\nVersion " + Main.AssemblyWrap.AssemblyVersion + "\n" + Main.AssemblyWrap.AssemblyCompany,
                "About", MessageButtons.Ok, MessageType.Information);
        }

        private void tipOfDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stored index is wrapped so a value past the list's end still picks a tip: with
            // six tips a stored 8 shows tip 2.
            int Index = Main.Setting.TipOfDayIndex % _Tips.Length;
            MSGBox.ShowMessage(_Tips[Index], "Tip Of Day", MessageButtons.Ok, MessageType.Information);
            // The next tip's index is saved at once, so each showing, at start or from the menu,
            // moves on by one tip.
            Main.Setting.TipOfDayIndex = (Index + 1) % _Tips.Length;
            Main.Setting.Save();
        }

        private void Frm_Main_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than in the constructor, so the tip appears over the main
            // window once it is visible.
            if (Main.Setting.ShowTipOfDay)
            {
                tipOfDayToolStripMenuItem_Click(sender, e);
            }
        }

        #endregion
    }
}
