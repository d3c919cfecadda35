/*
 * Reads the running program's version number and its product and company attributes from the
 * assembly that contains this class, afresh on every property read.
 */
using System.Reflection;

namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    //////////////////////////—>> AssemblyWrapper
    #region AssemblyWrapper

    /// <summary>
    /// Reads the program's name, version and company from its own assembly.
    /// </summary>
    public class AssemblyWrapper
    {
        private Assembly _Assembly = typeof(AssemblyWrapper).Assembly;

        public string AssemblyVersion
        {
            get
            {
                // The assembly's full version text, as Version.ToString gives it with all of its
                // parts.
                return _Assembly.GetName().Version.ToString();
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] Attributes = _Assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // An assembly without the attribute gives an empty string rather than failing, and
                // the same holds for the company below; the About box then shows an empty line.
                if (Attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)Attributes[0]).Product;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] Attributes = _Assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (Attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)Attributes[0]).Company;
            }
        }
    }

    #endregion
}
