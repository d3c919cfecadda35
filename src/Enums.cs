/*
 * Enumerates time display modes and the two kinds of deletable item.
 */
namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    public enum TimeMode
    {
        SSMili,
        HHMMSSMili,
        Freame25,
        Frame29
    }
    public enum DeleteType
    {
        LanguageTrack,
        Subtitle
    }
}
