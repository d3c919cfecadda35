/*
 * Turns an exception into an error message box, with a fixed reinstall hint for a missing DLL and
 * the exception's own message otherwise.
 */
using System;
using System.Windows.Forms;

using PELBEDOR.SubtitlesMakerProfessional.Former;

namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    public class ExceptionsManager
    {
        public void HandleException(Exception Ex)
        {
            // Exact type match, so a subclass of DllNotFoundException falls to the generic branch.
            if (Ex.GetType() == typeof(DllNotFoundException))
            {
                MSGBox.ShowMessage("Dll not found, reinstall the program may solve this problem .", "Dll Not Found !!", MessageButtons.Ok, MessageType.Error);
            }
            else
            {
                MSGBox.ShowMessage("System Message:\n" + Ex.Message, "Unexpacted Error !", MessageButtons.Ok, MessageType.Error);                
            }                      
        }
    }
}
