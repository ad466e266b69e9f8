// The ten common services that 010 hosts (Alerts, Archive, Businesscards, Certificatekb,
// Events, Globalsearch, Indexing, Querybuilder, Signaturedetail, Taskscheduler) and the Translator's Common
// service of 068, called in-process through their service classes the way the hosts call them, against
// the PostgreSQL database of database/setup.sh (09_alerts.sql, 09_certificatekb.sql, 09_events.sql,
// 09_globalsearch.sql, 09_indexing.sql, 09_taskscheduler.sql).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using NUnit.Framework;
using Ale = Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Arc = Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Biz = Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Cer = Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Evt = Fenlalio.CommonLibrary.Services.Contracts.Events;
using Gls = Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Idx = Fenlalio.CommonLibrary.Services.Contracts.Indexing;
using Qry = Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Sig = Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail;
using Tsk = Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler;

namespace Fenlalio.CommonLibrary.Services.Implementation.Tests
{
    [TestFixture]
    public class HostedModulesServiceTests
    {
        /// <summary>
        /// Fetched from the factory on every access instead of being kept in the class.
        /// </summary>
        private static RequestMessageInfo Info
        {
            get { return RequestMessageInfoFactory.GetDefaultRequestMessageInfo(); }
        }

        /// <summary>
        /// 32 hex digits without dashes, used to make names, codes and references unique per run.
        /// </summary>
        private static string NewTag()
        {
            return Guid.NewGuid().ToString("N");
        }

        [Test]
        public void AlertGroupIsCreatedWithACounterIdentifierAndFoundByName()
        {
            Ale.IAlertsService service = new Alerts.AlertsService();
            string name = "Group " + NewTag();
            var create = new Ale.CUDAlertGroupRequestMessage(Info);
            create.EntitiesToCreate = new CustomListDataContract<Ale.AlertGroupCreateDataContract>();
            create.EntitiesToCreate.Add(new Ale.AlertGroupCreateDataContract { Name = name, Code = "G1", Active = true, SendMail = true });
            var created = service.CUDAlertGroup(create).CreatedEntities[0];
            // Only the middle segment is checked, since the rest of the generated identifier
            // varies.
            StringAssert.Contains(".ALERTDOC.", created.UniqueIdentifier);

            var search = new Ale.AlertGroupSearchRequestMessage(Info);
            // Paging indexes start at 1; the range 1 to 10 covers the single match.
            search.QueryParameters = new Ale.AlertGroupSearchQueryParametersDataContract { Name = name, StartIdx = 1, EndIdx = 10 };
            var found = service.AlertGroupSearch(search).QueryResult;
            Assert.AreEqual(1, found.Count);
            Assert.AreEqual(created.UniqueIdentifier, found[0].UniqueIdentifier);
            Assert.IsTrue(found[0].Active);
        }

        [Test]
        public void HomePageAlertIsDismissedForAUser()
        {
            Ale.IAlertsService service = new Alerts.AlertsService();
            var alert = new Ale.CUDHomePageAlertRequestMessage(Info);
            alert.EntitiesToCreate = new CustomListDataContract<Ale.HomePageAlertCreateDataContract>();
            // The body is unique per run, but the alert is identified afterwards by the id that
            // comes back.
            alert.EntitiesToCreate.Add(new Ale.HomePageAlertCreateDataContract { Owner = "SYSTEM", Title = "Maintenance", Body = NewTag(), When = DateTime.UtcNow });
            long alertId = service.CUDHomePageAlert(alert).CreatedEntities[0].Id;

            var dismiss = new Ale.CUDHomePageAlertDismissRequestMessage(Info);
            dismiss.EntitiesToCreate = new CustomListDataContract<Ale.HomePageAlertDismissCreateDataContract>();
            // The dismissal links the user to the alert through the id returned above.
            dismiss.EntitiesToCreate.Add(new Ale.HomePageAlertDismissCreateDataContract { HomePageAlertId = alertId, UserCode = "tester", CompanyCode = "SYSTEM" });
            service.CUDHomePageAlertDismiss(dismiss);

            // Checked in the table by alert id, since the dismiss call's response is not read.
            var rows = Rows("SELECT \"UserCode\" FROM dbo.HomePageAlertDismiss WHERE \"HomePageAlert\" = @Value", alertId);
            Assert.AreEqual(1, rows.Count);
            Assert.AreEqual("tester", rows[0][0]);
        }

