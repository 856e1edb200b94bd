using System;
using System.IO;
using TagLib.NonContainer;

namespace TagLib.WavPack
{
	/// <summary>
	/// These attributes tie the "wv" extension and the audio/x-wavpack type to this class when a
	/// file is opened by type.
	/// </summary>
	[SupportedMimeType("taglib/wv", "wv")]
	[SupportedMimeType("audio/x-wavpack")]
	public class File : NonContainer.File
	{
		#region Private Fields
		
		/// <summary>
		/// Bytes read at the start of the audio data by ReadStart. ReadProperties builds the stream
		/// header from them, so ReadStart must run first.
		/// </summary>
		private ByteVector header_block;
		
		#endregion
		
		
		
		#region Constructors
		
		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="WavPack.File" /> for the specified file path and
		///    builds an ID3v1 and or APE tag, respecting the provided
		///    media properties reading setting.
		/// </summary>
		/// <param name="path">
		///    A <see cref="string" /> object containing the path of the
		///    file to use in the new instance.
		/// </param>
		/// <param name="propertiesStyle">
		///    A <see cref="ReadStyle" /> value specifying at what level
		///    of accuracy to read the media properties, or <see
		///    cref="ReadStyle.None" /> to ignore the properties.
		/// </param>
		/// <exception cref="ArgumentNullException">
		///    <paramref name="path" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="FileNotFoundException">
		///    <paramref name="path" /> does not exist and cannot be
		///    created.
		/// </exception>
		/// <exception cref="CorruptFileException">
		///    The file does not contain recognized media tags and
		///    therefore could not be read.
		/// </exception>
		public File (string path, ReadStyle propertiesStyle)
		: base (path, propertiesStyle)
		{
		}
		
		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="WavPack.File" /> for the specified file path and
		///    builds an ID3v1 and or APE tag.
		/// </summary>
		/// <param name="path">
		///    A <see cref="string" /> object containing the path of the
		///    file to use in the new instance.
		/// </param>
		/// <exception cref="ArgumentNullException">
		///    <paramref name="path" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="FileNotFoundException">
		///    <paramref name="path" /> does not exist and cannot be
		///    created.
		/// </exception>
		/// <exception cref="CorruptFileException">
		///    The file does not contain recognized media tags and
		///    therefore could not be read.
		/// </exception>
		public File (string path)
		: base (path)
		{
		}
		
		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="WavPack.File" /> for a specified file abstraction
		///    and builds an ID3v1 and or APE tag, using the specified
		///    read style.
		/// </summary>
		/// <param name="abstraction">
		///    A <see cref="IFileAbstraction" /> object to use when
		///    reading from and writing to the file.
		/// </param>
		/// <param name="propertiesStyle">
		///    A <see cref="ReadStyle" /> value specifying at what level
		///    of accuracy to read the media properties, or <see
		///    cref="ReadStyle.None" /> to ignore the properties.
		/// </param>
		/// <exception cref="ArgumentNullException">
		///    <paramref name="abstraction" /> is <see langword="null"
		///    />.
		/// </exception>
		/// <exception cref="CorruptFileException">
		///    The file does not contain recognized media tags and
		///    therefore could not be read.
		/// </exception>
		public File (IFileAbstraction abstraction,
			     ReadStyle propertiesStyle)
		: base (abstraction, propertiesStyle)
		{
		}
		
		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="WavPack.File" /> for a specified file abstraction
		///    and builds an ID3v1 and or APE tag, using the average
		///    read style.
		/// </summary>
		/// <param name="abstraction">
		///    A <see cref="IFileAbstraction" /> object to use when
		///    reading from and writing to the file.
		/// </param>
		/// <exception cref="ArgumentNullException">
		///    <paramref name="abstraction" /> is <see langword="null"
		///    />.
		/// </exception>
		/// <exception cref="CorruptFileException">
		///    The file does not contain recognized media tags and
		///    therefore could not be read.
		/// </exception>
		public File (IFileAbstraction abstraction)
		: base (abstraction)
		{
		}
		
		#endregion
		
