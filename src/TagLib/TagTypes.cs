/*
 * Declares read styles, string encodings and tag-kind flags; each nonzero TagTypes member below
 * AllTags is one bit, and AllTags sets all thirty-two.
 */
using System;

namespace TagLib
{
	public enum ReadStyle
	{
		None = 0,
		Average = 2
	}

	public enum StringType
	{
		Latin1 = 0,
		UTF16 = 1,
		UTF16BE = 2,
		UTF8 = 3,
		UTF16LE = 4
	}

	[Flags]
	public enum TagTypes : uint
	{
		None = 0x00000000,
		Xiph = 0x00000001,
		Id3v1 = 0x00000002,
		Id3v2 = 0x00000004,
		Ape = 0x00000008,
		Apple = 0x00000010,
		Asf = 0x00000020,
		RiffInfo = 0x00000040,
		MovieId = 0x00000080,
		DivX = 0x00000100,
		FlacMetadata = 0x00000200,
		AllTags = 0xFFFFFFFF
	}
}
