using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.IO;
using System.Web.Mvc;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Argument value that reads the selected rows of a grid as JSON through jsonSelectionValues.
    /// </summary>
    public class MVCViewSelectionArgumentValue : IMVCViewArgumentValue
    {
        /// <summary>
        /// Gets or sets GridId.
        /// </summary>
        public string GridId { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating if multi selection is active.
        /// </summary>
        public bool MultiSelection { get; set; }

        /// <summary>
        /// Writes argument value.
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="writer"></param>
        /// <param name="writeArgumentName"></param>
        /// <param name="isClientSide"></param>
        public void WriteValue(MVCViewArgument arg, System.IO.TextWriter writer, bool writeArgumentName, bool isClientSide, HttpVerbs method)
        {
            // Nothing is written unless the argument name is requested.
            if (writeArgumentName)
            {
                if (method == HttpVerbs.Get)
                {
                    // GET produces a 'name=' query fragment and POST produces an object member.
                    // MultiSelection is lowercased into a JavaScript boolean.
                    writer.Write(string.Format("'{1}=' + jsonSelectionValues('{0}', '{1}', {2})", GridId, arg.Name, MultiSelection.ToString().ToLower()));
                }
                else
                {
                    writer.Write(string.Format("{1} : jsonSelectionValues('{0}', '{1}', {2})", GridId, arg.Name, MultiSelection.ToString().ToLower()));

                }
            }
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
            return string.Format("jsonSelectionValues('{0}', '{1}', {2})", GridId, argName, MultiSelection.ToString().ToLower());
        }
    }
}
