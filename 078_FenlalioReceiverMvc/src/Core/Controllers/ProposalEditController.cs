/*
 * Validates the basic proposal data entered on the edit page. When it passes, the entered fields
 * are locked, and their re-rendered markup plus a redirect to the document uploader are written
 * straight into the HTTP response. SendBasicDataInternal copies the model's country, VAT number,
 * username and procedure reference into an envelope and gives it to the entities validator. Each
 * string the validator returns becomes an error message. The other overrides delegate unchanged to
 * the generated base controller.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.Receiver.Mvc.Core.Controllers.Generated;
using System;
using System.Collections.Generic;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Entities.Helpers;
using System.Web.UI;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Receiver.Mvc.Core.Controllers
{
    public class ProposalEditController : ProposalEditControllerGenerated
    {
        protected override void FillModel(InitProposalEditModelResponseMessage resp)
        {
            base.FillModel(resp);
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
        }

        protected override System.Web.Mvc.ActionResult IndexInternal()
        {
            System.Web.Mvc.ActionResult result = default(System.Web.Mvc.ActionResult);
            result = base.IndexInternal();
            return result;
        }

        protected override System.Web.Mvc.ActionResult SendBasicDataInternal(System.Web.Mvc.FormCollection frmData)
        {
            FenlalioReceiverEnvelope env = new FenlalioReceiverEnvelope();
            // The envelope is filled from the model's current values, with the VAT number stored
            // as CompanyCode.
            env.Country = base.Model.Country.Value;
            env.CompanyCode = base.Model.VatNumber.Value;
            env.Username = base.Model.Username.Value;
            env.ProcedureReference = base.Model.ProcedureReference.Value;
            
            List<string> errorMessages = EntitiesHelper.ValidateFenlalioReceiverBasicInfo(env);

            // An empty list means every check passed; otherwise each string is one failure, so two
            // failed rules give two error messages.
            if (errorMessages.Count == 0)
            {
                base.Messages.Add(new MVCViewMessage()
                {
                    Text = "Procedure is valid.",
                    MessageType = MessageType.Info
                });

                base.Model.NextEnabled.Value = true;
                // The three inputs are disabled so the validated values cannot be edited once Next
                // is enabled.
                base.Model.Country.IsEnabled = false;
                base.Model.ProcedureReference.IsEnabled = false;
                base.Model.VatNumber.IsEnabled = false;

                // The elements are initialized again after the enabled flags change, so the
                // controls rendered below reflect their new state.
                InitializeCountryElement();
                InitializeProcedureReferenceElement();
                InitializeVatNumberElement();

                // Markup goes directly to the response output, which is why the action returns an
                // EmptyResult rather than a view.
                using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
                {
                    _selCountry.Render(writer);
                    _txtProcedureReference.Render(writer);
                    _txtVatNumber.Render(writer);

                    // The model key is passed as the ProposalModelKey route value so the uploader
                    // opens on this proposal.
                    Dictionary<string, object> dictRouteValues = new Dictionary<string, object>
                    {
                        {"ProposalModelKey", base.Model.ModelKey.Value}
                    };
                    base.WriteRedirectToAction(writer, "Documents", "DocumentUploader", "Index", dictRouteValues, false);
                }
            }
            else
            {
                // On failure nothing is rendered and the fields stay editable; only the messages
                // are added.
                foreach (string errorMessage in errorMessages)
                {
                    base.Messages.Add(new MVCViewMessage()
                    {
                        Text = errorMessage,
                        MessageType = MessageType.Error
                    });
                }
            }

            return new System.Web.Mvc.EmptyResult();
        }
    }
}
