/*
 * Writes a project to an XML file, reads one back, and gives the program's start-up folder.
 * SaveProject writes a root element carrying the program version, a Project element with the name
 * and media path, then one block per track through PELBEDORSubtitlesFormat. OpenProject checks the
 * root element's name, walks every node after it, takes the Project element's attributes, and lets
 * the same format class collect the tracks. Both end by storing the file path in the project,
 * which Frm_Main reuses for later plain saves.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Formats;

namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    //////////////////////////————————————>> Filer
    #region Filer

    /// <summary>
    /// Where the program's files are, and the project file (.psmp): XML with the project's name,
    /// media file and language tracks.
    /// </summary>
    public class Filer
    {
        /// <summary>
        /// File dialog filter: the part before the bar is the label shown, the part after it limits
        /// which files are listed.
        /// </summary>
        public const string ProjectFilter = "PELBEDOR Subtitles Maker project (*.psmp)|*.psmp";

        public string ApplicationStartupDirectory
        {
            get
            {
                return Main.StartUpPath;
            }
        }

        public void SaveProject(Project ProjectToSave, string FileName)
        {
            using XmlWriter xmlWriter = XmlWriter.Create(FileName);
            xmlWriter.WriteStartElement("PELBEDORSubtitlesMakerProject");
            xmlWriter.WriteAttributeString("Version", Main.AssemblyWrap.AssemblyVersion);
            xmlWriter.WriteStartElement("Project");
            xmlWriter.WriteAttributeString("Name", ProjectToSave.Name);
            xmlWriter.WriteAttributeString("MediaFile", ProjectToSave.MediaFile);
            xmlWriter.WriteEndElement();
            //---->> LanguageTracks
            foreach (LanguageTrack Track in ProjectToSave.LanguageTracks)
            {
                PELBEDORSubtitlesFormat.WriteLanguageTrack(xmlWriter, Track);
            }
            xmlWriter.WriteEndElement();
            xmlWriter.Flush();
            xmlWriter.Close();
            // Reached only after the writer has finished, so a failed write leaves the project's
            // earlier path in place.
            ProjectToSave.FileName = FileName;
        }

        /// <summary>
        /// Reads a project file the way Settings.Load reads its file; a file whose root is not a
        /// project's throws.
        /// </summary>
        public Project OpenProject(string FileName)
        {
            Project OpenedProject = new Project();
            List<LanguageTrack> Tracks = new List<LanguageTrack>();
            using XmlReader xmlReader = XmlReader.Create(FileName);
            // Moves past the XML declaration and any whitespace, so Name is the root element's
            // name.
            xmlReader.MoveToContent();
            if (xmlReader.Name != "PELBEDORSubtitlesMakerProject")
            {
                throw new InvalidDataException("This is not a PELBEDOR Subtitles Maker project file.");
            }
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Project")
                {
                    xmlReader.MoveToAttribute("Name");
                    OpenedProject.Name = xmlReader.Value;
                    xmlReader.MoveToAttribute("MediaFile");
                    OpenedProject.MediaFile = xmlReader.Value;
                }
                // Called for every node, not just elements, so the format class decides which
                // nodes start a track and adds what it reads to Tracks.
                PELBEDORSubtitlesFormat.ReadLanguageTrackNode(xmlReader, Tracks);
            }
            OpenedProject.LanguageTracks = Tracks;
            OpenedProject.FileName = FileName;
            return OpenedProject;
        }
    }

    #endregion
}
