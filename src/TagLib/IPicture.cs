/*
 * Declares a picture with settable MIME type, kind, description and raw bytes.
 */
namespace TagLib
{
	public interface IPicture
	{
		string MimeType { get; set; }

		PictureType Type { get; set; }

		string Description { get; set; }

		ByteVector Data { get; set; }
	}
}
