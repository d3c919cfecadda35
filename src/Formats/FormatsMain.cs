using System.Collections.Generic;

namespace PELBEDOR.SubtitlesMakerProfessional.Formats
{
    //////////////////////////—>> FormatsMain
    #region FormatsMain

    public class FormatsMain
    {
        /// <summary>
        /// The program's formats, the PELBEDOR Subtitles format first.
        /// </summary>
        public List<ISubtitleFormat> GetFormatsList()
        {
            List<ISubtitleFormat> Formats = new List<ISubtitleFormat>();
            Formats.Add(new PELBEDORSubtitlesFormat());
            Formats.Add(new SubRipFormat());
            return Formats;
        }

        /// <summary>
        /// An open or save dialog filter with one entry per format, in the list's order.
        /// </summary>
        public static string GetFilter(List<ISubtitleFormat> Formats)
        {
            string Filter = "";
            foreach (ISubtitleFormat Format in Formats)
            {
                if (Filter != "")
                {
                    Filter += "|";
                }
                Filter += Format.Name + " (*." + Format.Extension + ")|*." + Format.Extension;
            }
            return Filter;
        }
    }

    #endregion
}
