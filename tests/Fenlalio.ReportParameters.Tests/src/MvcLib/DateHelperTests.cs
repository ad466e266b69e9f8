// DateHelper (032): counting working days between two dates.
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using NUnit.Framework;

namespace Fenlalio.ReportParameters.Tests
{
    [TestFixture]
    public class DateHelperTests
    {
        // Six hours inside one Saturday hold no working time.
        [Test]
        public void HoursWithinOneSaturdayCountNoWorkingDays()
        {
            Assert.AreEqual(0, DateHelper.GetNumberOfDaysBetweenDates(new DateTime(2024, 6, 1, 9, 0, 0), new DateTime(2024, 6, 1, 15, 0, 0), true), 1e-9);
        }
    }
}
