/*
 * Decode checks the fixed header and then decodes windows one after another into a memory stream,
 * copying that stream to output only after every window succeeds, so a malformed delta throws
 * before anything reaches output. Each window splits its body into data, instruction and address
 * sections, each read by its own Reader. Every instruction byte picks a code-table entry of one or
 * two ADD, RUN or COPY steps, which fill the window's buffer in order. COPY addresses cover the
 * source segment first and then the window's own bytes, and the near and same caches used by the
 * address modes start empty in each window.
 */
using System;
using System.IO;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Applies a VCDIFF delta (RFC 3284) to a dictionary: the lockit on the server comes as the
    /// change from the copy the game already holds. Deltas are read with the default code table;
    /// secondary compression and custom code tables are not used by the server and throw.
    /// </summary>
    public static class VCDiffDecoder
    {
        /// <summary>
        /// Bits of the header indicator byte that follows the four fixed bytes.
        /// </summary>
        private const byte VCD_DECOMPRESS = 0x01;
        private const byte VCD_CODETABLE = 0x02;
        private const byte VCD_APPHEADER = 0x04;
        /// <summary>
        /// Bits of each window's indicator byte; they share values with the header bits but are
        /// read from a different byte.
        /// </summary>
        private const byte VCD_SOURCE = 0x01;
        private const byte VCD_TARGET = 0x02;
        private const byte VCD_ADLER32 = 0x04;

        /// <summary>
        /// Step types as stored in Instruction.Type; NOOP is 0, the default of the field.
        /// </summary>
        private const byte NOOP = 0;
        private const byte ADD = 1;
        private const byte RUN = 2;
        private const byte COPY = 3;

        /// <summary>
        /// The nine address modes split as 0 absolute, 1 back from here, 2 to 5 relative to the
        /// near cache and 6 to 8 into the same cache, matching the mode range 0 to 8 in the code
        /// table.
        /// </summary>
        private const int NearSize = 4;
        private const int SameSize = 3;

        /// <summary>
        /// Size 0 means the step's size is read from the instruction section; Mode matters only for
        /// COPY.
        /// </summary>
        private struct Instruction
        {
            public byte Type;
            public byte Size;
            public byte Mode;
        }

        /// <summary>
        /// Built once when the class is first used and shared by every Decode call.
        /// </summary>
        private static readonly Instruction[][] DefaultCodeTable = BuildDefaultCodeTable();

        public static void Decode(byte[] dictionary, byte[] delta, Stream output)
        {
            var reader = new Reader(delta, 0, delta.Length);
            // The four fixed bytes that open every delta of this format; any other start is
            // rejected before anything else is read.
            if (reader.ReadByte() != 0xD6 || reader.ReadByte() != 0xC3 || reader.ReadByte() != 0xC4 || reader.ReadByte() != 0x00)
            {
                throw new InvalidDataException("Not a VCDIFF delta");
            }

            byte headerIndicator = reader.ReadByte();
            if ((headerIndicator & (VCD_DECOMPRESS | VCD_CODETABLE)) != 0)
            {
                throw new NotSupportedException("VCDIFF secondary compression and custom code tables are not supported");
            }
            // The application header is a length followed by that many bytes, skipped whole.
            if ((headerIndicator & VCD_APPHEADER) != 0)
            {
                reader.Skip(reader.ReadInt());
            }

            // Windows collect here instead of in output, so a window with the target bit can copy
            // from what earlier windows produced.
            var target = new MemoryStream();
            // Windows follow back to back until the delta ends; a window cut short throws from the
            // Reader.
            while (!reader.AtEnd)
            {
                DecodeWindow(reader, dictionary, target);
            }

            // Rewound to the start, because writing left the position at the end.
            target.Position = 0;
            target.CopyTo(output);
        }

        private static void DecodeWindow(Reader reader, byte[] dictionary, MemoryStream target)
        {
            byte windowIndicator = reader.ReadByte();
            byte[] source = null;
            int sourceStart = 0;
            int sourceLength = 0;
            // With neither bit set there is no source segment, sourceLength stays 0, and every
            // COPY reads from the window itself.
            if ((windowIndicator & (VCD_SOURCE | VCD_TARGET)) != 0)
            {
                sourceLength = reader.ReadInt();
                sourceStart = reader.ReadInt();
                // A target window copies from what the earlier windows decoded.
                source = (windowIndicator & VCD_SOURCE) != 0 ? dictionary : target.ToArray();
                // For example, a source of 100 bytes with start 90 and length 20 reaches 110 and
                // is rejected.
                if (sourceStart + sourceLength > source.Length)
                {
                    throw new InvalidDataException("VCDIFF source segment out of range");
                }
            }

            // Read only to move past it; the section lengths below are what the decoding uses.
            reader.ReadInt(); // length of the delta encoding
            int targetLength = reader.ReadInt();
            // The delta indicator byte; any compressed section is rejected.
            if (reader.ReadByte() != 0)
            {
                throw new NotSupportedException("VCDIFF compressed sections are not supported");
            }

            int dataLength = reader.ReadInt();
            int instructionsLength = reader.ReadInt();
            int addressesLength = reader.ReadInt();
            // The four checksum bytes are skipped.
            if ((windowIndicator & VCD_ADLER32) != 0)
            {
                reader.Skip(4);
            }

            // Each Section call moves the main reader past its bytes, so after the three calls it
            // stands at the next window.
            var data = reader.Section(dataLength);
            var instructions = reader.Section(instructionsLength);
            var addresses = reader.Section(addressesLength);

            var window = new byte[targetLength];
            int position = 0;
            var near = new int[NearSize];
            int nextNear = 0;
            // Slots are picked by address modulo 768.
            var same = new int[SameSize * 256];

            while (!instructions.AtEnd)
            {
                // Each instruction byte indexes the table, and the entry's one or two steps run in
                // order.
                foreach (var instruction in DefaultCodeTable[instructions.ReadByte()])
                {
                    if (instruction.Type == NOOP)
                    {
                        continue;
                    }

                    // For example, byte 19 is COPY with size 0 and mode 0, so its size comes from
                    // the instruction section.
                    int size = instruction.Size != 0 ? instruction.Size : instructions.ReadInt();
                    // Every step, whatever its type, must fit inside the announced window length.
                    if (position + size > targetLength)
                    {
                        throw new InvalidDataException("VCDIFF instruction beyond the target window");
                    }

                    switch (instruction.Type)
                    {
                        case ADD:
                            data.ReadBytes(window, position, size);
                            break;
                        // RUN takes a single data byte and repeats it size times.
                        case RUN:
                            byte value = data.ReadByte();
                            for (int i = 0; i < size; i++)
                            {
                                window[position + i] = value;
                            }
                            break;
                        default:
                            // Positions are counted over the source segment followed by the
                            // window, so with sourceLength 100 and position 10, here is 110.
                            int here = sourceLength + position;
                            int address = DecodeAddress(instruction.Mode, here, addresses, near, same);
                            // Both caches take each decoded address before it is range-checked, so
                            // later modes see it.
                            near[nextNear] = address;
                            nextNear = (nextNear + 1) % NearSize;
                            // Address 1000, for example, lands in slot 1000 % 768 = 232.
                            same[address % same.Length] = address;
                            // A copy may start only before the current position, though it may run
                            // past it.
                            if (address >= here)
                            {
                                throw new InvalidDataException("VCDIFF copy from beyond the current position");
                            }
                            // Byte by byte, so a copy may overlap the bytes it writes.
                            for (int i = 0; i < size; i++, address++)
                            {
                                // Addresses below sourceLength read the source segment, the rest
                                // read earlier bytes of this window; with sourceLength 100,
                                // address 105 reads window[5].
                                window[position + i] = address < sourceLength
                                    ? source[sourceStart + address]
                                    : window[address - sourceLength];
                            }
                            break;
                    }

                    // Every step advances by its size, so steps of one entry follow each other in
                    // the buffer.
                    position += size;
                }
            }

            // The instructions must fill the window exactly.
            if (position != targetLength)
            {
                throw new InvalidDataException("VCDIFF window shorter than announced");
            }

            target.Write(window, 0, targetLength);
        }

        /// <summary>
        /// Takes here and both caches from DecodeWindow and reads one value from the address
        /// section for each mode.
        /// </summary>
        private static int DecodeAddress(int mode, int here, Reader addresses, int[] near, int[] same)
        {
            if (mode == 0)
            {
                // Mode 0 reads the address itself.
                return addresses.ReadInt();
            }
            if (mode == 1)
            {
                // Mode 1 counts back from here: with here 110 and a read value of 10 the address
                // is 100.
                return here - addresses.ReadInt();
            }
            if (mode < 2 + NearSize)
            {
                // Modes 2 to 5 add the read offset to the near slot mode - 2.
                return near[mode - 2] + addresses.ReadInt();
            }
            // Modes 6 to 8 read one byte rather than a varint and index the same cache; mode 7
            // with byte 5 gives slot 256 + 5.
            return same[(mode - 2 - NearSize) * 256 + addresses.ReadByte()];
        }

        /// <summary>
        /// The default code table of RFC 3284, section 5.6: each entry is one or two instructions.
        /// </summary>
        private static Instruction[][] BuildDefaultCodeTable()
        {
            var table = new Instruction[256][];
            int index = 0;
            // Entry 0 is RUN with size 0, so its size is always read from the instruction section.
            table[index++] = new[] { new Instruction { Type = RUN } };
            // Entries 1 to 18 are ADD with sizes 0 to 17.
            for (int size = 0; size <= 17; size++)
            {
                table[index++] = new[] { new Instruction { Type = ADD, Size = (byte)size } };
            }
            // Sixteen entries per mode, size 0 then sizes 4 to 18, filling entries 19 to 162.
            for (int mode = 0; mode <= 8; mode++)
            {
                table[index++] = new[] { new Instruction { Type = COPY, Mode = (byte)mode } };
                for (int size = 4; size <= 18; size++)
                {
                    table[index++] = new[] { new Instruction { Type = COPY, Size = (byte)size, Mode = (byte)mode } };
                }
            }
            // Entries 163 to 234, 72 pairs of ADD and COPY.
            for (int mode = 0; mode <= 5; mode++)
            {
                for (int addSize = 1; addSize <= 4; addSize++)
                {
                    for (int copySize = 4; copySize <= 6; copySize++)
                    {
                        table[index++] = new[] { new Instruction { Type = ADD, Size = (byte)addSize }, new Instruction { Type = COPY, Size = (byte)copySize, Mode = (byte)mode } };
                    }
                }
            }
            // Entries 235 to 246; the same-cache modes pair only with a copy of size 4.
            for (int mode = 6; mode <= 8; mode++)
            {
                for (int addSize = 1; addSize <= 4; addSize++)
                {
                    table[index++] = new[] { new Instruction { Type = ADD, Size = (byte)addSize }, new Instruction { Type = COPY, Size = 4, Mode = (byte)mode } };
                }
            }
            // Entries 247 to 255, so the table's 256 slots are exactly filled.
            for (int mode = 0; mode <= 8; mode++)
            {
                table[index++] = new[] { new Instruction { Type = COPY, Size = 4, Mode = (byte)mode }, new Instruction { Type = ADD, Size = 1 } };
            }
            return table;
        }

        /// <summary>
        /// Reads bytes and the variable-length integers of VCDIFF (base 128, most significant
        /// digit first, the top bit set on all digits but the last) from a part of an array.
        /// </summary>
        private class Reader
        {
            /// <summary>
            /// Sections share this array with the reader that made them and read only within their
            /// own bounds.
            /// </summary>
            private readonly byte[] bytes;
            /// <summary>
            /// Exclusive end; reads stop before it.
            /// </summary>
            private readonly int end;
            private int position;

            public Reader(byte[] bytes, int start, int length)
            {
                this.bytes = bytes;
                position = start;
                end = start + length;
            }

            public bool AtEnd
            {
                get { return position >= end; }
            }

            public byte ReadByte()
            {
                if (position >= end)
                {
                    throw new InvalidDataException("VCDIFF delta ends too early");
                }
                return bytes[position++];
            }

            /// <summary>
            /// For example, bytes 0x81 0x00 give (1 &lt;&lt; 7) | 0 = 128.
            /// </summary>
            public int ReadInt()
            {
                long value = 0;
                byte digit;
                do
                {
                    digit = ReadByte();
                    value = (value << 7) | (uint)(digit & 0x7F);
                    // The long holds the value until it exceeds int.MaxValue, so an oversized
                    // number throws instead of wrapping.
                    if (value > int.MaxValue)
                    {
                        throw new InvalidDataException("VCDIFF integer too large");
                    }
                }
                while ((digit & 0x80) != 0);
                return (int)value;
            }

            public void ReadBytes(byte[] destination, int offset, int count)
            {
                if (count > end - position)
                {
                    throw new InvalidDataException("VCDIFF delta ends too early");
                }
                Buffer.BlockCopy(bytes, position, destination, offset, count);
                position += count;
            }

            /// <summary>
            /// Goes through Section for the bounds check and discards the result.
            /// </summary>
            public void Skip(int count)
            {
                Section(count);
            }

            /// <summary>
            /// The section covers the next length bytes, and this reader moves past them whether or
            /// not the section is read.
            /// </summary>
            public Reader Section(int length)
            {
                if (length > end - position)
                {
                    throw new InvalidDataException("VCDIFF delta ends too early");
                }
                var section = new Reader(bytes, position, length);
                position += length;
                return section;
            }
        }
    }
}
