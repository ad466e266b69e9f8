/*
 * Hosts FakeReceiver over WCF at the address of the first client endpoint in configuration, then
 * runs the agent against it. The tests cover the finish-bundle path and the chunked package
 * upload. The host is opened once for the fixture and closed after it, each time on a separate
 * thread. All tests share the one receiver and set its answers before sending.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Text;
using System.Threading;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.Communication.Library.PritaNex;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.PritaNex.PritaNex;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests.PritaNex
{
    [TestFixture]
    public class PritaNexTests
    {
        private ServiceHost _host;
        private FakeReceiver _receiver;

        [TestFixtureSetUp]
        public void StartReceiver()
        {
            // The fake receiver listens where the agent's client endpoint (App.config) points.
            var clients = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            _receiver = new FakeReceiver();
            // Handing the host an instance requires FakeReceiver's Single instance mode; because
            // the address comes from Endpoints[0], the agent's endpoint must be listed first in
            // the config.
            _host = new ServiceHost(_receiver, clients.Endpoints[0].Address);
            // With an empty relative address, the endpoint listens at the base address itself over
            // a default BasicHttpBinding.
            _host.AddServiceEndpoint(typeof(ISvcPckDeliveryFileTrans), new BasicHttpBinding(), "");
            OnOwnThread(_host.Open);
        }

        [TestFixtureTearDown]
        public void StopReceiver()
        {
            OnOwnThread(_host.Close);
        }

        // Mono's transaction channel listener opens a TransactionScope on the thread that opens the
        // host and only completes it on close, never disposing it; on a thread of its own it cannot
        // stay the ambient transaction of the tests that follow.
        private static void OnOwnThread(Action action)
        {
            var thread = new Thread(() => action());
            thread.Start();
            // Join makes the call synchronous, so the host is fully open, or fully closed, before
            // the calling code goes on.
            thread.Join();
        }

        [TestCase(true, false, AcknowledgeTypeEnum.FullAcknowledge)]
        [TestCase(false, true, AcknowledgeTypeEnum.NoAcknowledge)]
        public void SendItem_FinishBundle_ReportsTheReceiverAnswer(bool bundleSucceeds, bool hasErrors, AcknowledgeTypeEnum acknowledge)
        {
            _receiver.BundleSucceeds = bundleSucceeds;
            var first = Outbox.Address();

            // The FINISHBUNDLE: prefix sends the item down the finish-bundle path, and the
            // receiver gets the whole content, prefix included.
            var reports = new Agent().SendItem(Outbox.Item("FINISHBUNDLE:bundle-1"), new[] { first }, false).ToList();

            Assert.AreEqual("FINISHBUNDLE:bundle-1", _receiver.FinishBundleMessage);
            Assert.AreEqual(1, reports.Count);
            Assert.AreEqual(hasErrors, reports[0].HasErrors);
            Assert.AreEqual(acknowledge, reports[0].AcknowledgeInfo);
            Assert.AreEqual(first.GlobalIdentifier, reports[0].RecipientIdentifier);
        }

        [Test]
        public void SendItem_PackageUploadNotConfirmed_UploadsChunksAndReportsError()
        {
            // Longer than one 15360-byte chunk, so the package goes in two.
            string content = new FenlalioPackage { PackageReference = "PKG-1", Observations = new string('x', 20000) }.SerializeToXml();
            _receiver.Confirms = false;
            _receiver.ReceiptXml = new FenlalioReceipt().SerializeToXml();
            var first = Outbox.Address();

            var reports = new Agent().SendItem(Outbox.Item(content), new[] { first }, false).ToList();

            byte[] bytes = Encoding.UTF8.GetBytes(content);
            CollectionAssert.AreEqual(bytes, _receiver.Uploaded.ToArray());
            // The content is a little over 20000 bytes, which lies between 15360 and 30720, hence
            // chunk indexes 0 and 1.
            CollectionAssert.AreEqual(new[] { 0, 1 }, _receiver.ChunkIndexes);
            // The prepared hash is the MD5 of the UTF-8 content, written as the uppercase hex from
            // BitConverter with its dashes stripped.
            Assert.AreEqual(BitConverter.ToString(MD5.Create().ComputeHash(bytes)).Replace("-", ""), _receiver.PreparedHash);
            // Even though the upload is not confirmed, the package is still submitted, with the
            // 'internal-' plus package reference hash from PrepareToUploadFile.
            Assert.AreEqual("internal-PKG-1", _receiver.SubmittedHash);
            Assert.AreEqual(1, reports.Count);
            Assert.IsTrue(reports[0].HasErrors);
            Assert.AreEqual("Document not uploaded", reports[0].ErrorMessage);
            Assert.AreEqual(first.GlobalIdentifier, reports[0].RecipientIdentifier);
        }
    }
}
