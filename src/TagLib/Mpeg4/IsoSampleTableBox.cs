using System;
using System.Collections.Generic;
using System.Linq;

namespace TagLib.Mpeg4
{
    /// <summary>
    /// Sample table box whose child boxes are read once, when the box is constructed.
    /// </summary>
    public class IsoSampleTableBox : Box
    {
        #region Constructors

        /// <summary>
        /// Constructs and initializes a new instance of <see cref="IsoSampleTableBox" />.
        /// </summary>
        /// <param name="header">A structure containing the header to use for this instance.</param>
        /// <param name="file">A <see cref="File" /> object containing the file from which to read.</param>
        /// <param name="handler">A <see cref="IsoHandlerBox" /> object to use as parent.</param>
        public IsoSampleTableBox(BoxHeader header, TagLib.File file,
            IsoHandlerBox handler)
            : base (header, handler)
        {
            // The base constructor has already run with header and handler. The file is checked
            // before LoadChildren reads from it.
            if (file == null)
                throw new ArgumentNullException ("file");

            // Children is loaded only here, and the Children property returns this same sequence
            // on every call.
            children = LoadChildren (file);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets all child Boxes contained in the current instance.
        /// </summary>
        /// <value>
        /// A <see cref="IEnumerable{Box}" /> containing all child
        /// <see cref="Box" /> objects contained in the current instance.
        /// </value>
        public override IEnumerable<Box> Children
        {
            get {return children;}
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Contains the child Boxes.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Box> children;

        #endregion
    }
}
