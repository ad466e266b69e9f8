/*
 * String wrapper that writes Value itself as its argument and URL text, instead of the base's
 * culture-based Convert.ToString.
 */
using System;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class UrlValueWrapper : StringValueWrapper
    {
        public UrlValueWrapper(String value)
            :
                base(value)
        {
        }

        protected override String GetWritableValue()
        {
            return Value;
        }
    }
}
