/*
 * Abstract ValueWrapper that adds a settable Name next to the wrapped value. Name does not affect
 * Value or HasValue.
 */
using System;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public abstract class NamedValueWrapper<T> : ValueWrapper<T>
    {
        private String name;

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public NamedValueWrapper()
        {
        }

        public NamedValueWrapper(T value)
            :
                base(value)
        {
        }
    }
}
