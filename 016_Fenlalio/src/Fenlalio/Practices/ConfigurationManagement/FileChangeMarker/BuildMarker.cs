/*
 * Reads and writes a build marker as indented XML: a list of include paths and a collection of
 * file-change file sets. Deserialize loads one file and turns its file sets' relative base
 * directories into full paths against that file's directory. It then merges in the file sets of
 * every included marker, each loaded through Deserialize in turn, so includes can nest. While this
 * runs, the marker path and the word Includes are pushed on a log4net thread context stack, so log
 * lines show which file is being read.
 */
using CodeMadeSimple.Common.Exceptions;
using Ixrora.Practices.ConfigurationManagement.FileChangeMarker;
using log4net;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Fenlalio.Practices.ConfigurationManagement.FileChangeMarker
{
	public class BuildMarker
	{
		private static ILog _logger = LogManager.GetLogger(LOGGER_NAME);

		public const string LOGGER_NAME = "BuildMarker";
		public const string LOG_STACK_NAME = "BuildMarker";

		public List<string> Includes { get; set; }
		public FileChangeMarkerFileSetCollection FileSets { get; set; }

		public void Serialize(string filePath)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(BuildMarker));
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			using (XmlWriter writer = XmlWriter.Create(filePath, settings))
			{
				serializer.Serialize(writer, this);
			}
		}

		public void Serialize(TextWriter writer)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(BuildMarker));
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			// Disposing the XmlWriter flushes it, and with default settings it leaves the caller's
			// TextWriter open.
			using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
			{
				serializer.Serialize(xmlWriter, this);
			}
		}

		public static BuildMarker Deserialize(string filePath)
		{
			if (string.IsNullOrEmpty(filePath))
				throw ExceptionsHelper.GetStringArgumentException("filePath", filePath);

			BuildMarker bm = null;
			XmlSerializer serializer = new XmlSerializer(typeof(BuildMarker));
			if (_logger.IsInfoEnabled)
				_logger.InfoFormat("Deserializing BuildMarker file: {0}", filePath);

			using (XmlReader xmlReader = XmlReader.Create(filePath))
			{
				bm = (BuildMarker)serializer.Deserialize(xmlReader);
			}
			{
				string basePath = Path.GetDirectoryName(filePath);
				if (bm.FileSets != null)
					bm.FileSets.ResolveRelativeFilePaths(basePath);
				using (ThreadContext.Stacks[LOG_STACK_NAME].Push(filePath))
				{
					bm.ApplyIncludes(basePath);
				}
				return bm;
			}
		}

		public void ApplyIncludes(string basePath)
		{
			if (Includes != null && Includes.Count > 0)
			{
				string path;
				BuildMarker includedBuildMarker;
				using (ThreadContext.Stacks["BuildMarker"].Push("Includes"))
				{
					foreach (string include in Includes)
					{
						path = include;
						// Relative include paths are taken from the including file's directory,
						// not from the working directory.
						if (!Path.IsPathRooted(include))
							path = Path.Combine(basePath, include);

						includedBuildMarker = Deserialize(path);
						if (includedBuildMarker.FileSets != null && includedBuildMarker.FileSets.Count > 0)
						{
							if (FileSets == null)
								FileSets = new FileChangeMarkerFileSetCollection();
							// Included sets are appended after this marker's own sets, in include
							// order.
							FileSets.AddRange(includedBuildMarker.FileSets);
						}
					}
				}
			}
		}
	}
}
