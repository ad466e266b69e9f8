/*
 * Builds a client-side JavaScript expression that reads a form field's value. The field comes
 * either from a live element returned by the Element delegate, or from a client id and jQuery
 * method given to the constructor. The same expression is used both when writing an argument and
 * when generating URL values.
 */
using System;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.IO;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewFormElementArgumentValue : IMVCViewArgumentValue
    {
        #region Variables
        private bool _addEncodeUri;
        /// <summary>
        /// Used only when Element is null or returns null.
        /// </summary>
        private string _elementClientId;
        private string _elemGetFormValueJQueryMethod;
        private bool _queryClientId;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Element.
        /// </summary>
        public Func<MVCViewElement> Element { get; set; }

        /// <summary>
        /// Gets or sets addEncodeUri.
        /// </summary>
        public bool AddEncodeUri
        {
            get { return _addEncodeUri; }
            set { _addEncodeUri = value; }
        }

        /// <summary>
        /// Gets or sets queryClientId.
        /// </summary>
        public bool QueryClientId
        {
            get { return _queryClientId; }
            set { _queryClientId = value; }
        }

        #endregion

        #region Constructors

        public MVCViewFormElementArgumentValue() { }

        public MVCViewFormElementArgumentValue(Func<MVCViewElement> element)
        {
            Element = element;
        }

        public MVCViewFormElementArgumentValue(string elementClientId, string elemGetFormValueJQueryMethod)
        {
            _elementClientId = elementClientId;
            _elemGetFormValueJQueryMethod = elemGetFormValueJQueryMethod;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets form value action.
        /// </summary>
        /// <returns></returns>
        private string GetFormValueAction()
        {
            // A live element takes precedence over the id and method stored by the constructor.
            MVCViewElement elem = Element != null ? Element() : null;
            // QueryClientId switches from the element's form value id to its ClientId.
            string clientId = elem != null ? (!QueryClientId ? elem.GetFormValueId() : elem.ClientId) : _elementClientId;
            string jQueryMethod = elem != null ? elem.GetFormValueJQueryMethod() : _elemGetFormValueJQueryMethod;
            System.Text.StringBuilder action = new System.Text.StringBuilder();
            // AddEncodeUri selects $.getURIVal instead of $.getVal. For example, id "name", method
            // "val" and no encoding give "$.getVal('name','val')".
            action.AppendFormat("$.{0}(", _addEncodeUri ? "getURIVal" : "getVal");
            action.AppendFormat("'{0}'", clientId);
            // The method argument is omitted when empty, e.g. "$.getVal('name')".
            if (!string.IsNullOrEmpty(jQueryMethod))
            {
                action.AppendFormat(",'{0}'", jQueryMethod);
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
            if (isClientSide)
            {
                if (writeArgumentName)
                {
                    MVCHelper.WriteArgumentName(writer, arg, method, isClientSide);
                }
                writer.Write(GetFormValueAction());
            }
            else
            {
                // Server-side rendering is not supported and throws.
                throw new NotSupportedException();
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
            // Reports the expression as a wrapper, so callers place it in quotes in JavaScript.
            wrappValue = true;
            return GetFormValueAction();
        }

        #endregion
    }
}
