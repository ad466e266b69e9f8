// Stand-in for the LZMA SDK's C# coder (SevenZip.Compression.LZMA): the same calls, with the
// compression itself handed on to SharpCompress's LZMA stream; only the members this project calls.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip
{
    /// <summary>
    /// Names of the encoder settings given to Encoder.SetCoderProperties.
    /// </summary>
    public enum CoderPropID
    {
        DictionarySize,
        PosStateBits,
        LitContextBits,
        LitPosBits,
        Algorithm,
        NumFastBytes,
        MatchFinder,
        EndMarker
    }

    /// <summary>
    /// Receives the progress of a coding run.
    /// </summary>
    public interface ICodeProgress
    {
    }
}

namespace SevenZip.Compression.LZMA
{
    /// <summary>
    /// LZMA encoder. The dictionary size, the number of fast bytes and the end marker are taken
    /// from the settings; the literal and position bits, the algorithm and the match finder are
    /// those of SharpCompress (lc=3, lp=0, pb=2, bt4), whatever the settings say.
    /// </summary>
    public class Encoder
    {
        private int _dictionarySize = 1 << 22;
        private int _numFastBytes = 32;
        private bool _endMarker;

        public void SetCoderProperties(CoderPropID[] propIDs, object[] properties)
        {
            if (propIDs == null)
            {
                throw new ArgumentNullException("propIDs");
            }
            if (properties == null || properties.Length != propIDs.Length)
            {
                throw new ArgumentException("There must be one value for each property.", "properties");
            }
            for (int i = 0; i < propIDs.Length; i++)
            {
                switch (propIDs[i])
                {
                    case CoderPropID.DictionarySize:
                        _dictionarySize = (int)properties[i];
                        break;
                    case CoderPropID.NumFastBytes:
                        _numFastBytes = (int)properties[i];
                        break;
                    case CoderPropID.EndMarker:
                        _endMarker = (bool)properties[i];
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the 5 bytes of coder properties that the decoder needs.
        /// </summary>
        public void WriteCoderProperties(Stream outStream)
        {
            byte[] properties;
            using (LzmaStream probe = new LzmaStream(CreateProperties(), false, new MemoryStream()))
            {
                properties = probe.Properties;
            }
            outStream.Write(properties, 0, properties.Length);
        }

        /// <summary>
        /// Compresses inStream, from its current position, into outStream. inSize and outSize
        /// are not needed (-1 for unknown).
        /// </summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            using (LzmaStream encoder = new LzmaStream(CreateProperties(), false, new KeepOpenStream(outStream)))
            {
                inStream.CopyTo(encoder);
            }
        }

        private LzmaEncoderProperties CreateProperties()
        {
            return new LzmaEncoderProperties(_endMarker, _dictionarySize, _numFastBytes);
        }
    }

    /// <summary>
    /// LZMA decoder.
    /// </summary>
    public class Decoder
    {
        private byte[] _properties;

        /// <summary>
        /// Takes the 5 bytes of coder properties written by the encoder.
        /// </summary>
        public void SetDecoderProperties(byte[] properties)
        {
            if (properties == null || properties.Length < 5)
            {
                throw new ArgumentException("The LZMA properties must have 5 bytes.", "properties");
            }
            _properties = properties;
        }

        /// <summary>
        /// Decompresses inSize bytes of inStream into outSize bytes written to outStream.
        /// </summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            if (_properties == null)
            {
                throw new InvalidOperationException("SetDecoderProperties must be called first.");
            }
            LzmaStream decoder = new LzmaStream(_properties, new KeepOpenStream(inStream), inSize, outSize);
            decoder.CopyTo(outStream);
        }
    }

    /// <summary>
    /// Passes everything to the stream it wraps but leaves it open when closed, so the caller's
    /// stream outlives the coder.
    /// </summary>
    internal class KeepOpenStream : Stream
    {
        private readonly Stream _inner;

        public KeepOpenStream(Stream inner)
        {
            _inner = inner;
        }

        public override bool CanRead { get { return _inner.CanRead; } }
        public override bool CanSeek { get { return _inner.CanSeek; } }
        public override bool CanWrite { get { return _inner.CanWrite; } }
        public override long Length { get { return _inner.Length; } }

        public override long Position
        {
            get { return _inner.Position; }
            set { _inner.Position = value; }
        }

        public override void Flush()
        {
            _inner.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return _inner.Read(buffer, offset, count);
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return _inner.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            _inner.SetLength(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _inner.Write(buffer, offset, count);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _inner.Flush();
            }
            base.Dispose(disposing);
        }
    }
}
