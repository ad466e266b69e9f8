/*
 * Fills in two missing display values on the model, then runs the base initialization. It looks up
 * the last updater's display name from their user code through a users service call. It also turns
 * the stored last-update date into text through a how-long-ago pattern, using the current culture
 * and the user's time zone code. Each value is filled only when its text is absent and its source
 * value exists.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    using System;
    using System.Linq;

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public class ConcurrentUpdateErrorPageController : Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated.ConcurrentUpdateErrorPageControllerGenerated
    {
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override void InitializeElements()
        {
            // A name that is already set is kept, and no service call is made.
            if (!Model.LastUpdateUserName.HasValue && Model.LastUpdateUserCode.HasValue)
            {
                using (var proxy = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    var requestMessage = new AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesRequestMessage(CurrentUserContext);

                    requestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract();
                    // The request carries a one-element list holding only the last updater's code.
                    requestMessage.QueryParameters.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(new System.Collections.Generic.List<string>() { Model.LastUpdateUserCode.Value });

                    AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesResponseMessage responseMessage = proxy.GetUserNamesByCodes(requestMessage);

                    // A null or empty result leaves the name unset.
                    if (responseMessage.QueryResult != null && responseMessage.QueryResult.Count > 0)
                    {
                        Model.LastUpdateUserName.Value = responseMessage.QueryResult.First().DisplayName;
                    }
                }
            }

            if (!Model.LastUpdateDateString.HasValue && Model.LastUpdateDate.HasValue)
            {
                string cultureCode = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current.Name;

                // Without a user context, an empty time zone code is passed.
                string utcOffsetCode = CurrentUserContext != null ? CurrentUserContext.UserTimeZoneCode : String.Empty;

                // The value is parsed with invariant culture, and its ticks are re-tagged as UTC
                // without any shift.
                DateTime casDate = new DateTime(Convert.ToDateTime(Model.LastUpdateDate.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat).Ticks, DateTimeKind.Utc);

                Model.LastUpdateDateString.Value = Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.
                    FormatToHowLongAgoDateTimePattern(casDate, cultureCode, utcOffsetCode);
            }

            // Runs last, after both values have had their chance to be filled.
            base.InitializeElements();
        }
    }
}