        [Test]
        public void RetrieveFileModelWithoutADocumentIsEmpty()
        {
            Arc.IArchiveService service = new Archive.ArchiveService();
            // No document is stored under DOC-1, so both Key and HasAccess are expected to stay
            // null.
            var response = service.InitRetrieveFileModel(new Arc.InitRetrieveFileModelRequestMessage(Info) { DocUniqueIdentifier = "DOC-1" });

            Assert.IsNull(response.Key);
            Assert.IsNull(response.HasAccess);
        }

        [Test]
        public void UserBusinessCardModelAnswers()
        {
            Biz.IBusinesscardsService service = new Businesscards.BusinesscardsService();
            // The only check is that the call returns a response.
            Assert.IsNotNull(service.InitUserBusinessCardModel(new Biz.InitUserBusinessCardModelRequestMessage(Info)));
        }

        [Test]
        public void CompanyBusinessCardsModelAnswers()
        {
            Biz.IBusinesscardsService service = new Businesscards.BusinesscardsService();
            var response = service.InitCompanyBusinessCardsModel(new Biz.InitCompanyBusinessCardsModelRequestMessage(Info));

            Assert.IsNotNull(response);
            // With the default request info, the response is expected but without a Card.
            Assert.IsNull(response.Card);
        }

        [Test]
        public void BusinessCertificateIsFoundByThumbprintIdAndUserCode()
        {
            Cer.ICertificatekbService service = new Certificatekb.CertificatekbService();
            // The thumbprint and user code are fresh, so each lookup can find only the certificate
            // created here.
            string thumbprint = NewTag();
            string user = NewTag();
            var create = new Cer.CUDBusinessCertificateRequestMessage(Info);
            create.EntitiesToCreate = new CustomListDataContract<Cer.BusinessCertificateCreateDataContract>();
            // Valid from today's UTC date for one year.
            create.EntitiesToCreate.Add(new Cer.BusinessCertificateCreateDataContract { Code = user, FullName = "Tester", ThumbPrint = thumbprint, ValidFrom = DateTime.UtcNow.Date, ValidTo = DateTime.UtcNow.Date.AddYears(1) });
            long id = service.CUDBusinessCertificate(create).CreatedEntities[0].Id;

            var byThumbprint = service.GetByThumbprint(new Cer.GetByThumbprintRequestMessage(Info) { Thumbprint = thumbprint }).QueryResult;
            // The three lookups (by thumbprint, by id, and by user code with paging 1 to 10) must
            // all lead to the same single certificate.
            Assert.AreEqual(new[] { id }, byThumbprint.Items.Select(c => c.Id).ToArray());
            Assert.AreEqual(thumbprint, service.BusinessCertificateGetById(new Cer.BusinessCertificateGetByIdRequestMessage(Info) { Id = id }).QueryResult.ThumbPrint);
            var byUser = service.BusinessCertificateGetByUserCode(new Cer.BusinessCertificateGetByUserCodeRequestMessage(Info) { UserCode = user, StartIdx = 1, EndIdx = 10 }).QueryResult;
            Assert.AreEqual(new[] { id }, byUser.Items.Select(c => c.Id).ToArray());
        }

