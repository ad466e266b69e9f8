using System;
using System.Diagnostics;
using System.IO;

namespace Fenlalio.CommonLibrary.Common.Logging
{
    /// <summary>
    /// Writes trace records as XmlWriterTraceListener does (Service Trace Viewer's .svclog form),
    /// into numbered files beside the configured path: "Logs/Trace.svclog" gives Logs/Trace00.svclog,
    /// Logs/Trace01.svclog, ... A record goes to the current file until that file has reached
    /// maxFileSize bytes; the next record then starts the following file, and after maxFiles files
    /// the numbering starts over, overwriting the oldest. Files are opened on the first record.
    /// </summary>
    public class RollingXmlWriterTraceListener : TraceListener
    {
        private const string MaxFileSizeAttribute = "maxFileSize";
        private const string MaxFilesAttribute = "maxFiles";

        private readonly string _directory;
        private readonly string _baseName;
        private readonly string _extension;
        private readonly object _lock = new object();
        private XmlWriterTraceListener _current;
        private FileStream _stream;
        private int _index = -1;

        public RollingXmlWriterTraceListener(string path)
        {
            _directory = Path.GetDirectoryName(path);
            _baseName = Path.GetFileNameWithoutExtension(path);
            _extension = Path.GetExtension(path);
        }

        public RollingXmlWriterTraceListener(string path, string name)
            : this(path)
        {
            Name = name;
        }

        /// <summary>
        /// Size in bytes at which a file is full; 10 MB unless configured.
        /// </summary>
        public long MaxFileSize
        {
            get { return ReadAttribute(MaxFileSizeAttribute, 10 * 1024 * 1024); }
        }

        /// <summary>
        /// Number of files kept; 2 unless configured.
        /// </summary>
        public int MaxFiles
        {
            get { return (int)Math.Max(1, ReadAttribute(MaxFilesAttribute, 2)); }
        }

        protected override string[] GetSupportedAttributes()
        {
            return new[] { MaxFileSizeAttribute, MaxFilesAttribute };
        }

        public override void Write(string message)
        {
            Run(l => l.Write(message));
        }

        public override void WriteLine(string message)
        {
            Run(l => l.WriteLine(message));
        }

        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            Run(l => l.TraceData(eventCache, source, eventType, id, data));
        }

        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, params object[] data)
        {
            Run(l => l.TraceData(eventCache, source, eventType, id, data));
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            Run(l => l.TraceEvent(eventCache, source, eventType, id, message));
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
        {
            Run(l => l.TraceEvent(eventCache, source, eventType, id, format, args));
        }

        public override void TraceTransfer(TraceEventCache eventCache, string source, int id, string message, Guid relatedActivityId)
        {
            Run(l => l.TraceTransfer(eventCache, source, id, message, relatedActivityId));
        }

        public override void Flush()
        {
            lock (_lock)
            {
                if (_current != null)
                    _current.Flush();
            }
        }

        public override void Close()
        {
            lock (_lock)
            {
                CloseCurrent();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts the next file when there is none yet or the current one is full, then writes the
        /// record and flushes it, so the file's size on disk is up to date for the next record.
        /// </summary>
        private void Run(Action<XmlWriterTraceListener> write)
        {
            lock (_lock)
            {
                if (_current == null || _stream.Length >= MaxFileSize)
                {
                    CloseCurrent();
                    _index = (_index + 1) % MaxFiles;
                    if (!string.IsNullOrEmpty(_directory))
                        Directory.CreateDirectory(_directory);
                    string file = Path.Combine(_directory ?? string.Empty, _baseName + _index.ToString("00") + _extension);
                    _stream = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.Read);
                    _current = new XmlWriterTraceListener(_stream) { Filter = Filter, TraceOutputOptions = TraceOutputOptions };
                }
                write(_current);
                _current.Flush();
            }
        }

        private void CloseCurrent()
        {
            if (_current != null)
            {
                _current.Close();
                _current = null;
                _stream.Dispose();
                _stream = null;
            }
        }

        private long ReadAttribute(string name, long defaultValue)
        {
            long value;
            return long.TryParse(Attributes[name], out value) ? value : defaultValue;
        }
    }
}
