// Documents service (DocumentsService, IDocumentsService of the contracts) called in-process the way
// a client calls it: request messages built on RequestMessageInfoFactory.GetDefaultRequestMessageInfo,
// CUDFileExtension creates a file extension and InitFileExtensionDisplayModel reads it back, against
// the PostgreSQL database of database/setup.sh (procedures in database/09_documents.sql); DocumentSearch
// keeps, for the Code its callers send (the current company), the documents that company owns.
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.SOA;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Services.Implementation.Tests
{
    [TestFixture]
    public class DocumentsServiceTests
    {
        [Test]
        public void CreatedFileExtensionIsShownThroughTheContract()
        {
            IDocumentsService service = new DocumentsService();
            // Eight hex characters of a new Guid keep the code unique across runs while keeping it
            // short.
            string code = "PDF-" + Guid.NewGuid().ToString("N").Substring(0, 8);

            var create = new CUDFileExtensionRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
            create.EntitiesToCreate = new CustomListDataContract<FileExtensionCreateDataContract>();
            create.EntitiesToCreate.Add(new FileExtensionCreateDataContract { Name = "Portable Document", Extension = ".pdf", Icon = "pdf.png", Restricted = true, Code = code });
            // One entity was sent for creation, so exactly one created entry with a generated id
            // is expected back.
            CUDFileExtensionResponseMessage created = service.CUDFileExtension(create);
            Assert.AreEqual(1, created.CreatedEntities.Count);
            long id = created.CreatedEntities[0].Id;
            Assert.That(id, Is.GreaterThan(0));

            // The display model is read by the id that the create call returned.
            var display = new InitFileExtensionDisplayModelRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo()) { Id = id };
            FileExtensionDataContract shown = service.InitFileExtensionDisplayModel(display).FileExtensionToDisplay;

            Assert.IsNotNull(shown);
            Assert.AreEqual(id, shown.Id);
            // A newly created extension is expected at version 1.
            Assert.AreEqual(1, shown.VersionNumber);
            Assert.AreEqual("Portable Document", shown.Name);
            Assert.AreEqual(".pdf", shown.Extension);
            Assert.AreEqual("pdf.png", shown.Icon);
            Assert.IsTrue(shown.Restricted);
            Assert.AreEqual(code, shown.Code);
        }

        [Test]
        public void DocumentSearchByCompanyCodeFindsThatCompanysDocumentOnly()
        {
            IDocumentsService service = new DocumentsService();
            // One tag shared by the name and both company codes, so only this run's two documents
            // can match.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string name = "offer-" + tag + ".pdf";
            // Two documents with the same name but different owning companies; only the first is
            // expected in the search.
            long ours = CreateDocument(service, name, "ACME-" + tag);
            CreateDocument(service, name, "OTHER-" + tag);

            var search = new DocumentSearchRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
            // The code is sent in lower case while the owner's code was created in upper case, so
            // the search is expected to match the code regardless of case.
            search.QueryParameters = new DocumentSearchQueryParametersDataContract { Code = "acme-" + tag, Name = name };
            var found = service.DocumentSearch(search).QueryResult;

            Assert.AreEqual(1, found.Count);
            Assert.AreEqual(ours, found[0].Id);
        }

        /// <summary>
        /// Creates one document owned by a single company owner with the given code. The file and
        /// unique identifiers are fresh Guids, and the created id is returned.
        /// </summary>
        private static long CreateDocument(IDocumentsService service, string name, string companyCode)
        {
            var owners = new OwnerCUDListDataContract { NewEntities = new CustomListDataContract<OwnerCreateDataContract>() };
            owners.NewEntities.Add(new OwnerCreateDataContract { Code = companyCode, OwnerType = "Company" });
            var create = new CUDDocumentRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
            create.EntitiesToCreate = new CustomListDataContract<DocumentCreateDataContract>();
            create.EntitiesToCreate.Add(new DocumentCreateDataContract { Name = name, FileId = Guid.NewGuid().ToString(), UniqueIdentifier = Guid.NewGuid().ToString(), UploadedDateTime = DateTime.UtcNow, Owners = owners });
            return service.CUDDocument(create).CreatedEntities[0].Id;
        }
    }
}
