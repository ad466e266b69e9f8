/*
 * String wrapper whose value is computed on each read by applying string.Format to FormatString
 * with the texts of Values as arguments. Nothing is stored.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class StringFormatValueWrapper : StringValueWrapper
    {
        public IValueWrapper<String> FormatString { get; set; }
        public CustomList<IValueWrapper<String>> Values { get; set; }

        protected override String GetValue()
        {
            String text = null;

            if (HasValue)
            {
                // For example, format "{0}-{1}" with values "a" and "b" gives "a-b". A format
                // referring to {2} with only two values fails and yields "".
                TryFormat(this.FormatString.Value, out text, this.Values.ConvertAll<String>(inValueWrapp => inValueWrapp.Value).ToArray());
            }

            return text;
        }

        /// <summary>
        /// Formats a string containing {0},{1}, etc
        /// Returns true if the format operation was successful
        /// </summary>
        /// <param name="format"></param>
        /// <param name="result"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public bool TryFormat(string format, out string result, params object[] args)
        {
            try
            {
                result = string.Format(format, args);
                return true;
            }
            catch (FormatException)
            {
                // A FormatException is logged and turns into an empty result rather than
                // propagating, and the method returns false.
                LogHelper.Instance.Error("Could not translate the sentence '" + format +
                                         "' because it is not in the correct format.");
                result = "";
                return false;
            }
        }

        protected override bool GetHasValue()
        {
            // A value exists only when there is a format with a value and at least one argument,
            // so a format with no Values yields null.
            return FormatString != null && FormatString.HasValue && Values != null && Values.Count > 0;
        }
    }
}