        [Test]
        public void GenericReceiptIsPersistedWithItsCompanyAndUserOwners()
        {
            Evt.IEventsService service = new Events.EventsService();
            string reference = NewTag();
            // The hash is a fixed string here, and PersistReceipt asks for the receipt to be
            // stored together with its owners.
            var request = new Evt.ProcessGenericReceiptEventRequestMessage(Info)
            {
                EventName = "Test", CompanyCode = "SYSTEM", ProcedureReference = reference, DocumentReference = "DOC-1",
                Hash = "abc", PersistReceipt = true, DocumentType = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract.Proposal
            };
            var receipt = service.ProcessGenericReceiptEvent(request).Receipt;
            // The receipt's generated identifier is expected to contain the .TSA. segment.
            StringAssert.Contains(".TSA.", receipt.UniqueIdentifier);

            // Owners are found through the receipt's fresh procedure reference and ordered by
            // owner id, so the order they were created in decides which row comes first.
            var rows = Rows("SELECT o.\"OwnerType\", o.\"Code\" FROM dbo.Owner AS o JOIN dbo.FenlalioReceipt AS r ON o.\"FenlalioReceiptReceiptOwners\" = r.\"Id\" WHERE r.\"ProcedureReference\" = @Value ORDER BY o.\"Id\"", reference);
            Assert.AreEqual(2, rows.Count);
            // The company owner carries the request's CompanyCode, and the user owner is expected
            // as tester.
            Assert.AreEqual(new object[] { "Company", "SYSTEM" }, rows[0]);
            Assert.AreEqual(new object[] { "User", "tester" }, rows[1]);
        }

        [Test]
        public void ReceiptEventIsTimeStampedForItsHash()
        {
            Evt.IEventsService service = new Events.EventsService();
            // Base64 of a SHA-256 digest of a fresh Guid's bytes: a well-formed hash that is
            // unique per run.
            string hash = Convert.ToBase64String(System.Security.Cryptography.SHA256.Create().ComputeHash(Guid.NewGuid().ToByteArray()));
            var request = new Evt.ProcessReceiptEventRequestMessage(Info)
            {
                TSAEvent = "TSAEV.1", CompanyCode = "SYSTEM", ProcedureReference = NewTag(), DocumentReference = "DOC-1",
                Hash = hash, DocumentType = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract.Proposal
            };
            var receipt = service.ProcessReceiptEvent(request).Receipt;

            // The token must yield a timestamp certificate, the generation time must fall within
            // the last five minutes, and the hash must come back unchanged.
            Assert.IsNotNull(Fenlalio.CommonLibrary.Helpers.TSAHelper.GetTimestampCertificate(receipt.TimeStampToken));
            Assert.That(receipt.GeneratedTime, Is.GreaterThan(DateTime.UtcNow.AddMinutes(-5)));
            Assert.AreEqual(hash, receipt.HashData);
        }

        [Test]
        public void GlobalSearchCountsTheLoggedEntitiesOfVisibleTypesThatMatch()
        {
            Gls.IGlobalsearchService service = new Globalsearch.GlobalsearchService();
            string type = "Type" + NewTag();
            string word = NewTag();
            // Registers the fresh type as a system object shown both in management and in global
            // search.
            Execute("INSERT INTO dbo.SystemObject (\"VersionNumber\", \"Name\", \"ShowInManagement\", \"ShowInGlobal\") VALUES (1, @Value, true, true)", type);
            // Entity 1 is logged and matches; entity 2 matches but its latest entry deletes it; entity 3
            // matches but its type is not visible.
            Execute("INSERT INTO dbo.NIELog (\"VersionNumber\", \"NIEClassName\", \"NIEId\", \"NIENickname\", \"Action\", \"IndexState\") VALUES (1, '" + type + "', 1, 'Road works ' || @Value, 2, 3), (1, '" + type + "', 2, 'Road lighting ' || @Value, 2, 3), (1, '" + type + "', 2, 'Road lighting ' || @Value, 4, 3), (1, 'Hidden" + word + "', 3, 'Road ' || @Value, 2, 3)", word);

            // Both words must match: road and the fresh word. Of this type's log lines, the total
            // is expected to count only one entity, with paging 1 to 10.
            var request = new Gls.GlobalSearchPerformSearchRequestMessage(Info) { Parameters = new Gls.GlobalSearchParametersDataContract { AllWords2Search = "road " + word, StartIdx = 1, EndIdx = 10 } };
            Assert.AreEqual(1, service.GlobalSearchPerformSearch(request).MatchingResults.TotalResults);
            // The same request is reused with "works" added as an excluded word. That removes the
            // only match, so the total drops to 0.
            request.Parameters.WordsToExclude2Search = "works";
            Assert.AreEqual(0, service.GlobalSearchPerformSearch(request).MatchingResults.TotalResults);
        }

