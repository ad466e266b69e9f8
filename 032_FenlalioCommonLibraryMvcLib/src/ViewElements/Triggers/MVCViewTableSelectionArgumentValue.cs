using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.IO;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Argument value that reads all selected values of a table through getAllTableSelectionValues.
    /// </summary>
    public class MVCViewTableSelectionArgumentValue : IMVCViewArgumentValue
    {
        /// <summary>
        /// Gets or sets TableId.
        /// </summary>
        public string TableId { get; set; }
     
        /// <summary>
        /// Writes argument value.
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="writer"></param>
        /// <param name="writeArgumentName"></param>
        /// <param name="isClientSide"></param>
        public void WriteValue(MVCViewArgument arg, System.IO.TextWriter writer, bool writeArgumentName, bool isClientSide, HttpVerbs method)
        {
            // For POST the argument name is written first, independent of writeArgumentName.
            if (method == HttpVerbs.Post)
            {
                MVCHelper.WriteArgumentName(writer, arg, method, true);
            }
            // The value expression is written whether or not the argument name was requested.
            writer.Write(string.Format("getAllTableSelectionValues('{0}', '{1}')", TableId, arg.Name));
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
            return string.Format("getAllTableSelectionValues('{0}', '{1}')", TableId, argName);
        }
    }
}
