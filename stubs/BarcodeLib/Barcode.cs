// Stands in for the BarcodeLib barcode image library, which no package registry serves here. Only what the
// program calls: Barcode (Alignment, IncludeLabel, RotateFlipType, Encode), TYPE and AlignmentPositions.
// The CODE128 symbol itself comes from ZXing.Net (NuGet); this class draws its bars into a bitmap.
using System;
using System.Drawing;
using ZXing.OneD;

namespace BarcodeLib
{
    public enum TYPE { UNSPECIFIED, CODE128 }

    public enum AlignmentPositions { CENTER, LEFT, RIGHT }

    public class Barcode
    {
        public AlignmentPositions Alignment { get; set; }
        public bool IncludeLabel { get; set; }
        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;

        /// <summary>Draws <paramref name="data"/> as whole-pixel bars in a width x height image, placed by Alignment.</summary>
        public Image Encode(TYPE type, string data, Color foreColor, Color backColor, int width, int height)
        {
            if (type != TYPE.CODE128)
                throw new NotSupportedException("Barcode type " + type + " is not supported.");
            if (string.IsNullOrEmpty(data))
                throw new ArgumentException("The data to encode is empty.", nameof(data));
            bool[] modules = new Code128Writer().encode(data);
            int bar = width / modules.Length;
            if (bar < 1)
                throw new ArgumentException("An image " + width + " pixels wide cannot hold the " + modules.Length + " bars of '" + data + "'.");

            var image = new Bitmap(width, height);
            using (var g = Graphics.FromImage(image))
            using (var fore = new SolidBrush(foreColor))
            using (var font = new Font(FontFamily.GenericMonospace, 8))
            {
                g.Clear(backColor);
                int left = Alignment == AlignmentPositions.LEFT ? 0
                    : Alignment == AlignmentPositions.RIGHT ? width - bar * modules.Length
                    : (width - bar * modules.Length) / 2;
                int barHeight = IncludeLabel ? Math.Max(1, height - font.Height) : height;
                for (int i = 0; i < modules.Length; i++)
                    if (modules[i]) g.FillRectangle(fore, left + i * bar, 0, bar, barHeight);
                if (IncludeLabel)
                    g.DrawString(data, font, fore, new RectangleF(0, barHeight, width, font.Height),
                        new StringFormat { Alignment = StringAlignment.Center });
            }
            image.RotateFlip(RotateFlipType);
            return image;
        }
    }
}
