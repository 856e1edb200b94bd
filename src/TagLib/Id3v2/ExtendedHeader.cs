using System;

namespace TagLib.Id3v2
{
	public class ExtendedHeader : ICloneable
	{
		#region Constructors
		
		/// <summary>
		/// Constructs and initializes a new, empty instance of
		/// <see cref="ExtendedHeader" />.
		/// </summary>
		public ExtendedHeader ()
		{
		}
		
		/// <summary>
		/// Constructs and initializes a new instance of <see cref="ExtendedHeader" />
		/// by reading its data from a <see cref="ByteVector" />.
		/// </summary>
		/// <param name="data">A <see cref="ByteVector" /> object
		/// containing the raw data of the header.</param>
		public ExtendedHeader (ByteVector data, byte version)
		{
			Parse(data,version);
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets the size calculated for the current instance.
		/// </summary>
		/// <value>A <see cref="uint" /> value containing the size of
		/// the ID3v2 tag representing the current object.</value>
		public uint Size
		{
			get {return size;}
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Returns a deep copy of the instance.
		/// </summary>
		/// <returns>A <see cref="ExtendedHeader" /> object identical to the
		/// current instance.</returns>
		public ExtendedHeader Clone ()
		{
			// Only size is copied, because it is the only state this type holds.
			ExtendedHeader other = new ExtendedHeader ();
			
			other.size = size;
			
			return other;
		}
		#endregion
		
		#region ICloneable
		
		/// <summary>
		/// Returns a deep copy of the instance.
		/// </summary>
		/// <returns>A <see cref="System.Object" /> object identical to the
		/// current instance.</returns>
		object ICloneable.Clone ()
		{
			return Clone ();
		}
		
		#endregion
		
		protected void Parse(ByteVector data,byte version)
		{
			if (data == null)
				throw new ArgumentNullException ("data");
			
			// The size field is taken from the first 4 bytes. For version 3 those 4 bytes are
			// added on top, so a decoded value of 6 gives a Size of 10. Every other version uses
			// the decoded value as it is.
			size = (uint)(version==3?4:0) + SynchData.ToUInt (data.Mid (0, 4));
		}

		#region Private Fields
		
		private uint size = 0;
		
		#endregion
	}
}
