/*
 * Tests the tool menus on a real main window: the errors checker on a track that holds one
 * subtitle per kind of error, ID3 tags written into and read from an MP3, and the Options dialog
 * applying and saving settings.
 */
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using PELBEDOR.SubtitlesMakerProfessional.Tags;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// The errors checker, ID3 tags and Options.
    /// </summary>
    public class ToolsTests
    {
        [Fact]
        public void ErrorsCheckerListsEachErrorAndLeadsToItsSubtitle()
        {
            Frm_Main Form = Ui.NewWindow();
            Ui.Click(Form, "newToolStripMenuItem_Click");
            Ui.Call(Form, "ChangeMedia", Media.Wav(10));
            LanguageTrack Track = Main.CurrentProject.LanguageTracks[0];
            // Rows are numbered from 1. The four errors expected are: 2 with blank text; 4, which
            // starts at 6 before 3 ends at 7 (only the later of the pair is listed); 5, which ends
            // before it starts; and 6, which ends at 11, after the loaded media.
            Track.Subtitles.Add(new Subtitle(1, 2, "Fine"));
            Track.Subtitles.Add(new Subtitle(3, 4, " "));
            Track.Subtitles.Add(new Subtitle(5, 7, "Overlapped"));
            Track.Subtitles.Add(new Subtitle(6, 6.5, "Overlapping"));
            Track.Subtitles.Add(new Subtitle(8, 7.5, "Reversed"));
            Track.Subtitles.Add(new Subtitle(9, 11, "Too long"));
            Ui.Call(Form, "ShowProject", 0);
            Ui.Click(Form, "checkForErrorsToolStripMenuItem_Click");
            ListView Errors = Ui.Get<ListView>(Form, "listView1_Error");
            Assert.Equal(4, Errors.Items.Count);
            Assert.Equal(new string[] { "2", "4", "5", "6" }, new string[] { Errors.Items[0].Text, Errors.Items[1].Text, Errors.Items[2].Text, Errors.Items[3].Text });
            Assert.Equal("The text is empty", Errors.Items[0].SubItems[1].Text);
            Assert.Equal("It ends after the media's duration", Errors.Items[3].SubItems[1].Text);
            Assert.Same(Ui.Get<TabPage>(Form, "tabPage2"), Ui.Get<TabControl>(Form, "tabControl1").SelectedTab);

            ListView List = Ui.Get<ListView>(Form, "listView1_SubtitlesData");
            // The third error is row 5. The go-to button returns to the subtitles tab with only
            // that row selected, and toolStripButton31 selects the rows of all four errors.
            Errors.Items[2].Selected = true;
            Ui.Click(Form, "toolStripButton29_Click");
            Assert.Same(Ui.Get<TabPage>(Form, "tabPage1"), Ui.Get<TabControl>(Form, "tabControl1").SelectedTab);
            Assert.Single(List.SelectedItems);
            Assert.Equal("5", List.SelectedItems[0].Text);
            Ui.Click(Form, "toolStripButton31_Click");
            Assert.Equal(4, List.SelectedItems.Count);

            // Removing five from index 1 leaves only Fine. A clean check shows one message,
            // answered with OK, and empties the errors list.
            Track.Subtitles.RemoveRange(1, 5);
            Assert.Single(Ui.WithDialogs(() => Ui.Click(Form, "checkForErrorsToolStripMenuItem_Click"), Ui.Press(DialogResult.OK)));
            Assert.Empty(Errors.Items);
            Form.Dispose();
        }

        [Fact]
        public void ID3TagsAreWrittenIntoTheMp3AndReadBack()
        {
            Frm_Main Form = Ui.NewWindow();
            Ui.Click(Form, "newToolStripMenuItem_Click");
            string Mp3 = Media.Mp3(200);
            Ui.Call(Form, "ChangeMedia", Mp3);
            // The tag button is enabled for an MP3 and disabled again after a WAV is loaded.
            Assert.True(Ui.Get<ToolStripButton>(Form, "toolStripButton1").Enabled);
            // The seven values go into textBox0 to textBox6 in order; reading the file back
            // confirms title, artist, year and track.
            Ui.WithDialogs(() => Ui.Click(Form, "iD3TagsToolStripMenuItem_Click"), Ui.Type("Song", "Singer", "Album", "2024", "3", "Pop", "Nice"));
            ID3Tag Tag = ID3Tag.Read(Mp3);
            Assert.Equal("Song", Tag.Title);
            Assert.Equal("Singer", Tag.Artist);
            Assert.Equal(2024u, Tag.Year);
            Assert.Equal(3u, Tag.Track);

            Main.Setting.WarnWhenId3 = true;
            // With WarnWhenId3 on, a question comes first. After Yes, a year that is not a number
            // brings a message, and the title stays Song, so nothing was written. No is the only
            // answer given next, so the tag dialog must not open after it.
            Ui.WithDialogs(() => Ui.Click(Form, "iD3TagsToolStripMenuItem_Click"), Ui.Press(DialogResult.Yes), Ui.Type("Other", "Singer", "Album", "last year", "3", "Pop", "Nice"), Ui.Press(DialogResult.OK));
            Assert.Equal("Song", ID3Tag.Read(Mp3).Title);
            Ui.WithDialogs(() => Ui.Click(Form, "iD3TagsToolStripMenuItem_Click"), Ui.Press(DialogResult.No));

            Ui.Call(Form, "ChangeMedia", Media.Wav(1));
            Assert.False(Ui.Get<ToolStripButton>(Form, "toolStripButton1").Enabled);
            Form.Dispose();
        }

        [Fact]
        public void OptionsAreAppliedToTheWindowAndSaved()
        {
            Frm_Main Form = Ui.NewWindow();
            Ui.Get<SplitContainer>(Form, "splitContainer1").SplitterDistance = 333;
            // The custom answer sees the splitter distance already copied into the settings when
            // Options opens, and it sets two settings directly before pressing OK.
            Ui.WithDialogs(() => Ui.Click(Form, "optionsToolStripMenuItem_Click"), Dialog =>
            {
                Assert.Equal(333, Main.Setting.SplitContainer1);
                Main.Setting.KeySensitiveInSearch = false;
                Main.Setting.RightToLeft = true;
                Dialog.DialogResult = DialogResult.OK;
                return true;
            });
            Assert.Equal(RightToLeft.Yes, Ui.Get<ListView>(Form, "listView1_SubtitlesData").RightToLeft);
            Settings Saved = new Settings();
            Saved.Load();
            Assert.False(Saved.KeySensitiveInSearch);
            Assert.True(Saved.RightToLeft);
            Form.Dispose();
        }
    }
}