		#region Override Methods
		
		/// <summary>
		///    Gets a tag of a specified type from the current instance,
		///    optionally creating a new tag if possible.
		/// </summary>
		/// <param name="type">
		///    A <see cref="TagTypes" /> value indicating the type of
		///    tag to read.
		/// </param>
		/// <param name="create">
		///    A <see cref="bool" /> value specifying whether or not to
		///    try and create the tag if one is not found.
		/// </param>
		/// <returns>
		///    A <see cref="Tag" /> object containing the tag that was
		///    found in or added to the current instance. If no
		///    matching tag was found and none was created, <see
		///    langword="null" /> is returned.
		/// </returns>
		public override Tag GetTag (TagTypes type, bool create)
		{
			// Looks for an existing tag of this type among the tags found at the start and end of
			// the file.
			Tag tag = (Tag as NonContainer.Tag).GetTag (type);
			
			// A found tag is always returned as is. When none is found and create is false, null
			// is returned.
			if (tag != null || !create)
				return tag;
			
			// A new ID3v1 or APE tag goes in the end tag block and a new ID3v2 tag in the start
			// block. Any other type cannot be created and yields null.
			switch (type) {
			case TagTypes.Id3v1:
				return EndTag.AddTag (type, Tag);
			case TagTypes.Id3v2:
				return StartTag.AddTag (type, Tag);
			case TagTypes.Ape:
				return EndTag.AddTag (type, Tag);
			default:
				return null;
			}
		}
		
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		///    Reads information about the audio data contained in the
		///    current instance.
		/// </summary>
		/// <param name="start">
		///    A <see cref="long" /> value specifying the seek position
		///    at which the audio data begins.
		/// </param>
		/// <param name="propertiesStyle">
		///    A <see cref="ReadStyle" /> value specifying at what level
		///    of accuracy to read the media properties, or <see
		///    cref="ReadStyle.None" /> to ignore the properties.
		/// </param>
		protected override void ReadStart (long start, ReadStyle propertiesStyle)
		{
			// Reading is skipped only when a header block is already held and no properties are
			// wanted. A first read always fetches the block, even with ReadStyle.None.
			if (header_block != null &&
			    propertiesStyle == ReadStyle.None)return;
			
			Seek (start);
			// Exactly 32 bytes are kept. The stream header is built from this block alone.
			header_block = ReadBlock (32);
		}
		
		/// <summary>
		///    Makes sure the current instance holds an APE tag once
		///    the end of the audio data has been read.
		/// </summary>
		/// <param name="end">
		///    A <see cref="long" /> value specifying the seek position
		///    at which the audio data ends.
		/// </param>
		/// <param name="propertiesStyle">
		///    A <see cref="ReadStyle" /> value specifying at what level
		///    of accuracy to read the media properties, or <see
		///    cref="ReadStyle.None" /> to ignore the properties.
		/// </param>
		protected override void ReadEnd (long end, ReadStyle propertiesStyle)
		{
			// Both arguments are ignored. Asking with create set to true makes sure an APE tag is
			// present, adding one at the end when none was found.
			GetTag(TagTypes.Ape, true);
		}
		
		/// <summary>
		///    Reads information about the audio data contained in the
		///    current instance.
		/// </summary>
		/// <param name="start">
		///    A <see cref="long" /> value specifying the seek position
		///    at which the audio data begins.
		/// </param>
		/// <param name="end">
		///    A <see cref="long" /> value specifying the seek position
		///    at which the audio data ends.
		/// </param>
		/// <returns>
		///    A <see cref="Properties" /> object containing the media
		///    properties for the current instance.
		/// </returns>
		protected override Properties ReadProperties (long start, long end,
							      ReadStyle propertiesStyle)
		{
			// The length passed is the size of the audio data between start and end.
			StreamHeader header = new StreamHeader (
				header_block, (long) (end - start));
			// No duration is supplied here: TimeSpan.Zero is passed along with the single WavPack
			// stream header.
			return new Properties (TimeSpan.Zero, header);
		}
		
		#endregion
	}
}
