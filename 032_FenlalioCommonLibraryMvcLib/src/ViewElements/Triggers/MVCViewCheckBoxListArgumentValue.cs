/*
 * Supplies an argument value as a script call to getAllCheckBoxes, given the container Id and the
 * check box name, in place of a literal value.
 */
using Fenlalio.CommonLibrary.Common.Extensions;
using System.IO;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewCheckBoxListArgumentValue : IMVCViewArgumentValue
    {        
        #region Implementation of IMVCViewArgumentValue

        public string ContainerId { get; set; }
        public string CheckBoxName { get; set; }

        /// <summary>
        /// With writeArgumentName, the argument name is passed as a third parameter. Container
        /// "c1", box "cb" and argument "ids" give getAllCheckBoxes('c1', 'cb', 'ids'). isClientSide
        /// and method are not used.
        /// </summary>
        public void WriteValue(MVCViewArgument arg, TextWriter writer, bool writeArgumentName, bool isClientSide, HttpVerbs method)
        {
            if (writeArgumentName)
            {
                writer.Write(string.Format("getAllCheckBoxes('{0}', '{1}', '{2}')", ContainerId, CheckBoxName, arg.Name));
                return;
            }

            writer.Write(string.Format("getAllCheckBoxes('{0}', '{1}')", ContainerId, CheckBoxName));
        }

        /// <summary>
        /// Always includes the argument name and always sets wrappValue to true.
        /// </summary>
        public string GetUrlArgumentValue(string argName, out bool wrappValue)
        {
            wrappValue = true;
            return string.Format("getAllCheckBoxes('{0}', '{1}', '{2}')", ContainerId, CheckBoxName, argName);
        }
        #endregion
    }
}
