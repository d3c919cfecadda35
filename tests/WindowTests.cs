using System;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    public class WindowTests
    {
        [Fact]
        public void AddLanguageTrackAsksItsName()
        {
            Frm_Main Form = Ui.NewWindow();
            Ui.WithDialogs(() => Ui.Click(Form, "languageTrackToolStripMenuItem1_Click"), Ui.Type("French"));
            Assert.Equal("French", Main.CurrentProject.LanguageTracks[0].Name);
            Ui.WithDialogs(() => Ui.Click(Form, "languageTrackToolStripMenuItem1_Click"), Ui.Type(" "), Ui.Press(DialogResult.OK));
            Assert.Single(Main.CurrentProject.LanguageTracks);
            Form.Dispose();
        }
    }
}
