// Common service (CommonService, ICommonService of the contracts) called in-process the way 031's
// controllers call it, against the PostgreSQL database of database/setup.sh (database/09_common.sql,
// 09_documents.sql): the upload size limit, an error report, and a document's confidentiality kept
// as its "AcceptedConfidentiality:" tag.
using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Services.Implementation.Tests
{
    [TestFixture]
    public class CommonServiceTests
    {
        [Test]
        public void FileBaseConfigurationsGetAllReturnsTheConfiguredUploadLimit()
        {
            ICommonService service = new CommonService();
            var response = service.FileBaseConfigurationsGetAll(new FileBaseConfigurationsGetAllRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo()));

            // Exactly one upload configuration row, limited to 4 MB, is expected in the database.
            Assert.AreEqual(1, response.QueryResult.Count);
            Assert.AreEqual(4m, response.QueryResult[0].MaxAllowedFileSizeInMegaBytes);
        }

        [Test]
        public void CUDErrorMessageStoresTheReport()
        {
            ICommonService service = new CommonService();
            // A unique title lets the stored row be found directly in the table afterwards.
            string title = "Report-" + Guid.NewGuid();
            var request = new CUDErrorMessageRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
            request.EntitiesToCreate = new CustomListDataContract<ErrorMessageCreateDataContract>();
            request.EntitiesToCreate.Add(new ErrorMessageCreateDataContract { Title = title, Detail = "detail", PageId = "Page", CurrentUrl = "/Core/Home", ErrorDateTime = DateTime.UtcNow });

            service.CUDErrorMessage(request);

            // Read straight from dbo.ErrorMessage rather than through the service. The SELECT
            // order puts Detail at index 0 and PageId at index 1.
            var stored = Rows("SELECT \"Detail\", \"PageId\" FROM dbo.ErrorMessage WHERE \"Title\" = @Title", "Title", title);
            Assert.AreEqual(1, stored.Count);
            Assert.AreEqual("detail", stored[0][0]);
            Assert.AreEqual("Page", stored[0][1]);
        }

        [Test]
        public void ConfidentialityIsCreatedAsATagThenChangedInIt()
        {
            ICommonService service = new CommonService();
            // A random id between 1000000 and int.MaxValue, so tags left by earlier runs are
            // unlikely to belong to this document.
            long documentId = new Random().Next(1000000, int.MaxValue);

            var first = new UpdateContractDocumentsConfidentialityRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
            first.ContractDocuments = Documents(documentId, true);
            // No tags are sent on the first call, and one tag is expected to be created from the
            // document's IsConfidential value.
            first.ListTags = new CustomListDataContract<TagDataContract>();
            Assert.IsTrue(service.UpdateContractDocumentsConfidentiality(first).Success);

            var tags = Rows("SELECT \"Id\", \"Name\", \"VersionNumber\" FROM dbo.Tag WHERE \"DocumentTags\" = @Document", "Document", documentId);
            Assert.AreEqual(1, tags.Count);
            // The tag name is the prefix followed by the boolean's text, here True.
            Assert.AreEqual("AcceptedConfidentiality:True", tags[0][1]);

            // The screen sends the tags it read with the documents; the existing tag is renamed.
            var second = new UpdateProcedureDocumentsConfidentialityRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
            // The same document, now not confidential, goes through the procedure variant of the
            // call.
            second.ProcedureDocuments = Documents(documentId, false);
            second.ListTags = new CustomListDataContract<TagDataContract>();
            // The tag read back is sent with its id and current version, and the service is
            // expected to rename it rather than add a second one.
            second.ListTags.Add(new TagDataContract { Id = Convert.ToInt64(tags[0][0]), VersionNumber = Convert.ToInt32(tags[0][2]), DocumentTagsId = documentId, Name = "AcceptedConfidentiality:True" });
            Assert.IsTrue(service.UpdateProcedureDocumentsConfidentiality(second).Success);

            tags = Rows("SELECT \"Id\", \"Name\", \"VersionNumber\" FROM dbo.Tag WHERE \"DocumentTags\" = @Document", "Document", documentId);
            Assert.AreEqual(1, tags.Count);
            Assert.AreEqual("AcceptedConfidentiality:False", tags[0][1]);
            // The one rename is expected to raise the tag's version to 2.
            Assert.AreEqual(2, Convert.ToInt32(tags[0][2]));
        }

        /// <summary>
        /// Wraps one document with the given id and confidentiality in the list type the request
        /// messages take.
        /// </summary>
        private static CustomListDataContract<DocumentSimpleViewDataContract> Documents(long id, bool isConfidential)
        {
            var documents = new CustomListDataContract<DocumentSimpleViewDataContract>();
            documents.Add(new DocumentSimpleViewDataContract { Id = id, Description = "Contract", IsConfidential = isConfidential });
            return documents;
        }

        /// <summary>
        /// Runs one parameterized query against the common database and copies each row into an
        /// object array in SELECT column order. A long value is bound as Int64 and anything else as
        /// String.
        /// </summary>
        private static List<object[]> Rows(string query, string parameter, object value)
        {
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter(parameter, value is long ? DbType.Int64 : DbType.String, value);
            var rows = new List<object[]>();
            Repository.ExecuteQueryReader(CommonSettings.CommonDataBaseName, query, parameters, dr =>
            {
                while (dr.Read())
                {
                    var row = new object[dr.FieldCount];
                    dr.GetValues(row);
                    rows.Add(row);
                }
            });
            return rows;
        }
    }
}
