/*
 * Reads and writes SubRip text. Read splits the file into blocks separated by blank lines, finds
 * each block's time line with the shared regex, and joins the lines after it as the text. Write
 * numbers the blocks from 1 and formats the times with ToTimeText. Times are held as seconds in a
 * double, and ToSeconds and ToTimeText convert between that and hh:mm:ss plus milliseconds.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using PELBEDOR.SubtitlesMakerProfessional.Base;

namespace PELBEDOR.SubtitlesMakerProfessional.Formats
{
    //////////////////////////—>> SubRipFormat
    #region SubRipFormat

    /// <summary>
    /// SubRip (.srt): numbered blocks, a time line, text lines and a blank line between blocks.
    /// </summary>
    public class SubRipFormat : ISubtitleFormat
    {
        /// <summary>
        /// Groups 1 to 4 hold the start hours, minutes, seconds and milliseconds, and groups 5 to 8
        /// the same for the end. Either a comma or a dot is accepted before one to three
        /// millisecond digits. Only the start of the line is anchored, so anything after the end
        /// time is ignored.
        /// </summary>
        private static Regex _TimeLine = new Regex(@"^\s*(\d+):(\d+):(\d+)[,.](\d{1,3})\s*-->\s*(\d+):(\d+):(\d+)[,.](\d{1,3})");

        public string Name
        {
            get { return "SubRip"; }
        }

        public string Extension
        {
            get { return "srt"; }
        }

        /// <summary>
        /// A block whose time line is malformed is skipped.
        /// </summary>
        public LanguageTrack Read(string FileName)
        {
            LanguageTrack Track = new LanguageTrack();
            Track.Name = Path.GetFileNameWithoutExtension(FileName);
            // Line endings are normalised to \n before splitting, so CRLF and LF files read alike.
            string[] Lines = File.ReadAllText(FileName, Encoding.UTF8).Replace("\r\n", "\n").Split('\n');
            int ii = 0;
            while (ii < Lines.Length)
            {
                // Skips blank lines and the block number, then the time line must follow.
                if (Lines[ii].Trim() == "")
                {
                    ii++;
                    continue;
                }
                // jj ends just past the block, at the first blank line or at the end of the file.
                int jj = ii;
                while (jj < Lines.Length && Lines[jj].Trim() != "")
                {
                    jj++;
                }
                // The time line is looked for only on the block's first line or, failing that, its
                // second. For the block "3", "00:00:01,000 --> 00:00:02,000", "Hi", it is found at
                // ii + 1.
                int TimeIndex = ii;
                if (!_TimeLine.IsMatch(Lines[TimeIndex]) && TimeIndex + 1 < jj)
                {
                    TimeIndex++;
                }
                Match Times = _TimeLine.Match(Lines[TimeIndex]);
                if (Times.Success)
                {
                    Subtitle Sub = new Subtitle();
                    Sub.StartTime = ToSeconds(Times, 1);
                    Sub.EndTime = ToSeconds(Times, 5);
                    string Text = "";
                    // Text lines are joined with CRLF. A block with only a time line gets empty
                    // text.
                    for (int kk = TimeIndex + 1; kk < jj; kk++)
                    {
                        if (Text != "")
                        {
                            Text += "\r\n";
                        }
                        Text += Lines[kk];
                    }
                    Sub.Text = Text;
                    Track.Subtitles.Add(Sub);
                }
                // Jumping to jj skips the whole block whether or not it matched.
                ii = jj;
            }
            return Track;
        }

        public void Write(LanguageTrack Track, string FileName)
        {
            StringBuilder Builder = new StringBuilder();
            for (int ii = 0; ii < Track.Subtitles.Count; ii++)
            {
                Subtitle Sub = Track.Subtitles[ii];
                Builder.Append((ii + 1).ToString() + "\r\n");
                Builder.Append(ToTimeText(Sub.StartTime, ",") + " --> " + ToTimeText(Sub.EndTime, ",") + "\r\n");
                // Any mix of line endings in the text becomes CRLF. The extra blank line after it
                // ends the block.
                Builder.Append(Sub.Text.Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n");
                Builder.Append("\r\n");
            }
            // Writes UTF-8 without a byte order mark.
            File.WriteAllText(FileName, Builder.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// The milliseconds are padded on the right, so "5" means 500 ms rather than 5. For
        /// example, 00:01:02,5 gives 62.5 seconds.
        /// </summary>
        private static double ToSeconds(Match Times, int First)
        {
            string Milli = Times.Groups[First + 3].Value.PadRight(3, '0');
            return int.Parse(Times.Groups[First].Value) * 3600 + int.Parse(Times.Groups[First + 1].Value) * 60
                + int.Parse(Times.Groups[First + 2].Value) + int.Parse(Milli) / 1000.0;
        }

        /// <summary>
        /// hh:mm:ss, then MilliSeparator and the milliseconds; the player's clock uses it too.
        /// </summary>
        public static string ToTimeText(double Seconds, string MilliSeparator)
        {
            // Rounding to whole milliseconds first keeps the parts consistent. For example,
            // 62.4996 s becomes 62500 ms, which gives 00:01:02,500. Hours are not wrapped at 24.
            long Milli = (long)Math.Round(Seconds * 1000);
            return (Milli / 3600000).ToString("00") + ":" + (Milli / 60000 % 60).ToString("00") + ":"
                + (Milli / 1000 % 60).ToString("00") + MilliSeparator + (Milli % 1000).ToString("000", CultureInfo.InvariantCulture);
        }
    }

    #endregion
}
