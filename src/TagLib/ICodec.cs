/*
 * Declares read-only codec properties: duration, media types and description in a shared base,
 * extended separately for audio and video, plus a standalone bits-per-sample interface; MediaTypes
 * flags combine bitwise.
 */
using System;

namespace TagLib
{
	public interface ICodec
	{
		TimeSpan Duration { get; }

		MediaTypes MediaTypes { get; }

		string Description { get; }
	}

	public interface IAudioCodec : ICodec
	{
		int AudioBitrate { get; }

		int AudioSampleRate { get; }

		int AudioChannels { get; }
	}

	public interface IVideoCodec : ICodec
	{
		int VideoWidth { get; }

		int VideoHeight { get; }
	}

	public interface ILosslessAudioCodec
	{
		int BitsPerSample { get; }
	}

	[Flags]
	public enum MediaTypes
	{
		None = 0,
		Audio = 1,
		Video = 2
	}
}
