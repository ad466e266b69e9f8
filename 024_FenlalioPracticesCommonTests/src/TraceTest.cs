/*
 * Checks that the trace listener configured for the "TraceTest" source spreads its output across
 * files. It deletes the 00 and 01 .svclog files in the configured directory and writes five large
 * records. It then expects both files to exist, each holding more than 1 MiB, and fewer than three
 * matching files in total.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using NUnit.Framework;

namespace Fenlalio.Practices.Common.Tests
{
	[TestFixture]
	public class TraceTest
	{
		[Test]
		public void BigTraceFileTest()
		{
			// 1048576 bytes is 1 MiB; Base64 turns it into 1398104 characters per record.
			int traceDataLength = 1048576;
			var ext = ".svclog";

			var logfilename = ConfigurationManager.AppSettings["LogFile"];
			var logdir = ConfigurationManager.AppSettings["LogDir"];


			FileInfo fi1 = new FileInfo(logdir + "/" + logfilename + "00" + ext);
			FileInfo fi2 = new FileInfo(logdir + "/" + logfilename + "01" + ext);

			byte[] data = new byte[traceDataLength];
			Random rand = new Random();
			rand.NextBytes(data);
			var datastring = Convert.ToBase64String(data);

			var ts = new TraceSource("TraceTest");
			if (fi1.Exists)
			{
				fi1.Delete();
				// FileInfo caches Exists, so Refresh is needed before the asserts below.
				fi1.Refresh();
			}

			if (fi2.Exists)
			{
				fi2.Delete();
				fi2.Refresh();
			}
			Assert.IsFalse(fi1.Exists);
			Assert.IsFalse(fi2.Exists);

			for (int i = 0; i < 5; ++i)
			{
				ts.TraceData(TraceEventType.Information, i, datastring);
			}
			fi1.Refresh();
			fi2.Refresh();

			// A single record's text already exceeds traceDataLength, so a file holding one record
			// passes.
			Assert.IsTrue(fi1.Exists && fi1.Length > traceDataLength);

			Assert.IsTrue(fi2.Exists && fi2.Length > traceDataLength);

			var di = new DirectoryInfo(logdir);
			var fis = di.EnumerateFiles(logfilename + "*");

			fis.Count();
			// The pattern matches every file whose name starts with the log name, so rolled files
			// are counted too.
			Assert.IsTrue(fis.Count() < 3);
		}

	}
}
