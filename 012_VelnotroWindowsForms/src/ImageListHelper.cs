using System.Drawing;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    public static class ImageListHelper
    {
        /// <summary>
        /// Adds the image embedded in this library under the resource name to the image list, under the key.
        /// </summary>
        public static void AddEmbeddedResource(string resourceName, string key, ImageList imageList)
        {
            imageList.Images.Add(key, new Bitmap(typeof(ImageListHelper).Assembly.GetManifestResourceStream(resourceName)));
        }
    }
}
