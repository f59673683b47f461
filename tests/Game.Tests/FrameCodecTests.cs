/*
 * Checks FrameCodec's framing rules. An encoded Frame decodes back to the same code, sequence
 * number, request number and payload. A buffer that is cut short yields no frame and consumes
 * nothing, while an oversized payload or a stated length too small for the header throws.
 */
using System;
using BottleClient;
using Xunit;

namespace Game.Tests
{
    public class FrameCodecTests
    {
        private readonly FrameCodec codec = new FrameCodec();

        [Fact]
        public void EncodedFrameDecodesToTheSameFrame()
        {
            var payload = new byte[] { 1, 2, 3, 4 };
            byte[] buf = codec.Encode(new Frame(5, 7, -3, payload));

            Assert.Equal(new byte[] { 0, 1, 0, 5 }, buf[..4]);
            Assert.True(codec.CanDecode(buf, buf.Length));
            var frame = codec.Decode(buf, buf.Length, out int read);
            Assert.Equal(buf.Length, read);
            Assert.Equal((5, 7, -3), (frame.code, frame.sequenceNo, frame.requestNo));
            Assert.Equal(payload, frame.payload);
        }

        [Fact]
        public void IncompleteFrameWaitsForMoreBytes()
        {
            byte[] buf = codec.Encode(new Frame(1, 1, 1, new byte[10]));

            // One byte short: CanDecode refuses, and Decode returns null with read 0, so a caller
            // can keep the bytes and wait for more.
            Assert.False(codec.CanDecode(buf, buf.Length - 1));
            Assert.Null(codec.Decode(buf, buf.Length - 1, out int read));
            Assert.Equal(0, read);
        }

        [Fact]
        public void PayloadOverTheLimitIsRejected()
        {
            // A payload of exactly MAX_LENGTH bytes is already refused at encode time.
            var frame = new Frame(1, 1, 1, new byte[FrameCodec.MAX_LENGTH]);

            Assert.Throws<ArgumentException>(() => codec.Encode(frame));
        }

        [Fact]
        public void LengthShorterThanHeaderIsAFormatError()
        {
            var buf = new byte[12];
            buf[2] = 0x10;

            // A malformed length throws FormatException, unlike incomplete data, which only
            // returns null.
            Assert.Throws<FormatException>(() => codec.Decode(buf, buf.Length, out _));
        }
    }
}
