/*
 * Nullable float wrapper that can render its number through INumericValueWrapperHelper. It accepts
 * either a long or a float.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class FloatValueWrapper : PrimitiveValueWrapper<float>, INumericValueWrapper
    {
        /// <summary>
        /// The long is converted to float, so values beyond 2^24 may lose precision.
        /// </summary>
        public FloatValueWrapper(long value)
            :
                base(value)
        {
        }

        public FloatValueWrapper(float value)
            :
                base(value)
        {
        }

        #region INumericValueWrapper Members

        /// <summary>
        /// Returns null when no value is held, while a stored 0 is still formatted.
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
