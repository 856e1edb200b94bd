/*
 * Declares three enums: numbered compression levels, item value kinds and combinable footer bits.
 */
using System;

namespace TagLib.Ape
{
	public enum CompressionLevel
	{
		None = 0,
		Fast = 1000,
		Normal = 2000,
		High = 3000,
		ExtraHigh = 4000,
		Insane = 5000,
	}

	public enum ItemType
	{
		Text,
		Binary,
		Locator
	}

	/// <summary>
	/// Bits combine, so HeaderPresent | IsHeader is 0xA0000000.
	/// </summary>
	[Flags]
	public enum FooterFlags : uint
	{
		FooterAbsent = 0x40000000,
		IsHeader = 0x20000000,
		HeaderPresent = 0x80000000
	}
}
