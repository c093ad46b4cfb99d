using System.Drawing;

namespace Image2Icon3
{
    /// <summary>
    /// One loaded image and the icon settings chosen for it.
    /// </summary>
    public class ImageData
    {
        public Image IMG;
        public string FilePath;
        public string FileName;
        public int IconWidth;
        public int IconHeight;
        public Color TransColor;
        public bool bTransColor;
    }
}
