/*
 * These are NAnt element types that describe one test result from build-file attributes. Date
 * attributes arrive as strings, and their write-only setters parse them through
 * DateTimeFormatProvider into nullable DateTime properties. `updatetestrun` then copies those
 * values into the stored test run. DateTimeFormatProvider supplies a copy of the invariant
 * culture's date format with fixed month-first date and clock-time patterns, so parsing does not
 * depend on the machine's culture.
 */
using System;
using System.Globalization;
using Ixrora.Practices.ConfigurationManagement.Tests;
using NAnt.Core.Attributes;
using NAnt.Core;

namespace Ixrora.Practices.ConfigurationManagement.BuildTasks
{
    public class TestExecutorTaskContainer : TaskContainer
    {
        [TaskAttribute("language")]
        public TestFileLanguage Language { get; set; }
    }
    public class TestResultElement : Element
    {
        [TaskAttribute("path", Required = true)]
        public string Path { get; set; }

        [TaskAttribute("testRunNumber", Required = true)]
        public int TestRunNumber { get; set; }

        [TaskAttribute("resultsFile", Required = false)]
        public string ResultsFile { get; set; }

        [TaskAttribute("lastRun", Required = false)]
        public string LastRunString
        {
            // The raw text is logged at Info level before parsing. An empty or missing attribute
            // clears the value to null. Text that Convert.ToDateTime cannot read with the supplied
            // format throws a FormatException while the element is being configured.
            set
            {
                Log(Level.Info, value);
                if (!string.IsNullOrEmpty(value))
                {
                    LastRun = Convert.ToDateTime(value, new DateTimeFormatProvider());
                }
                else
                {
                    LastRun = null;
                }
            }
        }

        [TaskAttribute("startTime", Required = false)]
        public string StartTimeString
        {
            set
            {
                Log(Level.Info, value);
                if (!string.IsNullOrEmpty(value))
                {
                    StartTime = Convert.ToDateTime(value, new DateTimeFormatProvider());
                }
                else
                {
                    StartTime = null;
                }
            }
        }

        [TaskAttribute("endTime", Required = false)]
        public string EndTimeString
        {
            set
            {
                Log(Level.Info, value);
                if (!string.IsNullOrEmpty(value))
                {
                    EndTime = Convert.ToDateTime(value, new DateTimeFormatProvider());
                }
                else
                {
                    EndTime = null;
                }
            }
        }

        /// <summary>
        /// These are filled only through the string setters above. Each stays null when its
        /// attribute is omitted.
        /// </summary>
        public DateTime? LastRun { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }

        [TaskAttribute("language", Required = true)]
        public TestFileLanguage Language { get; set; }

        [TaskAttribute("state", Required = true)]
        public TestStateEnum Result { get; set; }
    }

    public class DateTimeFormatProvider : System.IFormatProvider
    {
        #region IFormatProvider Members

        /// <summary>
        /// Returns a DateTimeFormatInfo using the "MM/dd/yyyy hh:mm:ss" patterns, independent
        /// of the current culture.
        /// </summary>
        public object GetFormat(Type formatType)
        {
            // Any other requested format type gets null, so the caller falls back to its own
            // default for that type.
            if (formatType != typeof(DateTimeFormatInfo))
            {
                return null;
            }
            // The invariant culture's DateTimeFormatInfo is read-only, so the patterns are set on
            // a fresh clone each call; the shared culture object is never changed.
            DateTimeFormatInfo info = (DateTimeFormatInfo)CultureInfo.InvariantCulture.DateTimeFormat.Clone();
            info.ShortDatePattern = "MM/dd/yyyy";
            // "hh" is the 12-hour hour field.
            info.LongTimePattern = "hh:mm:ss";
            return info;
        }

        #endregion
    }
    public class TestStateEnumElement : Element
    {
        [TaskAttribute("value", Required=true)]
        public TestStateEnum Value { get; set; }
    }
}
