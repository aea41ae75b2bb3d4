/*
 * Wraps a non-seekable pipe in a packet protocol so a total length and a byte stream can pass
 * through it. Every packet starts with an Int32 type. A Header packet carries an Int64 length, a
 * Data packet carries an Int32 count and that many bytes, and an Error packet carries an Int32, an
 * Int32 byte count and a UTF-16 message. EOF carries nothing. The writing side sends packets
 * through SetLength and Write. The reading side gets Length from the header, while Read strips the
 * framing and keeps track of how much of a partly consumed data packet is still pending.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace WcfServiceLibrary
{
    public class PipeStream : Stream
    {
        public enum PacketType
        {
            EOF = 0,
            Data = 1,
            Header = 2,
            Error = -1,
        }

        private Stream pipe;
        private long? length;
        private long position;
        private int leftRead;

        public PipeStream(Stream pipe)
        {
            this.pipe = pipe;
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override void Flush()
        {
            this.pipe.Flush();
        }

        public override long Length
        {
            get
            {
                // Wait to receive header packet
                if (this.length == null)
                {
                    // Length blocks until the header packet arrives; if Read has already seen a
                    // header, the stored value is used instead.
                    this.ReadHeader();
                }
                return this.length.Value;
            }
        }

        public override long Position
        {
            get
            {
                return position;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        protected void ReadHeader()
        {
            // A header can only be read before any data has been consumed; after that the packet
            // boundary is unknown, so it throws.
            if (this.position == 0)
            {
                var reader = new BinaryReader(this.pipe);
                var packetType = (PacketType)reader.ReadInt32();
                if (packetType != PacketType.Header)
                    throw new NotSupportedException();
                this.length = reader.ReadInt64();
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // A new BinaryReader is made per call and not disposed, because disposing it would
            // close the pipe.
            var reader = new BinaryReader(this.pipe);
            int read = 0;

            // First finishes the unread tail of a data packet left over from the previous call,
            // before any new packet type is read.
            if (leftRead > 0)
            {
                int newRead = this.pipe.Read(buffer, offset + read, Math.Min(leftRead, count - read));
                read += newRead;
                position += read;
                leftRead -= newRead;
            }

            // Reads packets until the buffer is full, but stops as soon as a data packet is only
            // partly consumed. For example, with count 100 and a 300-byte packet, 100 bytes are
            // returned and leftRead becomes 200; the next call's leftover block handles those 200.
            while (read != count && leftRead == 0)
            {
                try
                {
                    var packetType = (PacketType)reader.ReadInt32();
                    switch (packetType)
                    {
                        case PacketType.Data:
                            int packetLength = reader.ReadInt32();
                            // The pipe may return fewer bytes than requested; leftRead records the
                            // difference so the next call resumes inside this packet.
                            int packetRead = this.pipe.Read(buffer, offset + read, Math.Min(packetLength, count - read));
                            read += packetRead;
                            position += packetRead;
                            leftRead = packetLength - packetRead;
                            break;
                        case PacketType.Header:
                            // A header arriving mid-stream just updates the length and reading
                            // continues.
                            this.length = reader.ReadInt64();
                            break;
                        case PacketType.Error:
                            // The first Int32 of an error packet is read and discarded; only the
                            // message text is used.
                            reader.ReadInt32();
                            int byteLength = reader.ReadInt32();
                            var byteMessage = reader.ReadBytes(byteLength);
                            throw new Exception(Encoding.Unicode.GetString(byteMessage));
                        case PacketType.EOF:
                            // Returns whatever was gathered before the end marker, which may be 0.
                            return read;
                        default:
                            throw new Exception("Unknown PacketType");
                    }
                }
                catch (EndOfStreamException)
                {
                    // A pipe that closes mid-read ends reading like EOF, returning the bytes
                    // gathered so far.
                    break;
                }
            }
            return read;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            // Sends a Header packet carrying the length instead of resizing anything, so it should
            // come before any Write.
            var writer = new BinaryWriter(this.pipe);
            writer.Write((int)PacketType.Header);
            writer.Write(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // Each call becomes one Data packet: the type, count, then the raw bytes.
            var writer = new BinaryWriter(this.pipe);
            writer.Write((int)PacketType.Data);
            writer.Write(count);
            this.pipe.Write(buffer, offset, count);
        }
    }
}
