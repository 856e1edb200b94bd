using System.Drawing;
using System.IO;

namespace FileRenamer.Classes
{
    public static class ImageDimensions
    {
        /// <summary>
        /// The picture's size in pixels, read without decoding or validating the image data.
        /// </summary>
        public static Size GetDimensions(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (Image image = Image.FromStream(stream, false, false))
            {
                return image.Size;
            }
        }
    }
}
