using System;

namespace TagLib.Id3v2 {
	/// <summary>
	///    This class extends <see cref="Frame" /> to implement Unique
	///    File Identifier support.
	/// </summary>
	/// <remarks>
	///    Unique File Identifier frames are a 0-terminated string/binary
	///    data pair.
	/// </remarks>
	public class UniqueFileIdentifierFrame : Frame
	{
		#region Private Properties
		/// <summary>
		/// Both stay null when parsed field data does not split into exactly two parts.
		/// </summary>
		private string owner;
		private ByteVector identifier;
		#endregion
		
		#region Constructors
		
		/// <summary>
		///    Constructs an initializes a new instance of <see
		///    cref="UniqueFileIdentifierFrame" /> with a specified
		///    owner and identifier.
		/// </summary>
		/// <param name="owner">
		///    A <see cref="string" /> object to get the owner from.
		/// </param>
		/// <param name="identifier">
		///    A <see cref="ByteVector" /> object to get the identifier
		///    from.
		/// </param>
		public UniqueFileIdentifierFrame (string owner, ByteVector identifier) : base (FrameType.UFID, 4)
		{
			// The owner is required because RenderFields always writes it.
			if (owner == null)
				throw new ArgumentNullException ("owner");
			
			this.owner = owner;
			// The identifier may be null; the owner-only constructor passes null.
			this.identifier = identifier;
		}
		
		/// <summary>
		///    Constructs an initializes a new instance of <see
		///    cref="UniqueFileIdentifierFrame" /> with a specified
		///    owner.
		/// </summary>
		/// <param name="owner">
		///    A <see cref="string" /> object to get the owner from.
		/// </param>
		public UniqueFileIdentifierFrame (string owner) : this (owner, null) {}
		
		/// <summary>
		///    Constructs an initializes a new instance of <see
		///    cref="UniqueFileIdentifierFrame" /> with ip3 V2 
		/// </summary>
		/// <param name="data">
		///    A <see cref="ByteVector" /> object to get the field
		///    data from.
		/// </param>
		public UniqueFileIdentifierFrame (ByteVector data, byte version) : base (data, version)
		{
			SetData (data, 0, version, true);
		}
		
		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="UniqueFileIdentifierFrame" /> by reading its raw
		///    representation from a specified location in a specified
		///    <see cref="ByteVector" /> object, containing a specified
		///    ID3v2 version.
		/// </summary>
		/// <param name="data">
		///    A <see cref="ByteVector" /> object to get the field data
		///    from.
		/// </param>
		/// <param name="offset">
		///    A <see cref="int" /> value specifying the position to
		///    read the frame from.
		/// </param>
		/// <param name="header">
		///    A <see cref="FrameHeader" /> containing the version of
		///    the ID3v2 tag to get the field data from. Setting the
		///    version incorrectly may result in an incorrectly decoded
		///    grame.
		/// </param>
		/// <param name="version">
		///    A <see cref="byte" /> indicating the ID3v2 version to
		///    be read from.
		/// </param>
		protected internal UniqueFileIdentifierFrame (ByteVector data, int offset, FrameHeader header, byte version) : base (header)
		{
			SetData (data, offset, version, false);
		}
		#endregion
		#region Public Properties
		/// <summary>
		///    Gets the identification string for the file's owner.
		/// </summary>
		/// <value>
		///    A <see cref="string" /> object containing the
		///    identification string for the file's owner.
		/// </value>
		public string Owner {
			get {return owner;}
		}

