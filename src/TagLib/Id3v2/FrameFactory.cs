/*
 * Turns raw ID3v2 tag bytes into Frame objects, one frame per call. CreateFrame reads the header
 * at offset and moves offset past the header and body. It returns null for an ID with characters
 * outside A-Z and 1-9. It then tries the registered creators before falling back to a fixed
 * mapping of IDs to frame classes. Creators live in one static list shared by every caller.
 */
using System;
using System.Collections.Generic;

namespace TagLib.Id3v2
{
	public static class FrameFactory
	{
		private static List<FrameCreator> frame_creators = new List<FrameCreator>();
		
		public static Frame CreateFrame (ByteVector data, ref int offset, byte version, bool alreadyUnsynched)
		{
			int pos = offset;
			FrameHeader header = new FrameHeader (data.Mid(pos, (int) FrameHeader.Size(version)), version);
			// The caller's offset moves on before the checks below, so it has already passed this
			// frame when null is returned or a later exception is thrown.
			offset += (int) (header.FrameSize + FrameHeader.Size(version));

			if (header.FrameId == null)
				throw new NotImplementedException ();

			bool all_number = true;
			foreach (byte c in header.FrameId)
			{
				char cc = (char) c;
				if ((cc < 'A' || cc > 'Z') && (cc < '1' || cc > '9'))
				{
					all_number = false;
					break;
				}
			}

			if (!all_number)
				return null;

			// Clearing Unsynchronised stops the frame classes built from this header from treating
			// the data as still needing that step.
			if (alreadyUnsynched)
				header.Flags &= ~(FrameFlags.Unsynchronised);
			// A frame with an empty body is kept as an UnknownFrame and marked with
			// TagAlterPreservation.
			if(header.FrameSize == 0)
			{
				header.Flags  |= FrameFlags.TagAlterPreservation;
				return new UnknownFrame (data, pos, header, version);
			}
			if ((header.Flags & FrameFlags.Compression) != 0)
				throw new NotImplementedException ();
			if ((header.Flags & FrameFlags.Encryption) != 0)
				throw new NotImplementedException ();

			// The first creator that returns a frame wins over the built-in types. Since
			// AddFrameCreator inserts at the front, the most recently added creator is tried
			// first.
			foreach (FrameCreator c in frame_creators)
			{
				Frame frame = c (data, pos, header, version);
				if (frame != null)
					return frame;
			}
			
			// TXXX is tested before the general 'T' branch, so user text frames don't become plain
			// TextInformationFrame objects.
			if (header.FrameId == FrameType.TXXX)
				return new UserTextInformationFrame (data, pos, header, version);
			else if (header.FrameId[0] == 'T')
				return new TextInformationFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.UFID)
				return new UniqueFileIdentifierFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.MCDI)
				return new MusicCdIdentifierFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.USLT)
				return new UnsynchronisedLyricsFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.SYLT)
				return new SynchronisedLyricsFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.COMM)
				return new CommentsFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.RVA2)
				return new RelativeVolumeFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.APIC)
				return new AttachedPictureFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.GEOB)
				return new GeneralEncapsulatedObjectFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.PCNT)
				return new PlayCountFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.POPM)
				return new PopularimeterFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.USER)
				return new TermsOfUseFrame (data, pos, header, version);
			else if (header.FrameId == FrameType.PRIV)
				return new PrivateFrame (data, pos, header, version);
			else
				return new UnknownFrame (data, pos, header, version);
		}

		public static void AddFrameCreator (FrameCreator creator)
		{
			if (creator == null)
				throw new ArgumentNullException ("creator");

			frame_creators.Insert (0, creator);
		}
		
		/// <summary>
		/// A creator returns null to decline a frame, which passes it to the next creator or to the
		/// built-in mapping.
		/// </summary>
		public delegate Frame FrameCreator(ByteVector data, int offset, FrameHeader header, byte version);
	}
}
