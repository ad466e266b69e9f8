/*
 * Concatenates the text of several string wrappers on each read.
 */
using System;
using System.Text;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class StringBuilderValueWrapper : ValueWrapper<String>
    {
        public CustomList<IValueWrapper<String>> Values { get; set; }

        protected override bool GetHasValue()
        {
            return Values != null && Values.Count > 0;
        }

        protected override String GetValue()
        {
            string text = null;

            if (HasValue)
            {
                var sb = new StringBuilder();

                // Entries without a value are skipped, so "a", an empty wrapper and "b" give "ab".
                // Any entry makes HasValue true, even if every entry is empty, in which case the
                // result is "".
                foreach (IValueWrapper<String> value in Values)
                {
                    if (value.HasValue)
                    {
                        sb.Append(value.Value);
                    }
                }

                text = sb.ToString();
            }

            return text;
        }
    }
}