		/// <summary>
		///    Gets and sets the identifier for the current instance.
		/// </summary>
		/// <value>
		///    A <see cref="ByteVector" />  object containing the
		///    identifier for the current instance.
		/// </value>
		public ByteVector Identifier {
			get {return identifier;}
			set {identifier = value;}
		}
		#endregion
		#region Public Methods
		/// <summary>
		///    Gets the matching frame using a specified <see
		///    cref="Tag" /> object, owner identification string, and
		///    an indication of whether or not to create a new tag if
		///    the specified frame could not be found.
		/// </summary>
		/// <param name="tag">
		///    A <see cref="Tag" /> object representing the ID3v2 tag
		///    containing the frame to search and append to.
		/// </param>
		/// <param name="owner">
		///    A <see cref="string" /> containing the owner
		///    identification for the frame to find.
		/// </param>
		/// <param name="create">
		///    A <see cref="bool" /> value specifying whether or not to
		///    create a new frame if the specified frame could not be
		///    found.
		/// </param>
		/// <returns>
		///    A <see cref="UniqueFileIdentifierFrame" /> object
		///    representing the matching frame. If no matching frame is
		///    found and create is false, the value is null.
		/// </returns>
		public static UniqueFileIdentifierFrame Get (Tag tag, string owner, bool create)
		{
			// Returns the first UFID frame whose owner matches exactly; the comparison is ordinal
			// and case-sensitive.
			foreach (Frame f in tag.GetFrames (FrameType.UFID))
			{
				UniqueFileIdentifierFrame pop =
					f as UniqueFileIdentifierFrame;
				// The as-cast skips UFID frames that are not of this class.
				if (pop != null && pop.Owner == owner)
					return pop;
			}
			
			if (!create)
				return null;
			
			// The new frame is added to the tag with no identifier; callers set Identifier
			// afterwards.
			UniqueFileIdentifierFrame frame =
				new UniqueFileIdentifierFrame (owner);
			tag.AddFrame (frame);
			return frame;
		}
		#endregion
		#region Protected Methods
		/// <summary>
		///    Populates the values in the current instance by parsing
		///    its field data.
		/// </summary>
		/// <param name="data">
		///    The <see cref="ByteVector" /> object containing the
		///    field data to parse.
		/// </param>
		/// <param name="version">
		///    A <see cref="byte" /> indicating the ID3v2 version where
		///    the frame is found.
		/// </param>
		protected override void ParseFields (ByteVector data, byte version)
		{
			// The field data must split on zero bytes into exactly owner and identifier. If the
			// identifier itself contains a zero byte, there are more than two parts and nothing is
			// assigned.
			ByteVectorCollection parts =
				ByteVectorCollection.Split (data, (byte) 0);

			if (parts.Count != 2)
				return;

			// The owner is always decoded as Latin1, whatever the tag version.
			owner      = parts [0].ToString (StringType.Latin1);
			identifier = parts [1];
		}
		
		/// <summary>
		///    Renders the values currently stored in the current
		///    instance to field data.
		/// </summary>
		/// <param name="version">
		///    A <see cref="byte" /> indicating the ID3v2 version for
		///    which the values should be rendered.
		/// </param>
		/// <returns>
		///    A <see cref="ByteVector" /> object containing the field
		///    data rendered from the current instance.
		/// </returns>
		protected override ByteVector RenderFields(byte version)
		{
			// Layout mirrors ParseFields: the Latin1 owner, a Latin1 delimiter, then the
			// identifier bytes.
			return new ByteVector () {
				ByteVector.FromString (owner, StringType.Latin1),
				ByteVector.TextDelimiter (StringType.Latin1),
				identifier};
		}
		#endregion
		#region ICloneable
		/// <summary>
		///    Creates a deep copy of the current instance.
		/// </summary>
		/// <returns>
		///    A new <see cref="Frame" /> object, identical to the
		///    current instance.
		/// </returns>
		public override Frame Clone ()
		{
			// The identifier bytes are copied so that editing the clone leaves the original
			// untouched; the owner string is immutable and shared.
			UniqueFileIdentifierFrame frame =
				new UniqueFileIdentifierFrame (owner);
			
			if (identifier != null)
				frame.identifier = new ByteVector (identifier);
			
			return frame;
		}
		#endregion
	}
}
