/*
 * Bit flags for an Ogg page, combinable since each is distinct.
 */
using System;

namespace TagLib.Ogg {
	[Flags]
	public enum PageFlags : byte {
		None = 0,
		FirstPacketContinued = 1,
		FirstPageOfStream = 2,
		LastPageOfStream = 4
	}
}
