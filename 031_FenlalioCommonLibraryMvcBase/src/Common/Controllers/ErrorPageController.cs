/*
 * Turns an error code, an error message or an unauthorized-access flag on the model into the text
 * the error page shows, then lets the generated base build the page elements. The master page
 * depends on the configured application, and the home button is rewired to redirect to the
 * Marketplace work area. Model changes are made before base.InitializeElements so the elements
 * built there see them. Details text is pushed into the messages panel afterwards.
 */
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class ErrorPageController : ErrorPageControllerGenerated
    {
        public const string REQ_VAL_01 = "REQ_VAL_01";
        public const string REGISTER_ERROR = "REGISTER_ERROR";
        public const string AUTH_ERROR = "AUTH_ERROR";
        public const string RESOURCE_NOT_FOUND_ERROR = "RESOURCE_NOT_FOUND_ERROR";
        /// <summary>
        /// Unlike the other codes, this value contains a space and is shown as is rather than as a
        /// localized sentence.
        /// </summary>
        public const string BAD_REQUEST = "BAD REQUEST";

        protected override string MasterPageName
        {
            get
            {
                // Only the two public applications use the "Public" master page; every other
                // application keeps the base choice.
                if (CommonSettings.ApplicationName == ApplicationNamesEnum.Public || CommonSettings.ApplicationName == ApplicationNamesEnum.MarketplacePublic)
                {
                    return "Public";
                }

                return base.MasterPageName;
            }
        }

        public override void InitializeHomeGenElement()
        {
            base.InitializeHomeGenElement();
            // Whatever click triggers base initialization attached are removed, so the redirect
            // below is the button's only action.
            _btnHomeGen.OnClick.Clear();
            // The target is always the Marketplace work area index, whichever application is
            // serving the error page.
            string sUrl = GetScreenLink("Marketplace.Common.WorkArea", "Index", ApplicationNamesEnum.Marketplace);
            MVCViewElementRedirectToUrlTrigger trigger = new MVCViewElementRedirectToUrlTrigger
            {
                Url = sUrl,
                IsAbsoluteUrl = true
            };
            _btnHomeGen.OnClick.Add(trigger);
        }

        public override void InitializeElements()
        {
            // The branches have a fixed precedence: an error code wins over a "1001" message,
            // which wins over the unauthorized flag. Any unrecognized code gets the general
            // message.
            if (Model.ErrorCode != null && Model.ErrorCode.HasValue)
            {
                switch (Model.ErrorCode.Value)
                {
                    case REQ_VAL_01:
                        Model.ErrorMessage.Value = CommonLibrarySentences.CommonMessages.ErrorPageErrorCodeREQVAL01.Value;
                        break;
                    case REGISTER_ERROR:
                    Model.ErrorMessage.Value = CommonLibrarySentences.CommonMessages.ErrorImpossibleToRegisterOnPortal.Value;
                        break;
                    case AUTH_ERROR:
                        Model.ErrorMessage.Value = CommonLibrarySentences.CommonMessages.ErrorPageErrorCodeAuthError.Value;
                        break;
                    case RESOURCE_NOT_FOUND_ERROR:
                        Model.ErrorMessage.Value = CommonLibrarySentences.CommonMessages.ErrorPageResourceNotFoundError.Value;
                        break;
                    case BAD_REQUEST:
                        Model.ErrorMessage.Value = BAD_REQUEST;
                        break;
                    default:
                        Model.ErrorMessage.Value = CommonLibrarySentences.CommonMessages.ErrorPageErrorCodeGeneral.Value;
                        break;
                }
            }
            else if (Model.ErrorMessage != null && Model.ErrorMessage.HasValue && Model.ErrorMessage.Value.StartsWith("1001"))
            {
                // The raw message, for example "1001 timeout", moves into the details and is
                // replaced by the generic details sentence.
                Model.ErrorMessageDetails.Value = Model.ErrorMessage.Value;
                Model.ErrorMessage.Value = CommonLibrarySentences.CommonMessages.ErrorPageMessageErrorDetails.Value;
            }
            else if (Model.UnauthorizeAccess.HasValue)
            {
                // The flag wraps a nullable bool, so both layers must hold a value and it must be
                // true. A null or false leaves the message unchanged.
                bool? unauthorizeAccess = Model.UnauthorizeAccess.Value;
                if (unauthorizeAccess.HasValue)
                {
                    if (Model.UnauthorizeAccess.Value.Value)
                    {
                        Model.ErrorMessage.Value = CommonLibrarySentences.CommonMessages.ErrorUnauthorizedAccess.Value;
                    }
                }
            }

            if (!string.IsNullOrEmpty(Model.PreviousLink.Value))
            {
                // Decoded once, so "%2FHome" becomes "/Home" before base initialization uses it.
                Model.PreviousLink.Value = HttpUtility.UrlDecode(Model.PreviousLink.Value);
            }

            base.InitializeElements();

            if (!string.IsNullOrEmpty(Model.ErrorMessageDetails.Value))
            {
                // Any existing panel messages are dropped, so the details show as the single error
                // entry.
                _messagesPanel.Messages.Clear();
                _messagesPanel.Messages.Add(new MVCViewMessage() { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error, Text = Model.ErrorMessageDetails.Value });
            }
        }

        /// <summary>
        /// This controller never uses model storage.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get { return false; }
        }
    }
}
