/*
 * Opens the help window from the Help menu and checks its text and caret position, checks the
 * About box and the assembly details, and checks that Tip of the Day moves on, wraps round, saves
 * its index and shows at start-up when the setting asks for it.
 */
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using PELBEDOR.SubtitlesMakerProfessional.Former;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// The Help menu.
    /// </summary>
    public class HelpTests
    {
        private static Frm_Help OpenHelp(Frm_Main Form, string Handler)
        {
            // Before the click, sets Main's private static _StartUpPath field by reflection to the
            // test run's base directory.
            typeof(Main).GetField("_StartUpPath", Ui.Any).SetValue(null, System.AppDomain.CurrentDomain.BaseDirectory);
            Ui.Click(Form, Handler);
            Application.DoEvents();
            // Takes the newest form owned by the main window, which is the help window this click
            // just opened.
            Frm_Help Help = (Frm_Help)Form.OwnedForms[Form.OwnedForms.Length - 1];
            return Help;
        }

        [Fact]
        public void ContentsShowsTheHelpFromTheTopAndIndexAtTheIndex()
        {
            Frm_Main Form = Ui.NewWindow();
            // The help window's first control is cast to a TextBox. Contents opens read-only with
            // the caret at the start, and Index puts the caret at the first "INDEX" in the text.
            TextBox Contents = (TextBox)OpenHelp(Form, "contentsToolStripMenuItem_Click").Controls[0];
            Assert.StartsWith("PELBEDOR Subtitles Maker Professional - Help", Contents.Text);
            Assert.Equal(0, Contents.SelectionStart);
            Assert.True(Contents.ReadOnly);
            TextBox Index = (TextBox)OpenHelp(Form, "indexToolStripMenuItem_Click").Controls[0];
            Assert.Equal(Index.Text.IndexOf("INDEX"), Index.SelectionStart);
            Form.Dispose();
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            Assert.Equal("1.0.0.0", Main.AssemblyWrap.AssemblyVersion);
            Assert.Equal("PELBEDOR Subtitles Maker Professional", Main.AssemblyWrap.AssemblyProduct);
            Frm_Main Form = Ui.NewWindow();
            Assert.Equal("About", Ui.WithDialogs(() => Ui.Click(Form, "aboutToolStripMenuItem_Click"), Ui.Press(DialogResult.OK))[0]);
            Form.Dispose();
        }

        [Fact]
        public void TipOfDayMovesToTheNextTipAndKeepsIt()
        {
            Frm_Main Form = Ui.NewWindow();
            // Starting from index 5, one showing wraps the index to 0. After a second showing, a
            // Settings object loaded anew reads 1, so each move is saved, not only kept in memory.
            Main.Setting.TipOfDayIndex = 5;
            Ui.WithDialogs(() => Ui.Click(Form, "tipOfDayToolStripMenuItem_Click"), Ui.Press(DialogResult.OK));
            Assert.Equal(0, Main.Setting.TipOfDayIndex);
            Ui.WithDialogs(() => Ui.Click(Form, "tipOfDayToolStripMenuItem_Click"), Ui.Press(DialogResult.OK));
            Settings Saved = new Settings();
            Saved.Load();
            Assert.Equal(1, Saved.TipOfDayIndex);

            // With ShowTipOfDay set, showing a new main window opens exactly one dialog.
            Main.Setting.ShowTipOfDay = true;
            Frm_Main Shown = new Frm_Main();
            Assert.Single(Ui.WithDialogs(() => { Shown.Show(); Application.DoEvents(); }, Ui.Press(DialogResult.OK)));
            Shown.Dispose();
            Form.Dispose();
        }
    }
}
