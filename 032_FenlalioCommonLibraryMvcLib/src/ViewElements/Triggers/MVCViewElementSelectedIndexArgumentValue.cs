using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.IO;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Argument value that reads the client-side selectedIndex attribute of another element.
    /// </summary>
    public class MVCViewElementSelectedIndexArgumentValue : IMVCViewArgumentValue
    {
        /// <summary>Gets or sets element
        /// 
        /// </summary>
        public Func<MVCViewElement> Element { get; set; }

        /// <summary>
        /// Writes argument value.
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="writer"></param>
        /// <param name="writeArgumentName"></param>
        /// <param name="isClientSide"></param>
        /// <param name="method"></param>
        public void WriteValue(MVCViewArgument arg, System.IO.TextWriter writer, bool writeArgumentName, bool isClientSide, HttpVerbs method)
        {
            if (isClientSide)
            {
                if (writeArgumentName)
                {
                    MVCHelper.WriteArgumentName(writer, arg, method, isClientSide);
                }
                // Element is invoked at render time, so the target id is resolved when the script
                // is written, not when the argument is built.
                writer.Write("$('#{0}').attr('selectedIndex')", Element().Id);
            }
            else
            {
                // This value exists only as script, so a server-side value is not supported.
                throw new NotSupportedException();
            }
        }
        /// <summary>
        ///  Gets value to be placed in url generation
        /// </summary>
        /// <param name="argName"></param>
        /// <param name="wrappValue">The value returned is a wrapper (should be warpped around ' in Javascript)</param>
        /// <returns></returns>
        public string GetUrlArgumentValue(string argName, out bool wrappValue)
        {
            wrappValue = true;
            // The same jQuery expression is returned for URL generation, flagged for wrapping.
            return string.Format("$('#{0}').attr('selectedIndex')", Element().Id);
        }
    }
}
