/*
 * Checks the bytes IconFormat writes: a whole 2x2 icon is read back field by field, the
 * transparent-colour flag is checked on colour data alone, and a 256-pixel size is checked in the
 * directory entry.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace Image2Icon3.Tests
{
    public class IconFormatTests
    {
        /// <summary>
        /// Writes an icon through the same calls, in the same order, as Convert.
        /// </summary>
        static byte[] WriteIcon(Bitmap picture)
        {
            MemoryStream stream = new MemoryStream();
            IconFormat.WriteIconFileHeader(stream, 1);
            IconFormat.WriteDirectory(stream, picture.Width, picture.Height, 32);
            IconFormat.WriteInfoHeader(stream, picture.Width, picture.Height, 32);
            IconFormat.WriteXORBitmap(stream, picture, Color.Red, false);
            IconFormat.WriteANDBitmap(stream, picture);
            return stream.ToArray();
        }

        [Fact]
        public void WritesHeaderEntryInfoColorsAndMask()
        {
            Bitmap picture = new Bitmap(2, 2);
            picture.SetPixel(0, 0, Color.FromArgb(255, 10, 20, 30));
            picture.SetPixel(1, 0, Color.FromArgb(0, 0, 0, 0));
            picture.SetPixel(0, 1, Color.FromArgb(255, 1, 2, 3));
            picture.SetPixel(1, 1, Color.FromArgb(255, 1, 2, 3));

            byte[] icon = WriteIcon(picture);
            BinaryReader reader = new BinaryReader(new MemoryStream(icon));

            // Per row, 2 pixels of 4 colour bytes plus a 2-bit mask row padded to 4 bytes; two
            // rows give 16 + 8 = 24.
            int imageBytes = 2 * 2 * 4 + 2 * 4;
            // The 6-byte header, 16-byte entry and 40-byte info header come before the image data.
            Assert.Equal(6 + 16 + 40 + imageBytes, icon.Length);
            Assert.Equal(new ushort[] { 0, 1, 1 }, new[] { reader.ReadUInt16(), reader.ReadUInt16(), reader.ReadUInt16() });
            Assert.Equal(new byte[] { 2, 2, 0, 0 }, reader.ReadBytes(4));
            Assert.Equal(new ushort[] { 1, 32 }, new[] { reader.ReadUInt16(), reader.ReadUInt16() });
            // 22 is the offset of the info header, straight after header and entry.
            Assert.Equal(new uint[] { (uint)(40 + imageBytes), 22 }, new[] { reader.ReadUInt32(), reader.ReadUInt32() });
            // Height 4 is twice the image height, counting colour rows and mask rows.
            Assert.Equal(new uint[] { 40, 2, 4 }, new[] { reader.ReadUInt32(), reader.ReadUInt32(), reader.ReadUInt32() });
            Assert.Equal(new ushort[] { 1, 32 }, new[] { reader.ReadUInt16(), reader.ReadUInt16() });
            Assert.Equal(new uint[] { 0, (uint)imageBytes }, new[] { reader.ReadUInt32(), reader.ReadUInt32() });
            // Skips the four remaining info header fields, all written as zero.
            reader.ReadBytes(16);
            // Bottom row first, then the top row: an opaque pixel and a transparent one.
            Assert.Equal(new byte[] { 3, 2, 1, 255, 3, 2, 1, 255 }, reader.ReadBytes(8));
            Assert.Equal(new byte[] { 30, 20, 10, 255 }, reader.ReadBytes(4));
            // Only the alpha of the fully transparent pixel is checked.
            Assert.Equal(0, reader.ReadBytes(4)[3]);
            // Mask rows padded to 4 bytes, bottom row clear, top row marks the second pixel.
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0x40, 0, 0, 0 }, reader.ReadBytes(8));
        }

        [Fact]
        public void SetFlagKeysOutTheTransparentColor()
        {
            Bitmap picture = new Bitmap(2, 1);
            picture.SetPixel(0, 0, Color.Red);
            picture.SetPixel(1, 0, Color.Blue);
            MemoryStream stream = new MemoryStream();

            IconFormat.WriteXORBitmap(stream, picture, Color.Red, true);

            // Red matches TransColor, so it comes out as B, G, R = 0, 0, 255 with alpha 0; blue
            // keeps alpha 255.
            Assert.Equal(new byte[] { 0, 0, 255, 0, 255, 0, 0, 255 }, stream.ToArray());
        }

        [Fact]
        public void A256PixelIconIsWrittenAsZeroInTheEntry()
        {
            byte[] icon = WriteIcon(new Bitmap(256, 256));

            // Bytes 6 and 7 are the entry's width and height; 256 % 256 gives 0.
            Assert.Equal(new byte[] { 0, 0 }, new[] { icon[6], icon[7] });
        }
    }
}
