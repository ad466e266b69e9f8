using System.Collections.Generic;
using Fenlalio.CommonLibrary.DefaultServices;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MetaModels.Tests
{
    /// <summary>
    /// The portal's .DefaultServices file gives a new company its default offers by what it wants
    /// to do, its market and its country; DefaultServices.getDefaultOffers picks them.
    /// </summary>
    [TestFixture]
    public class DefaultServicesTests
    {
        // The first matching Service wins; otherwise DefaultService; a company that wants to
        // BuySell matches any service; a portal without a file gives nothing.
        [TestCase("Buy", "Fenlalio", "PT", "GovPt", "BuyerPT", true, false)]
        [TestCase("BuySell", "Fenlalio", "PT", "GovPt", "BuyerPT", true, false)]
        [TestCase("Sell", "Fenlalio", "PT", "GovPt", "Basic", false, true)]
        [TestCase("Buy", "Fenlalio", "ES", "GovPt", "Basic", false, true)]
        [TestCase("Buy", "Colombia", "PT", "GovPt", null, false, false)]
        public void GetDefaultOffers_PicksTheMatchingServiceOffers(string wantToDo, string portal, string country, string market, string offer, bool pending, bool redirect)
        {
            ResourceFiles.Write("Fenlalio.DefaultServices",
                "<DefaultServices xmlns=\"" + ResourceFiles.Ns<DefaultServices.DefaultServices>() + "\"><Services>" +
                "<DefaultService WantToDo=\"Any\"><Offer Reference=\"Basic\" /></DefaultService>" +
                "<Service WantToDo=\"Buy\" CountryCode=\"PT\" MarketCode=\"GovPt\" RedirectToStore=\"false\"><Offer Reference=\"BuyerPT\" CreateSalesContractAsPending=\"true\" /></Service>" +
                "</Services></DefaultServices>");

            bool redirectToStore;
            Dictionary<string, bool> offers = DefaultServices.DefaultServices.getDefaultOffers(wantToDo, portal, country, market, out redirectToStore);

            if (offer == null)
                CollectionAssert.IsEmpty(offers);
            else
                CollectionAssert.AreEqual(new Dictionary<string, bool> { { offer, pending } }, offers);
            Assert.AreEqual(redirect, redirectToStore);
        }
    }
}
