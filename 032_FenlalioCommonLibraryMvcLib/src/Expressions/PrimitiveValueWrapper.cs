/*
 * Nullable struct wrapper that can also be read as a string.
 */
using System;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class PrimitiveValueWrapper<T> : ValueWrapper<T?>, IValueWrapper<String> where T : struct
    {
        public PrimitiveValueWrapper()
        {
        }

        public PrimitiveValueWrapper(T? value)
            :
                base(value)
        {
        }

        #region IValueWrapper<String> Members

        String IValueWrapper<String>.Value
        {
            get
            {
                String text = null;

                // HasValue tests the nullable against null, so a stored 0 yields "0" and only null
                // yields null. Assigning a string throws NotImplementedException.
                if (HasValue)
                {
                    text = Value.ToString();
                }

                return text;
            }
            set { throw new NotImplementedException(); }
        }

        #endregion
    }
}
