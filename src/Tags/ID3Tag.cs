/*
 * Holds seven tag fields as plain values. Read copies them out of a media file with TagLib,
 * turning missing text into an empty string, and then disposes the file. Write opens the file
 * again, puts the fields into its ID3v2 tag and saves it.
 */
namespace PELBEDOR.SubtitlesMakerProfessional.Tags
{
    //////////////////////////—>> ID3Tag
    #region ID3Tag

    /// <summary>
    /// The ID3 tag of a media file, read and written through TagLibSharp.
    /// </summary>
    public class ID3Tag
    {
        private string _Title = "";
        private string _Artist = "";
        private string _Album = "";
        /// <summary>
        /// TagLib uses 0 for no year, and the same holds for the track below. Write passes 0
        /// through unchanged.
        /// </summary>
        private uint _Year = 0;
        private uint _Track = 0;
        private string _Genre = "";
        private string _Comment = "";

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        public string Artist
        {
            get { return _Artist; }
            set { _Artist = value; }
        }

        public string Album
        {
            get { return _Album; }
            set { _Album = value; }
        }

        public uint Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        public uint Track
        {
            get { return _Track; }
            set { _Track = value; }
        }

        public string Genre
        {
            get { return _Genre; }
            set { _Genre = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public static ID3Tag Read(string FileName)
        {
            ID3Tag Tag = new ID3Tag();
            TagLib.File Media = TagLib.File.Create(FileName);
            Tag.Title = Media.Tag.Title == null ? "" : Media.Tag.Title;
            // Only the first performer and the first genre are kept.
            Tag.Artist = Media.Tag.FirstPerformer == null ? "" : Media.Tag.FirstPerformer;
            Tag.Album = Media.Tag.Album == null ? "" : Media.Tag.Album;
            Tag.Year = Media.Tag.Year;
            Tag.Track = Media.Tag.Track;
            Tag.Genre = Media.Tag.FirstGenre == null ? "" : Media.Tag.FirstGenre;
            Tag.Comment = Media.Tag.Comment == null ? "" : Media.Tag.Comment;
            Media.Dispose();
            return Tag;
        }

        /// <summary>
        /// Writes the seven fields into the file's ID3 tag; the media file itself changes.
        /// </summary>
        public void Write(string FileName)
        {
            TagLib.File Media = TagLib.File.Create(FileName);
            // Passing true creates an ID3v2 tag when the file has none.
            TagLib.Tag Tag = Media.GetTag(TagLib.TagTypes.Id3v2, true);
            Tag.Title = _Title;
            // Artist and Genre each replace the whole list with a single entry, even when the
            // string is empty.
            Tag.Performers = new string[] { _Artist };
            Tag.Album = _Album;
            Tag.Year = _Year;
            Tag.Track = _Track;
            Tag.Genres = new string[] { _Genre };
            Tag.Comment = _Comment;
            // Save rewrites the media file in place.
            Media.Save();
            Media.Dispose();
        }
    }

    #endregion
}
