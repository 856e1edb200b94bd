/*
 * Names nine channel kinds, numbered from zero with Other first.
 */
using TagLib;

namespace TagLib.Id3v2 {
	public enum ChannelType {
		Other,
		MasterVolume,
		FrontRight,
		FrontLeft,
		BackRight,
		BackLeft,
		FrontCentre,
		BackCentre,
		Subwoofer
	}
}
