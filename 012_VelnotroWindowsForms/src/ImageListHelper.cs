using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    public static class ImageListHelper
    {
        /// <summary>
        /// Adds the image embedded in this assembly under the resource name to the list, under the key.
        /// </summary>
        public static void AddEmbeddedResource(string resourceName, string key, ImageList imageList)
        {
            imageList.Images.Add(key, new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName)));
        }
    }
}
