/*
 * Writes test text to a fresh temporary folder and reads it with SubRipFormat, or through the
 * window's private ImportFile with the format objects in Main.SubtitleFormatsList. Index 0 is the
 * .psf format and index 1 is SubRip, as the filter test shows. The resulting tracks are compared
 * time by time and text by text.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using PELBEDOR.SubtitlesMakerProfessional.Formats;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// SubRip and the PELBEDOR Subtitles format, and importing into a project.
    /// </summary>
    public class FormatsTests
    {
        /// <summary>
        /// Holds five SubRip blocks with CRLF line ends. Block 2 has two text lines, block 3 starts
        /// at 65.25 s, and block 4 ends at 3601.001 s (1 h plus 1.001 s). The last block ends with
        /// a single CRLF.
        /// </summary>
        private const string FiveSubtitles = "1\r\n00:00:01,000 --> 00:00:02,500\r\nOne\r\n\r\n2\r\n00:00:03,000 --> 00:00:04,000\r\nTwo\r\nlines\r\n\r\n"
            + "3\r\n00:01:05,250 --> 00:01:06,000\r\nThree\r\n\r\n4\r\n01:00:00,000 --> 01:00:01,001\r\nFour\r\n\r\n5\r\n01:00:02,000 --> 01:00:03,000\r\nFive\r\n";

        /// <summary>
        /// Each call makes its own GUID-named folder, so files with the same name from different
        /// tests never meet. Files written later with Path.GetDirectoryName land beside the source
        /// file.
        /// </summary>
        private static string Write(string Name, string Text)
        {
            string Folder = Path.Combine(Path.GetTempPath(), "psmp-formats-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            string FileName = Path.Combine(Folder, Name);
            File.WriteAllText(FileName, Text, Encoding.UTF8);
            return FileName;
        }

        /// <summary>
        /// Times must agree to three decimal places, while the text must match exactly.
        /// </summary>
        private static void AssertSame(LanguageTrack Expected, LanguageTrack Actual)
        {
            Assert.Equal(Expected.Subtitles.Count, Actual.Subtitles.Count);
            for (int ii = 0; ii < Expected.Subtitles.Count; ii++)
            {
                Assert.Equal(Expected.Subtitles[ii].StartTime, Actual.Subtitles[ii].StartTime, 3);
                Assert.Equal(Expected.Subtitles[ii].EndTime, Actual.Subtitles[ii].EndTime, 3);
                Assert.Equal(Expected.Subtitles[ii].Text, Actual.Subtitles[ii].Text);
            }
        }

        [Fact]
        public void FormatsListHoldsPelbedorThenSubRip()
        {
            // The filter joins the formats in list order, the .psf format before SubRip.
            Assert.Equal("PELBEDOR Subtitles format (*.psf)|*.psf|SubRip (*.srt)|*.srt", FormatsMain.GetFilter(new FormatsMain().GetFormatsList()));
        }

        [Fact]
        public void SubRipReadsTimesAndLines()
        {
            LanguageTrack Track = new SubRipFormat().Read(Write("five.srt", FiveSubtitles));
            Assert.Equal(5, Track.Subtitles.Count);
            Assert.Equal(65.25, Track.Subtitles[2].StartTime, 3);
            Assert.Equal(3601.001, Track.Subtitles[3].EndTime, 3);
            Assert.Equal("Two\r\nlines", Track.Subtitles[1].Text);
        }

        [Fact]
        public void SubRipSkipsABlockWithABrokenTimeLine()
        {
            // The second block's time line loses its milliseconds and gets a one-dash arrow. Only
            // that block is dropped, so four are left and "Three" moves to index 1.
            string Broken = FiveSubtitles.Replace("00:00:03,000 --> 00:00:04,000", "00:00:03 -> 00:00:04");
            LanguageTrack Track = new SubRipFormat().Read(Write("broken.srt", Broken));
            Assert.Equal(4, Track.Subtitles.Count);
            Assert.Equal("Three", Track.Subtitles[1].Text);
        }

        [Fact]
        public void ExportAsPsfAndSrtThenImportBothBackGivesTheSameSubtitles()
        {
            Frm_Main Form = Ui.NewWindow();
            string Source = Write("five.srt", FiveSubtitles);
            // The imported track is named after the file without its extension, "five", and it
            // becomes the selected tree node.
            Ui.Call(Form, "ImportFile", Source, Main.SubtitleFormatsList[1]);
            LanguageTrack Imported = Main.CurrentProject.LanguageTracks[0];
            Assert.Equal("five", Imported.Name);
            Assert.Equal("five", Ui.Get<TreeView>(Form, "treeView1_LanguageTracks").SelectedNode.Text);

            string Psf = Path.Combine(Path.GetDirectoryName(Source), "again.psf");
            string Srt = Path.Combine(Path.GetDirectoryName(Source), "again.srt");
            Main.SubtitleFormatsList[0].Write(Imported, Psf);
            Main.SubtitleFormatsList[1].Write(Imported, Srt);
            // After mapping CRLF to LF and trimming trailing newlines down to one, the written
            // SubRip text equals the source exactly.
            Assert.Equal(FiveSubtitles.Replace("\r\n", "\n"), File.ReadAllText(Srt).Replace("\r\n", "\n").TrimEnd('\n') + "\n");
            Ui.Call(Form, "ImportFile", Psf, Main.SubtitleFormatsList[0]);
            Ui.Call(Form, "ImportFile", Srt, Main.SubtitleFormatsList[1]);
            // Each re-import adds a track, giving three in all, and the two re-imported ones must
            // match the first.
            Assert.Equal(3, Main.CurrentProject.LanguageTracks.Count);
            AssertSame(Imported, Main.CurrentProject.LanguageTracks[1]);
            AssertSame(Imported, Main.CurrentProject.LanguageTracks[2]);
            Form.Dispose();
        }

        [Fact]
        public void AFileWithNoSubtitleAddsNothing()
        {
            Frm_Main Form = Ui.NewWindow();
            string Empty = Write("empty.srt", "no subtitles here\r\n");
            // A file with no block opens one box, answered OK, and adds no track.
            Ui.WithDialogs(() => Ui.Call(Form, "ImportFile", Empty, Main.SubtitleFormatsList[1]), Ui.Press(DialogResult.OK));
            Assert.Empty(Main.CurrentProject.LanguageTracks);
            Form.Dispose();
        }

        [Fact]
        public void ACutShortPsfGivesTheErrorBoxAndCanBeExportedOverAfter()
        {
            Frm_Main Form = Ui.NewWindow();
            // The XML stops in the middle of an element. Import opens one box and adds nothing.
            // The test then writes an empty track over the same path and expects no exception.
            string Broken = Write("broken.psf", "<?xml version=\"1.0\"?><PELBEDORSubtitles Version=\"1.0\"><LanguageTrack Name=\"a\"><Sub");
            Ui.WithDialogs(() => Ui.Call(Form, "ImportFile", Broken, Main.SubtitleFormatsList[0]), Ui.Press(DialogResult.OK));
            Assert.Empty(Main.CurrentProject.LanguageTracks);
            Main.SubtitleFormatsList[0].Write(new LanguageTrack(), Broken);
            Form.Dispose();
        }

        [Fact]
        public void ExportWithNoTrackSelectedSaysSo()
        {
            Frm_Main Form = Ui.NewWindow();
            // With no track selected, export opens exactly one message box.
            Assert.Single(Ui.WithDialogs(() => Ui.Click(Form, "exportToolStripMenuItem_Click"), Ui.Press(DialogResult.OK)));
            Form.Dispose();
        }
    }
}
