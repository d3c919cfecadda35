/*
 * Tests the main window's start, exit and view state: defaults on a first start, settings saved on
 * exit and applied to a second window, a Settings.xml cut short, closing by the frame, the View
 * menu's show and collapse items, and the time mode formats. Each window comes from Ui.NewWindow,
 * so Main.StartUpPath is a new, empty temporary folder.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// The start, the main window's settings and views, and exit.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void FirstStartShowsTheDefaultsOfSettings()
        {
            Frm_Main Form = Ui.NewWindow();
            Assert.Equal(new Rectangle(4, 2, 1016, 733), Form.Bounds);
            Assert.Equal("Time Span", Ui.Get<ToolStripComboBox>(Form, "ComboBox1_TimeMode").Text);
            Assert.Equal("Second", Ui.Get<ToolStripComboBox>(Form, "ComboBox_SliderTick").Text);
            Assert.Equal(414, Ui.Get<SplitContainer>(Form, "splitContainer1").SplitterDistance);
            Assert.Equal(80, Ui.Get<ColumnHeader>(Form, "columnHeader2").Width);
            Assert.False(Ui.Get<SplitContainer>(Form, "splitContainer3").Panel2Collapsed);
            Assert.Equal("Comic Sans MS", Ui.Get<Controls.MainPlayer>(Form, "mainPlayer1").SubtitleFont.OriginalFontName);
            Assert.Equal(100, Ui.Get<Timer>(Form, "timer1_Player").Interval);
            Assert.EndsWith("PELBEDOR Subtitles Maker Professional", Form.Text);
            TableLayoutPanel Scale = Ui.Get<TableLayoutPanel>(Form, "tableLayoutPanel1");
            // The scale holds eleven labels in its first row; with Second ticks, label ii reads
            // 00:00:ii.000, from 0 to 10.
            for (int ii = 0; ii <= 10; ii++)
            {
                Assert.Equal("00:00:" + ii.ToString("00") + ".000", Scale.GetControlFromPosition(ii, 0).Text);
            }
            Form.Dispose();
        }

        [Fact]
        public void ExitSavesTheWindowAndTheNextStartShowsItAgain()
        {
            Frm_Main Form = Ui.NewWindow();
            Form.Bounds = new Rectangle(30, 40, 900, 700);
            Ui.Get<SplitContainer>(Form, "splitContainer1").SplitterDistance = 300;
            Ui.Get<ColumnHeader>(Form, "columnHeader5").Width = 222;
            // toolStripButton25 collapses splitContainer3's second panel, and the status strip
            // item hides the strip. SelectedIndex 2 shows as PAL (25 Frame) on the next start.
            Ui.Click(Form, "toolStripButton25_Click");
            Ui.Get<ToolStripMenuItem>(Form, "showStatusStripToolStripMenuItem").PerformClick();
            Ui.Get<ToolStripComboBox>(Form, "ComboBox1_TimeMode").SelectedIndex = 2;
            Ui.Get<ToolStripMenuItem>(Form, "exitToolStripMenuItem").PerformClick();
            Assert.True(Main.Closed);
            Assert.True(File.Exists(Path.Combine(Main.StartUpPath, "Settings.xml")));

            string Folder = Main.StartUpPath;
            // NewWindow points StartUpPath at another new folder, so the first folder is set back
            // before Load reads its Settings.xml. ApplySettings must then restore every saved
            // value on the second window.
            Frm_Main Again = Ui.NewWindow();
            typeof(Main).GetField("_StartUpPath", Ui.Any).SetValue(null, Folder);
            Main.Setting.Load();
            Again.ApplySettings();
            Assert.Equal(new Rectangle(30, 40, 900, 700), Again.Bounds);
            Assert.Equal(300, Ui.Get<SplitContainer>(Again, "splitContainer1").SplitterDistance);
            Assert.Equal(222, Ui.Get<ColumnHeader>(Again, "columnHeader5").Width);
            Assert.True(Ui.Get<SplitContainer>(Again, "splitContainer3").Panel2Collapsed);
            Assert.False(Ui.Get<StatusStrip>(Again, "statusStrip1").Visible);
            Assert.False(Ui.Get<ToolStripMenuItem>(Again, "showStatusStripToolStripMenuItem").Checked);
            Assert.Equal("PAL (25 Frame)", Ui.Get<ToolStripComboBox>(Again, "ComboBox1_TimeMode").Text);
            Again.Dispose();
        }

        [Fact]
        public void ASettingsFileCutShortThrowsAndTheNextSaveStillWritesIt()
        {
            Frm_Main Form = Ui.NewWindow();
            string SettingsFile = Path.Combine(Main.StartUpPath, "Settings.xml");
            Main.Setting.Save();
            // Keeping only the first 300 characters leaves XML that does not parse, so Load throws
            // XmlException. A later Save must still rewrite the file so that the next Load
            // succeeds.
            File.WriteAllText(SettingsFile, File.ReadAllText(SettingsFile).Substring(0, 300));
            Assert.Throws<XmlException>(() => Main.Setting.Load());
            Main.Setting.Save();
            Main.Setting.Load();
            Form.Dispose();
        }

        [Fact]
        public void ClosingByTheFrameEndsThroughMainClose()
        {
            Frm_Main Form = Ui.NewWindow();
            // Closing the form directly, not through Exit, must still set Main.Closed and save the
            // settings.
            Form.Close();
            Assert.True(Main.Closed);
            Assert.True(File.Exists(Path.Combine(Main.StartUpPath, "Settings.xml")));
        }

        [Fact]
        public void ViewItemsShowHideAndCollapse()
        {
            Frm_Main Form = Ui.NewWindow();
            // Each item toggles, so a second click shows the toolstrip again. The buttons 21 and
            // 23 undo the collapses made by the menu items for the tracks-and-subtitles panel and
            // the controls panel.
            Ui.Get<ToolStripMenuItem>(Form, "showToolStripToolStripMenuItem").PerformClick();
            Assert.False(Ui.Get<ToolStrip>(Form, "toolStrip1").Visible);
            Ui.Get<ToolStripMenuItem>(Form, "showToolStripToolStripMenuItem").PerformClick();
            Assert.True(Ui.Get<ToolStrip>(Form, "toolStrip1").Visible);
            Ui.Click(Form, "showLanguageTracksAndSubtitlesToolStripMenuItem_Click");
            Assert.True(Ui.Get<SplitContainer>(Form, "splitContainer2").Panel1Collapsed);
            Ui.Click(Form, "toolStripButton21_Click");
            Assert.False(Ui.Get<SplitContainer>(Form, "splitContainer2").Panel1Collapsed);
            Ui.Click(Form, "showControlsToolStripMenuItem_Click");
            Assert.True(Ui.Get<SplitContainer>(Form, "splitContainer1").Panel1Collapsed);
            Ui.Click(Form, "toolStripButton23_Click");
            Assert.False(Ui.Get<SplitContainer>(Form, "splitContainer1").Panel1Collapsed);
            Ui.Click(Form, "collapseControlsToolStripMenuItem_Click");
            Assert.True(Ui.Get<SplitContainer>(Form, "splitContainer3").Panel2Collapsed);
            Form.Dispose();
        }

        [Fact]
        public void TimeModeChangesEveryRowAndLaterOnes()
        {
            Frm_Main Form = Ui.NewWindow();
            LanguageTrack Track = new LanguageTrack();
            Track.Name = "English";
            // A start of 83.5 reads 00:01:23.500 in the default mode and 83.500 in mode 0. In mode
            // 2, a row added afterwards reads 00:01:25:00, with frames after the last colon.
            Track.Subtitles.Add(new Subtitle(83.5, 85, "Hello"));
            Main.CurrentProject.LanguageTracks.Add(Track);
            Ui.Call(Form, "ShowProject", 0);
            ListView List = Ui.Get<ListView>(Form, "listView1_SubtitlesData");
            Assert.Equal("00:01:23.500", List.Items[0].SubItems[1].Text);
            Ui.Get<ToolStripComboBox>(Form, "ComboBox1_TimeMode").SelectedIndex = 0;
            Assert.Equal("83.500", List.Items[0].SubItems[1].Text);
            Ui.Get<ToolStripComboBox>(Form, "ComboBox1_TimeMode").SelectedIndex = 2;
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            Assert.Equal("00:01:25:00", List.Items[1].SubItems[1].Text);
            Form.Dispose();
        }
    }
}
