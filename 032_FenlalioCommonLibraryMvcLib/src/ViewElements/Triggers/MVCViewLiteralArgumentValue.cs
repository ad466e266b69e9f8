using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Literal argument value
    /// </summary>
    public class MVCViewLiteralArgumentValue : IMVCViewArgumentValue
    {
        #region Constructors 

        #endregion


        /// <summary>
        /// Literal argument value written from a fixed object.
        /// </summary>
        public MVCViewLiteralArgumentValue() { }

        public MVCViewLiteralArgumentValue(object value) { Value = value; }
      
        #region Properties

        /// <summary>
        /// Gets or sets value
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// The value as literal text (a selector or a script expression).
        /// </summary>
        public string Literal
        {
            get { return Value as string; }
            set { Value = value; }
        }

        /// <summary>
        /// When set, the value is written as if for server side, which turns off the client-side
        /// form of the value.
        /// </summary>
        public bool AvoidCommas { get; set; }
        #endregion

        #region Methods

        public void WriteValue(MVCViewArgument arg, System.IO.TextWriter writer, bool writeArgumentName, bool isClientSide, System.Web.Mvc.HttpVerbs method)
        {
            if (writeArgumentName)
            {
                MVCHelper.WriteArgumentName(writer, arg, method, isClientSide);
            }
            if (isClientSide)
            {
                // AvoidCommas only changes client-side output; a server-side call stays
                // server-side.
                isClientSide = !AvoidCommas;
            }
            MVCHelper.WriteArgumentValue(writer, arg, GetWritableValue(), isClientSide);
        }

        /// <summary>
        /// Gets writable value.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetWritableValue()
        {
            // Formatted with the library's current culture, so numbers and dates follow that
            // culture.
            return Convert.ToString(Value, MvcCultureHelper.Current);
        }

        /// <summary>
        /// Gets value to be placed in url generation
        /// </summary>
        /// <param name="argName"></param>
        /// <param name="wrappValue">The value returned is a wrapper (should be warpped around ' in Javascript)</param>
        /// <returns></returns>
        public string GetUrlArgumentValue(string argName, out bool wrappValue)
        {
            wrappValue = true;
            string value = Convert.ToString(Value, MvcCultureHelper.Current);
            int parsed;
            // Integers stay unquoted for JavaScript, anything else is quoted. For example, 42
            // stays 42 and abc becomes 'abc'.
            if (!int.TryParse(Convert.ToString(Value), out parsed))
            {
                value = "'" + value + "'";
            }
            return value;
        }

        #endregion
    }
}
