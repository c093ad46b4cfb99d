using System.Drawing;
using System.IO;

namespace Image2Icon3
{
    /// <summary>
    /// Writes the parts of an .ico file holding a single image, in the order they are read back:
    /// file header, directory entry, bitmap info header, colour (XOR) data and mask (AND) data.
    /// All numbers are little-endian.
    /// </summary>
    public static class IconFormat
    {
        /// <summary>
        /// ICONDIR: reserved 0, type 1 (icon) and the number of images.
        /// </summary>
        public static void WriteIconFileHeader(Stream stream, int count)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write((ushort)0);
            writer.Write((ushort)1);
            writer.Write((ushort)count);
            writer.Flush();
        }

        /// <summary>
        /// ICONDIRENTRY for the one image, which starts right after the header and this entry.
        /// A width or height of 256 is written as 0.
        /// </summary>
        public static void WriteDirectory(Stream stream, int width, int height, int bitsPerPixel)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write((byte)(width % 256));
            writer.Write((byte)(height % 256));
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((ushort)1);
            writer.Write((ushort)bitsPerPixel);
            writer.Write((uint)(40 + ImageSize(width, height, bitsPerPixel)));
            writer.Write((uint)(6 + 16));
            writer.Flush();
        }

        /// <summary>
        /// BITMAPINFOHEADER; its height counts the colour rows and the mask rows.
        /// </summary>
        public static void WriteInfoHeader(Stream stream, int width, int height, int bitsPerPixel)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write((uint)40);
            writer.Write(width);
            writer.Write(height * 2);
            writer.Write((ushort)1);
            writer.Write((ushort)bitsPerPixel);
            writer.Write((uint)0);
            writer.Write((uint)ImageSize(width, height, bitsPerPixel));
            writer.Write(0);
            writer.Write(0);
            writer.Write((uint)0);
            writer.Write((uint)0);
            writer.Flush();
        }

        /// <summary>
        /// 32-bit BGRA rows from the bottom up. When bTransColor is true, pixels of TransColor are
        /// written with zero alpha.
        /// </summary>
        public static void WriteXORBitmap(Stream stream, Bitmap bitmap, Color TransColor, bool bTransColor)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            for (int y = bitmap.Height - 1; y >= 0; y--)
                for (int x = 0; x < bitmap.Width; x++)
                {
                    Color pixel = bitmap.GetPixel(x, y);
                    bool transparent = bTransColor && pixel.R == TransColor.R && pixel.G == TransColor.G && pixel.B == TransColor.B;
                    writer.Write(pixel.B);
                    writer.Write(pixel.G);
                    writer.Write(pixel.R);
                    writer.Write(transparent ? (byte)0 : pixel.A);
                }
            writer.Flush();
        }

        /// <summary>
        /// 1-bit mask rows from the bottom up, each padded to 4 bytes, with a bit set where the
        /// pixel is fully transparent.
        /// </summary>
        public static void WriteANDBitmap(Stream stream, Bitmap bitmap)
        {
            byte[] row = new byte[MaskStride(bitmap.Width)];
            for (int y = bitmap.Height - 1; y >= 0; y--)
            {
                System.Array.Clear(row, 0, row.Length);
                for (int x = 0; x < bitmap.Width; x++)
                    if (bitmap.GetPixel(x, y).A == 0)
                        row[x / 8] |= (byte)(0x80 >> (x % 8));
                stream.Write(row, 0, row.Length);
            }
        }

        private static int MaskStride(int width)
        {
            return (width + 31) / 32 * 4;
        }

        /// <summary>
        /// Bytes of colour data plus mask data, both in rows padded to 4 bytes.
        /// </summary>
        private static int ImageSize(int width, int height, int bitsPerPixel)
        {
            return height * ((width * bitsPerPixel + 31) / 32 * 4 + MaskStride(width));
        }
    }
}
