/*
 * Sample entry box that reads a two-byte data reference index after six leading data bytes, then
 * shifts DataPosition eight bytes forward so later reads start past both fields.
 */
using System;

namespace TagLib.Mpeg4 {
    public class IsoSampleEntry : Box {
        private ushort data_reference_index;

        public IsoSampleEntry(BoxHeader header, TagLib.File file,
            IsoHandlerBox handler)
            : base(header, handler) {
            if (file == null)
                throw new ArgumentNullException("file");

            file.Seek(base.DataPosition + 6);
            data_reference_index = file.ReadBlock(2).ToUShort();
        }

        protected override long DataPosition {
            get { return base.DataPosition + 8; }
        }

        public ushort DataReferenceIndex {
            get { return data_reference_index; }
        }
    }
}
