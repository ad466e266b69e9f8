// Covers ThreadLogger, the one-per-thread file logger: a logger whose file cannot be opened must
// not stay as the thread's current logger.
using System;
using System.IO;
using Fenlalio.CommonLibrary.Entities.Logging;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Tests
{
    [TestFixture]
    public class ThreadLoggerTests
    {
        [Test]
        public void ALoggerCanBeMadeAfterOneWhoseFileCouldNotBeOpened()
        {
            string missingFolderFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "thread.log");
            string validFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            try
            {
                Assert.Catch<IOException>(() => new ThreadLogger(missingFolderFile));

                using (var logger = new ThreadLogger(validFile))
                {
                    logger.WriteInfo("written");
                }
                StringAssert.Contains("written", File.ReadAllText(validFile));
            }
            finally
            {
                // Without the fix the failed logger is still current; clear it for later tests.
                ThreadLogger.Current = null;
                File.Delete(validFile);
            }
        }
    }
}
