/*
 * Box whose children are parsed from the file through LoadChildren when constructed from a header,
 * or start as an empty list when built from a type alone; Children returns that collection.
 */
using System;
using System.Collections.Generic;

namespace TagLib.Mpeg4 {
    public class AppleAnnotationBox : Box {
        private IEnumerable<Box> children;

        public AppleAnnotationBox(BoxHeader header, TagLib.File file,
            IsoHandlerBox handler)
            : base(header, handler) {
            if (file == null)
                throw new ArgumentNullException("file");

            children = LoadChildren(file);
        }

        public AppleAnnotationBox(ByteVector type)
            : base(type) {
            children = new List<Box>();
        }

        public override IEnumerable<Box> Children {
            get {
                return children;
            }
        }
    }
}
