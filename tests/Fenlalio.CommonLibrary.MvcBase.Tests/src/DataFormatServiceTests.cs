using System;
using System.Globalization;
using System.Threading;
using Fenlalio.CommonLibrary.MvcBase.Services;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MvcBase.Tests
{
    /// <summary>
    /// DataFormatService formats a UTC date for the user's language and time zone; the whole text
    /// follows the requested culture, whatever the culture of the thread serving the request.
    /// </summary>
    [TestFixture]
    public class DataFormatServiceTests
    {
        [Test]
        public void AShortTimeForEnglishUsesEnglishSeparatorsUnderAGermanThread()
        {
            CultureInfo threadCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                string formatted = new DataFormatService().FormatToShortTime(new DateTime(2024, 3, 5, 14, 7, 0, DateTimeKind.Utc), "en-US", "UTC");

                Assert.AreEqual("3/5/2024 2:07 PM", formatted);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = threadCulture;
            }
        }
    }
}
