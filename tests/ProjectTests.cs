/*
 * Tests of the project lifecycle, driven through the main window's private handlers: a project is
 * saved to a file and opened again, New builds a project with or without the wizard, Save feeds
 * Recent projects and its menu reopens the file, and New or Exit ask about unsaved changes. Every
 * window test starts from Ui.NewWindow, with a fresh temporary folder and settings, and answers
 * dialogs through Ui.WithDialogs in the order they open.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// Projects, their file and Recent projects, and asking to save changes.
    /// </summary>
    public class ProjectTests
    {
        /// <summary>
        /// Clicks New so the current project has a first track, then adds a one-second subtitle per
        /// start in the order given, so (4, 1) leaves them unsorted, and calls ShowProject with 0
        /// before the handler under test runs.
        /// </summary>
        private static Frm_Main WindowWithSubtitles(params double[] Starts)
        {
            Frm_Main Form = Ui.NewWindow();
            Ui.Click(Form, "newToolStripMenuItem_Click");
            foreach (double Start in Starts)
            {
                Main.CurrentProject.LanguageTracks[0].Subtitles.Add(new Subtitle(Start, Start + 1, "At " + Start.ToString()));
            }
            Ui.Call(Form, "ShowProject", 0);
            return Form;
        }

        [Fact]
        public void ProjectFileKeepsNameMediaTracksAndSubtitles()
        {
            // Round-trips through SaveProject and OpenProject without the window. The CR LF pair,
            // ampersand and angle brackets check that line breaks and markup characters survive,
            // and the French track checks that a track with no subtitles is still kept in second
            // place.
            Project Saved = new Project();
            Saved.Name = "Film";
            Saved.MediaFile = "/media/film.wav";
            LanguageTrack Track = new LanguageTrack();
            Track.Name = "English";
            Track.Subtitles.Add(new Subtitle(1.5, 3.25, "Two\r\nlines & <more>"));
            Saved.LanguageTracks.Add(Track);
            LanguageTrack Empty = new LanguageTrack();
            Empty.Name = "French";
            Saved.LanguageTracks.Add(Empty);
            string FileName = Path.GetTempFileName();
            Main.FileInf.SaveProject(Saved, FileName);
            // The file must hold start times with three decimals, so 1.5 is written as 1.500.
            Assert.Contains("Start=\"1.500\"", File.ReadAllText(FileName));

            Project Opened = Main.FileInf.OpenProject(FileName);
            Assert.Equal("Film", Opened.Name);
            Assert.Equal("/media/film.wav", Opened.MediaFile);
            Assert.Equal(2, Opened.LanguageTracks.Count);
            Assert.Equal("French", Opened.LanguageTracks[1].Name);
            Subtitle Sub = Opened.LanguageTracks[0].Subtitles[0];
            Assert.Equal(1.5, Sub.StartTime);
            Assert.Equal(3.25, Sub.EndTime);
            Assert.Equal("Two\r\nlines & <more>", Sub.Text);
        }

        [Fact]
        public void OpeningAFileThatIsNotAProjectThrows()
        {
            string FileName = Path.GetTempFileName();
            // OpenProject must reject a well-formed file whose root element is not a project with
            // InvalidDataException.
            File.WriteAllText(FileName, "<Other Version=\"1\" />");
            Assert.Throws<InvalidDataException>(() => Main.FileInf.OpenProject(FileName));
        }

        [Fact]
        public void NewProjectWithTheWizardAsksNamesThenMedia()
        {
            Frm_Main Form = Ui.NewWindow();
            Main.Setting.ShowWizardWhenNewProject = true;
            // The wizard's first dialog takes the name in textBox0 and the language in textBox1.
            // Cancel on the next dialog still keeps the project, with MediaFile left as an empty
            // string.
            Ui.WithDialogs(() => Ui.Click(Form, "newToolStripMenuItem_Click"), Ui.Type("Film", "German"), Ui.Press(DialogResult.Cancel));
            Assert.Equal("Film", Main.CurrentProject.Name);
            Assert.Equal("German", Main.CurrentProject.LanguageTracks[0].Name);
            Assert.Equal("", Main.CurrentProject.MediaFile);
            Assert.Equal("German", Ui.Get<TreeView>(Form, "treeView1_LanguageTracks").SelectedNode.Text);
            Assert.StartsWith("Film - ", Form.Text);
            Form.Dispose();
        }

        [Fact]
        public void NewProjectWithoutTheWizardIsUntitledWithTheDefaultLanguage()
        {
            Frm_Main Form = Ui.NewWindow();
            // Without the wizard, the first track is named after DefaultLanguage, which must be
            // set before New is clicked.
            Main.Setting.DefaultLanguage = "Persian";
            Ui.Click(Form, "newToolStripMenuItem_Click");
            Assert.Equal("Untitled", Main.CurrentProject.Name);
            Assert.Equal("Persian", Main.CurrentProject.LanguageTracks[0].Name);
            Form.Dispose();
        }

        [Fact]
        public void SaveThenOpenFromRecentProjects()
        {
            Frm_Main Form = WindowWithSubtitles(4, 1);
            string FileName = Path.Combine(Main.StartUpPath, "film.psmp");
            // Save is clicked outside WithDialogs, so it must write to the FileName set here
            // without opening a dialog.
            Main.CurrentProject.FileName = FileName;
            Ui.Click(Form, "saveToolStripMenuItem_Click");
            Assert.Equal(FileName, Main.Setting.RecentProjects[0]);

            // New replaces the project, so the Recent item, whose text is the full path, has to
            // read both subtitles back from the file.
            Ui.Click(Form, "newToolStripMenuItem_Click");
            ToolStripMenuItem Recent = Ui.Get<ToolStripMenuItem>(Form, "recentProjectsToolStripMenuItem");
            Assert.Equal(FileName, Recent.DropDownItems[0].Text);
            Recent.DropDownItems[0].PerformClick();
            Assert.Equal(FileName, Main.CurrentProject.FileName);
            Assert.Equal(2, Ui.Get<ListView>(Form, "listView1_SubtitlesData").Items.Count);
            Assert.Equal("Open project", Ui.Get<ListBox>(Form, "listBox_Events").Items[0]);
            Form.Dispose();
        }

        [Fact]
        public void ARecentProjectThatNoLongerExistsIsRemoved()
        {
            Frm_Main Form = Ui.NewWindow();
            // Clicking this path, which no longer exists, shows a message captioned Recent
            // projects. After OK, the path is gone from both the settings and the menu, which
            // ApplySettings built from them.
            Main.Setting.AddRecent("/nowhere/gone.psmp");
            Form.ApplySettings();
            ToolStripMenuItem Recent = Ui.Get<ToolStripMenuItem>(Form, "recentProjectsToolStripMenuItem");
            List<string> Seen = Ui.WithDialogs(() => Recent.DropDownItems[0].PerformClick(), Ui.Press(DialogResult.OK));
            Assert.Equal("Recent projects", Seen[0]);
            Assert.Empty(Main.Setting.RecentProjects);
            Assert.Equal(0, Recent.DropDownItems.Count);
            Form.Dispose();
        }

        [Fact]
        public void UnsavedChangesAreAskedAboutAndCancelKeepsThem()
        {
            Frm_Main Form = WindowWithSubtitles();
            Ui.Click(Form, "newToolStripMenuItem_Click");
            Project Before = Main.CurrentProject;
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            // With a subtitle added, New asks once. Cancel keeps the very same project object,
            // Cancel on Exit leaves Main.Closed false, and No discards the changes so New goes
            // ahead.
            List<string> Seen = Ui.WithDialogs(() => Ui.Click(Form, "newToolStripMenuItem_Click"), Ui.Press(DialogResult.Cancel));
            Assert.Single(Seen);
            Assert.Same(Before, Main.CurrentProject);
            Ui.WithDialogs(() => Ui.Click(Form, "exitToolStripMenuItem_Click"), Ui.Press(DialogResult.Cancel));
            Assert.False(Main.Closed);
            Ui.WithDialogs(() => Ui.Click(Form, "newToolStripMenuItem_Click"), Ui.Press(DialogResult.No));
            Assert.NotSame(Before, Main.CurrentProject);
            Form.Dispose();
        }

        [Fact]
        public void ProjectNameIsAskedAndAnEmptyOneRefused()
        {
            Frm_Main Form = Ui.NewWindow();
            // The name goes in textBox0. An empty name brings one more dialog, answered with OK,
            // and the previous name stays.
            Ui.WithDialogs(() => Ui.Click(Form, "pToolStripMenuItem_Click"), Ui.Type("Documentary"));
            Assert.StartsWith("Documentary - ", Form.Text);
            Ui.WithDialogs(() => Ui.Click(Form, "pToolStripMenuItem_Click"), Ui.Type(""), Ui.Press(DialogResult.OK));
            Assert.Equal("Documentary", Main.CurrentProject.Name);
            Form.Dispose();
        }
    }
}
