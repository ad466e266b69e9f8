/*
 * Builds one error-message record from the error details in Model and sends it to the common
 * service for creation, then returns the result of Close(). The record is built lazily by
 * CurrentErrorMessage and cached on the controller instance, so SendReportInternal and any other
 * reader within the same request see the same object.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Controllers
{
    public class SendReportController : Generated.SendReportControllerGenerated
    {
        private ErrorMessageCreateDataContract _currentErrorMessage;
        public ErrorMessageCreateDataContract CurrentErrorMessage
        {
            get
            {
                // The first read builds and caches the record, so the UTC timestamp is fixed at
                // that moment. Later reads return the same instance unchanged, even if Model
                // changes.
                if (_currentErrorMessage == null)
                {
					_currentErrorMessage = new ErrorMessageCreateDataContract();

                    _currentErrorMessage.StackTrace = Model.StackTrace;
                    _currentErrorMessage.Title = Model.Title;
                    _currentErrorMessage.Detail = Model.Detail;
                    _currentErrorMessage.PageId = Model.PageId;
                    _currentErrorMessage.CurrentUrl = Model.CurrentUrl;
      
                    // The marketplace name comes from shared settings rather than from the posted
                    // model.
                    _currentErrorMessage.MarketplaceName = CommonSettings.MarketPlaceName;
                    _currentErrorMessage.ErrorDateTime = DateTime.UtcNow;
                }
                return _currentErrorMessage;
            }
        }


       


        /// <summary>
        /// The form data is not read; every value sent comes from CurrentErrorMessage.
        /// </summary>
        protected override ActionResult SendReportInternal(FormCollection frmData)
        {
            // The using block disposes the service client as soon as the create call returns or
            // throws.
            using (var client = new CommonServiceClient())
            {
                var request = new CUDErrorMessageRequestMessage(Utils.GetCurrentUserContext());

                request.EntitiesToCreate = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<ErrorMessageCreateDataContract>();
                // The list holds exactly one entity: the cached record.
                request.EntitiesToCreate.Add(CurrentErrorMessage);

                client.CUDErrorMessage(request);
            }

			return Close();
        }

    }
}
