/*
 * Holds one language track's name and its subtitle list, sorts that list in place by start time
 * with an insertion sort, and makes a deep copy of the track so that edits to the copy never reach
 * the original's subtitles.
 */
using System.Collections.Generic;

namespace PELBEDOR.SubtitlesMakerProfessional.Base
{
    //////////////////////////—>> LanguageTrack
    #region LanguageTrack

    /// <summary>
    /// A named list of subtitles, kept in start-time order by Sort.
    /// </summary>
    public class LanguageTrack
    {
        private string _Name = "";
        /// <summary>
        /// The list is handed out by reference through Subtitles, so callers add and remove entries
        /// directly; start-time order holds only after Sort has run on the changed list.
        /// </summary>
        private List<Subtitle> _Subtitles = new List<Subtitle>();

        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                _Name = value;
            }
        }

        public List<Subtitle> Subtitles
        {
            get
            {
                return _Subtitles;
            }

            set
            {
                _Subtitles = value;
            }
        }

        /// <summary>
        /// Puts the subtitles in start-time order; equal starts keep their order.
        /// </summary>
        public void Sort()
        {
            // Insertion sort: each subtitle from the second on is lifted out, and earlier ones
            // with a strictly later start shift one place right. Starts 5, 2a, 2b become 2a, 5, 2b
            // and then 2a, 2b, 5; the two 2s keep their order because an equal start stops the
            // shift.
            for (int ii = 1; ii < _Subtitles.Count; ii++)
            {
                Subtitle Sub = _Subtitles[ii];
                int jj = ii - 1;
                while (jj >= 0 && _Subtitles[jj].StartTime > Sub.StartTime)
                {
                    _Subtitles[jj + 1] = _Subtitles[jj];
                    jj--;
                }
                _Subtitles[jj + 1] = Sub;
            }
        }

        public LanguageTrack Clone()
        {
            LanguageTrack Copy = new LanguageTrack();
            Copy.Name = _Name;
            foreach (Subtitle Sub in _Subtitles)
            {
                // Each subtitle is cloned as well, so the copy shares no Subtitle objects with
                // this track.
                Copy.Subtitles.Add(Sub.Clone());
            }
            return Copy;
        }
    }

    #endregion
}
