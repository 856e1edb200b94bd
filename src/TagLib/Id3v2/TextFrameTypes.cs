/*
 * Names synchronised text content kinds and timestamp units, each numbered from zero.
 */
using TagLib.Id3v2;

namespace TagLib.Id3v2 {
	public enum SynchedTextType {
		Other,
		Lyrics,
		TextTranscription,
		Movement,
		Events,
		Chord,
		Trivia,
		WebpageUrls,
		ImageUrls
	}

	public enum TimestampFormat {
		Unknown,
		AbsoluteMpegFrames,
		AbsoluteMilliseconds
	}
}
