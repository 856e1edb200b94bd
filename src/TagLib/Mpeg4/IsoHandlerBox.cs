/*
 * Reads and writes a handler box: four data bytes are skipped, the next four give the handler
 * type, twelve more are skipped, and a UTF-8 name follows. The second constructor builds an hdlr
 * box with version and flags zero, and Data rebuilds the same layout.
 */
using System;

namespace TagLib.Mpeg4 {
    public class IsoHandlerBox : FullBox {
        private ByteVector handler_type;
        private string name;

        public IsoHandlerBox(BoxHeader header, TagLib.File file,
            IsoHandlerBox handler)
            : base(header, file, handler) {
            if (file == null)
                throw new ArgumentNullException("file");

            file.Seek(DataPosition + 4);
            ByteVector data = file.ReadBlock(DataSize - 4);

            handler_type = data.Mid(0, 4);

            // Searches for a zero byte from offset 16; with none found the name runs to the end,
            // e.g. 30 bytes with a zero at 26 give a 10-byte name.
            int length = data.Find((byte) 0, 16);
            if (length < 16)
                length = data.Count;

            name = data.ToString(StringType.UTF8, 16, length - 16);
        }

        public IsoHandlerBox(ByteVector handlerType, string name)
            : base ("hdlr", 0, 0) {
            if (handlerType == null)
                throw new ArgumentNullException("handlerType");

            if (handlerType.Count < 4)
                throw new ArgumentException(
                    "The handler type must be four bytes long.", "handlerType");

            handler_type = handlerType.Mid(0, 4);
            this.name = name;
        }

        public override ByteVector Data {
            get {
                // Four zero bytes, the type, twelve zero bytes, the UTF-8 name, then two zero
                // bytes.
                ByteVector data = new ByteVector(4);
                data.Add(handler_type);
                data.Add(new ByteVector(12));
                data.Add(ByteVector.FromString(name, StringType.UTF8));
                data.Add(new ByteVector(2));
                return data;
            }
        }

        public ByteVector HandlerType {
            get {
                return handler_type;
            }
        }

        public string Name {
            get {
                return name;
            }
        }
    }
}
