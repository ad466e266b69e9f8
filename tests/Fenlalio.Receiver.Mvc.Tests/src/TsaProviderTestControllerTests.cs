using System.IO;
using System.Linq;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Mvc.Tsaproxy.Controllers;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models;
using ICSharpCode.SharpZipLib.Zip;
using NUnit.Framework;

namespace Fenlalio.Receiver.Mvc.Tests
{
    /// <summary>
    /// Tsaproxy/TsaProviderTest: its buttons run the Receiver's business transactions in the web process.
    /// </summary>
    [TestFixture]
    public class TsaProviderTestControllerTests
    {
        private static void Press(string action, TsaProviderTestModel model)
        {
            var web = new WebRequestHarness();
            web.UseModel("tsa", model);
            web.Execute(new TsaProviderTestController(), "Tsaproxy", "TsaProviderTest", action, "POST");
        }

        // Serialize writes the TSA provider list (the "Providers" setting) to Providers/TsaProviderList.xml
        // of the receiver's configuration folder; Test ZIP zips that list beside it.
        [Test]
        public void SerializeThenZip_ZipsTheProviderListIntoTheConfigurationFolder()
        {
            var model = new TsaProviderTestModel(TsaProviderTestInitActionEnum.Index, TsaProviderTestPerspectiveEnum.Default);
            model.FenlalioReceiver.Value = new FenlalioReceiverEnvelopeModel();
            File.Delete("data/Configuration/TsaProviderList.zip");

            Press("Serialize", model);
            Press("Zip", model);

            StringAssert.Contains("<ProviderName>LocalTSA</ProviderName>", File.ReadAllText("data/Configuration/Providers/TsaProviderList.xml"));
            using (var zip = new ZipFile("data/Configuration/TsaProviderList.zip"))
            {
                Assert.AreEqual(new[] { "TsaProviderList.xml" }, zip.Cast<ZipEntry>().Select(e => e.Name).ToArray());
            }
        }
    }
}
