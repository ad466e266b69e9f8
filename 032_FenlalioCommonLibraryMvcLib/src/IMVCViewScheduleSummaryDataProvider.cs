using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib
{
    /// <summary>
    /// Provides schedule summary data to index.
    /// </summary>
    public interface IMVCViewScheduleSummaryDataProvider
    {
        /// <summary>
        /// Gets the events between the chosen days.
        /// </summary>
        /// <param name="startDateTime">The start date time.</param>
        /// <param name="endDateTime">The end date time.</param>
        List<CalendarInfoModel> GetMonthDataInternal(DateTime startDateTime, DateTime endDateTime);
    }
}
