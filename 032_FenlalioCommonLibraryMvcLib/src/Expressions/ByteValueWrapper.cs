/*
 * Wraps a byte array. HasValue is true for any non-null array, including an empty one.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class ByteValueWrapper : ValueWrapper<Byte[]>
    {
        public ByteValueWrapper()
        {
        }

        public ByteValueWrapper(Byte[] value)
            :
                base(value)
        {
        }
    }
}
