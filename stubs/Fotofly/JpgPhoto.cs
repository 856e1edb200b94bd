// Stand-in for the Fotofly photo metadata library, which no package registry serves: only the
// members the renamer calls (JpgPhoto and its Metadata), written from those callers. The reading
// itself is handed on to the MetadataExtractor package.
using System;
using System.Collections.Generic;
using System.Linq;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;
using MetadataExtractor.Formats.Jpeg;

namespace Fotofly
{
    /// <summary>
    /// EXIF orientation (tag 0x0112), by its stored value.
    /// </summary>
    public enum PhotoOrientation
    {
        Unknown = 0,
        Horizontal = 1,
        MirrorHorizontal = 2,
        Rotate180 = 3,
        MirrorVertical = 4,
        MirrorHorizontalRotate270 = 5,
        Rotate90 = 6,
        MirrorHorizontalRotate90 = 7,
        Rotate270 = 8
    }

    public class PhotoMetadata
    {
        public PhotoOrientation Orientation { get; internal set; }
        public int ImageWidth { get; internal set; }
        public int ImageHeight { get; internal set; }
        /// <summary>DateTime.MinValue when the photo has no date taken.</summary>
        public DateTime DateTaken { get; internal set; }
        /// <summary>The Windows subject (XPSubject), "" when there is none.</summary>
        public string Subject { get; internal set; }
    }

    public class JpgPhoto
    {
        public JpgPhoto(string fileName)
        {
            IReadOnlyList<Directory> directories = ImageMetadataReader.ReadMetadata(fileName);
            ExifIfd0Directory ifd0 = directories.OfType<ExifIfd0Directory>().FirstOrDefault();
            ExifSubIfdDirectory subIfd = directories.OfType<ExifSubIfdDirectory>().FirstOrDefault();
            PhotoMetadata metadata = new PhotoMetadata { Subject = "", DateTaken = DateTime.MinValue };

            int value;
            if (ifd0 != null && ifd0.TryGetInt32(ExifDirectoryBase.TagOrientation, out value))
                metadata.Orientation = (PhotoOrientation)value;
            if (ifd0 != null && ifd0.ContainsTag(ExifDirectoryBase.TagWinSubject))
                metadata.Subject = ifd0.GetDescription(ExifDirectoryBase.TagWinSubject) ?? "";

            DateTime taken;
            if (subIfd != null && subIfd.TryGetDateTime(ExifDirectoryBase.TagDateTimeOriginal, out taken))
                metadata.DateTaken = taken;

            metadata.ImageWidth = FirstInt(directories, JpegDirectory.TagImageWidth, ExifDirectoryBase.TagExifImageWidth, ExifDirectoryBase.TagImageWidth);
            metadata.ImageHeight = FirstInt(directories, JpegDirectory.TagImageHeight, ExifDirectoryBase.TagExifImageHeight, ExifDirectoryBase.TagImageHeight);
            Metadata = metadata;
        }

        public PhotoMetadata Metadata { get; private set; }

        // The JPEG frame gives the pixel size; a TIFF has it in IFD0, an EXIF block in its sub-IFD.
        private static int FirstInt(IReadOnlyList<Directory> directories, int jpegTag, int exifTag, int tiffTag)
        {
            int value;
            foreach (Directory directory in directories)
            {
                if (directory is JpegDirectory && directory.TryGetInt32(jpegTag, out value))
                    return value;
            }
            foreach (Directory directory in directories)
            {
                if (directory is ExifSubIfdDirectory && directory.TryGetInt32(exifTag, out value))
                    return value;
                if (directory is ExifIfd0Directory && directory.TryGetInt32(tiffTag, out value))
                    return value;
            }
            return 0;
        }
    }
}
