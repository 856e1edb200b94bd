/*
 * Names Mpeg versions, channel modes and stream markers; -1 stands for unknown or corrupt, so
 * Version1 takes zero by following Unknown.
 */
using System;

namespace TagLib.Mpeg {
	public enum Version : int {
		Unknown = -1,
		Version1,
		Version2,
		Version25
	}

	public enum ChannelMode {
		Stereo,
		JointStereo,
		DualChannel,
		SingleChannel
	}

	public enum Marker : int {
		Corrupt = -1,
		Zero = 0x00,		//0
		SystemSyncPacket = 0xba,//186
		VideoSyncPacket = 0xb3,
		SystemPacket = 0xbb,
		PaddingPacket = 0xbe,//190
		AudioPacket = 0xc0,//192
		VideoPacket = 0xe0,//224
		EndOfStream = 0xb9,//185
	}
}
