/*
 * Creates a group company from a queued outbox item whose content is an XML payload. The payload
 * is parsed into a private holder, and any company already stored under the same code is deleted.
 * Then the company, its owner membership, its marketplace configuration, its member shares and its
 * document links are persisted in one new transaction. Once that commits, a store service call
 * registers the group; if the call throws or reports failure, the entities created here are
 * deleted in a separate transaction and the error is rethrown. Member notifications run last, and
 * their failures are only logged. SendItem catches everything, so callers always get a list of
 * delivery reports rather than an exception.
 */
using AlneDex.Entities.Community.Administration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Communication.Library.DispatcherAgent;
using AlneDex.Entities.Community.Common;
using AlneDex.Entities.Community.Companies;
using AlneDex.Entities.Community.Directory.BusinessTransactions;
using AlneDex.Entities.Community.Users;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.FenlalioStore.Services.Contracts.Store;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.Communication.Library.CreateCompanyGroupDispatcherAgent
{
   /// <summary>
   /// Dispatcher agent that overrides SendItem from DispatcherAgentBase; all real work happens in
   /// ProcessOutboxItem, and the remaining private members are parsing and building helpers for it.
   /// </summary>
   public class CreateCompanyGroupDispatcherAgent : DispatcherAgentBase
   {
      // ------------------------------------------------------------------
      // Inner typed holders
      // ------------------------------------------------------------------
      private class ParsedData
      {
         /// <summary>
         /// ParseXml fills every field. Missing text tags arrive as empty strings, and missing or
         /// unparsable numbers arrive as 0, so ProcessOutboxItem treats 0 or less as "not
         /// supplied".
         /// </summary>
         public string Code { get; set; }
         public string Name { get; set; }
         public string CommercialName { get; set; }
         public string LegalName { get; set; }
         /// <summary>
         /// Used twice: it is cast straight to WantToDOEnum for the stored company, and it is
         /// mapped through GetWantToDoDataContract for the store request.
         /// </summary>
         public int WantToDOInt { get; set; }
         public string TimeZoneRefDataCode { get; set; }
         public long MainMarketId { get; set; }
         public string CountryOriginCode { get; set; }
         public string CountryOriginVersion { get; set; }
         public string CountryOriginNorm { get; set; }
         public long CompanyTypeId { get; set; }
         public long TypeOfDocumentId { get; set; }
         public string VAT { get; set; }
         public string DefaultMarketplaceConfiguration { get; set; }
         public bool IsActive { get; set; }
         public string CreatedByCompanyCode { get; set; }
         public string CreatedByUserCode { get; set; }
         public string ContactCountryCode { get; set; }
         public string ContactPhoneNumber { get; set; }
         public string ContactEmailAddress { get; set; }
         public string ContactStreetAddress { get; set; }
         public string ContactZipCode { get; set; }
         public string ContactFaxNumber { get; set; }
         public string ContactSelectedLocationCode { get; set; }
         public string ContactSelectedLocationNorm { get; set; }
         public string ContactSelectedLocationVersion { get; set; }
         public string ContactState { get; set; }
         public string ContactProvince { get; set; }
         public string ResponsibleUserCode { get; set; }
         public string LoginCompanyCode { get; set; }
         public string TimeZoneCode { get; set; }
         /// <summary>
         /// ParseMembers returns an empty list when the Members tag is absent, so the loops over
         /// this list need no null check.
         /// </summary>
         public List<MemberEntry> Members { get; set; }
         /// <summary>
         /// Holds only ids that parsed as positive longs, in payload order, duplicates included.
         /// </summary>
         public List<long> DocumentIds { get; set; }
      }

      /// <summary>
      /// One child of the payload's Members element. CompanyCode is looked up among stored
      /// companies by code, ApprovalState is cast to GroupShareApprovalStatesEnum, and a value of 0
      /// selects the member for notification.
      /// </summary>
      private class MemberEntry
      {
         public string CompanyCode { get; set; }
         public bool IsLeader { get; set; }
         public decimal GroupQuota { get; set; }
         public int ApprovalState { get; set; }
      }

      /// <summary>
      /// StoreMarketCode is the market looked up when the payload has no MainMarketId, and it is
      /// also the MarketCode sent to the store service; StoreCountryCode is only sent in that
      /// request.
      /// </summary>
      private const string StoreMarketCode = "GovCO";
      private const string StoreCountryCode = "CO";

      // ------------------------------------------------------------------
      // IDispatcherAgent
      // ------------------------------------------------------------------
      public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
      {
         var reports = new List<DeliveryReport>();
         // Only the first recipient is used; any further addresses are ignored, and the single
         // delivery report refers to this one.
         var recipient = targetRecipients.FirstOrDefault();

         // With no recipient, nothing is parsed or persisted; the error report carries a null
         // recipient.
         if (recipient == null)
         {
            var msg = string.Format("CreateCompanyGroupDispatcherAgent: OutboxItem {0} has no recipient.", item.Id);
            LogHelper.Instance.Error(msg);
            AddErrorsToDeliveryReportList(reports, null, msg);
            return reports;
         }

         // Any exception from parsing, the retry cleanup, the persist transaction, or a store
         // failure rethrown after compensation ends up here. It is logged with its full text and
         // recorded as an error report, and no success report is added.
         try
         {
            // The retry counter is used only to log the attempt number.
            this.ProcessOutboxItem(reports, recipient, item.ContentData, item.RetryCounter);
         }
         catch (Exception ex)
         {
            var msg = string.Format("CreateCompanyGroupDispatcherAgent: unhandled exception processing OutboxItem {0}. Error: {1}", item.Id, ex);
            LogHelper.Instance.Error(msg);
            AddErrorsToDeliveryReportList(reports, recipient, msg);
         }

         return reports;
      }

      // ------------------------------------------------------------------
      // Core logic
      // ------------------------------------------------------------------
      private void ProcessOutboxItem(List<DeliveryReport> reports, CommunicationAddress recipient, string contentData, int retryCounter)
      {
         // LoadXml throws on malformed content before anything is looked up or written, and that
         // exception reaches the catch in SendItem.
         var data = this.ParseXml(contentData);
         // For example, a RetryCounter of 0 logs "attempt 1".
         LogHelper.Instance.Info(string.Format("CreateCompanyGroupDispatcherAgent: starting processing for company '{0}' (attempt {1}).",
            data.Code, retryCounter + 1));

         // Resolve MainMarketId — fall back to the GovCO market if not provided
         long resolvedMarketId = data.MainMarketId;
         // A payload without MainMarketId parses to 0, so the market is looked up by
         // StoreMarketCode. If that lookup returns null, the id stays at 0: the company's
         // MainMarketId is then left unset, but the store request still carries 0.
         if (resolvedMarketId <= 0)
         {
            var storeMarket = Market.Repository.MarketGetByCode(StoreMarketCode);
            if (storeMarket != null)
            {
               resolvedMarketId = storeMarket.Id;
            }
         }

         // CompanyTypeId is mandatory
         if (data.CompanyTypeId <= 0)
         {
            // This check runs before the retry cleanup and before any write, so a payload without
            // a type leaves all stored data untouched.
            throw new InvalidOperationException(string.Format(
               "CreateCompanyGroupDispatcherAgent: CompanyTypeId is required for company '{0}' but was missing or zero in the payload.",
               data.Code));
         }

         // Map WantToDO int → contract enum
         WantToDODataContract? wantToDoContract = GetWantToDoDataContract(data.WantToDOInt);

         // Resolve DefaultMarketplaceConfiguration — use from payload or fall back to CommonSettings default
         string defaultMarketplaceConfiguration = string.IsNullOrEmpty(data.DefaultMarketplaceConfiguration)
            ? CommonSettings.MarketPlaceName
            : data.DefaultMarketplaceConfiguration;

         // ----------------------------------------------------------------
         // RETRY GUARD — clean up any artefacts from a previous failed attempt
         // ----------------------------------------------------------------
         var existing = Company.Repository.GetCompanyByCode(data.Code);
         // Any company already stored under this code is removed, together with its shares,
         // memberships and marketplace configuration. This runs in its own transaction, which
         // commits before the create transaction starts, so the deletion stands even if the steps
         // below fail.
         if (existing != null)
         {
            LogHelper.Instance.Info(string.Format(
               "CreateCompanyGroupDispatcherAgent: company '{0}' found from previous attempt — cleaning up before retry.", data.Code));
            CleanUpExistingCompany(existing, data.Code);
            LogHelper.Instance.Info(string.Format(
               "CreateCompanyGroupDispatcherAgent: cleanup complete for company '{0}'.", data.Code));
         }

         // Resolve responsible
         var responsibleUser = AlneDex.Entities.Community.Users.User.Repository
            .UserGetByCode(data.ResponsibleUserCode);

         // Resolve login company
         var loginCompany = Company.Repository.GetCompanyByCode(data.LoginCompanyCode);

         // ---------------------------------------------------------------
         // Track created entities for compensating delete on failure
         // ---------------------------------------------------------------
         Company newGroupCompany = null;
         // These are declared outside the transaction scope so that the compensation in the
         // store-call catch can still reach the entities after the scope has committed.
         Membership membership = null;
         CompanyMarketplaceConfigurations cmc = null;
         var createdShares = new List<GroupShare>();
         // Reassigned inside the scope from the member lookup, then passed to
         // SendMemberNotifications after the store call.
         Dictionary<string, Company> memberDict = new Dictionary<string, Company>();

         // ---------------------------------------------------------------
         // Wrap DB persists in a transaction scope — rollback if anything fails
         // ---------------------------------------------------------------
         using (var dbScope = new TransactionScope(TransactionScopeOption.RequiresNew,
            new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted, Timeout = TimeSpan.FromMinutes(10) }))
         {
            // ---------------------------------------------------------------
            // 1. Persist new group company in FenlalioBusinessV10
            // ---------------------------------------------------------------
            newGroupCompany = new Company();
            // Every company field below comes from the parsed payload. The exceptions are IsGroup,
            // the time zone default, Incorporation and the fallbacks to the resolved market and
            // the marketplace configuration.
            newGroupCompany.Code = data.Code;
            newGroupCompany.Name = data.Name;
            newGroupCompany.CommercialName = data.CommercialName;
            newGroupCompany.LegalName = data.LegalName;
            newGroupCompany.IsGroup = true;
            newGroupCompany.IsActive = data.IsActive;
            // The int is cast without a range check, while the store request maps the same value
            // through GetWantToDoDataContract. A payload value of 5, for example, is stored here
            // as the enum's raw 5 but sent to the store as null.
            newGroupCompany.WantToDO = (WantToDOEnum)data.WantToDOInt;
            // An empty or whitespace-only value falls back to a fixed time zone id.
            newGroupCompany.TimeZoneRefDataCode = string.IsNullOrWhiteSpace(data.TimeZoneRefDataCode) ? "SA Pacific Standard Time" : data.TimeZoneRefDataCode;
            // MainMarketId is assigned only when the payload or the market lookup produced a
            // positive id; otherwise the entity keeps its default.
            if (resolvedMarketId > 0)
            {
               newGroupCompany.MainMarketId = resolvedMarketId;
            }

            newGroupCompany.CountryOriginCode = data.CountryOriginCode;
            newGroupCompany.CountryOriginVersion = data.CountryOriginVersion;
            newGroupCompany.CountryOriginNorm = data.CountryOriginNorm;
            newGroupCompany.CompanyTypeId = data.CompanyTypeId;

            // As with the market, a missing or non-positive TypeOfDocumentId leaves the entity's
            // default in place.
            if (data.TypeOfDocumentId > 0)
            {
               newGroupCompany.TypeOfDocumentId = data.TypeOfDocumentId;
            }

            newGroupCompany.VAT = data.VAT;
            newGroupCompany.DefaultMarketplaceConfiguration = defaultMarketplaceConfiguration;
            newGroupCompany.CreatedByCompanyCode = data.CreatedByCompanyCode;
            newGroupCompany.CreatedByUserCode = data.CreatedByUserCode;
            // If ResponsibleUserCode does not resolve to a user, the company is created with no
            // primary contact.
            newGroupCompany.PrimaryContactId = responsibleUser != null ? responsibleUser.Id : (long?)null;
            newGroupCompany.Incorporation = DateTime.UtcNow; // set incorporation to current date

            // Copy portal visibility from the login company
            if (loginCompany != null)
            {
               // Portal visibility is copied only when LoginCompanyCode resolves; otherwise
               // PortalsIds keeps its default.
               newGroupCompany.PortalsIds = loginCompany.PortalsIds;
            }

            // The five basic contact fields are assigned even when empty. The optional fields
            // below are set only when non-empty, so an absent tag leaves the Contact default
            // rather than overwriting it with an empty string.
            newGroupCompany.Contact = new Contact();
            newGroupCompany.Contact.CountryCode = data.ContactCountryCode;
            newGroupCompany.Contact.PhoneNumber = data.ContactPhoneNumber;
            newGroupCompany.Contact.EmailAddress = data.ContactEmailAddress;
            newGroupCompany.Contact.StreetAddress = data.ContactStreetAddress;
            newGroupCompany.Contact.ZipCode = data.ContactZipCode;
            if (!string.IsNullOrEmpty(data.ContactFaxNumber))
            {
               newGroupCompany.Contact.FaxNumber = data.ContactFaxNumber;
            }

            if (!string.IsNullOrEmpty(data.ContactSelectedLocationCode))
            {
               newGroupCompany.Contact.SelectedLocationCode = data.ContactSelectedLocationCode;
            }

            if (!string.IsNullOrEmpty(data.ContactSelectedLocationNorm))
            {
               newGroupCompany.Contact.SelectedLocationNorm = data.ContactSelectedLocationNorm;
            }

            if (!string.IsNullOrEmpty(data.ContactSelectedLocationVersion))
            {
               newGroupCompany.Contact.SelectedLocationVersion = data.ContactSelectedLocationVersion;
            }

            if (!string.IsNullOrEmpty(data.ContactState))
            {
               newGroupCompany.Contact.State = data.ContactState;
            }

            if (!string.IsNullOrEmpty(data.ContactProvince))
            {
               newGroupCompany.Contact.Province = data.ContactProvince;
            }

            // The contact email also becomes the notifications address, but only when it was
            // supplied.
            if (!string.IsNullOrEmpty(data.ContactEmailAddress))
            {
               newGroupCompany.NotificationsEmailAddress = data.ContactEmailAddress;
            }

            // The membership, marketplace configuration and shares below read newGroupCompany.Id
            // or Code, so this persist must come first.
            newGroupCompany.Persist();

            // ---------------------------------------------------------------
            // 2. Persist owner membership
            // ---------------------------------------------------------------
            membership = new Membership();
            // Links the responsible user to the new company as an ordinary member with no
            // administrative mode. UserId is null when the user code did not resolve.
            membership.AdministrativeUser = Fenlalio.CommonLibrary.Entities.Common.AdministrativeModesEnum.NONE;
            membership.CompanyId = newGroupCompany.Id;
            membership.UserId = responsibleUser != null ? responsibleUser.Id : (long?)null;
            membership.State = MembershipStateEnum.Member;
            if (membership.State == MembershipStateEnum.Member && string.IsNullOrEmpty(membership.CAT))
            {
               membership.CAT = membership.GenerateCAT();
            }

            membership.Persist();

            // ---------------------------------------------------------------
            // 3. Persist marketplace configuration
            // ---------------------------------------------------------------
            cmc = new CompanyMarketplaceConfigurations();
            // The configuration is keyed by the company Code and the configured portal code, not
            // by the company Id.
            cmc.Company = newGroupCompany.Code;
            cmc.Portal = CommonSettings.PortalCode;
            cmc.MarketplaceConfiguration = defaultMarketplaceConfiguration;
            cmc.Persist();

            // ---------------------------------------------------------------
            // 4. Locate member companies and persist GroupShare records
            // ---------------------------------------------------------------
            var memberCodes = new CustomList<string>();
            // Member codes are collected in payload order so that every member company can be
            // fetched in a single repository call.
            foreach (var m in data.Members)
            {
               memberCodes.Add(m.CompanyCode);
            }

            // ToDictionary throws if two returned companies share a code, and that exception rolls
            // back the whole scope. Keys are compared case-sensitively with the default string
            // comparer.
            memberDict = Company.Repository
               .CompanyGetCompaniesByCodes(new StringListDataRecord(memberCodes))
               .ToDictionary(c => c.Code);

            // A member whose code matched no stored company is skipped without an error. A code
            // listed twice in the payload produces two shares.
            foreach (var member in data.Members)
            {
               Company memberCompany;
               if (memberDict.TryGetValue(member.CompanyCode, out memberCompany))
               {
                  var share = new GroupShare();
                  share.IsLeader = member.IsLeader;
                  share.GroupQuota = member.GroupQuota;
                  // The member company goes into CompanyGroupId and the new group into
                  // CompanyGroupCompaniesId. CleanUpExistingCompany looks shares up by
                  // CompanyGroupCompanies, so it relies on this direction.
                  share.CompanyGroupId = memberCompany.Id;
                  share.CompanyGroupCompaniesId = newGroupCompany.Id;
                  share.ApprovalState = (GroupShareApprovalStatesEnum)member.ApprovalState;
                  share.Persist();
                  // Every persisted share is remembered so that the compensating delete can remove
                  // it if the store call fails.
                  createdShares.Add(share);
               }
            }

            // ---------------------------------------------------------------
            // 5. Link documents to the group company
            // ---------------------------------------------------------------
            if (data.DocumentIds != null && data.DocumentIds.Count > 0)
            {
               // Ids with no matching document are skipped.
               foreach (long docId in data.DocumentIds)
               {
                  var doc = Document.Repository.GetById(docId);
                  if (doc != null)
                  {
                     // Existing owners are cleared and the document is made public. The new Owner
                     // is added to the document (which links it by DocumentOwnersId) and persisted
                     // separately, and the group is persisted again after the loop so that the
                     // added related documents are saved.
                     doc.Owners.Clear();
                     doc.KeyLocation = "Public";
                     var owner = new Owner();
                     owner.Code = newGroupCompany.Code;
                     owner.OwnerType = "Company";
                     doc.Owners.Add(owner);
                     owner.Persist();
                     newGroupCompany.RelatedDocuments.Add(doc);
                  }
               }

               // The company is persisted a second time only when document ids were supplied.
               newGroupCompany.Persist();
            }

            // Only Complete commits steps 1 to 5. An exception that leaves the block before it
            // rolls all of them back when the scope is disposed, and the scope also aborts if it
            // runs longer than ten minutes.
            dbScope.Complete();
         }

         // ---------------------------------------------------------------
         // 6. Call StoreService to register the group in the provider marketplace
         // ---------------------------------------------------------------
         try
         {
            // The store call runs after the commit. The session falls back to system codes when
            // the payload's login company or responsible user is empty.
            BusinessTransaction bt = this.BuildBusinessTransaction(
               data.TimeZoneCode, data.LoginCompanyCode, data.ResponsibleUserCode);

            // The using block disposes the store client on every path, including when the request
            // throws.
            using (StoreServiceClient storeService = new StoreServiceClient())
            {
               // The store receives only the resolved market id (possibly 0), the commercial name,
               // the code and the mapped WantToDO value, plus the two fixed market and country
               // codes.
               var request = new CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage(bt)
               {
                  NewCompany = new CompanyDataContract
                  {
                     MainMarketId = resolvedMarketId,
                     CommercialName = data.CommercialName,
                     Code = data.Code,
                     WantToDO = wantToDoContract
                  },
                  MarketCode = StoreMarketCode,
                  CountryCode = StoreCountryCode
               };

               var response = storeService.CreateLeadAndContractCompanyRegisterInProviderMarketplace(request);

               // A Success=false response is turned into an exception so that it takes the same
               // compensating path as a failed call.
               if (!response.Success)
               {
                  throw new Exception(string.Format(
                     "CreateCompanyGroupDispatcherAgent: StoreService returned Success=false for company '{0}'.", data.Code));
               }
            }
         }
         catch (Exception storeError)
         {
            LogHelper.Instance.Warn(string.Format(
               "CreateCompanyGroupDispatcherAgent: WCF call failed for company '{0}'. Running compensating delete. Error: {1}",
               data.Code, storeError));

            try
            {
               // Deletes run children first: shares, marketplace configuration, membership, then
               // the company. They run in a new transaction, because the creating scope has
               // already committed.
               using (var cleanScope = new TransactionScope(TransactionScopeOption.RequiresNew,
                  BaseEntity.DefaultTransactionOptions))
               {
                  foreach (var share in createdShares)
                  {
                     share.Delete();
                  }

                  if (cmc != null)
                  {
                     cmc.Delete();
                  }

                  if (membership != null)
                  {
                     membership.Delete();
                  }

                  if (newGroupCompany != null)
                  {
                     newGroupCompany.Delete();
                  }

                  cleanScope.Complete();
               }
            }
            catch (Exception cleanupError)
            {
               // If compensation fails, the company stays stored. The next time this item is
               // processed, the retry guard finds it by code and deletes it before creating it
               // again.
               LogHelper.Instance.Error(string.Format(
                  "CreateCompanyGroupDispatcherAgent: CRITICAL — compensating delete failed for company '{0}'. Manual cleanup required. Error: {1}",
                  data.Code, cleanupError));
            }

            // The bare throw keeps the original store error and stack, so SendItem reports that
            // error rather than any cleanup failure.
            throw;
         }

         // ---------------------------------------------------------------
         // 7. Notify members
         // ---------------------------------------------------------------
         try
         {
            // Notifications run only after a successful store call. A failure here is downgraded
            // to a warning, so the item is still reported as delivered.
            SendMemberNotifications(data, memberDict);
         }
         catch (Exception notifyError)
         {
            LogHelper.Instance.Warn(string.Format(
               "CreateCompanyGroupDispatcherAgent: member notification failed for company '{0}'. Error: {1}",
               data.Code, notifyError));
         }

         LogHelper.Instance.Info(string.Format(
            "CreateCompanyGroupDispatcherAgent: company '{0}' created successfully.", data.Code));
         // This is reached only when the persist transaction, the store call and the compensation
         // checks all passed without throwing.
         this.AddSuccessToDeliveryReportList(reports, recipient, AcknowledgeTypeEnum.Delivered);
      }

      // ------------------------------------------------------------------
      // Notification — notifies members via NotifyCompanyGroupMemberBusinessTransaction
      // ------------------------------------------------------------------
      private static void SendMemberNotifications(ParsedData data, Dictionary<string, Company> memberDict)
      {
         // Built once from the members that resolved to stored companies, and the same list goes
         // to every notification sent below.
         var membersRecordSet = new CustomList<GetCompaniesFromCompanyGroupByIdQueryResultSet>();
         foreach (var member in data.Members)
         {
            Company memberCompany;
            if (memberDict.TryGetValue(member.CompanyCode, out memberCompany))
            {
               membersRecordSet.Add(new GetCompaniesFromCompanyGroupByIdQueryResultSet
               {
                  CompanyCode = member.CompanyCode,
                  CompanyName = memberCompany.Name,
                  IsLeader = member.IsLeader,
                  GroupQuota = member.GroupQuota,
                  ApprovalState = (GroupShareApprovalStatesEnum)member.ApprovalState
               });
            }
         }

         // One notification transaction runs for each member whose ApprovalState is 0. For
         // example, members in states 0, 1 and 0 produce two transactions, each carrying the full
         // members list. A member whose code did not resolve is missing from the list but still
         // gets its own transaction when its state is 0.
         foreach (var member in data.Members)
         {
            if (member.ApprovalState != 0)
            {
               continue;
            }

            var notifyAppInfo = new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo
            {
               ClientApplicationName = Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Community,
               ClientApplicationDateTime = DateTime.UtcNow
            };

            // Each transaction runs as the member company being notified, under the master time
            // zone rather than the payload's TimeZoneCode, and is disposed after it executes.
            using (var notifyBt = new NotifyCompanyGroupMemberBusinessTransaction(
               notifyAppInfo,
               new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo
               {
                  ResponsibleUser = data.ResponsibleUserCode,
                  LoggedCompanyCode = member.CompanyCode,
                  TimeZoneCode = CommonSettings.MasterTimeZoneCode
               },
               new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo()))
            {
               notifyBt.Input = new NotifyCompanyGroupMemberBusinessTransactionInput
               {
                  CompanyGroupCode = data.Code,
                  CompanyGroupName = data.Name,
                  Members = membersRecordSet
               };
               // If Execute throws, the loop stops, so the members after this one are not
               // notified; the caller logs the error.
               notifyBt.Execute();
            }
         }
      }

      // ------------------------------------------------------------------
      // Clean up artefacts from a previous failed attempt
      // ------------------------------------------------------------------
      private static void CleanUpExistingCompany(Company existing, string code)
      {
         // Runs in its own transaction, which commits before the create transaction starts. If any
         // delete throws, nothing is removed, and the exception leaves ProcessOutboxItem before
         // any new entity is created.
         using (var scope = new TransactionScope(TransactionScopeOption.RequiresNew, BaseEntity.DefaultTransactionOptions))
         {
            // Remove GroupShare records linked to the existing company
            var existingShares = GroupShare.Repository.ByCompanyGroupCompanies(existing.Id);
            foreach (var share in existingShares)
            {
               share.Delete();
            }

            // Remove memberships linked to the existing company
            var existingMemberships = Membership.Repository.ByCompanyMemberships(existing.Id);
            foreach (var existingMembership in existingMemberships)
            {
               existingMembership.Delete();
            }

            // Remove marketplace config
            CompanyMarketplaceConfigurations.Repository.DeleteByCompanyCode(code);

            // Delete the company itself
            existing.Delete();
            // The company row is deleted last, after everything that refers to it by Id or Code,
            // and the scope is committed only after all these deletes succeed.
            scope.Complete();
         }
      }

      // ------------------------------------------------------------------
      // Build BA + BT
      // ------------------------------------------------------------------
      private BusinessTransaction BuildBusinessTransaction(string timeZoneCode, string loginCompanyCode, string responsibleUserCode)
      {
         // Builds the business transaction for the store request. An empty responsible user or
         // login company falls back to the system codes from CommonSettings, while the time zone
         // code is passed on unchanged even when it is empty.
         var applicationInfo = new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo
         {
            ClientApplicationDateTime = DateTime.UtcNow,
            ClientApplicationName = Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Community
         };
         // The transaction code under which the store request is issued.
         var requestedBusinessTransactionCode = "CreateCompanyGroup";
         return new BusinessTransaction(
            requestedBusinessTransactionCode,
            applicationInfo,
            new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo
            {
               ResponsibleUser = string.IsNullOrEmpty(responsibleUserCode) ? CommonSettings.SystemUserCode : responsibleUserCode,
               LoggedCompanyCode = string.IsNullOrEmpty(loginCompanyCode) ? CommonSettings.SystemCompanyCode : loginCompanyCode,
               TimeZoneCode = timeZoneCode
            },
            new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(),
            false);
      }

      // ------------------------------------------------------------------
      // XML parsing helpers
      // ------------------------------------------------------------------

      /// <summary>
      /// Parses the OutboxItem XML into typed holders.
      /// </summary>
      private ParsedData ParseXml(string contentData)
      {
         // Only direct children of the document element are read, and each by tag name; the
         // element indexer returns the first child with that name, so a repeated tag uses its
         // first occurrence.
         var doc = new XmlDocument();
         doc.LoadXml(contentData);
         var root = doc.DocumentElement;

         var data = new ParsedData();
         data.Code = this.Get(root, "Code");
         // Every text field except Code goes through HtmlDecode after being read with InnerXml.
         // For example, "A &amp;amp; B" in the payload reads as "A &amp; B" and then decodes to "A
         // & B". Code is taken raw and is not decoded.
         data.Name = this.Decode(this.Get(root, "Name"));
         data.CommercialName = this.Decode(this.Get(root, "CommercialName"));
         data.LegalName = this.Decode(this.Get(root, "LegalName"));
         // A missing WantToDO parses to 0, which GetWantToDoDataContract maps to CreateNewLead and
         // which the company stores as WantToDOEnum 0.
         data.WantToDOInt = this.ParseInt(this.Get(root, "WantToDO"));
         data.TimeZoneRefDataCode = this.Decode(this.Get(root, "TimeZoneRefDataCode"));
         data.MainMarketId = this.ParseLong(this.Get(root, "MainMarketId"));
         data.CountryOriginCode = this.Decode(this.Get(root, "CountryOriginCode"));
         data.CountryOriginVersion = this.Decode(this.Get(root, "CountryOriginVersion"));
         data.CountryOriginNorm = this.Decode(this.Get(root, "CountryOriginNorm"));
         data.CompanyTypeId = this.ParseLong(this.Get(root, "CompanyTypeId"));
         data.TypeOfDocumentId = this.ParseLong(this.Get(root, "TypeOfDocumentId"));
         data.VAT = this.Decode(this.Get(root, "VAT"));
         data.DefaultMarketplaceConfiguration = this.Decode(this.Get(root, "DefaultMarketplaceConfiguration"));
         // bool.TryParse accepts only "true" or "false", in any case, so a payload value of "1"
         // gives false.
         data.IsActive = this.ParseBool(this.Get(root, "IsActive"));
         data.CreatedByCompanyCode = this.Decode(this.Get(root, "CreatedByCompanyCode"));
         data.CreatedByUserCode = this.Decode(this.Get(root, "CreatedByUserCode"));
         data.ContactCountryCode = this.Decode(this.Get(root, "ContactCountryCode"));
         data.ContactPhoneNumber = this.Decode(this.Get(root, "ContactPhoneNumber"));
         data.ContactEmailAddress = this.Decode(this.Get(root, "ContactEmailAddress"));
         data.ContactStreetAddress = this.Decode(this.Get(root, "ContactStreetAddress"));
         data.ContactZipCode = this.Decode(this.Get(root, "ContactZipCode"));
         data.ContactFaxNumber = this.Decode(this.Get(root, "ContactFaxNumber"));
         data.ContactSelectedLocationCode = this.Decode(this.Get(root, "ContactSelectedLocationCode"));
         data.ContactSelectedLocationNorm = this.Decode(this.Get(root, "ContactSelectedLocationNorm"));
         data.ContactSelectedLocationVersion = this.Decode(this.Get(root, "ContactSelectedLocationVersion"));
         data.ContactState = this.Decode(this.Get(root, "ContactState"));
         data.ContactProvince = this.Decode(this.Get(root, "ContactProvince"));
         data.ResponsibleUserCode = this.Decode(this.Get(root, "ResponsibleUserCode"));
         data.LoginCompanyCode = this.Decode(this.Get(root, "LoginCompanyCode"));
         data.TimeZoneCode = this.Decode(this.Get(root, "TimeZoneCode"));
         // Members and document ids are parsed last, from their own container elements, and both
         // come back as empty lists when their container is absent.
         data.Members = this.ParseMembers(root);
         data.DocumentIds = this.ParseDocumentIds(root);
         return data;
      }

      /// <summary>
      /// Every child node of Members becomes an entry, whatever its tag name. Missing subtags yield
      /// an empty code, false, 0 and 0.
      /// </summary>
      private List<MemberEntry> ParseMembers(XmlElement root)
      {
         var list = new List<MemberEntry>();
         var membersNode = root["Members"];
         if (membersNode == null)
         {
            return list;
         }

         foreach (XmlNode node in membersNode.ChildNodes)
         {
            list.Add(new MemberEntry
            {
               CompanyCode = this.Decode(this.Val(node, "MemberCode")),
               IsLeader = this.ParseBool(this.Val(node, "MemberIsLeader")),
               GroupQuota = this.ParseDecimal(this.Val(node, "MemberGroupQuota")),
               ApprovalState = this.ParseInt(this.Val(node, "MemberApprovalState"))
            });
         }

         return list;
      }

      /// <summary>
      /// Non-numeric, zero and negative ids are dropped, and duplicates are kept. For example,
      /// children "12", "abc", "-3" and "12" give [12, 12].
      /// </summary>
      private List<long> ParseDocumentIds(XmlElement root)
      {
         var list = new List<long>();
         var node = root["DocumentIds"];
         if (node == null)
         {
            return list;
         }

         foreach (XmlNode child in node.ChildNodes)
         {
            long id;
            if (long.TryParse(child.InnerText, out id) && id > 0)
            {
               list.Add(id);
            }
         }

         return list;
      }

      /// <summary>
      /// Returns InnerXml rather than InnerText, so entities stay escaped and any nested markup
      /// comes back as text; Decode then unescapes it. A missing tag gives an empty string, never
      /// null.
      /// </summary>
      private string Get(XmlElement root, string tag)
      {
         var node = root[tag];
         return node == null ? string.Empty : node.InnerXml;
      }

      /// <summary>
      /// Behaves the same as Get, but takes an XmlNode so that it can read the subtags of each
      /// member node.
      /// </summary>
      private string Val(XmlNode parent, string tag)
      {
         var node = parent[tag];
         return node == null ? string.Empty : node.InnerXml;
      }

      /// <summary>
      /// WebUtility.HtmlDecode turns entity references such as "&amp;amp;" back into characters; an
      /// empty string stays empty.
      /// </summary>
      private string Decode(string s)
      {
         return System.Net.WebUtility.HtmlDecode(s);
      }

      /// <summary>
      /// Parses with the default integer style and the current culture; empty or invalid text gives
      /// 0.
      /// </summary>
      private int ParseInt(string s)
      {
         int r;
         return int.TryParse(s, out r) ? r : 0;
      }

      /// <summary>
      /// Parses the same way as ParseInt. Because 0 doubles as "missing", a payload value of 0 is
      /// indistinguishable from an absent tag.
      /// </summary>
      private long ParseLong(string s)
      {
         long r;
         return long.TryParse(s, out r) ? r : 0;
      }

      private bool ParseBool(string s)
      {
         bool r;
         return bool.TryParse(s, out r) ? r : false;
      }

      /// <summary>
      /// Uses NumberStyles.Any with the invariant culture, where "." is the decimal point and "," a
      /// group separator. So "1.5" gives 1.5, while "1,5" gives 15.
      /// </summary>
      private decimal ParseDecimal(string s)
      {
         decimal r;
         return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out r) ? r : 0m;
      }

      /// <summary>
      /// Maps 0, 1 and 2 to the three contract values. Any other number returns null, which is what
      /// the store request then carries in WantToDO.
      /// </summary>
      private static WantToDODataContract? GetWantToDoDataContract(int want)
      {
         switch (want)
         {
            case 0:
               return WantToDODataContract.CreateNewLead;

            case 1:
               return WantToDODataContract.JustExpandLicences;

            case 2:
               return WantToDODataContract.MigrateDossiers;
         }

         return null;
      }
   }
}
