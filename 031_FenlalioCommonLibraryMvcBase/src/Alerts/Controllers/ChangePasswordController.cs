/*
 * Handles the password change for the signed-in user. When the model is set up, it fills in the
 * user name and the password policy text. On save, it loads the user's access record through the
 * users service and writes back a new password hash and policy date. It then records that hash as
 * a password entry and clears the must-change flag. The reply is written straight into the
 * response as a success message and a redirect.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;


namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Controllers
{
    public class ChangePasswordController : ChangePasswordControllerGenerated
    {
        #region Init Model

        protected override void InitModelInternal()
        {
            base.InitModelInternal();

            Model.UserName.Value = CurrentUserContext.UserName;

            string tLength;
            string tCharacters;
            // Both policy values come back as display strings through out parameters and only fill
            // model fields.
            PasswordHelper.GetPolicyInfo(out tLength, out tCharacters);

            Model.Length.Value = tLength;
            Model.Characters.Value = tCharacters;
        }

        #endregion

        #region Elements

        public override void InitializeElements()
        {
            base.InitializeElements();

            // This runs after the base has built the elements, so the required-field attributes
            // land on elements that already exist.
            Model.FillRequiredModelAttributes();
        }

        #endregion

        #region Toolbar

        public override void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement()
        {
            base.InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();

            // Inserting at index 0 makes the blocking message run before any trigger the base
            // already attached to the back button.
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack.OnClick.Insert(0, new MVCViewElementJavascriptTrigger
            {
                Javascript =
                    string.Format("BlockMessageWithImage('{0}', true)",
                        GetGlobalSentenceValue("Global.Actions.SeeYouSoon", "See you soon...")),
            });
        }

        #endregion

        #region Save

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            using (var tUsersClient = new UsersServiceClient())
            {
                //Get userAccess
                var tAccess = new UserAccessGetByIdRequestMessage(CurrentUserContext);
                tAccess.Id = Convert.ToInt64(CurrentUserContext.UserAccessId);
                var tAccessResponse = tUsersClient.UserAccessGetById(tAccess);

                // The update is built from the stored record, and only the password date and hash
                // are replaced before sending.
                var tDataContract = tAccessResponse.QueryResult.TransformToUpdateAttributeGroup();
                tDataContract.PasswordDate = PasswordHelper.GetPolicyDateLength();
                tDataContract.Password = SignatureHelper.PasswordHash(Model.NewPassword.Value);

                //Update
                var tUpdate = new CUDUserAccessRequestMessage(CurrentUserContext);
                tUpdate.EntitiesToUpdate = new CustomListDataContract<UserAccessUpdateDataContract>();
                tUpdate.EntitiesToUpdate.Add(tDataContract);
                tUsersClient.CUDUserAccess(tUpdate);

                //Create Password
                var tPassword = new PasswordCreateDataContract();
                // The password entry reuses the hash computed for the update, so both calls store
                // the same value and hashing runs once.
                tPassword.PasswordValue = tDataContract.Password;
                tPassword.UserAccessId = tDataContract.Id;

                //Create
                var tCreate = new CUDPasswordRequestMessage(CurrentUserContext);
                tCreate.EntitiesToCreate = new CustomListDataContract<PasswordCreateDataContract>();
                tCreate.EntitiesToCreate.Add(tPassword);
                tUsersClient.CUDPassword(tCreate);

                // This line is reached only if both service calls return; if either throws, the
                // flag stays set.
                CurrentUserContext.MustChangePassword = false;
            }

            using (var tWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success,
                    BuildEntitiesSuccessMessages("Community.Users.UserAccess", "User Access",
                        SuccessMessageActionType.Saved));
                // The redirect is written into the response output directly, which is why the
                // action returns an EmptyResult instead of a view.
                WriteRedirectToUrl(tWriter, Model.RedirectUrl.Value, true, false, false);
            }

            return new EmptyResult();
        }

        #endregion
    }
}
