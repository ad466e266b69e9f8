/*
 * Always-empty wrapper. Value reads default(T), HasValue is always false, and both setters
 * silently discard what is assigned, whereas ExpressionBase throws.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class NullValueWrapper<T> : IValueWrapper<T>
    {
        #region IValueWrapper<T> Members

        public T Value
        {
            get { return default(T); }
            set { }
        }

        public bool HasValue
        {
            get { return false; }
        }

        #endregion IValueWrapper<T> Members

        #region IValueWrapper Members

        object IValueWrapper.Value
        {
            get { return Value; }
            set { }
        }

        #endregion
    }
}
