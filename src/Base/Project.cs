/*
 * Holds a project's name, media file path, save path and language tracks, and makes a full deep
 * copy of them through LanguageTrack.Clone and, below that, Subtitle.Clone.
 */
using System.Collections.Generic;

namespace PELBEDOR.SubtitlesMakerProfessional.Base
{
    //////////////////////////—>> Project
    #region Project

    /// <summary>
    /// A media file and its language tracks; FileName is where the project was last saved or
    /// opened, empty for a new one.
    /// </summary>
    public class Project
    {
        /// <summary>
        /// A new project has this name, an empty media path, an empty save path and no tracks until
        /// a caller adds one.
        /// </summary>
        private string _Name = "Untitled";
        private string _MediaFile = "";
        private string _FileName = "";
        private List<LanguageTrack> _LanguageTracks = new List<LanguageTrack>();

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

        public string MediaFile
        {
            get
            {
                return _MediaFile;
            }

            set
            {
                _MediaFile = value;
            }
        }

        public string FileName
        {
            get
            {
                return _FileName;
            }

            set
            {
                _FileName = value;
            }
        }

        public List<LanguageTrack> LanguageTracks
        {
            get
            {
                return _LanguageTracks;
            }

            set
            {
                _LanguageTracks = value;
            }
        }

        /// <summary>
        /// The save path is copied too, so a clone can be written back to the same file; Frm_Main's
        /// undo puts the live project's current path back onto each restored clone.
        /// </summary>
        public Project Clone()
        {
            Project Copy = new Project();
            Copy.Name = _Name;
            Copy.MediaFile = _MediaFile;
            Copy.FileName = _FileName;
            foreach (LanguageTrack Track in _LanguageTracks)
            {
                // Tracks are cloned one by one, so later edits to the copy's subtitles never
                // change this project's.
                Copy.LanguageTracks.Add(Track.Clone());
            }
            return Copy;
        }
    }

    #endregion
}
