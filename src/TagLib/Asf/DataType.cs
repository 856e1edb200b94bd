/*
 * Names seven data kinds, numbered from zero in declaration order.
 */
using System;

namespace TagLib.Asf {
	public enum DataType {
		Unicode,
		Bytes,
		Bool,
		DWord,
		QWord,
		Word,
		Guid
	}
}
