using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using NUnit.Framework;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Tests
{
    /// <summary>
    /// CoreModelsAdapter: the reference-data screens' models filled from the ReferenceData services'
    /// contracts, and the contracts built from the edited models for the save calls.
    /// </summary>
    [TestFixture]
    public class CoreModelsAdapterTests
    {
        // The screens run in a signed-in user's context, whose language is the one a multi-language
        // field shows first.
        [SetUp]
        public void SignedInUser()
        {
            new UserContext("127.0.0.1", "session1", "user", "ACME").CurrentLanguage = "en-GB";
        }

        // A currency read from the service comes back unchanged when the screen sends it again,
        // with its description in every language and the version number it was read at.
        [Test]
        public void Currency_ReadAndSentBack_KeepsItsFieldsAndEveryLanguage()
        {
            var read = new CurrencyRefDataDataContract { Code = "EUR", NumericCode = "978", IsActive = true, Version = "2021", Norm = "ISO4217", VersionNumber = 4 };
            read.Description = new MultiLanguageDataContractValueCollection<string>();
            read.Description.Add(new MultiLanguageDataContractValue<string> { Language = "en-GB", Value = "Euro" });
            read.Description.Add(new MultiLanguageDataContractValue<string> { Language = "pt-PT", Value = "Euro (PT)" });

            CurrencyRefDataModel model = CoreModelsAdapter.Transform(null, read);
            CurrencyRefDataDataContract sent = CoreModelsAdapter.Transform(model);

            Assert.AreEqual(new object[] { "EUR", "978", true, "2021", "ISO4217", 4 },
                new object[] { sent.Code, sent.NumericCode, sent.IsActive, sent.Version, sent.Norm, sent.VersionNumber });
            CollectionAssert.AreEquivalent(new[] { "en-GB=Euro", "pt-PT=Euro (PT)" },
                sent.Description.Select(d => d.Language + "=" + d.Value).ToArray());
        }

        // Saving an edited list of reference-data versions sends one call: the rows read from the
        // service (with an id) as updates, the added row as a create and the removed row's id as a delete.
        [Test]
        public void ReferenceDataVersions_EditedList_IsSplitIntoCreatesUpdatesAndDeletes()
        {
            var list = new ReferenceDataVersionModelValueNodeCollectionValueNode();
            list.Value = new NodeBase<ReferenceDataVersionModelValueNode>();
            foreach (long id in new long[] { 7, 3 })
            {
                var read = new ReferenceDataVersionDataContract { Id = id, ReferenceDataName = "Currency" + id, Version = "1" };
                list.Value.AddChildNode(new ReferenceDataVersionModelValueNode(CoreModelsAdapter.Transform((ReferenceDataVersionModel)null, read)));
            }
            var added = new ReferenceDataVersionModel();
            added.ReferenceDataName.Value = "Language";
            list.Value.AddChildNode(new ReferenceDataVersionModelValueNode(added));
            list.Value.RemoveChildNode(list.Value.ChildNodes.Single(n => n.Value.Id.Value == 3));

            ReferenceDataVersionCUDListDataContract save = CoreModelsAdapter.TransformToCUDList(list);

            Assert.AreEqual(new[] { "Language" }, save.NewEntities.Items.Select(e => e.ReferenceDataName).ToArray());
            Assert.AreEqual(new[] { 7L }, save.ExistingEntities.Items.Select(e => e.Id).ToArray());
            Assert.AreEqual(new[] { 3L }, save.DeletedEntities.Items.ToArray());
        }
    }
}
