/*
 * Exposes a value computed by a delegate on each read. If Delegate is null, Value returns
 * default(T) and HasValue is false. Every assignment throws NotSupportedException, including
 * through the non-generic IValueWrapper.Value, which forwards to the typed setter.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class DelegateValueWrapper<T> : IValueWrapper<T>
    {
        public Func<T> Delegate { get; set; }

        public DelegateValueWrapper(Func<T> del)
        {
            Delegate = del;
        }

        #region IValueWrapper<T> Members

        public T Value
        {
            get
            {
                T val = default(T);

                if (Delegate != null)
                {
                    val = Delegate();
                }

                return val;
            }
            set { throw new NotSupportedException("DelegateValueWrapper does not support value set!"); }
        }

        public bool HasValue
        {
            get
            {
                // Invokes the delegate again and treats default(T) as no value. For an int
                // delegate, a result of 0 therefore reports HasValue false.
                if (Delegate != null)
                {
                    return !Equals(default(T), Delegate());
                }
                return false;
            }
        }

        #endregion IValueWrapper<T> Members

        #region IValueWrapper Members

        object IValueWrapper.Value
        {
            get { return Value; }
            set { Value = (T)value; }
        }

        #endregion
    }
}
