/*
 * Turns app-profile service request messages into business-transaction input objects. Each
 * operation has a Fill overload and a Transform overload. Fill casts the message and the input to
 * their Generated types and copies fields across. Transform returns null for a null message;
 * otherwise it creates a new input and hands both to Fill. Some fields are copied every time,
 * while others are copied only when the message value is non-null, so the input keeps its own
 * starting value for those. Nested values are converted by other Transform overloads, either in
 * this class or in CommonServiceAdapter.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter: ServiceAdapterBase
    {

		/// <summary>
		/// Copies the deactivation list as is, with no per-item conversion. The assignment has no
		/// null guard, so a message with no list sets the input's list to null.
		/// </summary>
		public static void Fill(ApplicationUserProfileDeactivateBusinessTransactionInput btInput, ApplicationUserProfileDeactivateRequestMessage dc)
		{
			((ApplicationUserProfileDeactivateBusinessTransactionInputGenerated)btInput).ApplicationUserProfilesToDeactivate =  ((ApplicationUserProfileDeactivateRequestMessageGenerated)dc).ApplicationUserProfilesToDeactivate;
        }

		/// <summary>
		/// Assigns the activation list directly and without a null check, so a null list in the
		/// message becomes a null list on the input.
		/// </summary>
		public static void Fill(DynamicPageAreaActivateBusinessTransactionInput btInput, DynamicPageAreaActivateRequestMessage dc)
		{
			((DynamicPageAreaActivateBusinessTransactionInputGenerated)btInput).DynamicPageAreasToActivate =  ((DynamicPageAreaActivateRequestMessageGenerated)dc).DynamicPageAreasToActivate;
        }
		/// <summary>
		/// The only entry point here for this message type. It shows the pattern every Transform
		/// below follows: a null message yields null rather than an empty input, so callers must
		/// check the result before use.
		/// </summary>
		public static DynamicPageAreaActivateBusinessTransactionInput Transform(DynamicPageAreaActivateRequestMessage dc)
        {
            // Starts as null so that the null-message path returns without allocating anything.
            DynamicPageAreaActivateBusinessTransactionInput res = null;
            // Without this guard, Fill would dereference a null message after the cast and throw.
            if (dc != null)
            {
                // Fill writes into this fresh instance, so any field Fill skips keeps the value a
                // new input starts with.
                res = new DynamicPageAreaActivateBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// CompanyCode is copied every time, even when it is null. QueueId is copied only when the
		/// message carries one.
		/// </summary>
		public static void Fill(GetBalancePointProviderByCompanyCodeBusinessTransactionInput btInput, GetBalancePointProviderByCompanyCodeRequestMessage dc)
		{
			((GetBalancePointProviderByCompanyCodeBusinessTransactionInputGenerated)btInput).CompanyCode =  ((GetBalancePointProviderByCompanyCodeRequestMessageGenerated)dc).CompanyCode;
            // This guard means a request without QueueId leaves the input's QueueId untouched
            // instead of forcing it to null. For example, a message with CompanyCode set and
            // QueueId null yields an input with only CompanyCode assigned by this method.
            if( ((GetBalancePointProviderByCompanyCodeRequestMessageGenerated)dc).QueueId != null) {
                ((GetBalancePointProviderByCompanyCodeBusinessTransactionInputGenerated)btInput).QueueId =  ((GetBalancePointProviderByCompanyCodeRequestMessageGenerated)dc).QueueId;				
			}			
        }
		/// <summary>
		/// Same null-in, null-out rule as every other Transform: a non-null message always produces
		/// a new input filled by the matching Fill.
		/// </summary>
		public static GetBalancePointProviderByCompanyCodeBusinessTransactionInput Transform(GetBalancePointProviderByCompanyCodeRequestMessage dc)
        {
            GetBalancePointProviderByCompanyCodeBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new GetBalancePointProviderByCompanyCodeBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// Unlike most Fill methods here, both fields are guarded, so this method may assign
		/// nothing at all.
		/// </summary>
		public static void Fill(GetAppProfileByCompanyCodeBusinessTransactionInput btInput, GetAppProfileByCompanyCodeRequestMessage dc)
		{
			// If CompanyCode is null, the input's CompanyCode keeps its starting value; nothing
			// downstream of this method forces it to be present.
			if( ((GetAppProfileByCompanyCodeRequestMessageGenerated)dc).CompanyCode != null) {
				((GetAppProfileByCompanyCodeBusinessTransactionInputGenerated)btInput).CompanyCode =  ((GetAppProfileByCompanyCodeRequestMessageGenerated)dc).CompanyCode;
			}
			// GetAuditFields is compared to null, so its type allows null. An absent flag is
			// therefore not copied, and the input's own default decides.
			if( ((GetAppProfileByCompanyCodeRequestMessageGenerated)dc).GetAuditFields != null) {
                ((GetAppProfileByCompanyCodeBusinessTransactionInputGenerated)btInput).GetAuditFields =  ((GetAppProfileByCompanyCodeRequestMessageGenerated)dc).GetAuditFields;				
			}			
        }
		/// <summary>
		/// Returns null only when the message itself is null. A message whose fields are all null
		/// still produces a non-null input with nothing copied into it.
		/// </summary>
		public static GetAppProfileByCompanyCodeBusinessTransactionInput Transform(GetAppProfileByCompanyCodeRequestMessage dc)
        {
            GetAppProfileByCompanyCodeBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new GetAppProfileByCompanyCodeBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// UniqueIdentifier is copied unconditionally, so a null identifier reaches the input.
		/// GetAuditFields follows the same guarded pattern as the other lookups.
		/// </summary>
		public static void Fill(MenuConfigurationGetByUniqueIdentifierBusinessTransactionInput btInput, MenuConfigurationGetByUniqueIdentifierRequestMessage dc)
		{
			((MenuConfigurationGetByUniqueIdentifierBusinessTransactionInputGenerated)btInput).UniqueIdentifier =  ((MenuConfigurationGetByUniqueIdentifierRequestMessageGenerated)dc).UniqueIdentifier;
            if( ((MenuConfigurationGetByUniqueIdentifierRequestMessageGenerated)dc).GetAuditFields != null) {
                ((MenuConfigurationGetByUniqueIdentifierBusinessTransactionInputGenerated)btInput).GetAuditFields =  ((MenuConfigurationGetByUniqueIdentifierRequestMessageGenerated)dc).GetAuditFields;				
			}			
        }
		public static MenuConfigurationGetByUniqueIdentifierBusinessTransactionInput Transform(MenuConfigurationGetByUniqueIdentifierRequestMessage dc)
        {
            MenuConfigurationGetByUniqueIdentifierBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new MenuConfigurationGetByUniqueIdentifierBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// Unwraps the message's list wrapper: a null wrapper gives a null input list, and
		/// otherwise the wrapper's Items are assigned directly. For example, a wrapper whose Items
		/// hold three ids gives the input those same Items.
		/// </summary>
		public static void Fill(ApplicationUserProfileDeleteBusinessTransactionInput btInput, ApplicationUserProfileDeleteRequestMessage dc)
		{
			((ApplicationUserProfileDeleteBusinessTransactionInputGenerated)btInput).LifOfApplicationProfilesIdsToDelete =   ((ApplicationUserProfileDeleteRequestMessageGenerated)dc).LifOfApplicationProfilesIdsToDelete == null ? null :  ((ApplicationUserProfileDeleteRequestMessageGenerated)dc).LifOfApplicationProfilesIdsToDelete.Items;
        }
		/// <summary>
		/// Builds the delete input. The unwrapping of the id list happens in the Fill above.
		/// </summary>
		public static ApplicationUserProfileDeleteBusinessTransactionInput Transform(ApplicationUserProfileDeleteRequestMessage dc)
        {
            ApplicationUserProfileDeleteBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new ApplicationUserProfileDeleteBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// Id is always copied. Only the audit flag is optional.
		/// </summary>
		public static void Fill(ApplicationUserProfileEditModeGetByIdBusinessTransactionInput btInput, ApplicationUserProfileEditModeGetByIdRequestMessage dc)
		{
			((ApplicationUserProfileEditModeGetByIdBusinessTransactionInputGenerated)btInput).Id =  ((ApplicationUserProfileEditModeGetByIdRequestMessageGenerated)dc).Id;
            if( ((ApplicationUserProfileEditModeGetByIdRequestMessageGenerated)dc).GetAuditFields != null) {
                ((ApplicationUserProfileEditModeGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields =  ((ApplicationUserProfileEditModeGetByIdRequestMessageGenerated)dc).GetAuditFields;				
			}			
        }
		/// <summary>
		/// Same null-in, null-out rule as the other Transform methods.
		/// </summary>
		public static ApplicationUserProfileEditModeGetByIdBusinessTransactionInput Transform(ApplicationUserProfileEditModeGetByIdRequestMessage dc)
        {
            ApplicationUserProfileEditModeGetByIdBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new ApplicationUserProfileEditModeGetByIdBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// OwnerCode and OwnerType are always set, with OwnerType converted by the Transform
		/// overload chosen by its static type. The five remaining fields are copied one by one,
		/// each only when non-null.
		/// </summary>
		public static void Fill(GetApplicationUserProfilesByOwnerBusinessTransactionInput btInput, GetApplicationUserProfilesByOwnerRequestMessage dc)
		{
			((GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated)btInput).OwnerCode =  ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).OwnerCode;
			((GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated)btInput).OwnerType =  Transform(((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).OwnerType);
            // Each guarded field here is independent: a message can set RelatedBUId without
            // RelatedBU, and the input then carries only the one that was given.
            if( ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).IsFromBU != null) {
                ((GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated)btInput).IsFromBU =  ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).IsFromBU;				
			}			
			if( ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).RelatedBU != null) {
				((GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated)btInput).RelatedBU =  ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).RelatedBU;
			}
            if( ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).RelatedBUId != null) {
                ((GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated)btInput).RelatedBUId =  ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).RelatedBUId;				
			}			
            // StartIdx and EndIdx are copied separately and are not compared with each other, so
            // any range check must happen downstream.
            if( ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).StartIdx != null) {
                ((GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated)btInput).StartIdx =  ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).StartIdx;				
			}			
            if( ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).EndIdx != null) {
                ((GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated)btInput).EndIdx =  ((GetApplicationUserProfilesByOwnerRequestMessageGenerated)dc).EndIdx;				
			}			
        }
		/// <summary>
		/// A non-null message yields a new input filled by the owner-based Fill above.
		/// </summary>
		public static GetApplicationUserProfilesByOwnerBusinessTransactionInput Transform(GetApplicationUserProfilesByOwnerRequestMessage dc)
        {
            GetApplicationUserProfilesByOwnerBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new GetApplicationUserProfilesByOwnerBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// Mixes the three field kinds: CompanyCode is copied directly, Marketplace only when
		/// non-null, and EventType always through CommonServiceAdapter.Transform.
		/// </summary>
		public static void Fill(PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInput btInput, PlatformResourceMetaActionGetByCompanyCodeRequestMessage dc)
		{
			((PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInputGenerated)btInput).CompanyCode =  ((PlatformResourceMetaActionGetByCompanyCodeRequestMessageGenerated)dc).CompanyCode;
            if( ((PlatformResourceMetaActionGetByCompanyCodeRequestMessageGenerated)dc).Marketplace != null) {
                ((PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInputGenerated)btInput).Marketplace =  ((PlatformResourceMetaActionGetByCompanyCodeRequestMessageGenerated)dc).Marketplace;				
			}			
			((PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInputGenerated)btInput).EventType = CommonServiceAdapter.Transform(((PlatformResourceMetaActionGetByCompanyCodeRequestMessageGenerated)dc).EventType);
        }
		/// <summary>
		/// Same null-in, null-out rule as the other Transform methods.
		/// </summary>
		public static PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInput Transform(PlatformResourceMetaActionGetByCompanyCodeRequestMessage dc)
        {
            PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// The entries are converted by the Transform overload matching their type, and the result
		/// is cast to CustomList&lt;CreditQueueEntry&gt; before assignment.
		/// OnlyPointActivityDetails is copied without a null check.
		/// </summary>
		public static void Fill(ManageCreditQueueEntrysBusinessTransactionInput btInput, ManageCreditQueueEntrysRequestMessage dc)
		{
			((ManageCreditQueueEntrysBusinessTransactionInputGenerated)btInput).CreditQueueEntries =  (CustomList<CreditQueueEntry>)Transform(((ManageCreditQueueEntrysRequestMessageGenerated)dc).CreditQueueEntries);
			((ManageCreditQueueEntrysBusinessTransactionInputGenerated)btInput).OnlyPointActivityDetails =  ((ManageCreditQueueEntrysRequestMessageGenerated)dc).OnlyPointActivityDetails;
        }
		/// <summary>
		/// Builds the credit-queue management input from the message through the Fill above.
		/// </summary>
		public static ManageCreditQueueEntrysBusinessTransactionInput Transform(ManageCreditQueueEntrysRequestMessage dc)
        {
            ManageCreditQueueEntrysBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new ManageCreditQueueEntrysBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// The whole QueryParameters object goes through its own Transform overload rather than
		/// being assigned directly, so its conversion rules live in that overload.
		/// </summary>
		public static void Fill(GetCompanyResourcesBusinessTransactionInput btInput, GetCompanyResourcesRequestMessage dc)
		{
			((GetCompanyResourcesBusinessTransactionInputGenerated)btInput).QueryParameters =  Transform(((GetCompanyResourcesRequestMessageGenerated)dc).QueryParameters);
        }
		/// <summary>
		/// Same null-in, null-out rule as the other Transform methods.
		/// </summary>
		public static GetCompanyResourcesBusinessTransactionInput Transform(GetCompanyResourcesRequestMessage dc)
        {
            GetCompanyResourcesBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new GetCompanyResourcesBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// Assigns the activation list directly and without a null check, as the page-area
		/// activation Fill does.
		/// </summary>
		public static void Fill(DynamicItemActivateBusinessTransactionInput btInput, DynamicItemActivateRequestMessage dc)
		{
			((DynamicItemActivateBusinessTransactionInputGenerated)btInput).DynamicItemsToActivate =  ((DynamicItemActivateRequestMessageGenerated)dc).DynamicItemsToActivate;
        }
		/// <summary>
		/// Same null-in, null-out rule as the other Transform methods.
		/// </summary>
		public static DynamicItemActivateBusinessTransactionInput Transform(DynamicItemActivateRequestMessage dc)
        {
            DynamicItemActivateBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new DynamicItemActivateBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// Id and CompanyCode are both copied unconditionally. Only the audit flag depends on a
		/// null check.
		/// </summary>
		public static void Fill(ApplicationUserProfileResetDefaultBusinessTransactionInput btInput, ApplicationUserProfileResetDefaultRequestMessage dc)
		{
			((ApplicationUserProfileResetDefaultBusinessTransactionInputGenerated)btInput).Id =  ((ApplicationUserProfileResetDefaultRequestMessageGenerated)dc).Id;
			((ApplicationUserProfileResetDefaultBusinessTransactionInputGenerated)btInput).CompanyCode =  ((ApplicationUserProfileResetDefaultRequestMessageGenerated)dc).CompanyCode;
            if( ((ApplicationUserProfileResetDefaultRequestMessageGenerated)dc).GetAuditFields != null) {
                ((ApplicationUserProfileResetDefaultBusinessTransactionInputGenerated)btInput).GetAuditFields =  ((ApplicationUserProfileResetDefaultRequestMessageGenerated)dc).GetAuditFields;				
			}			
        }
		/// <summary>
		/// Builds the reset-default input from the message through the Fill above.
		/// </summary>
		public static ApplicationUserProfileResetDefaultBusinessTransactionInput Transform(ApplicationUserProfileResetDefaultRequestMessage dc)
        {
            ApplicationUserProfileResetDefaultBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new ApplicationUserProfileResetDefaultBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// QueryParameters are converted through a Transform overload, as in the company-resources
		/// Fill.
		/// </summary>
		public static void Fill(ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionInput btInput, ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage dc)
		{
			((ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionInputGenerated)btInput).QueryParameters =  Transform(((ApplicationUserProfileGetDefaultByCompanyCodeRequestMessageGenerated)dc).QueryParameters);
        }
		/// <summary>
		/// Same null-in, null-out rule as the other Transform methods.
		/// </summary>
		public static ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionInput Transform(ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage dc)
        {
            ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// Name is guarded, so a request with no name leaves the input's Name at its starting value
		/// rather than copying null.
		/// </summary>
		public static void Fill(GetCreditQueueByNameBusinessTransactionInput btInput, GetCreditQueueByNameRequestMessage dc)
		{
			if( ((GetCreditQueueByNameRequestMessageGenerated)dc).Name != null) {
				((GetCreditQueueByNameBusinessTransactionInputGenerated)btInput).Name =  ((GetCreditQueueByNameRequestMessageGenerated)dc).Name;
			}
			if( ((GetCreditQueueByNameRequestMessageGenerated)dc).GetAuditFields != null) {
                ((GetCreditQueueByNameBusinessTransactionInputGenerated)btInput).GetAuditFields =  ((GetCreditQueueByNameRequestMessageGenerated)dc).GetAuditFields;				
			}			
        }
		/// <summary>
		/// Builds the credit-queue lookup input from the message through the Fill above.
		/// </summary>
		public static GetCreditQueueByNameBusinessTransactionInput Transform(GetCreditQueueByNameRequestMessage dc)
        {
            GetCreditQueueByNameBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new GetCreditQueueByNameBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// Id is always copied and the audit flag only when non-null, the same shape as the
		/// edit-mode lookup above.
		/// </summary>
		public static void Fill(PageConfigurationGetByIdBusinessTransactionInput btInput, PageConfigurationGetByIdRequestMessage dc)
		{
			((PageConfigurationGetByIdBusinessTransactionInputGenerated)btInput).Id =  ((PageConfigurationGetByIdRequestMessageGenerated)dc).Id;
            if( ((PageConfigurationGetByIdRequestMessageGenerated)dc).GetAuditFields != null) {
                ((PageConfigurationGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields =  ((PageConfigurationGetByIdRequestMessageGenerated)dc).GetAuditFields;				
			}			
        }
		/// <summary>
		/// Same null-in, null-out rule as the other Transform methods.
		/// </summary>
		public static PageConfigurationGetByIdBusinessTransactionInput Transform(PageConfigurationGetByIdRequestMessage dc)
        {
            PageConfigurationGetByIdBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new PageConfigurationGetByIdBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

		/// <summary>
		/// Assigns the deactivation list directly and without a null check, so a null list in the
		/// message becomes a null list on the input.
		/// </summary>
		public static void Fill(PageConfigurationDeactivateBusinessTransactionInput btInput, PageConfigurationDeactivateRequestMessage dc)
		{
			((PageConfigurationDeactivateBusinessTransactionInputGenerated)btInput).PageConfigurationsToDeactivate =  ((PageConfigurationDeactivateRequestMessageGenerated)dc).PageConfigurationsToDeactivate;
        }
		/// <summary>
		/// The last Transform here, following the same rule: a null message gives null, and
		/// anything else gives a new input filled by the Fill above.
		/// </summary>
		public static PageConfigurationDeactivateBusinessTransactionInput Transform(PageConfigurationDeactivateRequestMessage dc)
        {
            PageConfigurationDeactivateBusinessTransactionInput res = null;
            if (dc != null)
            {
                res = new PageConfigurationDeactivateBusinessTransactionInput();
                Fill(res, dc);
            }
            return res;
        }

    }
}
