using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.IO;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Argument value that serialises client-side view models through getViewModelsJSON.
    /// </summary>
    public class MVCViewGetViewModelsJSONArgumentValue : IMVCViewArgumentValue
    {
        #region Variables
        private IValueWrapper<string> _viewModelName;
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

        #endregion

        public string GetVMValueAction()
        {
            System.Text.StringBuilder action = new System.Text.StringBuilder();
            // Without a name this writes getViewModelsJSON() with no argument.
            action.Append("getViewModelsJSON(");
            if (_viewModelName != null && _viewModelName.HasValue)
            {
                action.AppendFormat("'{0}'", _viewModelName.Value);
            }
            action.Append(")");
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
            if (writeArgumentName)
            {
                MVCHelper.WriteArgumentName(writer, arg, method, isClientSide);
            }
            // For GET the JSON goes into the query string, so it is wrapped in encodeURIComponent.
            if (method == System.Web.Mvc.HttpVerbs.Get)
            {
                writer.Write("encodeURIComponent(");
            }
            writer.Write(GetVMValueAction());
            if (method == System.Web.Mvc.HttpVerbs.Get)
            {
                writer.Write(")");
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
            return GetVMValueAction();
        }
    }
}