        [Test]
        public void GlobalSearchModelOffersTheVisibleSystemObjects()
        {
            Gls.IGlobalsearchService service = new Globalsearch.GlobalsearchService();
            string name = "Object-" + NewTag();
            Execute("INSERT INTO dbo.SystemObject (\"VersionNumber\", \"Name\", \"ShowInManagement\", \"ShowInGlobal\") VALUES (1, @Value, true, true)", name);

            // The fresh object is expected among the model's choices, with its name as both key
            // and value.
            var response = service.InitGlobalSearchModel(new Gls.InitGlobalSearchModelRequestMessage(Info) { ControllerScreenCode = "Common.Globalsearch.GlobalSearch" });

            Assert.IsTrue(response.SystemObjects.Items.Any(o => o.Key == name && o.Value == name));
        }

        [Test]
        public void SystemObjectsAreFoundByName()
        {
            Gls.IGlobalsearchService service = new Globalsearch.GlobalsearchService();
            string name = "Object-" + NewTag();
            Execute("INSERT INTO dbo.SystemObject (\"VersionNumber\", \"Name\", \"ShowInManagement\", \"ShowInGlobal\") VALUES (1, @Value, true, true)", name);

            // The quick search text is the fresh name, so exactly that one object is expected, and
            // GetAllSystemObjects must include it too.
            var search = new Gls.SystemObjectSearchRequestMessage(Info) { QueryParameters = new Gls.SystemObjectSearchQueryParametersDataContract { QuickSearchText = name } };
            Assert.AreEqual(new[] { name }, service.SystemObjectSearch(search).QueryResult.Items.Select(o => o.Name).ToArray());
            Assert.IsTrue(service.GetAllSystemObjects(new Gls.GetAllSystemObjectsRequestMessage(Info)).QueryResult.Items.Any(o => o.Name == name));
        }

        [Test]
        public void ManagementSearchWithoutParametersIsRefused()
        {
            Gls.IGlobalsearchService service = new Globalsearch.GlobalsearchService();
            // A request without parameters must fail as a string fault whose message names
            // p_managementGlobalSearchParameters.
            var ex = Assert.Throws<FaultException<string>>(() => service.ManagementGlobalSearch(new Gls.ManagementGlobalSearchRequestMessage(Info)));
            StringAssert.Contains("p_managementGlobalSearchParameters", ex.Message);
        }

        [Test]
        public void MarkLogEntry2IndexPutsTheWaitingEntryInProcess()
        {
            Idx.IIndexingService service = new Indexing.IndexingService();
            string nickname = NewTag();
            // Inserts one log entry for the service to pick up; its nickname is fresh.
            Execute("INSERT INTO dbo.NIELog (\"VersionNumber\", \"NIEClassName\", \"NIEId\", \"NIENickname\", \"Action\", \"IndexState\") VALUES (1, 'AlertGroup', 1, @Value, 4, 9)", nickname);

            // The request names no entry, so the service chooses one itself; the id that comes
            // back is the one checked, not necessarily the row inserted above.
            long? marked = service.MarkLogEntry2Index(new Idx.MarkLogEntry2IndexRequestMessage(Info)).NIELogId;

            Assert.IsTrue(marked.HasValue);
            var rows = Rows("SELECT \"IndexState\" FROM dbo.NIELog WHERE \"Id\" = @Value", marked.Value);
            // The marked entry's IndexState is expected to read 6 afterwards.
            Assert.AreEqual(6, rows[0][0]);
        }

