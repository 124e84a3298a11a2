using System.Reflection;

namespace Velnotro.Windows.Forms.Common
{
    /// <summary>
    /// Tells about the running program; the programs log its version at start-up.
    /// </summary>
    public class AboutDialog : VelnotroDialog
    {
        /// <summary>
        /// The version of the running program, or of this library when no program started it (as in tests).
        /// </summary>
        public static string AssemblyVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString(); }
        }
    }
}
