/*
 * Names seven Flac block kinds, numbered zero to six in declaration order.
 */
namespace TagLib.Flac
{
	public enum BlockType
	{
		StreamInfo,
		Padding,
		Application,
		SeekTable,
		XiphComment,
		CueSheet,
		Picture
	}
}
