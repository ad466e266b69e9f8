/*
 * Each test first turns a data contract into a new model by passing null as the target. It then
 * transforms a second contract into that same model, leaving some fields unset, and checks that
 * each of those fields now reads null instead of its earlier value.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MvcBase.Tests
{
    /// <summary>
    /// A model already loaded is refreshed from a newer service record; a value the service has
    /// cleared is cleared in the model too, not kept from before.
    /// </summary>
    [TestFixture]
    public class ModelAdapterRefreshTests
    {
        [Test]
        public void AProfileNoLongerDefaultLosesItsDefaultFlagAndText()
        {
            // Passing null as the target makes the adapter create the model; the returned instance
            // is the one updated next.
            var model = AppProfilesModelsAdapter.Transform(null, new ApplicationUserProfileSearchQueryResultSetDataContract { Description = "Buyer", IsDefaultProfile = true, IsDefaultProfileText = "Default" });

            // The same model is updated in place, and the return value is not needed.
            // IsDefaultProfile and its text are left unset in this contract.
            AppProfilesModelsAdapter.Transform(model, new ApplicationUserProfileSearchQueryResultSetDataContract { Description = "Buyer" });

            Assert.IsNull(model.IsDefaultProfile.Value);
            Assert.IsNull(model.IsDefaultProfileText.Value);
        }

        [Test]
        public void AListItemMovedOutOfItsParentLosesTheParentId()
        {
            // The first contract gives the item a parent id of 7.
            var model = CommonModelsAdapter.Transform(null, new LovMasterItemUpdateDataContract { Key = "K", LovMasterItemsId = 7 });

            // The second contract has the same key but no parent id, so 7 must not survive the
            // update.
            CommonModelsAdapter.Transform(model, new LovMasterItemUpdateDataContract { Key = "K" });

            Assert.IsNull(model.LovMasterItemsId.Value);
        }

        [Test]
        public void AnAddressWhoseErrorWasClearedLosesTheErrorAcknowledgeAndFilename()
        {
            // The error message, a UTC acknowledge time and a file name are all set, so each later
            // null shows a cleared value.
            var model = CommunicationsModelsAdapter.Transform(null, new CommunicationAddressDataContract { ErrorMessage = "Mailbox full", AcknowledgeTimestamp = new DateTime(2024, 3, 5, 9, 0, 0, DateTimeKind.Utc), ContentFilename = "notice.xml" });

            // A contract with every field at its default, so the error, acknowledge time and file
            // name are all cleared.
            CommunicationsModelsAdapter.Transform(model, new CommunicationAddressDataContract());

            Assert.IsNull(model.ErrorMessage.Value);
            Assert.IsNull(model.AcknowledgeTimestamp.Value);
            Assert.IsNull(model.ContentFilename.Value);
        }
    }
}