        [Test]
        public void ExecuteQueryReturnsTheRequestedPageOfRows()
        {
            Qry.IQuerybuilderService service = new Querybuilder.QuerybuilderService();
            string task = NewTag();
            // Three rows for the fresh task, with Retries 1, 2 and 3.
            for (int i = 1; i <= 3; i++)
            {
                Execute("INSERT INTO dbo.TaskSchedule (\"VersionNumber\", \"TaskName\", \"Retries\") VALUES (1, @Value, " + i + ")", task);
            }
            // The query does its own paging. With StartIndex 2 and EndIndex 3 it skips 2 - 1 = 1
            // row and takes 3 - 2 + 1 = 2 rows, so Retries 2 and 3 come back.
            var request = new Qry.ExecuteQueryRequestMessage(Info)
            {
                QueryText = "SELECT \"Retries\", \"TaskName\" FROM dbo.TaskSchedule WHERE \"TaskName\" = '" + task + "' ORDER BY \"Retries\" OFFSET @StartIdx - 1 LIMIT @EndIdx - @StartIdx + 1",
                StartIndex = 2, EndIndex = 3, HasPagingLogic = true, Columns = new CustomListDataContract<Qry.QueryResultColumnDataContract>()
            };
            // The column list follows the SELECT, and each result row's values follow the column
            // list: index 0 is Retries and index 1 is TaskName.
            request.Columns.Add(new Qry.QueryResultColumnDataContract { ColumnName = "Retries", Title = "Retries", DataType = Qry.DataTypeDataContract.Int });
            request.Columns.Add(new Qry.QueryResultColumnDataContract { ColumnName = "TaskName", Title = "Task", DataType = Qry.DataTypeDataContract.String });

            var rows = service.ExecuteQuery(request).QueryResult;

            // Values come back as strings, even for the Int column.
            Assert.AreEqual(new[] { "2", "3" }, rows.Items.Select(r => r.Values.ExistingEntities.Items[0].Value).ToArray());
            Assert.AreEqual(task, rows[0].Values.ExistingEntities.Items[1].Value);
        }

        [Test]
        public void QueryFolderModelListsEveryOwnerType()
        {
            Qry.IQuerybuilderService service = new Querybuilder.QuerybuilderService();
            var ownerTypes = service.InitQueryFolderEditModel(new Qry.InitQueryFolderEditModelRequestMessage(Info)).OwnerTypes;

            // All three owner types are expected, in this order.
            Assert.AreEqual(new[] { "User", "Company", "Message" }, ownerTypes.Items.Select(t => t.ToString()).ToArray());
        }

        [Test]
        public void SignatureDetailModelAnswers()
        {
            Sig.ISignaturedetailService service = new Signaturedetail.SignaturedetailService();
            // The response is expected even though signature 1 was asked for, but with a null
            // SignatureId.
            var response = service.InitSignatureDetailModel(new Sig.InitSignatureDetailModelRequestMessage(Info) { SignatureId = 1, ProcessCodeBuyer = "PPI-1" });

            Assert.IsNotNull(response);
            Assert.IsNull(response.SignatureId);
        }

        [Test]
        public void TaskSchedulesDueAndLastRunAreFound()
        {
            Tsk.ITaskschedulerService service = new Taskscheduler.TaskschedulerService();
            string task = NewTag();
            // One reference time, so every schedule is placed relative to the same instant.
            DateTime now = DateTime.UtcNow;
            var create = new Tsk.CUDTaskScheduleRequestMessage(Info);
            create.EntitiesToCreate = new CustomListDataContract<Tsk.TaskScheduleCreateDataContract>();
            // Rows 0 and 1 are waiting, at five minutes ago and one hour ahead. Rows 2 and 3 ran
            // three and two hours ago, ending in success and in error.
            create.EntitiesToCreate.Add(new Tsk.TaskScheduleCreateDataContract { TaskName = task, ExecutionDate = now.AddMinutes(-5), ExecutionState = Tsk.ExecutionStateDataContract.Waiting });
            create.EntitiesToCreate.Add(new Tsk.TaskScheduleCreateDataContract { TaskName = task, ExecutionDate = now.AddHours(1), ExecutionState = Tsk.ExecutionStateDataContract.Waiting });
            create.EntitiesToCreate.Add(new Tsk.TaskScheduleCreateDataContract { TaskName = task, ExecutionDate = now.AddHours(-3), ExecutedDate = now.AddHours(-3), ExecutionState = Tsk.ExecutionStateDataContract.Success });
            create.EntitiesToCreate.Add(new Tsk.TaskScheduleCreateDataContract { TaskName = task, ExecutionDate = now.AddHours(-2), ExecutedDate = now.AddHours(-2), ExecutionState = Tsk.ExecutionStateDataContract.Error });
            var created = service.CUDTaskSchedule(create).CreatedEntities;

            // Only row 0 is expected as due at now. Row 1 is still an hour ahead, and rows 2 and 3
            // have already run.
            var due = service.GetTaskScheduleToExecute(new Tsk.GetTaskScheduleToExecuteRequestMessage(Info) { CurrentDate = now }).QueryResult;
            // Other tasks' schedules may also be due, so the result is filtered to this task name.
            Assert.AreEqual(new[] { created[0].Id }, due.Items.Where(t => t.TaskName == task).Select(t => t.Id).ToArray());

            var last = service.GetLastExecutionDateByTaskName(new Tsk.GetLastExecutionDateByTaskNameRequestMessage(Info) { TaskName = task }).QueryResult;
            // The latest execution is expected to be row 3, which ran two hours ago, even though
            // it ended in error.
            Assert.AreEqual(created[3].Id, last.Id);
        }

