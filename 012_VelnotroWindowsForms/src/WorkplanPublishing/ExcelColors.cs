/*
 * Maps the 56 palette indexes to RGB screen colours and back, and draws square swatches for an
 * index. A static constructor fills the index-to-colour table once, then builds the reverse table
 * from it, so both maps always hold the same 56 pairs. GetBitmap reads the forward map, and
 * callers such as list rows read either map through the two properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Velnotro.Windows.Forms.WorkplanPublishing
{
    /// <summary>
    /// Provides maps between colors in Excel's color palette and actual System.Drawing.Color
    /// 
    /// Excel has 56 defined color indexes (1-56)
    /// </summary>
    public static class ExcelColors
    {
        /// <summary>
        /// Reverse lookup keyed by Color; a hit needs an equal Color value, so a colour built with
        /// FromArgb matches but a named one such as Color.Red does not, even with the same
        /// channels.
        /// </summary>
        private static readonly Dictionary<Color, int> colorToColorIndexMap;
        private static readonly Dictionary<int, Color> colorIndexToColorMap;

        static ExcelColors()
        {
            // Every colour here must be distinct, because the reverse map below is filled with
            // Add, which throws on a repeated key. Several entries sit one unit off an earlier one
            // and so stay distinct: index 7 is (255, 0, 255) and index 26 is (255, 1, 255); index
            // 11 is (0, 0, 128) and index 25 is (0, 0, 129).
            colorIndexToColorMap = new Dictionary<int, Color>
                {
                    { 1, Color.FromArgb(0, 0, 0) },
                    { 2, Color.FromArgb(255, 255, 255) },
                    { 3, Color.FromArgb(255, 0, 0) },
                    { 4, Color.FromArgb(0, 255, 0) },
                    { 5, Color.FromArgb(0, 0, 255) },
                    { 6, Color.FromArgb(255, 255, 0) },
                    { 7, Color.FromArgb(255, 0, 255) },
                    { 8, Color.FromArgb(0, 255, 255) },
                    { 9, Color.FromArgb(128, 0, 0) },
                    { 10, Color.FromArgb(0, 128, 0) },
                    { 11, Color.FromArgb(0, 0, 128) },
                    { 12, Color.FromArgb(128, 128, 0) },
                    { 13, Color.FromArgb(128, 0, 128) },
                    { 14, Color.FromArgb(0, 128, 128) },
                    { 15, Color.FromArgb(192, 192, 192) },
                    { 16, Color.FromArgb(128, 128, 128) },
                    { 17, Color.FromArgb(153, 153, 255) },
                    { 18, Color.FromArgb(153, 51, 102) },
                    { 19, Color.FromArgb(255, 255, 204) },
                    { 20, Color.FromArgb(204, 255, 255) },
                    { 21, Color.FromArgb(102, 0, 102) },
                    { 22, Color.FromArgb(255, 128, 128) },
                    { 23, Color.FromArgb(0, 102, 204) },
                    { 24, Color.FromArgb(204, 204, 255) },
                    { 25, Color.FromArgb(0, 0, 129) },
                    { 26, Color.FromArgb(255, 1, 255) },
                    { 27, Color.FromArgb(255, 255, 1) },
                    { 28, Color.FromArgb(1, 255, 255) },
                    { 29, Color.FromArgb(128, 1, 128) },
                    { 30, Color.FromArgb(128, 1, 1) },
                    { 31, Color.FromArgb(1, 128, 128) },
                    { 32, Color.FromArgb(1, 1, 255) },
                    { 33, Color.FromArgb(1, 204, 255) },
                    { 34, Color.FromArgb(205, 255, 255) },
                    { 35, Color.FromArgb(204, 255, 204) },
                    { 36, Color.FromArgb(255, 255, 153) },
                    { 37, Color.FromArgb(153, 204, 255) },
                    { 38, Color.FromArgb(255, 153, 204) },
                    { 39, Color.FromArgb(204, 153, 255) },
                    { 40, Color.FromArgb(255, 204, 153) },
                    { 41, Color.FromArgb(51, 102, 255) },
                    { 42, Color.FromArgb(51, 204, 204) },
                    { 43, Color.FromArgb(153, 204, 0) },
                    { 44, Color.FromArgb(255, 204, 0) },
                    { 45, Color.FromArgb(255, 153, 0) },
                    { 46, Color.FromArgb(255, 102, 0) },
                    { 47, Color.FromArgb(102, 102, 153) },
                    { 48, Color.FromArgb(150, 150, 150) },
                    { 49, Color.FromArgb(0, 51, 102) },
                    { 50, Color.FromArgb(51, 153, 102) },
                    { 51, Color.FromArgb(0, 51, 0) },
                    { 52, Color.FromArgb(51, 51, 0) },
                    { 53, Color.FromArgb(153, 51, 0) },
                    { 54, Color.FromArgb(153, 51, 103) },
                    { 55, Color.FromArgb(51, 51, 153) },
                    { 56, Color.FromArgb(51, 51, 51) },
                };

            colorToColorIndexMap = new Dictionary<Color, int>();
            // Inverts the forward table pair by pair; with all values distinct each colour gets
            // exactly one index.
            foreach (KeyValuePair<int, Color> item in colorIndexToColorMap)
            {
                colorToColorIndexMap.Add(item.Value, item.Key);
            }
        }

        public static Dictionary<Color, Int32> ColorToColorIndexMap
        {
            get { return colorToColorIndexMap; }
        }

        public static Dictionary<Int32, Color> ColorIndexToColorMap
        {
            get { return colorIndexToColorMap; }
        }

        /// <summary>
        /// Returns a new size-by-size swatch filled with the colour for colorIndex and outlined in
        /// black; the caller owns the bitmap. An index outside 1 to 56 throws KeyNotFoundException
        /// from the dictionary lookup.
        /// </summary>
        public static Bitmap GetBitmap(Int32 colorIndex, Int32 size)
        {
            Bitmap bitmap = new Bitmap(size, size);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                using (SolidBrush brush = new SolidBrush(colorIndexToColorMap[colorIndex]))
                {
                    graphics.FillRectangle(brush, 0, 0, size, size);
                }
                // DrawRectangle covers width plus one pixels, so size - 1 keeps the outline inside
                // the bitmap: for size 16 the border runs over pixels 0 to 15.
                graphics.DrawRectangle(Pens.Black, 0, 0, size-1, size-1);
            }
            return bitmap;
        }
    }
}
