/*
 * Wraps a nullable struct T and adds nothing beyond PrimitiveValueWrapper.
 */
using System;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class EnumValueWrapper<T> : PrimitiveValueWrapper<T> where T : struct
    {
        public EnumValueWrapper(T value)
            :
                base(value)
        {
        }
    }
}
