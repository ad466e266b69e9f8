using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.IO;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Argument value that serialises one client-side view model through getViewModelJSON.
    /// </summary>
    public class MVCViewGetViewModelJSONArgumentValue : IMVCViewArgumentValue
    {
        #region Variables
        private IValueWrapper<string> _viewModelName;
        private IValueWrapper<string> _viewModelKey;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets ViewModelName.
        /// </summary>
        public IValueWrapper<string> ViewModelName
        {
            get { return _viewModelName; }
            set { _viewModelName = value; }
        }

        /// <summary>
        /// Gets or sets ViewModelKey.
        /// </summary>
        public IValueWrapper<string> ViewModelKey
        {
            get { return _viewModelKey; }
            set { _viewModelKey = value; }
        }

        #endregion

        /// <summary>
        /// Example: getViewModelJSON('Orders'). A key with a value adds a second quoted argument.
        /// ViewModelName must be non-null.
        /// </summary>
        public string GetVMValueAction()
        {
            System.Text.StringBuilder action = new System.Text.StringBuilder();
            action.AppendFormat("getViewModelJSON('{0}", this._viewModelName.Value);
            if (ViewModelKey != null && ViewModelKey.HasValue)
            {
                action.AppendFormat("', '{0}", _viewModelKey.Value);
            } 
            action.Append("')");
            return action.ToString();

        }

        /// <summary>
        /// Writes argument value.
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="writer"></param>
        /// <param name="writeArgumentName"></param>
        /// <param name="isClientSide"></param>
        /// <param name="method"></param>
        public void WriteValue(MVCViewArgument arg, System.IO.TextWriter writer, bool writeArgumentName, bool isClientSide, System.Web.Mvc.HttpVerbs method)
        {
            // Output does not depend on isClientSide; the script call is always written.
            if (writeArgumentName)
            {
                MVCHelper.WriteArgumentName(writer, arg, method, isClientSide);
            }
            writer.Write(GetVMValueAction());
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
            return GetVMValueAction();
        }
    }
}
