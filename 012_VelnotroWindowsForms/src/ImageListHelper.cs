// SCAFFOLD
using System;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    public static class ImageListHelper
    {
        public static void AddEmbeddedResource(string resourceName, string key, ImageList imageList)
        {
            throw new NotImplementedException();
        }
    }
}
