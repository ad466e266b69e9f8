/*
 * Writes leveled log messages to a stream, either as text lines or as XML Message elements inside
 * a Log root element. During construction the instance registers itself as the current logger
 * through Helpers.RequestHelper under a fixed key, and Dispose clears that registration, so the
 * current logger must be disposed before another can be constructed. Every Write overload funnels
 * into WriteMessage, which filters by the configured LogLevel, formats the arguments and writes.
 * In XML mode the first written message opens the root element, and Dispose writes an end element
 * for it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class ThreadLogger : IDisposable
    {
        /// <summary>
        /// Key under which the current logger is stored and read through RequestHelper.
        /// </summary>
        private static string FENLALIO_LOGGER_CONTEXT = "VORTALLOGGERCONTEXT";

        /// <summary>
        /// Appended after each text message, using the same Encoding.Default as the message body so
        /// both are written with one encoding.
        /// </summary>
        private static readonly byte[] NEW_LINE_BYTES = Encoding.Default.GetBytes(Environment.NewLine);

        /// <summary>
        /// Id of the next XML message; starts at 0 and advances only when an XML message is
        /// actually written, so filtered messages use no id.
        /// </summary>
        private int _messageId = 0;
        private XmlWriter _xmlWriter;
        /// <summary>
        /// Set when the Log root element is written, so it is opened once and Dispose ends it only
        /// if it was opened.
        /// </summary>
        private bool _openedXml = false;

        /// <summary>
        /// Raw slot access that returns null when no logger is registered; Current is the throwing
        /// variant.
        /// </summary>
        public static ThreadLogger CurrentContext
        {
            get
            {
                return (ThreadLogger)Helpers.RequestHelper.GetData(FENLALIO_LOGGER_CONTEXT);
            }
            set
            {
                Helpers.RequestHelper.SetData(FENLALIO_LOGGER_CONTEXT, value);
            }
        }

        public static bool HasLogger
        {
            get
            {
                return CurrentContext != null;
            }
        }

        public XmlWriter XmlWriter
        {
            get
            {
                return _xmlWriter;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when nothing is registered; check HasLogger first where
        /// a logger is optional. The setter overwrites the slot without the check the constructor
        /// makes.
        /// </summary>
        public static ThreadLogger Current
        {
            get
            {
                if (CurrentContext == null)
                {
                    throw new InvalidOperationException("There is no ThreadLogger on the current thread!");
                }
                return CurrentContext;
            }
            set
            {
                CurrentContext = value;
            }
        }

        public Stream OutputStream { get; set; }

        public LogLevel LogLevel { get; set; }

        public LogFormat Format { get; set; }

        /// <summary>
        /// Every public constructor chains here. It throws if a logger is already registered, and
        /// otherwise registers this instance before any stream is opened.
        /// </summary>
        private ThreadLogger()
        {
            if (CurrentContext != null)
            {
                throw new InvalidOperationException("There is already a ThreadLogger on the current thread!");
            }
            CurrentContext = this;
        }

        public ThreadLogger(String filePath)
            : this(filePath, LogLevel.Info)
        {

        }

        public ThreadLogger(String filePath, LogLevel level)
            : this(filePath, FileMode.Append, level)
        {

        }

        public ThreadLogger(String filePath, FileMode fileMode, LogLevel level)
            : this(filePath, fileMode, level, LogFormat.Text)
        {

        }

        /// <summary>
        /// The base constructor has already registered this instance, so any failure here (null
        /// path, invalid path, file open error) must clear the registration before rethrowing;
        /// otherwise the next construction would throw "already a ThreadLogger".
        /// </summary>
        public ThreadLogger(String filePath, FileMode fileMode, LogLevel level, LogFormat format)
            : this()
        {
            try
            {
                if (filePath == null)
                {
                    throw new ArgumentNullException("filePath");
                }

                // Resolves a relative path against the process's current directory.
                filePath = Path.GetFullPath(filePath);

                OutputStream = new FileStream(filePath, fileMode);
                if (format == LogFormat.Xml)
                {
                    XmlWriterSettings writerSettings = new XmlWriterSettings();
                    writerSettings.Indent = true;
                    // Closing the XmlWriter leaves OutputStream open; Dispose closes the stream in
                    // a separate step.
                    writerSettings.CloseOutput = false;
                    // No XML declaration is written, so each session adds only element content to
                    // the file.
                    writerSettings.OmitXmlDeclaration = true;
                    writerSettings.Encoding = Encoding.UTF8;
                    _xmlWriter = XmlWriter.Create(OutputStream, writerSettings);
                }
                LogLevel = level;
                Format = format;
            }
            catch
            {
                CurrentContext = null;
                throw;
            }
        }

        /// <summary>
        /// Uses the caller's stream and takes ownership of it: Dispose closes it. No XmlWriter is
        /// created here, and LogLevel and Format keep their enum defaults until set through the
        /// properties.
        /// </summary>
        public ThreadLogger(Stream stream)
            : this()
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            OutputStream = stream;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Order: one end element is written if the root was opened, then the XmlWriter is closed,
        /// then the stream, and finally the registration is cleared. WriteEndElement closes the
        /// innermost open element, which is the Log root only when every Message element has been
        /// closed.
        /// </summary>
        protected void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                if (Format == LogFormat.Xml
                    && _xmlWriter != null)
                {
                    if (_openedXml)
                    {
                        _xmlWriter.WriteEndElement();
                    }
                    _xmlWriter.Close();
                }

                if (OutputStream != null)
                {
                    OutputStream.Close();
                }

                CurrentContext = null;
            }
        }

        /// <summary>
        /// Each level has three overloads. The plain one passes null args, so no String.Format runs
        /// and braces in msg are written literally. The params overload always closes the XML
        /// element.
        /// </summary>
        public void WriteInfo(String msg)
        {
            WriteInfo(msg, null);
        }

        public void WriteInfo(String msg, params Object[] args)
        {
            WriteInfo(true, msg, args);
        }

        /// <summary>
        /// With closeElement false, the XML Message element stays open and later messages nest
        /// inside it until CloseLastOpenedElement; text mode ignores the flag.
        /// </summary>
        public void WriteInfo(bool closeElement, String msg, params Object[] args)
        {
            WriteMessage(closeElement, LogLevel.Info, msg, args);
        }

        public void WriteDebug(String msg)
        {
            WriteDebug(msg, null);
        }

        public void WriteDebug(String msg, params Object[] args)
        {
            WriteDebug(true, msg, args);
        }

        public void WriteDebug(bool closeElement, String msg, params Object[] args)
        {
            WriteMessage(closeElement, LogLevel.Debug, msg, args);
        }

        public void WriteWarning(String msg)
        {
            WriteWarning(msg, null);
        }

        public void WriteWarning(String msg, params Object[] args)
        {
            WriteWarning(true, msg, args);
        }

        public void WriteWarning(bool closeElement, String msg, params Object[] args)
        {
            WriteMessage(closeElement, LogLevel.Warning, msg, args);
        }

        public void WriteError(String msg)
        {
            WriteError(msg, null);
        }

        public void WriteError(String msg, params Object[] args)
        {
            WriteError(true, msg, args);
        }

        public void WriteError(bool closeElement, String msg, params Object[] args)
        {
            WriteMessage(closeElement, LogLevel.Error, msg, args);
        }

        /// <summary>
        /// Errors are always written. Otherwise the configured LogLevel decides: Debug writes
        /// everything, Info writes Info and Warning, and Warning writes only Warning. Error, or any
        /// other configured value, drops every non-error message. Example: with LogLevel Warning,
        /// WriteInfo is dropped and WriteError is written.
        /// </summary>
        private void WriteMessage(bool closeElement, LogLevel level, String message, params Object[] args)
        {
            bool shouldWrite = false;
            if (level == LogLevel.Error)
            {
                shouldWrite = true;
            }
            else
            {
                switch (LogLevel)
                {
                    case LogLevel.Info:
                        shouldWrite = level == LogLevel.Info || level == LogLevel.Warning;
                        break;
                    case LogLevel.Warning:
                        shouldWrite = level == LogLevel.Warning;
                        break;
                    case LogLevel.Error:
                        shouldWrite = level == LogLevel.Error;
                        break;
                    case LogLevel.Debug:
                        shouldWrite = true;
                        break;
                    default:
                        break;
                }
            }

            if (shouldWrite)
            {
                try
                {
                    // Formatting runs only when arguments are supplied. A mismatched format string
                    // throws FormatException, which is handled by the catch below and closes the
                    // output.
                    if (args != null && args.Length > 0)
                    {
                        message = String.Format(message, args);
                    }
                    switch (Format)
                    {
                        case LogFormat.Text:
                            {
                                // Text mode writes the message bytes followed by a newline, one
                                // message per line.
                                Byte[] messageBytes = Encoding.Default.GetBytes(message);
                                OutputStream.Write(messageBytes, 0, messageBytes.Length);
                                OutputStream.Write(NEW_LINE_BYTES, 0, NEW_LINE_BYTES.Length);
                            }
                            break;
                        case LogFormat.Xml:
                            // Opens the Log root lazily on the first message that passes the
                            // filter.
                            if (!_openedXml)
                            {
                                _xmlWriter.WriteStartElement("Log");
                                _openedXml = true;
                            }
                            _xmlWriter.WriteStartElement("Message");
                            _xmlWriter.WriteAttributeString("id", _messageId.ToString());
                            _xmlWriter.WriteAttributeString("category", level.ToString());
                            // UTC time of day with tenths of a second and no date, e.g.
                            // "14:03:27.5".
                            _xmlWriter.WriteAttributeString("time", DateTime.UtcNow.ToString("HH:mm:ss.f"));
                            _xmlWriter.WriteStartElement("Text");
                            _xmlWriter.WriteValue(message);
                            _xmlWriter.WriteEndElement();
                            // Incremented after writing, so the first message carries id 0.
                            _messageId++;
                            if (closeElement)
                            {
                                _xmlWriter.WriteEndElement();
                            }
                            break;
                    }
                }
                catch (Exception e)
                {
                    // On any write failure, the error and the target file name (empty for non-file
                    // streams) go to the console, the writer and stream are closed, and the
                    // exception is rethrown. The logger stays registered until Dispose.
                    Console.WriteLine("#### ERROR WHILE WRITING TO LOG{0}####", OutputStream is FileStream ? ((FileStream)OutputStream).Name : String.Empty);
                    Console.WriteLine(e.GetAllMessagesAndStackTrace());
                    try
                    {
                        if (XmlWriter != null)
                        {
                            XmlWriter.Close();
                        }
                        OutputStream.Close();
                    }
                    catch (Exception e2)
                    {
                        Console.WriteLine("#### ERROR WHILE CLOSING WRITER/STREAM ####");
                        Console.WriteLine(e2.GetAllMessagesAndStackTrace());
                        // This rethrows the closing exception e2, so the original write exception
                        // is reported only on the console.
                        throw;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Ends the innermost open XML element and pairs with writes made with closeElement false.
        /// In text mode _xmlWriter is null, so this call throws.
        /// </summary>
        public void CloseLastOpenedElement()
        {
            _xmlWriter.WriteEndElement();
        }
    }
}
