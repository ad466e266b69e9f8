/*
 * Nullable double wrapper that can render its number through INumericValueWrapperHelper. It
 * accepts either a long or a double.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class DoubleValueWrapper : PrimitiveValueWrapper<double>, INumericValueWrapper
    {
        /// <summary>
        /// The long is widened to double, so values beyond 2^53 may lose precision.
        /// </summary>
        public DoubleValueWrapper(long value)
            :
                base(value)
        {
        }

        public DoubleValueWrapper(double value)
            :
                base(value)
        {
        }

        #region INumericValueWrapper Members

        /// <summary>
        /// Returns null when no value is held, while a stored 0.0 is still formatted.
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
