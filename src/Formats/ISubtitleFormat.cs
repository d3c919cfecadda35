using PELBEDOR.SubtitlesMakerProfessional.Base;

namespace PELBEDOR.SubtitlesMakerProfessional.Formats
{
    //////////////////////////—>> ISubtitleFormat
    #region ISubtitleFormat

    /// <summary>
    /// A subtitle file format: its name and extension (without the dot), reading a file into a
    /// language track and writing one to a file.
    /// </summary>
    public interface ISubtitleFormat
    {
        string Name { get; }
        string Extension { get; }
        LanguageTrack Read(string FileName);
        void Write(LanguageTrack Track, string FileName);
    }

    #endregion
}
