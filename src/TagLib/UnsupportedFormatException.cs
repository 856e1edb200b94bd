using System;
using System.Runtime.Serialization;

namespace TagLib {
	/// <summary>
	///    This class extends <see cref="Exception" /> to provide an exception
	///    to be thrown when a media file type is read or used but not
	///    supported.
	/// </summary>
	[Serializable]
	public class UnsupportedFormatException : Exception
	{
		#region Constructors

		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="UnsupportedFormatException" /> with a specified
		///    error message.
		/// </summary>
		/// <param name="message">
		///    A <see cref="string" /> containing the error message.
		/// </param>
		public UnsupportedFormatException (string message) : base (message)
		{
		}

		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="UnsupportedFormatException" />.
		/// </summary>
		public UnsupportedFormatException () : base () {}

		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="UnsupportedFormatException" /> with a specified
		///    error message and a reference to the inner exception
		///    that is the cause of this exception.
		/// </summary>
		/// <param name="message">
		///    A <see cref="string" /> containing the error message.
		/// </param>
		/// <param name="innerException">
		///    A <see cref="Exception"/> containing the cause of the
		///    current exception.
		/// </param>
		public UnsupportedFormatException (string message, Exception innerException) : base (message, innerException) {}
		
		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="UnsupportedFormatException" />.
		/// </summary>
		protected UnsupportedFormatException (SerializationInfo info, StreamingContext context) : base (info, context) {}
		
		#endregion
	}
}
