/*
 * Drives the main window through its private event handlers, called by name through the Ui helper,
 * and then checks the first language track of the static Main.CurrentProject and the subtitle list
 * view. Most tests start with a new project, act through menus, buttons or the list selection, and
 * dispose the form at the end. Main.CurrentProject and Main.Setting are static and shared, and the
 * helpers below read them afresh on each use. Dialogs are answered by the functions passed to
 * Ui.WithDialogs, listed in the order the test expects the dialogs to open.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// Language tracks and subtitle editing, from the window's menus and list.
    /// </summary>
    public class EditTests
    {
        /// <summary>
        /// Opens a window and clicks New, so the project has one track, named "English" as the
        /// tests assert. Tests that need no project call Ui.NewWindow directly instead.
        /// </summary>
        private static Frm_Main NewProject()
        {
            Frm_Main Form = Ui.NewWindow();
            Ui.Click(Form, "newToolStripMenuItem_Click");
            return Form;
        }

        /// <summary>
        /// Reads Main.CurrentProject on every access, so it follows whatever track is first at that
        /// moment rather than the one that existed when the test began.
        /// </summary>
        private static LanguageTrack Track
        {
            get { return Main.CurrentProject.LanguageTracks[0]; }
        }

        /// <summary>
        /// Looks the list view up by its field name on each call, so the current control is always
        /// used.
        /// </summary>
        private static ListView List(Frm_Main Form)
        {
            return Ui.Get<ListView>(Form, "listView1_SubtitlesData");
        }

        /// <summary>
        /// A duplicate is named "Copy of English" and holds new Subtitle objects with the same
        /// text. Renaming changes the selected node, which is the copy. Removing asks a question,
        /// and only Yes removes the track.
        /// </summary>
        [Fact]
        public void DuplicateRenameAndRemoveLanguageTracks()
        {
            Frm_Main Form = NewProject();
            // Adds to the model directly, without any handler, so the duplicate below has a
            // subtitle to copy.
            Track.Subtitles.Add(new Subtitle(1, 2, "One"));
            Ui.Click(Form, "duplicateToolStripMenuItem_Click");
            LanguageTrack Copy = Main.CurrentProject.LanguageTracks[1];
            Assert.Equal("Copy of English", Copy.Name);
            // NotSame shows the copy owns separate Subtitle objects, so an edit in one track
            // cannot reach the other.
            Assert.NotSame(Track.Subtitles[0], Copy.Subtitles[0]);
            Assert.Equal("One", Copy.Subtitles[0].Text);

            Ui.WithDialogs(() => Ui.Click(Form, "renameToolStripMenuItem_Click"), Ui.Type("Spanish"));
            Assert.Equal("Spanish", Copy.Name);
            Assert.Equal("Spanish", Ui.Get<TreeView>(Form, "treeView1_LanguageTracks").SelectedNode.Text);

            ToolStripMenuItem Remove = Ui.Get<ToolStripMenuItem>(Form, "removeToolStripMenuItem");
            // The shared delete handler is called with the language-track menu's Remove item as
            // sender, and the test expects it to act on tracks. Answering No leaves both tracks.
            Ui.WithDialogs(() => Ui.Call(Form, "deleteToolStripMenuItem_Click", Remove, System.EventArgs.Empty), Ui.Press(DialogResult.No));
            Assert.Equal(2, Main.CurrentProject.LanguageTracks.Count);
            // Yes removes the selected track, which is the renamed copy, so only "English" stays
            // at index 0.
            Ui.WithDialogs(() => Ui.Call(Form, "deleteToolStripMenuItem_Click", Remove, System.EventArgs.Empty), Ui.Press(DialogResult.Yes));
            Assert.Single(Main.CurrentProject.LanguageTracks);
            Assert.Equal("English", Main.CurrentProject.LanguageTracks[0].Name);
            Form.Dispose();
        }

        /// <summary>
        /// The first add gives 0–2 s. The second starts where the last one ends and lasts two
        /// seconds, giving 2–4 s. The new row is selected and its first column shows the 1-based
        /// number "2".
        /// </summary>
        [Fact]
        public void AddSubtitleStartsAtTheEndOfTheLastAndLastsTwoSeconds()
        {
            Frm_Main Form = NewProject();
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            Assert.Equal(2, Track.Subtitles[1].StartTime);
            Assert.Equal(4, Track.Subtitles[1].EndTime);
            Assert.True(List(Form).Items[1].Selected);
            Assert.Equal("2", List(Form).Items[1].Text);
            Form.Dispose();
        }

        [Fact]
        public void AddSubtitleOpensTheEditDialogWhenTheSettingsSaySo()
        {
            Frm_Main Form = NewProject();
            Main.Setting.EditSubtitleAfterAdd = true;
            // The three typed answers fill the edit dialog's start, end and text. "0.5" is read as
            // 0.5 seconds, and the CRLF inside the text is kept as typed.
            Ui.WithDialogs(() => Ui.Click(Form, "subtitleToolStripMenuItem1_Click"), Ui.Type("0.5", "1.75", "Hello\r\nthere"));
            Assert.Equal(0.5, Track.Subtitles[0].StartTime);
            Assert.Equal(1.75, Track.Subtitles[0].EndTime);
            Assert.Equal("Hello\r\nthere", Track.Subtitles[0].Text);
            Form.Dispose();
        }

        [Fact]
        public void WithNoTrackSelectedAddSubtitleSaysSo()
        {
            // With no new project there is no selected track, so the add opens exactly one message
            // box, answered OK.
            Frm_Main Form = Ui.NewWindow();
            List<string> Seen = Ui.WithDialogs(() => Ui.Click(Form, "subtitleToolStripMenuItem1_Click"), Ui.Press(DialogResult.OK));
            Assert.Single(Seen);
            Form.Dispose();
        }

        [Fact]
        public void EditingKeepsStartOrderAndRefusesATimeThatIsNotANumber()
        {
            // After two adds the subtitles are 0–2 and 2–4. The selection is cleared first because
            // an add leaves the newest row selected.
            Frm_Main Form = NewProject();
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            Subtitle First = Track.Subtitles[0];
            List(Form).SelectedItems.Clear();
            List(Form).Items[0].Selected = true;
            // Moving the first subtitle to 5.25 s puts it after the other one, so the same object
            // now sits at index 1. Row 1's fifth column (SubItems[4]) shows its text.
            Ui.WithDialogs(() => Ui.Click(Form, "propertiesToolStripMenuItem_Click"), Ui.Type("5.25", "6", "Last now"));
            Assert.Same(First, Track.Subtitles[1]);
            Assert.Equal("Last now", List(Form).Items[1].SubItems[4].Text);

            // "1,5" is refused and an OK box follows. The subtitle keeps 5.25 s and "Last now", so
            // no part of the refused edit is applied.
            Ui.WithDialogs(() => Ui.Click(Form, "propertiesToolStripMenuItem_Click"), Ui.Type("1,5", "3", "Changed"), Ui.Press(DialogResult.OK));
            Assert.Equal(5.25, First.StartTime);
            Assert.Equal("Last now", First.Text);
            Form.Dispose();
        }

        [Fact]
        public void DeleteRemovesTheSelectedSubtitlesAfterYes()
        {
            // Three adds give 0–2, 2–4 and 4–6 s, and the third row stays selected from its add.
            Frm_Main Form = NewProject();
            for (int ii = 0; ii < 3; ii++)
            {
                Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            }
            // Selecting row 0 as well leaves rows 0 and 2 selected. After Yes only the 2–4 s
            // subtitle is left, and the event text counts the two deleted subtitles.
            List(Form).Items[0].Selected = true;
            List(Form).Items[2].Selected = true;
            Ui.WithDialogs(() => Ui.Click(Form, "deleteToolStripMenuItem_Click"), Ui.Press(DialogResult.Yes));
            Assert.Single(Track.Subtitles);
            Assert.Equal(2, Track.Subtitles[0].StartTime);
            Assert.Equal("Delete 2 subtitles", Ui.Get<ListBox>(Form, "listBox_Events").SelectedItem);
            Form.Dispose();
        }

        [Fact]
        public void CutCopyAndPasteFollowTheSelection()
        {
            // Cut (toolStripButton18) is enabled while the last add's row is selected. Paste
            // (toolStripButton5) stays disabled until something is cut, and clearing the selection
            // disables cut and copy.
            Frm_Main Form = NewProject();
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            ToolStripButton CutButton = Ui.Get<ToolStripButton>(Form, "toolStripButton18");
            ToolStripButton PasteButton = Ui.Get<ToolStripButton>(Form, "toolStripButton5");
            Assert.True(CutButton.Enabled);
            Assert.False(PasteButton.Enabled);
            List(Form).SelectedItems.Clear();
            Assert.False(CutButton.Enabled);
            Assert.False(Ui.Get<ToolStripMenuItem>(Form, "copyToolStripMenuItem1").Enabled);

            // Cut takes both rows out and enables paste. Each paste inserts copies of both, so the
            // start times read 0, 0, 2, 2 in order. NotSame shows each paste makes new objects.
            Ui.Click(Form, "selectAllToolStripMenuItem_Click");
            Assert.Equal(2, List(Form).SelectedItems.Count);
            Ui.Click(Form, "cutToolStripMenuItem_Click");
            Assert.Empty(Track.Subtitles);
            Assert.True(PasteButton.Enabled);
            Assert.True(Ui.Get<ToolStripMenuItem>(Form, "pasteToolStripMenuItem1").Enabled);
            Ui.Click(Form, "pasteToolStripMenuItem_Click");
            Ui.Click(Form, "pasteToolStripMenuItem_Click");
            Assert.Equal(4, Track.Subtitles.Count);
            Assert.Equal(new double[] { 0, 0, 2, 2 }, new double[] { Track.Subtitles[0].StartTime, Track.Subtitles[1].StartTime, Track.Subtitles[2].StartTime, Track.Subtitles[3].StartTime });
            Assert.NotSame(Track.Subtitles[0], Track.Subtitles[1]);
            Form.Dispose();
        }

        /// <summary>
        /// Sets the search text and clicks the search button. It then pumps messages while
        /// timer_Search is enabled, at most 20 rounds of 10 ms (about 200 ms), so the timer's work
        /// ends before the dialog answers are finished. It returns the list WithDialogs gives back.
        /// </summary>
        private static List<string> Find(Frm_Main Form, string Text, params System.Func<Form, bool>[] Answers)
        {
            Ui.Get<ToolStripTextBox>(Form, "TextBox_search").Text = Text;
            return Ui.WithDialogs(() =>
            {
                Ui.Click(Form, "toolStripButton22_Click");
                for (int ii = 0; ii < 20 && Ui.Get<Timer>(Form, "timer_Search").Enabled; ii++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }, Answers);
        }

        [Fact]
        public void FindSelectsTheNextMatchWrappingRound()
        {
            Frm_Main Form = NewProject();
            Track.Subtitles.Add(new Subtitle(0, 1, "Good morning"));
            Track.Subtitles.Add(new Subtitle(2, 3, "good night"));
            Track.Subtitles.Add(new Subtitle(4, 5, "Good bye"));
            // ShowProject with track index 0 refreshes the list after the subtitles were added
            // straight to the model.
            Ui.Call(Form, "ShowProject", 0);
            List(Form).Items[0].Selected = true;
            Assert.Equal(100, Ui.Get<ToolStripTextBox>(Form, "TextBox_search").Width);
            // From row 0 a case-sensitive "Good" skips "good night" and selects row 2, giving
            // focus to the list. A second search wraps round to row 0, which is then the only
            // selected row.
            Find(Form, "Good");
            Assert.True(List(Form).Items[2].Selected);
            Assert.True(List(Form).Focused);
            Find(Form, "Good");
            Assert.True(List(Form).Items[0].Selected);
            Assert.Single(List(Form).SelectedItems);

            // Without case sensitivity, "GOOD" finds the next match after row 0, which is row 1.
            Main.Setting.KeySensitiveInSearch = false;
            Find(Form, "GOOD");
            Assert.True(List(Form).Items[1].Selected);
            Main.Setting.KeySensitiveInSearch = true;
            // With case sensitivity back on, "GOOD" matches nothing, and an empty search text also
            // opens exactly one box. Each box is answered OK.
            Assert.Single(Find(Form, "GOOD", Ui.Press(DialogResult.OK)));
            Assert.Single(Find(Form, "", Ui.Press(DialogResult.OK)));
            Form.Dispose();
        }
    }
}
