/*
 * Builds a history of five events (new project, three subtitle adds, a rename) and walks it with
 * undo, redo, clicks on entries of the Events list, undo to the first event and redo to the last.
 * After each step it checks the language tree, the subtitle list and the toolbar buttons against
 * the state of that event.
 */
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// The Events tab: undo, redo and going to an event.
    /// </summary>
    public class EventsTests
    {
        [Fact]
        public void UndoRedoAndClickingEventsShowEachState()
        {
            Frm_Main Form = Ui.NewWindow();
            Ui.Click(Form, "newToolStripMenuItem_Click");
            for (int ii = 0; ii < 3; ii++)
            {
                Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            }
            Ui.WithDialogs(() => Ui.Click(Form, "renameToolStripMenuItem_Click"), Ui.Type("Italian"));
            ListBox Events = Ui.Get<ListBox>(Form, "listBox_Events");
            TreeView Tree = Ui.Get<TreeView>(Form, "treeView1_LanguageTracks");
            ListView List = Ui.Get<ListView>(Form, "listView1_SubtitlesData");
            ToolStripButton Redo = Ui.Get<ToolStripButton>(Form, "toolStripButton7");
            // The Events list keeps one entry per action, in the order the actions were done,
            // starting with the new project.
            Assert.Equal(new object[] { "New project", "Add subtitle", "Add subtitle", "Add subtitle", "Rename language track" }, new object[] { Events.Items[0], Events.Items[1], Events.Items[2], Events.Items[3], Events.Items[4] });
            Assert.False(Redo.Enabled);

            // The first undo reverts the rename back to "English". The second removes the third
            // subtitle, selects event index 2 and enables redo.
            Ui.Click(Form, "undoToolStripMenuItem_Click");
            Assert.Equal("English", Tree.Nodes[0].Text);
            Ui.Click(Form, "undoToolStripMenuItem_Click");
            Assert.Equal(2, List.Items.Count);
            Assert.Equal(2, Events.SelectedIndex);
            Assert.True(Redo.Enabled);
            Ui.Click(Form, "redoToolStripMenuItem_Click");
            Assert.Equal(3, List.Items.Count);

            // Selecting entry 0 and clicking it restores the new-project state: no subtitles, and
            // toolStripButton6 disabled. Entry 4 brings back the rename and all three subtitles.
            Events.SelectedIndex = 0;
            Ui.Click(Form, "listBox_Events_Click");
            Assert.Equal(0, List.Items.Count);
            Assert.False(Ui.Get<ToolStripButton>(Form, "toolStripButton6").Enabled);
            Events.SelectedIndex = 4;
            Ui.Click(Form, "listBox_Events_Click");
            Assert.Equal("Italian", Tree.Nodes[0].Text);
            Assert.Equal(3, List.Items.Count);

            // After undoing to the first event, a new add drops the later events, leaving two
            // entries. Undo followed by redo to the last event gives back that one subtitle.
            Ui.Click(Form, "undoIntoFirstEventToolStripMenuItem_Click");
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            Assert.Equal(2, Events.Items.Count);
            Ui.Click(Form, "undoToolStripMenuItem_Click");
            Ui.Click(Form, "redoIntoLastEventToolStripMenuItem_Click");
            Assert.Single(List.Items);
            Form.Dispose();
        }
    }
}
