// The common services (010) called in-process, one write and one read per module through the service
// implementation, against the PostgreSQL database of database/setup.sh (09_appprofiles.sql, 09_security.sql, 09_logging.sql,
// 09_configuration.sql, 09_batchinput.sql, 09_communications.sql, 09_messages.sql, 09_importexport.sql,
// 09_selfmonitoring.sql, 09_vortalreceiver.sql); and a call that fails on a duplicate key followed by one whose write
// is committed; and the names a BT-log search adds through the service locator (App.config's spring objects), which
// the Community stand-in gives for the StandInSignIn.* company and user.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using NUnit.Framework;
using App = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Bat = Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Cfg = Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Com = Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Evt = Fenlalio.CommonLibrary.Services.Contracts.Events;
using Imp = Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Log = Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Msg = Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Sec = Fenlalio.CommonLibrary.Services.Contracts.Security;
using Slf = Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Vor = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Services.Implementation.Tests
{
    /// <summary>
    /// Each test builds its request messages from the default request info and calls one service
    /// class directly, not through a host. It then reads the data back, either through the same
    /// service or with raw SQL through Rows. Every test keys its data on a fresh NewTag value, so
    /// rows left in the shared database by earlier runs never match its lookups or counts. No test
    /// deletes what it writes.
    /// </summary>
    [TestFixture]
    public class ModuleDataTests
    {
        private static RequestMessageInfo Info
        {
            // The factory is called again on every get, and each request message below is built
            // from the result of its own call.
            get { return RequestMessageInfoFactory.GetDefaultRequestMessageInfo(); }
        }

        private static string NewTag()
        {
            // The "N" format gives 32 hex digits with no hyphens. Because each call is unique, the
            // tests can assert exact counts such as one row or one match, even though the tables
            // keep data from other tests and runs.
            return Guid.NewGuid().ToString("N");
        }

        [Test]
        public void ApplicationUserProfileIsStoredAndFoundByItsOwner()
        {
            // A profile is created with one owner, a User of the fresh owner code. The profile is
            // then looked up by that owner code and type. The count of 1 holds only because no
            // other profile was ever created for that code.
            App.IAppProfilesService service = new AppProfiles.AppProfilesService();
            string owner = NewTag();
            var profile = new App.ApplicationUserProfileCreateDataContract { Description = "Profile " + owner, MainApplicationProfileName = "Main", CompanyCode = "C1", IsDefaultProfile = false };
            // Owners and its NewEntities list must both be created before the Add below, since
            // both start unset on the data contract.
            profile.Owners = new App.ApplicationProfileOwnerCUDListDataContract();
            profile.Owners.NewEntities = new CustomListDataContract<App.ApplicationProfileOwnerCreateDataContract>();
            profile.Owners.NewEntities.Add(new App.ApplicationProfileOwnerCreateDataContract { CompanyCode = "C1", OwnerCode = owner, OwnerType = App.ApplicationProfileOwnerTypeDataContract.User });
            var request = new App.CUDApplicationUserProfileRequestMessage(Info);
            request.EntitiesToCreate = new CustomListDataContract<App.ApplicationUserProfileCreateDataContract>();
            request.EntitiesToCreate.Add(profile);
            // The create response is not used. The profile is read back through the owner query,
            // so the test covers both the owner link and the profile row.
            service.CUDApplicationUserProfile(request);

            var read = new App.GetApplicationUserProfilesByOwnerRequestMessage(Info) { OwnerCode = owner, OwnerType = App.ApplicationProfileOwnerTypeDataContract.User };
            var found = service.GetApplicationUserProfilesByOwner(read).QueryResult;
            Assert.AreEqual(1, found.Count);
            Assert.AreEqual("Profile " + owner, found[0].Description);
        }

        // The quick access areas are links saved by the profile's save (ApplicationUserProfileQuickAccessAreasBulkCUD).
        [Test]
        public void ApplicationUserProfileQuickAccessAreasAreLinkedAndUnlinked()
        {
            App.IAppProfilesService service = new AppProfiles.AppProfilesService();
            string tag = NewTag();
            // Two areas are inserted with the same name, the tag. RETURNING hands both new ids
            // back as rows. Each boxed id is unboxed to long, which only works if the column reads
            // as a 64-bit integer; any other type throws InvalidCastException.
            var areas = Rows("INSERT INTO dbo.QuickAccessArea (\"Name\") VALUES (@Value), (@Value) RETURNING \"Id\"", tag).ConvertAll(row => (long)row[0]);
            var create = new App.CUDApplicationUserProfileRequestMessage(Info);
            create.EntitiesToCreate = new CustomListDataContract<App.ApplicationUserProfileCreateDataContract>();
            // The first constructor argument carries both area ids at creation. The other two
            // arguments are null, so the create asks for nothing besides the initial links.
            create.EntitiesToCreate.Add(new App.ApplicationUserProfileCreateDataContract { Description = tag, MainApplicationProfileName = "Main", CompanyCode = "C1", IsDefaultProfile = false, QuickAccessAreasIds = new AggregationListDataContract(areas, null, null) });
            // The created entity supplies the Id and VersionNumber that the update needs, and it
            // also supplies the links the first assertion checks.
            var created = service.CUDApplicationUserProfile(create).CreatedEntities[0];

            var update = new App.CUDApplicationUserProfileRequestMessage(Info);
            update.EntitiesToUpdate = new CustomListDataContract<App.ApplicationUserProfileUpdateDataContract>();
            // The update repeats every profile field and carries the VersionNumber returned by the
            // create. Here areas[0] goes in the second position and areas[1] in the third, and the
            // assertions below expect only areas[0] to stay linked afterwards.
            update.EntitiesToUpdate.Add(new App.ApplicationUserProfileUpdateDataContract { Id = created.Id, VersionNumber = created.VersionNumber, Description = tag, MainApplicationProfileName = "Main", CompanyCode = "C1", IsDefaultProfile = false,
                QuickAccessAreasIds = new AggregationListDataContract(null, new[] { areas[0] }, new[] { areas[1] }) });
            var updated = service.CUDApplicationUserProfile(update).UpdatedEntities[0];

            // AreEquivalent ignores order, so the two ids may come back in any order after the
            // create.
            CollectionAssert.AreEquivalent(areas, created.QuickAccessAreasIds.ExistingAggregationIds);
            CollectionAssert.AreEqual(new[] { areas[0] }, updated.QuickAccessAreasIds.ExistingAggregationIds);
            // Rows always binds @Value as a string, so the profile id is passed as its decimal
            // text and cast to bigint in SQL. One remaining link row confirms that areas[1] was
            // removed from the table, not only from the response.
            Assert.AreEqual(1, Rows("SELECT \"TargetId\" FROM dbo.ApplicationUserProfileQuickAccessAreas WHERE \"SourceId\" = @Value::bigint", created.Id.ToString()).Count);
        }

        [Test]
        public void SavedMessageIsReadBackById()
        {
            Msg.IMessagesService service = new Messages.MessagesService();
            string subject = NewTag();
            var request = new Msg.SaveMessageRequestMessage(Info);
            // The subject is the fresh tag, the ObjectReference is that tag with an "MSG-" prefix,
            // and the UniqueIdentifier is a new Guid. This makes each saved message distinct from
            // every earlier run.
            request.Message = new Msg.MessageDataContract { UniqueIdentifier = Guid.NewGuid(), ObjectReference = "MSG-" + subject, Subject = subject, MessageBody = "body", SentByCompanyCode = "C1", SentByUserCode = "u", MessageDate = DateTime.UtcNow };
            // The new id is taken from the Message returned by the save. It is the only handle the
            // read below uses.
            long id = service.SaveMessage(request).Message.Id;

            var read = new Msg.MessageGetByIdRequestMessage(Info) { Id = id };
            var message = service.MessageGetById(read).QueryResult;
            Assert.AreEqual(subject, message.Subject);
            Assert.AreEqual("body", message.MessageBody);
        }

        // The Body's translations are saved in bulk (MessageTemplate_ResourcesBulkCUD) and read back in each language.
        [Test]
        public void MessageTemplateBodyIsReadBackInEachLanguage()
        {
            Msg.IMessagesService service = new Messages.MessagesService();
            // One Body value is given in two languages. The default language, en-US, is one of
            // them.
            var body = new MultiLanguageDataContractValueCollection<string>();
            body.Add(new MultiLanguageDataContractValue<string> { Language = "en-US", Value = "Hello" });
            body.Add(new MultiLanguageDataContractValue<string> { Language = "pt-PT", Value = "Olá" });
            var request = new Msg.CUDMessageTemplateRequestMessage(Info);
            request.EntitiesToCreate = new CustomListDataContract<Msg.MessageTemplateCreateDataContract>();
            request.EntitiesToCreate.Add(new Msg.MessageTemplateCreateDataContract { Name = NewTag(), CompanyCode = "C1", DefaultLanguage = "en-US", Body = body });
            long id = service.CUDMessageTemplate(request).CreatedEntities[0].Id;

            var read = service.MessageTemplateGetById(new Msg.MessageTemplateGetByIdRequestMessage(Info) { Id = id }).QueryResult;
            // GetValueFromCulture picks the translation by culture. Both languages are checked, so
            // each one must have been stored and loaded, not just the default.
            Assert.AreEqual("Hello", read.Body.GetValueFromCulture(CultureInfo.GetCultureInfo("en-US")));
            Assert.AreEqual("Olá", read.Body.GetValueFromCulture(CultureInfo.GetCultureInfo("pt-PT")));
        }

        // OwnedOnly keeps the caller's company's own templates; without it the shared ones (no company) come too.
        [Test]
        public void MessageTemplateSearchWithOwnedOnlyKeepsTheCompanysOwnTemplates()
        {
            Msg.IMessagesService service = new Messages.MessagesService();
            string tag = NewTag();
            // Three templates share the tag as a name prefix: one owned by company OWN, one by
            // OTHER, and one with a NULL company.
            Rows("INSERT INTO dbo.MessageTemplate (\"Name\", \"CompanyCode\") VALUES (@Value || 'OWN', 'OWN'), (@Value || 'OTHER', 'OTHER'), (@Value, NULL) RETURNING \"Id\"", tag);

            var search = new Msg.MessageTemplateSearchRequestMessage(Info);
            // The trailing % makes Name a prefix pattern that matches all three inserted names.
            // With OwnedOnly set, only tag+"OWN" is expected.
            search.QueryParameters = new Msg.MessageTemplateSearchQueryParametersDataContract { CompanyCode = "OWN", OwnedOnly = true, Name = tag + "%" };
            var owned = service.MessageTemplateSearch(search).QueryResult;
            // The same request object is sent again with only the flag changed, so the two results
            // differ by OwnedOnly alone. The expected count is 2: the OWN template plus the
            // NULL-company one. OTHER's template is left out both times.
            search.QueryParameters.OwnedOnly = false;
            var all = service.MessageTemplateSearch(search).QueryResult;

            Assert.AreEqual(1, owned.Count);
            Assert.AreEqual(tag + "OWN", owned[0].Name);
            Assert.AreEqual(2, all.Count);
        }

        [Test]
        public void SecurityHistoryIsStoredAndReadBack()
        {
            Sec.ISecurityService service = new Security.SecurityService();
            string user = NewTag();
            var request = new Sec.CUDExternalIntegrationSecurityHistoryRequestMessage(Info);
            request.EntitiesToCreate = new CustomListDataContract<Sec.ExternalIntegrationSecurityHistoryCreateDataContract>();
            // Counter is set to 3 so the read-back can show the numeric field round-trips, not
            // only the strings.
            request.EntitiesToCreate.Add(new Sec.ExternalIntegrationSecurityHistoryCreateDataContract { CompanyCode = "C1", UserCode = user, OperationName = "Op", Counter = 3, LastMessageTime = DateTime.UtcNow });
            service.CUDExternalIntegrationSecurityHistory(request);

            // GetAll returns every history row in the table. The test picks its own row by the
            // fresh user code, and Find returns null when nothing matches, which fails the
            // IsNotNull check.
            var all = service.ExternalIntegrationSecurityHistoryGetAll(new Sec.ExternalIntegrationSecurityHistoryGetAllRequestMessage(Info)).QueryResult;
            var found = all.Items.Find(x => x.UserCode == user);
            Assert.IsNotNull(found);
            Assert.AreEqual("Op", found.OperationName);
            Assert.AreEqual(3, found.Counter);
        }

        [Test]
        public void ServiceOperationCallLogIsStoredAndReadBack()
        {
            Log.ILoggingService service = new Logging.LoggingService();
            string name = NewTag();
            var request = new Log.CUDServiceOperationCallLogRequestMessage(Info);
            request.EntitiesToCreate = new CustomListDataContract<Log.ServiceOperationCallLogCreateDataContract>();
            // The log is keyed by a fresh Name, and it gets a new UniqueId and an ExecutionTime of
            // 5. Only Output is checked on the read-back.
            request.EntitiesToCreate.Add(new Log.ServiceOperationCallLogCreateDataContract { Name = name, Input = "in", Output = "out", CompanyCode = "C1", UserCode = "u", UniqueId = Guid.NewGuid(), ExecutionTime = 5 });
            service.CUDServiceOperationCallLog(request);

            var all = service.ServiceOperationCallLogGetAll(new Log.ServiceOperationCallLogGetAllRequestMessage(Info)).QueryResult;
            var found = all.Items.Find(x => x.Name == name);
            Assert.IsNotNull(found);
            Assert.AreEqual("out", found.Output);
        }

        [Test]
        public void LostSessionLandsInItsTable()
        {
            Log.ILoggingService service = new Logging.LoggingService();
            string session = NewTag();
            var request = new Log.SaveFenlalioLostSessionRequestMessage(Info);
            request.ListOfSaveFenlalioLostSessionLogs = new CustomListDataContract<Log.FenlalioLostSessionDataContract>();
            request.ListOfSaveFenlalioLostSessionLogs.Add(new Log.FenlalioLostSessionDataContract { SessionID = session, CompanyCode = "C1", ResponsibleUserName = "u", ClientApplicationName = "039", ClientApplicationDateTime = DateTime.UtcNow, URL = "/Core/Home" });
            service.SaveFenlalioLostSession(request);

            // The save response is not used. The row is found directly by its fresh session id,
            // and its Id is then used to read it back through the service. Any difference in the
            // URL would therefore come from the get-by-id path.
            var rows = Rows("SELECT \"Id\", \"URL\" FROM dbo.FenlalioLostSession WHERE \"SessionID\" = @Value", session);
            Assert.AreEqual(1, rows.Count);
            // The Id column is unboxed straight to long, so it must read back as a 64-bit integer.
            var read = new Log.FenlalioLostSessionGetByIdRequestMessage(Info) { Id = (long)rows[0][0] };
            Assert.AreEqual("/Core/Home", service.FenlalioLostSessionGetById(read).QueryResult.URL);
        }

        [Test]
        public void WaitingBusinessTransactionLogIsStored()
        {
            Log.ILoggingService service = new Logging.LoggingService();
            string name = NewTag();
            var request = new Log.RaiseBTLogEventRequestMessage(Info);
            request.ListOfBTLogs = new CustomListDataContract<Log.BTLogDataContract>();
            // Only BillingState Waiting is checked here. Result and the other fields are there to
            // give the log a complete row.
            request.ListOfBTLogs.Add(new Log.BTLogDataContract { Name = name, CompanyCode = "C1", ResponsibleUserName = "u", ClientApplicationName = "031", ClientApplicationDateTime = DateTime.UtcNow, Result = Log.BTResultDataContract.Success, BillingState = Log.BTBillingStateDataContract.Waiting, UniqueId = Guid.NewGuid() });
            service.RaiseBTLogEvent(request);

            var rows = Rows("SELECT \"BillingState\" FROM dbo.BTLog WHERE \"Name\" = @Value", name);
            Assert.AreEqual(1, rows.Count);
            // The stored column is compared with the entity enum's Waiting as an int. This shows
            // that the contract enum value was mapped to the entity enum before it was saved.
            Assert.AreEqual((int)Fenlalio.CommonLibrary.Entities.Logging.BTBillingStateEnum.Waiting, rows[0][0]);
        }

        [Test]
        public void BusinessTransactionLogSearchNamesTheStandInCompanyAndUser()
        {
            Log.ILoggingService service = new Logging.LoggingService();
            string document = NewTag();
            var request = new Log.RaiseBTLogEventRequestMessage(Info);
            request.ListOfBTLogs = new CustomListDataContract<Log.BTLogDataContract>();
            // Two logs share one fresh DocumentIdentifier, so the search below returns exactly
            // these two.
            request.ListOfBTLogs.Add(new Log.BTLogDataContract { Name = "Known", CompanyCode = "FENLALIO", ResponsibleUserName = "translator", DocumentIdentifier = document, ClientApplicationDateTime = DateTime.UtcNow, Result = Log.BTResultDataContract.Success, UniqueId = Guid.NewGuid() });
            // This log is dated a minute earlier than the first. The assertions expect the
            // later-dated log at index 0.
            request.ListOfBTLogs.Add(new Log.BTLogDataContract { Name = "Unknown", CompanyCode = "C1", ResponsibleUserName = "u", DocumentIdentifier = document, ClientApplicationDateTime = DateTime.UtcNow.AddMinutes(-1), Result = Log.BTResultDataContract.Success, UniqueId = Guid.NewGuid() });
            service.RaiseBTLogEvent(request);

            // The search adds the names through the service locator's ICompanyService and IUserService.
            RequestMessageInfo info = Info;
            // The search request's info carries a TimeZoneCode; the raise request above was built
            // without one.
            info.TimeZoneCode = "Europe/London";
            var search = new Log.POTSearchV2RequestMessage(info);
            // StartIdx 1 and EndIdx 10 ask for the first page of up to ten rows, which is enough
            // for both logs.
            search.QueryParameters = new Log.POTSearchV2QueryParametersDataContract { DocUID = document, StartIdx = 1, EndIdx = 10 };
            var found = service.POTSearchV2(search).QueryResult;

            Assert.AreEqual(2, found.Count);
            // The first log's company and user codes get their display names from the service
            // locator's company and user services.
            Assert.AreEqual(new[] { "Fenlalio", "Translator User" }, new[] { found[0].CompanyName, found[0].UserName });
            // The second log's codes C1 and u get no names, so both name fields stay null and the
            // search does not fail.
            Assert.AreEqual(new string[] { null, null }, new[] { found[1].CompanyName, found[1].UserName });
        }

        [Test]
        public void DeployedApplicationInfoIsStoredAndReadBack()
        {
            Cfg.IConfigurationService service = new Configuration.ConfigurationService();
            string portal = NewTag();
            var request = new Cfg.CUDDeployedApplicationInfoRequestMessage(Info);
            request.EntitiesToCreate = new CustomListDataContract<Cfg.DeployedApplicationInfoCreateDataContract>();
            // PortalId is the fresh tag and is the only field used to find the row again. The
            // other fields are fixed values.
            request.EntitiesToCreate.Add(new Cfg.DeployedApplicationInfoCreateDataContract { PortalId = portal, ClusterId = "cl", NodeId = "n1", ApplicationUrl = "http://127.0.0.1/app", IsFrontEndApplication = true });
            service.CUDDeployedApplicationInfo(request);

            var all = service.DeployedApplicationInfoGetAll(new Cfg.DeployedApplicationInfoGetAllRequestMessage(Info)).QueryResult;
            // GetAll returns every deployed application row, so the test's own row is picked out
            // by its unique PortalId.
            var found = all.Items.Find(x => x.PortalId == portal);
            Assert.IsNotNull(found);
            Assert.AreEqual("http://127.0.0.1/app", found.ApplicationUrl);
        }

        [Test]
        public void ReceivedMessageWaitsInTheInboxForTheDispatcher()
        {
            Com.ICommunicationsService service = new Communications.CommunicationsService();
            // The content is a small XML element with a fresh id attribute, so the inbox row can
            // be found by an exact match on ContentData.
            string content = "<received id=\"" + NewTag() + "\"/>";
            var request = new Com.ReceiveMessageRequestMessage(Info) { ContentData = content, Destinations = new CustomListDataContract<Com.CommunicationAddressDataContract>() };
            // One destination of type Company is given, with a new Guid as its global identifier.
            request.Destinations.Add(new Com.CommunicationAddressDataContract { GlobalIdentifier = Guid.NewGuid(), Type = Com.CommunicationAddressTypeDataContract.Company });
            service.ReceiveMessage(request);

            var rows = Rows("SELECT \"State\" FROM dbo.InboxItem WHERE \"ContentData\" = @Value", content);
            Assert.AreEqual(1, rows.Count);
            // The row's State must equal the entity enum's New value. This means the receive call
            // only queues the message and does not process it.
            Assert.AreEqual((int)Fenlalio.CommonLibrary.Entities.Communications.InboxStateEnum.New, rows[0][0]);
        }

        [Test]
        public void MailMessageWithASenderIsStoredAndReadBackById()
        {
            Com.ICommunicationsService service = new Communications.CommunicationsService();
            string subject = NewTag();
            var request = new Com.CUDMailMessageRequestMessage(Info);
            request.EntitiesToCreate = new CustomListDataContract<Com.MailMessageCreateDataContract>();
            // The sender is a nested contact, so reading back its EmailAddress shows the contact
            // was saved and loaded along with the mail message.
            request.EntitiesToCreate.Add(new Com.MailMessageCreateDataContract { Subject = subject, Body = "b", Sender = new Com.MailContactDataContract { EmailAddress = "a@example.org", DisplayName = "A" } });
            long id = service.CUDMailMessage(request).CreatedEntities[0].Id;

            var read = new Com.MailMessageGetByIdRequestMessage(Info) { Id = id };
            var message = service.MailMessageGetById(read).QueryResult;
            Assert.AreEqual(subject, message.Subject);
            Assert.AreEqual("a@example.org", message.Sender.EmailAddress);
        }

        [Test]
        public void BatchInputProcessIsStoredAndReadBackByUniqueIdentifier()
        {
            Bat.IBatchinputService service = new Batchinput.BatchinputService();
            string unique = NewTag();
            service.CUDBatchInputProcess(BatchInputProcess(unique));

            var read = new Bat.BatchInputProcessGetByUniqueIdentifierRequestMessage(Info) { UniqueIdentifier = unique };
            // The name comes from the helper. For a unique identifier "abc" it is "Process abc",
            // so a match proves the row found is the one just written.
            Assert.AreEqual("Process " + unique, service.BatchInputProcessGetByUniqueIdentifier(read).QueryResult.Name);
        }

        [Test]
        public void ImportExportConfigurationIsSavedAndFoundByItsObjectName()
        {
            Imp.IImportexportService service = new Importexport.ImportexportService();
            string objectName = NewTag();
            var save = new Imp.ImpExpConfigSaveRequestMessage(Info);
            save.CurrentImpExpConfig = new Imp.ImpExpConfigDataContract { ObjectName = objectName, KeyOwner = "k", IsPublic = true, CompanyCode = "C1", Description = "d" };
            // The save response carries the stored configuration, and its Id is compared with what
            // the search finds.
            long id = service.ImpExpConfigSave(save).SavedImpExpConfig.Id;

            var search = new Imp.ImpExpConfigSearchRequestMessage(Info);
            // Only ObjectName is set, and it is a fresh tag, so exactly one configuration is
            // expected.
            search.QueryParameters = new Imp.ImpExpConfigSearchQueryParametersDataContract { ObjectName = objectName };
            var found = service.ImpExpConfigSearch(search).QueryResult;
            Assert.AreEqual(1, found.Count);
            Assert.AreEqual(id, found[0].Id);
        }

        [Test]
        public void JobLogEntryIsCreatedAndFoundInTheJobLogSearch()
        {
            Slf.ISelfmonitoringService service = new Selfmonitoring.SelfmonitoringService();
            string job = NewTag();
            // The entry's fields are set directly on the request, not on a data contract. The
            // read-back exposes LogEvent as Event and LogMessage as Message.
            service.JobLogCreateNewEntry(new Slf.JobLogCreateNewEntryRequestMessage(Info) { JobName = job, HostName = "h", LogDateTime = DateTime.UtcNow, LogEvent = Slf.JobEventDataContract.Error, LogMessage = "m" });

            var search = new Slf.JobLogSearchQueryRequestMessage(Info);
            // The query parameters are left empty, so the search has no filter. The entry is
            // picked out afterwards by its fresh job name.
            search.QueryParameters = new Slf.JobLogSearchQueryQueryParametersDataContract();
            var found = service.JobLogSearchQuery(search).QueryResult.Items.Find(x => x.JobName == job);
            Assert.IsNotNull(found);
            Assert.AreEqual(Slf.JobEventDataContract.Error, found.Event);
            Assert.AreEqual("m", found.Message);
        }

        // CUDFenlalioReceipt saves through EntityRepository.BulkSave (dbo.FenlalioReceiptBulkCUD); the new receipt takes
        // its unique identifier there.
        [Test]
        public void ReceiptIsStoredAndReadBackByItsReference()
        {
            Vor.IVortalreceiverService service = new Vortalreceiver.VortalreceiverService();
            string procedure = NewTag();
            var request = new Vor.CUDFenlalioReceiptRequestMessage(Info);
            request.EntitiesToCreate = new CustomListDataContract<Vor.FenlalioReceiptCreateDataContract>();
            request.EntitiesToCreate.Add(new Vor.FenlalioReceiptCreateDataContract { ProcedureReference = procedure, CompanyThatExecute = "C1", CompanyLegalNameThatExecute = "C",
                UserThatExecute = "u", UserThatExecuteName = "U", ProviderName = "TSA", TimeStampToken = "t", HashData = "h", CreatedDate = DateTime.UtcNow, GeneratedTime = DateTime.UtcNow });
            // The create request sets no unique identifier. The one used for the lookup is the
            // value returned in the created entity.
            string reference = service.CUDFenlalioReceipt(request).CreatedEntities[0].UniqueIdentifier;

            var found = service.GetReceiptByReference(new Vor.GetReceiptByReferenceRequestMessage(Info) { UniqueIdentifier = reference }).QueryResult;
            Assert.AreEqual(1, found.Count);
            Assert.AreEqual(procedure, found[0].ProcedureReference);
        }

        [Test]
        public void AFailedCallLeavesNothingBehindForTheNextOne()
        {
            Bat.IBatchinputService service = new Batchinput.BatchinputService();
            string duplicate = NewTag();
            // The first call stores a process under this identifier. The second call with the same
            // identifier must throw, and Assert.Catch accepts any exception type.
            service.CUDBatchInputProcess(BatchInputProcess(duplicate));
            Assert.Catch(() => service.CUDBatchInputProcess(BatchInputProcess(duplicate)));

            string next = NewTag();
            // This call runs after the failure on the same service instance. It is expected to
            // write and keep its own process.
            service.CUDBatchInputProcess(BatchInputProcess(next));

            // One row for the new identifier shows its write was committed. One row for the
            // duplicate shows the failed call left no second row behind.
            Assert.AreEqual(1, Rows("SELECT \"Id\" FROM dbo.BatchInputProcess WHERE \"UniqueIdentifier\" = @Value", next).Count);
            Assert.AreEqual(1, Rows("SELECT \"Id\" FROM dbo.BatchInputProcess WHERE \"UniqueIdentifier\" = @Value", duplicate).Count);
        }

        /// <summary>
        /// The helper builds a create request for one batch input process. Name is "Process " plus
        /// the identifier, and Description is fixed to "d". Callers choose the identifier: fresh
        /// for the read-back test, repeated to force the duplicate failure.
        /// </summary>
        private static Bat.CUDBatchInputProcessRequestMessage BatchInputProcess(string uniqueIdentifier)
        {
            var request = new Bat.CUDBatchInputProcessRequestMessage(Info);
            request.EntitiesToCreate = new CustomListDataContract<Bat.BatchInputProcessCreateDataContract>();
            request.EntitiesToCreate.Add(new Bat.BatchInputProcessCreateDataContract { Name = "Process " + uniqueIdentifier, Description = "d", UniqueIdentifier = uniqueIdentifier });
            return request;
        }

        private static List<object[]> Rows(string query, string value)
        {
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Value", DbType.String, value);
            var rows = new List<object[]>();
            Repository.ExecuteQueryReader(CommonSettings.CommonDataBaseName, query, parameters, dr =>
            {
                while (dr.Read())
                {
                    // The array is sized to FieldCount so that GetValues copies every column. SQL
                    // NULLs arrive as DBNull.Value, not null.
                    var row = new object[dr.FieldCount];
                    dr.GetValues(row);
                    rows.Add(row);
                }
            });
            return rows;
        }
    }
}
