/*
 * Declares bit flags for Id3v2 headers and frames; every nonzero member is a distinct power of
 * two, so values combine with bitwise OR.
 */
using System;
using TagLib.Id3v2;

namespace TagLib.Id3v2
{
	[Flags]
	public enum HeaderFlags : byte {
		None = 0x00, 
		Unsynchronisation = 128, 
		ExtendedHeader = 64, 
		ExperimentalIndicator = 32, 
		FooterPresent = 16
	}
	
	[Flags]
	public enum FrameFlags : ushort {
		None = 0x0000,
		TagAlterPreservation = 16384,
		FileAlterPreservation = 8192,
		ReadOnly = 4096,
		GroupingIdentity = 64,
		Compression = 8,
		Encryption = 4,
		Unsynchronisation = 2,
		DataLengthIndicator = 1,
	}
}
