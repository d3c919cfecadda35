/*
 * A tree node that carries a LanguageTrack and shows its Name as the node's text; only assigning
 * Language sets that text, and the track created with the node does not.
 */
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Base;

namespace PELBEDOR.SubtitlesMakerProfessional.Core 
{
    //////////////////////////—>> TreeNode_LanguageTrack
    #region TreeNode_LanguageTrack

    public class TreeNode_LanguageTrack : TreeNode 
    {
        private LanguageTrack Lan = new LanguageTrack();

        public LanguageTrack Language
        {
            get {  return Lan; }
            set
            {
                Lan = value;
                this.Text = Lan.Name;
            }
        }
    }

    #endregion
}
