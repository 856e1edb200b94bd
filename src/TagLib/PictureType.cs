/*
 * Names twenty-one picture kinds with implicit values from zero, so inserting one renumbers every
 * later member.
 */
namespace TagLib {
	public enum PictureType {
		Other,
		FileIcon,
		OtherFileIcon,
		FrontCover,
		BackCover,
		LeafletPage,
		Media,
		LeadArtist,
		Artist,
		Conductor,
		Band,
		Composer,
		Lyricist,
		RecordingLocation,
		DuringRecording,
		DuringPerformance,
		MovieScreenCapture,
		ColoredFish,
		Illustration,
		BandLogo,
		PublisherLogo
	}
}
