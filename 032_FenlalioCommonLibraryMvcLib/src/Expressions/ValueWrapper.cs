/*
 * Base for stored or computed values that can also be written as MVC view arguments. Value reads
 * go through the virtual GetValue, and HasValue goes through GetHasValue. Subclasses that compute
 * their value override both and ignore the stored field. Assignments respect ReadOnly, and
 * WriteValue and GetUrlArgumentValue both render the text from GetWritableValue.
 */
using System;
using System.IO;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public abstract class ValueWrapper<T> : IValueWrapper<T>, IMVCViewArgumentValue
    {
        private T _value;
        private bool _readOnly;

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public T Value
        {
            get { return GetValue(); }
            set
            {
                // Read-only instances, such as BooleanValueWrapper.TRUE and FALSE, reject every
                // assignment, including through the non-generic Value.
                if (_readOnly)
                {
                    throw new InvalidOperationException("ValueWrapper is read-only.");
                }

                _value = value;
            }
        }

        protected virtual T GetValue()
        {
            return _value;
        }

        public virtual bool HasValue
        {
            get { return GetHasValue(); }
        }

        protected virtual bool GetHasValue()
        {
            // A value exists when the stored field differs from default(T). For a nullable T, only
            // null counts as empty.
            return !Equals(default(T), _value);
        }

        public ValueWrapper()
        {
        }

        public ValueWrapper(T value)
        {
            _value = value;
        }

        #region IValueWrapper Members

        object IValueWrapper.Value
        {
            get { return Value; }
            // The cast throws when the object is not a T.
            set { Value = (T)value; }
        }

        #endregion

        protected void ThrowSetValueException()
        {
            throw new NotImplementedException(
                string.Format("{0} value wrapper does not support value set!", GetType().FullName));
        }

        public void WriteValue(MVCViewArgument arg, TextWriter writer, bool writeArgumentName, bool isClientSide, HttpVerbs method)
        {
            // The argument name is written only when requested, and always before the value.
            if (writeArgumentName)
                MVCHelper.WriteArgumentName(writer, arg, method, isClientSide);

            MVCHelper.WriteArgumentValue(writer, arg, GetWritableValue(), isClientSide);
        }


        protected virtual string GetWritableValue()
        {
            // Formats through Convert.ToString with MvcCultureHelper.Current, so numbers and dates
            // follow that culture rather than the thread culture.
            return Convert.ToString(Value, MvcCultureHelper.Current);
        }

        #region IMVCViewArgumentValue Members

        public string GetUrlArgumentValue(string argName, out bool wrappValue)
        {
            // Always tells the caller not to wrap the value.
            wrappValue = false;
            return GetWritableValue();
        }

        #endregion
    }
}
