/*
 * Nullable Boolean wrapper with shared read-only TRUE and FALSE instances. FromValue returns one
 * of these instead of allocating a new wrapper.
 */
using System;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class BooleanValueWrapper : PrimitiveValueWrapper<Boolean>
    {
        /// <summary>
        /// ReadOnly makes ValueWrapper's setter throw, so these shared instances cannot be changed
        /// by any caller.
        /// </summary>
        public static readonly BooleanValueWrapper FALSE = new BooleanValueWrapper(false) { ReadOnly = true };

        public static readonly BooleanValueWrapper TRUE = new BooleanValueWrapper(true) { ReadOnly = true };

        public BooleanValueWrapper()
        {
        }

        public BooleanValueWrapper(Boolean value)
            :
                base(value)
        {
        }

        /// <summary>
        /// The result is always a shared read-only instance, so callers needing a mutable wrapper
        /// must use a constructor.
        /// </summary>
        public static BooleanValueWrapper FromValue(Boolean value)
        {
            return
                value?
                    TRUE :
                    FALSE;
        }
    }
}
