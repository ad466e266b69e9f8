/*
 * Nullable int wrapper that can render its number through INumericValueWrapperHelper with a given
 * format provider.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class IntValueWrapper : PrimitiveValueWrapper<int>, INumericValueWrapper
    {
        public IntValueWrapper(int value)
            :
                base(value)
        {
        }

        #region INumericValueWrapper Members

        /// <summary>
        /// Returns null when no value is held. A stored 0 is still formatted, because HasValue only
        /// tests the nullable against null.
        /// </summary>
        public string ToNumericString(IFormatProvider provider)
        {
            string result = null;

            if (HasValue)
            {
                result = INumericValueWrapperHelper.ToNumericString(Value, provider);
            }

            return result;
        }

        #endregion
    }
}
