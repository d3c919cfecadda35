/*
 * Reads and writes one language track as XML. Write wraps WriteLanguageTrack in a
 * PELBEDORSubtitles root with a Version attribute. Read passes every node of the file to
 * ReadLanguageTrackNode, which uses the shared track list as its state and builds tracks as
 * LanguageTrack and Subtitle elements arrive. Times are stored as seconds in the invariant
 * culture, so a file reads back the same on any system locale.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using PELBEDOR.SubtitlesMakerProfessional.Base;

namespace PELBEDOR.SubtitlesMakerProfessional.Formats
{
    //////////////////////////—>> PELBEDORSubtitlesFormat
    #region PELBEDORSubtitlesFormat

    /// <summary>
    /// One language track as XML; WriteLanguageTrack and ReadLanguageTrackNode also serve the
    /// project file.
    /// </summary>
    public class PELBEDORSubtitlesFormat : ISubtitleFormat
    {
        public string Name
        {
            get { return "PELBEDOR Subtitles format"; }
        }

        public string Extension
        {
            get { return "psf"; }
        }

        public LanguageTrack Read(string FileName)
        {
            List<LanguageTrack> Tracks = new List<LanguageTrack>();
            using XmlReader xmlReader = XmlReader.Create(FileName);
            while (xmlReader.Read())
            {
                // Every node is passed in, and the helper ignores those that are not elements.
                ReadLanguageTrackNode(xmlReader, Tracks);
            }
            xmlReader.Close();
            // A file with no LanguageTrack element still gives an empty track named after the
            // file, so "movie.psf" gives "movie". When there are several tracks, only the first is
            // returned.
            if (Tracks.Count == 0)
            {
                LanguageTrack Empty = new LanguageTrack();
                Empty.Name = Path.GetFileNameWithoutExtension(FileName);
                return Empty;
            }
            return Tracks[0];
        }

        public void Write(LanguageTrack Track, string FileName)
        {
            using XmlWriter xmlWriter = XmlWriter.Create(FileName);
            xmlWriter.WriteStartElement("PELBEDORSubtitles");
            // Read does not check this version.
            xmlWriter.WriteAttributeString("Version", "1.0");
            WriteLanguageTrack(xmlWriter, Track);
            xmlWriter.WriteEndElement();
            xmlWriter.Flush();
            xmlWriter.Close();
        }

        /// <summary>
        /// Writes the track's name and each subtitle's start, end (invariant, three decimals) and text.
        /// </summary>
        public static void WriteLanguageTrack(XmlWriter xmlWriter, LanguageTrack Track)
        {
            xmlWriter.WriteStartElement("LanguageTrack");
            xmlWriter.WriteAttributeString("Name", Track.Name);
            foreach (Subtitle Sub in Track.Subtitles)
            {
                xmlWriter.WriteStartElement("Subtitle");
                // F3 rounds to milliseconds, so 1.23456 is written as "1.235". The invariant
                // culture keeps the dot that the invariant double.Parse in ReadLanguageTrackNode
                // expects.
                xmlWriter.WriteAttributeString("Start", Sub.StartTime.ToString("F3", CultureInfo.InvariantCulture));
                xmlWriter.WriteAttributeString("End", Sub.EndTime.ToString("F3", CultureInfo.InvariantCulture));
                xmlWriter.WriteAttributeString("Text", Sub.Text);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Read as Settings.Load does, one node at a time: a LanguageTrack element starts a new
        /// track, a Subtitle element goes into the last one; other nodes are left alone.
        /// </summary>
        public static void ReadLanguageTrackNode(XmlReader xmlReader, List<LanguageTrack> Tracks)
        {
            if (xmlReader.NodeType != XmlNodeType.Element)
            {
                return;
            }
            // Elements are matched by name only, at any depth in the document.
            if (xmlReader.Name == "LanguageTrack")
            {
                LanguageTrack Track = new LanguageTrack();
                // MoveToAttribute leaves the reader on the attribute so that Value reads it. If
                // the attribute is missing, the reader stays on the element, whose Value is empty.
                // The caller's next Read still moves on past the element.
                xmlReader.MoveToAttribute("Name");
                Track.Name = xmlReader.Value;
                Tracks.Add(Track);
            }
            else if (xmlReader.Name == "Subtitle" && Tracks.Count > 0)
            {
                // This branch runs only once a track exists, so a Subtitle element that comes
                // before any LanguageTrack is dropped.
                Subtitle Sub = new Subtitle();
                xmlReader.MoveToAttribute("Start");
                // A missing Start or End leaves Value empty, and double.Parse then throws.
                Sub.StartTime = double.Parse(xmlReader.Value, CultureInfo.InvariantCulture);
                xmlReader.MoveToAttribute("End");
                Sub.EndTime = double.Parse(xmlReader.Value, CultureInfo.InvariantCulture);
                xmlReader.MoveToAttribute("Text");
                Sub.Text = xmlReader.Value;
                // A subtitle always joins the most recently opened track, so its position in the
                // file decides which track owns it.
                Tracks[Tracks.Count - 1].Subtitles.Add(Sub);
            }
        }
    }

    #endregion
}
