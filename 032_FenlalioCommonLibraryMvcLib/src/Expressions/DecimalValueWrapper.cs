/*
 * Nullable decimal wrapper that can render its number through INumericValueWrapperHelper with a
 * given format provider.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class DecimalValueWrapper : PrimitiveValueWrapper<decimal>, INumericValueWrapper
    {
        public DecimalValueWrapper(decimal value)
            :
                base(value)
        {
        }

        #region INumericValueWrapper Members

        /// <summary>
        /// Returns null when no value is held. A held zero still counts as a value, because
        /// HasValue only tests the nullable against null.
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