        [Test]
        public void AStaleUpdateIsRefusedAsAConcurrentUpdate()
        {
            Tsk.ITaskschedulerService service = new Taskscheduler.TaskschedulerService();
            string task = NewTag();
            var create = new Tsk.CUDTaskScheduleRequestMessage(Info);
            create.EntitiesToCreate = new CustomListDataContract<Tsk.TaskScheduleCreateDataContract>();
            create.EntitiesToCreate.Add(new Tsk.TaskScheduleCreateDataContract { TaskName = task, ExecutionDate = DateTime.UtcNow, ExecutionState = Tsk.ExecutionStateDataContract.Waiting });
            var created = service.CUDTaskSchedule(create).CreatedEntities[0];
            var update = new Tsk.CUDTaskScheduleRequestMessage(Info);
            update.EntitiesToUpdate = new CustomListDataContract<Tsk.TaskScheduleUpdateDataContract>();
            // The version sent is five ahead of the stored one, so it cannot match it.
            update.EntitiesToUpdate.Add(new Tsk.TaskScheduleUpdateDataContract { Id = created.Id, VersionNumber = created.VersionNumber + 5, TaskName = task, ExecutionDate = DateTime.UtcNow, ExecutionState = Tsk.ExecutionStateDataContract.Success });

            // The repository reads the stored entity back, after the refused update, to report the conflict.
            var fault = Assert.Throws<FaultException<string>>(() => service.CUDTaskSchedule(update));
            // The fault code's name must be the concurrent-update error code.
            Assert.AreEqual(Fenlalio.CommonLibrary.Exceptions.ConcurrentUpdateException.ERROR_CODE, fault.Code.Name);
            // One minute ahead, the created schedule is expected to be due under its original id,
            // because the refused update left it waiting.
            var due = service.GetTaskScheduleToExecute(new Tsk.GetTaskScheduleToExecuteRequestMessage(Info) { CurrentDate = DateTime.UtcNow.AddMinutes(1) }).QueryResult;
            Assert.AreEqual(new[] { created.Id }, due.Items.Where(t => t.TaskName == task).Select(t => t.Id).ToArray());
        }

        [Test]
        public void TranslatorCommonServiceAnswersPing()
        {
            // The checks are only that the translator's service implements its Common contract and
            // that Ping returns without throwing.
            var service = new Fenlalio.Translator.Services.Implementation.Common.CommonService();
            Assert.IsInstanceOf<Fenlalio.Translator.Services.Contracts.Common.ICommonService>(service);
            service.Ping(new PingRequestMessage());
        }

        /// <summary>
        /// Runs a statement with a single string parameter named Value through the query reader and
        /// ignores any rows it returns.
        /// </summary>
        private static void Execute(string query, string value)
        {
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Value", DbType.String, value);
            Repository.ExecuteQueryReader(CommonSettings.CommonDataBaseName, query, parameters, dr => { });
        }

        /// <summary>
        /// Like Execute, but binds Value as Int64 for a long and as String otherwise, and copies
        /// each row into an object array in SELECT column order.
        /// </summary>
        private static List<object[]> Rows(string query, object value)
        {
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Value", value is long ? DbType.Int64 : DbType.String, value);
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
