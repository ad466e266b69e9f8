/*
 * Persists MVCInstanceModelBase models as one file per key inside a fixed folder, using
 * BinaryFormatter and optionally LZMA compression. SerializableModelPersister defines the format:
 * with compression on, a stream holds the 5 LZMA property bytes, then the uncompressed length as 8
 * little-endian bytes, then the compressed payload; with it off, it holds the raw formatter
 * output. FileSystemModelPersister maps each key to a path confined to the folder and routes Add,
 * Get and Update through Serialize and Deserialize on file streams. The compress flag is fixed at
 * construction, and neither read path detects the other format, so data must be read back with the
 * same setting it was written with.
 */
using System;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using SevenZip.Compression.LZMA;
using SevenZip;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    public abstract class SerializableModelPersister
    {
        /// <summary>
        /// LZMA dictionary size of 1 &lt;&lt; 23 = 8,388,608 bytes, passed to the encoder as the
        /// DictionarySize property.
        /// </summary>
        static Int32 _dictionary = 1 << 23;
        /// <summary>
        /// Passed as the EndMarker property, so no end marker is written; the decoder instead stops
        /// at the length that Compress stores in the header.
        /// </summary>
        static bool _eos = false;
        /// <summary>
        /// Property IDs are matched by position with the values in _properties, so both arrays must
        /// keep the same length and order.
        /// </summary>
        static CoderPropID[] _propIDs = 
		{
			CoderPropID.DictionarySize,
			CoderPropID.PosStateBits,
			CoderPropID.LitContextBits,
			CoderPropID.LitPosBits,
			CoderPropID.Algorithm,
			CoderPropID.NumFastBytes,
			CoderPropID.MatchFinder,
			CoderPropID.EndMarker
		};

        // these are the default properties, keeping it simple for now:

        static object[] _properties = 
		{
			_dictionary,
			(Int32)(2),
			(Int32)(3),
			(Int32)(0),
			(Int32)(2),
			(Int32)(128),
			"bt4",
			_eos
		};

        /// <summary>
        /// Chooses the format for both reading and writing; it is set only in the constructor.
        /// </summary>
        bool _compress = false;
        public SerializableModelPersister(bool compress)
        {
            _compress = compress;        
        }
        

        /// <summary>
        /// Wraps the bytes in a MemoryStream and uses the stream overload, so this also returns
        /// null when the data cannot be deserialized.
        /// </summary>
        public MVCInstanceModelBase Deserialize(Byte[] modelData)
        {
            MVCInstanceModelBase retVal = null;
            using (MemoryStream ms = new MemoryStream(modelData))
            {
                retVal = Deserialize(ms);
            }
            return retVal;
        }

        /// <summary>
        /// Always reads from position 0, so the stream must be seekable. A formatter failure is
        /// logged and yields null, but a short or bad LZMA header throws.
        /// </summary>
        public MVCInstanceModelBase Deserialize(Stream stream)
        {
            MVCInstanceModelBase retVal = null;
            if (_compress)
            {
                SevenZip.Compression.LZMA.Decoder coder = new SevenZip.Compression.LZMA.Decoder();
                stream.Seek(0, 0);
                using (MemoryStream ms = new MemoryStream())
                {
                    byte[] properties = new byte[5];
                    // The first 5 bytes are the coder properties that WriteCoderProperties emits
                    // in Compress.
                    if (stream.Read(properties, 0, 5) != 5)
                        throw (new Exception("input .lzma is too short"));
                    long outSize = 0;
                    // Rebuilds the 8-byte little-endian uncompressed length; for example, the
                    // bytes 2C 01 00 00 00 00 00 00 give 0x012C = 300.
                    for (int i = 0; i < 8; i++)
                    {
                        int v = stream.ReadByte();
                        if (v < 0)
                            throw (new Exception("Can't Read 1"));
                        outSize |= ((long)(byte)v) << (8 * i);
                    }
                    coder.SetDecoderProperties(properties);
                    // Everything after the 13 header bytes is treated as compressed input.
                    long compressedSize = stream.Length - stream.Position;
                    coder.Code(stream, ms, compressedSize, outSize, null);
                    BinaryFormatter bformatter = new BinaryFormatter();
                    try
                    {
                        // Rewinds the decoded buffer, which Code leaves positioned at its end.
                        ms.Position = 0;
                        retVal = (MVCInstanceModelBase)bformatter.Deserialize(ms);
                    }
                    catch (Exception e)
                    {
                        LogHelper.Instance.Warn(e.GetAllMessagesAndStackTrace());
                    }
                }
            }
            else
            {
                BinaryFormatter bformatter = new BinaryFormatter();
                try
                {
                    //dont dispose it now we are within FileSystem class
                    stream.Position = 0;
                    retVal = (MVCInstanceModelBase)bformatter.Deserialize(stream);
                }
                catch (Exception e)
                {
                    LogHelper.Instance.Warn(e.GetAllMessagesAndStackTrace());
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the full serialized form in the format chosen by _compress, including the LZMA
        /// header when compressing.
        /// </summary>
        public byte[] SerializeModel(MVCInstanceModelBase model)
        {
            Byte[] retVal = null;
            using (MemoryStream outStream = new MemoryStream())
            {
                Serialize(model, outStream);
                retVal = outStream.ToArray();               
            }
            return retVal;
        }

        public void Serialize(MVCInstanceModelBase model, Stream outputStream)
        {
            // Exceptions from Compress are not caught here, unlike the uncompressed branch, which
            // logs them and returns normally.
            if (_compress)
            {
                // inStream is only a scratch buffer for the uncompressed serialized bytes and is
                // disposed once compression finishes.
                using (MemoryStream inStream = new MemoryStream())
                {
                    Compress(model, outputStream, inStream);
                }
            }
            else
            {
                BinaryFormatter bformatter = new BinaryFormatter();
                try
                {
                    //dont dispose it now we are within FileSystem class
                    bformatter.Serialize(outputStream, model);
                }
                catch (Exception e)
                {
                    LogHelper.Instance.Warn(e.GetAllMessagesAndStackTrace());
                }
            }
        }

        /// <summary>
        /// Writes the header that Deserialize expects: 5 property bytes, then the uncompressed
        /// length as 8 little-endian bytes, then the LZMA stream.
        /// </summary>
        private static void Compress(MVCInstanceModelBase model, Stream outputStream, MemoryStream inStream)
        {
            BinaryFormatter bformatter = new BinaryFormatter();
            bformatter.Serialize(inStream, model);
            // Rewinds so the encoder reads the serialized bytes from the start.
            inStream.Position = 0;
            SevenZip.Compression.LZMA.Encoder coder = new SevenZip.Compression.LZMA.Encoder();
            coder.SetCoderProperties(_propIDs, _properties);
            coder.WriteCoderProperties(outputStream);
            Int64 fileSize = inStream.Length;
            for (int i = 0; i < 8; i++)
                outputStream.WriteByte((Byte)(fileSize >> (8 * i)));
            // Sizes are passed as -1; the decoder gets the true length from the 8 header bytes
            // written above.
            coder.Code(inStream, outputStream, -1, -1, null);
        }
    }

    public class FileSystemModelPersister : SerializableModelPersister, IModelPersister, IDisposable
    {
        private String _persistenceFolder;

        /// <summary>
        /// Throws DirectoryNotFoundException when the folder is missing, so Initialize has nothing
        /// left to do.
        /// </summary>
        public FileSystemModelPersister(String persistenceFolder, bool compress):base(compress)
        {
            if (!Directory.Exists(persistenceFolder))
            {
                throw new DirectoryNotFoundException(String.Format("The persistence folder \"{0}\" used by the FileSystemModelStorage was not found!", persistenceFolder));
            }
            _persistenceFolder = persistenceFolder;            
        }

        /// <summary>
        /// Resolves the key against the folder and rejects any result outside it. For example,
        /// folder C:\data\models with key ..\x resolves to C:\data\x and throws ArgumentException.
        /// The appended trailing separator keeps a sibling such as C:\data\models2 from passing the
        /// case-insensitive prefix test. The combined path is returned without normalization.
        /// </summary>
        private string GetModelFilePath(String fullKey)
        {
            String modelFilePath = Path.Combine(_persistenceFolder, fullKey);
            String baseFolder = Path.GetFullPath(_persistenceFolder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFolder += Path.DirectorySeparatorChar;
            }
            String fullPath = Path.GetFullPath(modelFilePath);
            if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException(String.Format("The key \"{0}\" does not denote a file inside the persistence folder.", fullKey), "fullKey");
            }
            return modelFilePath;
        }

        public void Initialize()
        {
            //already initialized in constructor
        }

        /// <summary>
        /// Never overwrites: if a file already exists for the key, the model is not written and
        /// nothing is reported.
        /// </summary>
        public void Add(String fullKey, MVCInstanceModelBase model)
        {
            String modelFileName = GetModelFilePath(fullKey);
            if (!File.Exists(modelFileName))
            {
                using (FileStream outStream = File.Create(modelFileName))
                {
                    Serialize(model, outStream);
                }
            }
        }

        /// <summary>
        /// Returns null when no file exists for the key, or when deserialization fails and the
        /// failure is logged.
        /// </summary>
        public MVCInstanceModelBase Get(String fullKey)
        {
            MVCInstanceModelBase retVal = null;
            String modelFileName = GetModelFilePath(fullKey);
            if (File.Exists(modelFileName))
            {
                using (FileStream inStream = File.OpenRead(modelFileName))
                {
                    retVal = Deserialize(inStream);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Only rewrites an existing file, which File.Create truncates first; keys with no file are
        /// ignored, so Update never creates entries.
        /// </summary>
        public void Update(String fullKey, MVCInstanceModelBase model)
        {
            String modelFileName = GetModelFilePath(fullKey);
            if (File.Exists(modelFileName))
            {
                using (FileStream outStream = File.Create(modelFileName))
                {
                    Serialize(model, outStream);
                }
            }  
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, so removing an absent key does nothing,
        /// but the key is still checked and may raise ArgumentException.
        /// </summary>
        public void Remove(String fullKey)
        {
            String modelFileName = GetModelFilePath(fullKey);
            File.Delete(modelFileName);
        }

        /// <summary>
        /// Holds no resources, because every file stream is opened and closed within a single call.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
