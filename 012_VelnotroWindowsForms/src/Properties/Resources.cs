using System.Drawing;

namespace Velnotro.Windows.Forms.Properties
{
    /// <summary>
    /// The images the designers take from the library's resources, embedded beside the others that
    /// <see cref="ImageLoader"/> loads.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// The first picture of the upload progress.
        /// </summary>
        public static Bitmap UPload_00
        {
            get { return (Bitmap)ImageLoader.LoadImage("272x60", "UPload_00"); }
        }

        public static Bitmap EditInformation
        {
            get { return (Bitmap)ImageLoader.LoadImage("16x16", "EditInformation"); }
        }
    }
}
