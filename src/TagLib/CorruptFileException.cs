using System;
using System.Runtime.Serialization;

namespace TagLib {
	/// <summary>
	///    This class extends <see cref="Exception" /> to provide an
	///    exception to be thrown when a media file type is read or used
	///    and the file data is found to be corrupt.
	/// </summary>
	[Serializable]
	public class CorruptFileException : Exception
	{
		#region Constructors
		
		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="CorruptFileException" /> with a specified error
		///    message.
		/// </summary>
		/// <param name="message">
		///    A <see cref="string" /> containing the error message.
		/// </param>
		public CorruptFileException (string message) : base (message)
		{
		}
		
		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="CorruptFileException" />.
		/// </summary>
		public CorruptFileException () : base () {}

		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="CorruptFileException" /> with a specified error
		///    message and a reference to the inner exception that is
		///    the cause of this exception.
		/// </summary>
		/// <param name="message">
		///    A <see cref="string" /> containing the error message.
		/// </param>
		/// <param name="innerException">
		///    A <see cref="Exception"/> containing the cause of the
		///    current exception.
		/// </param>
		public CorruptFileException (string message, Exception innerException) : base (message, innerException) {}
		
		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="CorruptFileException" />.
		/// </summary>
		protected CorruptFileException (SerializationInfo info, StreamingContext context) : base (info, context) {}
		
		#endregion
	}
}
