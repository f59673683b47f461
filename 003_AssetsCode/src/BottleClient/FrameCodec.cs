/*
 * Converts Frame objects to and from bytes with a 12-byte big-endian header followed by the
 * payload. The first header word holds the total frame length, header included, in its upper 20
 * bits and the code in its lower 12 bits; sequenceNo and requestNo follow it. CanDecode and Decode
 * read a buffer that may hold only part of a frame, returning false or null until all the frame's
 * bytes are present.
 */
namespace BottleClient {
    using System;

    public class Frame {
        public readonly int code;
        public readonly int sequenceNo;
        public readonly int requestNo;
        public readonly byte[] payload;

        public Frame(int code, int sequenceNo, int requestNo, byte[] payload) {
            this.code = code;
            this.sequenceNo = sequenceNo;
            this.requestNo = requestNo;
            this.payload = payload;
        }
    }

    /// <summary>
    /// length(20) + code(12) + sequenceNo(32) + requestNo(32) + payload
    /// </summary>
    public class FrameCodec {

        const int FIXED_LENGTH = 12;
        public const int MAX_LENGTH = 0xfffff;

        public byte[] Encode(Frame frame) {
            if (frame == null) {
                throw new System.ArgumentNullException();
            }

            // Length counts the header, so the largest payload is MAX_LENGTH - 12 bytes; anything
            // longer would not fit the 20-bit length field.
            if (frame.payload.Length + FIXED_LENGTH > MAX_LENGTH) {
                throw new ArgumentException("frame payload too long");
            }

            int length = frame.payload.Length + FIXED_LENGTH;
            byte[] buf = new byte[length];

            // Example: a 4-byte payload with code 5 gives length 16, so the first word is 16 << 12
            // | 5 = 0x00010005, written as 00 01 00 05.
            PutBytes(buf, 0, length << 12 | frame.code);
            PutBytes(buf, 4, frame.sequenceNo);
            PutBytes(buf, 8, frame.requestNo);
            Array.Copy(frame.payload, 0, buf, FIXED_LENGTH, frame.payload.Length);

            return buf;
        }

        public bool CanDecode(byte[] buf, int length) {
            if (length < FIXED_LENGTH) {
                return false;
            }

            // The shift keeps the sign, so a top byte of 0x80 or more fills the high bits with
            // ones; masking with MAX_LENGTH keeps only the 20 length bits.
            int frameLength = GetBytes(buf, 0) >> 12 & MAX_LENGTH;
            return frameLength <= length;
        }

        public Frame Decode(byte[] buf, int length, out int read) {
            if (length < FIXED_LENGTH) {
                read = 0;
                return null;
            }

            int firstPart = GetBytes(buf, 0);
            int frameLength = (firstPart >> 12) & MAX_LENGTH;
            int code = (firstPart & 0xfff);
            int sequenceNo = GetBytes(buf, 4);
            int requestNo = GetBytes(buf, 8);

            // A declared length below the header size can never be valid, so this throws instead
            // of waiting for more data.
            if (frameLength < FIXED_LENGTH) {
                throw new FormatException("frame length shorter than header");
            }

            // Only part of the frame has arrived, so read = 0 tells the caller that no bytes were
            // consumed.
            if (frameLength > length) {
                read = 0;
                return null;
            }

            byte[] payload = new byte[frameLength - FIXED_LENGTH];
            Array.Copy(buf, FIXED_LENGTH, payload, 0, frameLength - FIXED_LENGTH);

            // Bytes past frameLength belong to the next frame and are left for the caller.
            read = frameLength;
            return new Frame(code, sequenceNo, requestNo, payload);
        }

        /// <summary>
        /// Writes i as four bytes starting at offset, most significant byte first, the order
        /// GetBytes reads back.
        /// </summary>
        private void PutBytes(byte[] buf, int offset, int i)
        {
            buf[offset] = (byte)(i >> 24 & 0xff);
            buf[offset + 1] = (byte)(i >> 16 & 0xff);
            buf[offset + 2] = (byte)(i >> 8 & 0xff);
            buf[offset + 3] = (byte)(i & 0xff);
        }

        private int GetBytes(byte[] buf, int offset) {
            return (buf[offset] << 24 |
            buf[offset + 1] << 16 |
            buf[offset + 2] << 8 |
            buf[offset + 3]);
        }
    }
}
