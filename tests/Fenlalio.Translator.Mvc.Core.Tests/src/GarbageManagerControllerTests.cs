/*
 * Drives the GarbageManager upload confirmation through WebRequestHarness, with a model stored
 * under "garbage" and a mocked Translator Core service, then checks the removal request sent and
 * the message added to the model. SetUp builds fresh services, a fresh harness and a fresh model
 * before every test, and TearDown calls TranslatorServices.Reset after it, so each test sets up
 * its own GarbageRemovalFromImportedFile answer.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Moq;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// Core/GarbageManager: the unused sentences listed in an uploaded garbage file are removed once the
    /// translator confirms.
    /// </summary>
    [TestFixture]
    public class GarbageManagerControllerTests
    {
        private TranslatorServices _services;
        private WebRequestHarness _web;
        private GarbageManagerModel _model;

        [SetUp]
        public void SetUp()
        {
            // Core on this object is the mock that each test configures and verifies.
            _services = new TranslatorServices();
            _web = new WebRequestHarness();
            _model = new GarbageManagerModel(GarbageManagerInitActionEnum.Index, null);
            // The file id that the confirmation must pass on as the request's FileID.
            _model.FileId.Value = "garbage-file";
            // The model is stored in the harness under "garbage" for the action to work on.
            // Messages are read from this same instance afterwards.
            _web.UseModel("garbage", _model);
        }

        [TearDown]
        public void TearDown()
        {
            TranslatorServices.Reset();
        }

        // The confirmation sends the uploaded file again, now to delete its sentences.
        [Test]
        public void Confirmation_RemovesTheSentencesOfTheUploadedFile()
        {
            _services.Core.Setup(s => s.GarbageRemovalFromImportedFile(It.IsAny<GarbageRemovalFromImportedFileRequestMessage>()))
                .Returns(new GarbageRemovalFromImportedFileResponseMessage { Success = true });

            _web.Execute(new GarbageManagerController(), "Core", "GarbageManager", "OnGarbageManagerAttachmentUploaded");

            // The request must carry the uploaded file id, the "Excel" format and
            // CheckToDeleteSentences set to true, and it must be sent exactly once.
            _services.Core.Verify(s => s.GarbageRemovalFromImportedFile(It.Is<GarbageRemovalFromImportedFileRequestMessage>(
                r => r.FileID == "garbage-file" && r.Format == "Excel" && r.CheckToDeleteSentences)), Times.Once());
            // Exactly one message is expected, and it must be of type Info.
            Assert.AreEqual(new[] { MessageType.Info }, _model.Messages.Select(m => m.MessageType).ToArray());
        }

        // A removal the service did not complete is reported as an error.
        [Test]
        public void Confirmation_ThatTheServiceRefuses_ShowsAnError()
        {
            _services.Core.Setup(s => s.GarbageRemovalFromImportedFile(It.IsAny<GarbageRemovalFromImportedFileRequestMessage>()))
                .Returns(new GarbageRemovalFromImportedFileResponseMessage { Success = false });

            _web.Execute(new GarbageManagerController(), "Core", "GarbageManager", "OnGarbageManagerAttachmentUploaded");

            // Success false must yield exactly one message, of type Error, and no Info.
            Assert.AreEqual(new[] { MessageType.Error }, _model.Messages.Select(m => m.MessageType).ToArray());
        }
    }
}
