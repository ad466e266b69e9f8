using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.STS;
using NUnit.Framework;

namespace Fenlalio.Receiver.Mvc.Tests
{
    /// <summary>
    /// The user context the site's Session_Start gives a visitor (no sign-in, an empty user code).
    /// </summary>
    [TestFixture]
    public class VisitorSessionTests
    {
        // The visitor's resources come from the site's resource folder (App_Data/Resources, whose
        // product-portal mapping offers none): a provider with no credit queues, so every action may
        // run, where a context without one made every screen fail.
        [Test]
        public void SessionResourceProvider_Visitor_HasAProviderThatChargesNoAction()
        {
            var visitor = new UserContext("127.0.0.1", "visitor-session", "", "", "");

            UserSessionResourceProvider provider = visitor.SessionResourceProvider;

            Assert.IsNotNull(provider);
            Assert.AreEqual("", provider.CompanyCode);
            Assert.AreEqual(0, provider.ViewsCreditQueuesParamaterization.Count);
            Assert.AreSame(provider, UserContext.CurrentUserContext.SessionResourceProvider);
        }
    }
}
