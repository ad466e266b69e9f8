/*
 * Converts business-transaction outputs from the application profile area into the response
 * message data contracts that the service layer returns. Each operation has a Transform and Fill
 * pair. Transform returns null for a null output; otherwise it builds an empty response message
 * and passes it to Fill, which copies the output's non-null members onto it one at a time. Nested
 * members go through further Transform overloads, chosen by the member's compile-time type, some
 * of them on CommonServiceAdapter and QuerybuilderServiceAdapter. Every method shown is static and
 * keeps no state between calls, so the pairs can be called in any order.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
// Generated

using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;



namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    ///<summary>
    ///Base service adapter class for AppProfiles.
    ///</summary>
    public partial class AppProfilesServiceAdapter: ServiceAdapterBase
    {
		///<summary>
        ///Transforms the given InitApplicationProfileManagementBulkActionModelBusinessTransactionOutput into InitApplicationProfileManagementBulkActionModelResponseMessage.
        ///</summary>
        public static InitApplicationProfileManagementBulkActionModelResponseMessage Transform(InitApplicationProfileManagementBulkActionModelBusinessTransactionOuput initApplicationProfileManagementBulkActionModelBusinessTransactionOutput)
        {
			// The result starts as null so that a null output gives a null response rather than an
			// empty message; callers of this Transform must therefore handle a null return.
			InitApplicationProfileManagementBulkActionModelResponseMessage initApplicationProfileManagementBulkActionModelResponseMessage = null;

        	// This guard matters because Fill reads members of the output without checking the
        	// output itself; passing a null output straight to Fill would throw a
        	// NullReferenceException on the first member read.
        	if(initApplicationProfileManagementBulkActionModelBusinessTransactionOutput != null)
        	{
        		// The message is built before Fill runs, so any member that Fill skips because its
        		// source is null keeps the value the message's constructor gave it.
        		initApplicationProfileManagementBulkActionModelResponseMessage = new InitApplicationProfileManagementBulkActionModelResponseMessage();
        		// Fill changes the new message in place and returns nothing, so this local
        		// variable is the only reference to the result that goes back to the caller.
        		Fill(initApplicationProfileManagementBulkActionModelResponseMessage, initApplicationProfileManagementBulkActionModelBusinessTransactionOutput);
        	}

            // For example, a non-null output whose MatchingResult and SearchCriteria are both
            // null, and whose other members are all null too, still returns a non-null message in
            // which no member was assigned.
            return initApplicationProfileManagementBulkActionModelResponseMessage;
        }

        ///<summary>
        ///Fills the given InitApplicationProfileManagementBulkActionModelResponseMessage data contract based on the given InitApplicationProfileManagementBulkActionModelBusinessTransactionOutput.
        ///</summary>
        public static void Fill(InitApplicationProfileManagementBulkActionModelResponseMessage initApplicationProfileManagementBulkActionModelResponseMessage, InitApplicationProfileManagementBulkActionModelBusinessTransactionOuput initApplicationProfileManagementBulkActionModelBusinessTransactionOutput)
        {
			// Nested members are converted by another Transform overload, picked at compile time
			// from the member's type. The null test keeps a null member out of that call and
			// leaves the response member as constructed.
			if(initApplicationProfileManagementBulkActionModelBusinessTransactionOutput.MatchingResult  != null){
	        	initApplicationProfileManagementBulkActionModelResponseMessage.MatchingResult = Transform(initApplicationProfileManagementBulkActionModelBusinessTransactionOutput.MatchingResult);
			}
			// The same rule applies to SearchCriteria: a null source leaves the response's
			// SearchCriteria untouched, and a non-null one is replaced by the converted contract.
			if(initApplicationProfileManagementBulkActionModelBusinessTransactionOutput.SearchCriteria  != null){
	        	initApplicationProfileManagementBulkActionModelResponseMessage.SearchCriteria = Transform(initApplicationProfileManagementBulkActionModelBusinessTransactionOutput.SearchCriteria);
			}
			// From here on, every member is read through a cast to the Generated output type. If
			// the runtime object does not derive from that type, the cast throws
			// InvalidCastException, so Fill requires outputs of that type or a subclass. The cast
			// is repeated on each read, so changing the target type means editing every one of
			// these lines.
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).DisplayAdvancedParams){
				// Simple values are assigned directly without conversion, so the response member
				// must accept the source member's type as it is. The null test means a null source
				// never overwrites what the constructor set.
				initApplicationProfileManagementBulkActionModelResponseMessage.DisplayAdvancedParams = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).DisplayAdvancedParams;
			}
			// SearchExecuted is copied under the same null rule as DisplayAdvancedParams,
			// independently of it, so either one can reach the response without the other.
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).SearchExecuted){
				initApplicationProfileManagementBulkActionModelResponseMessage.SearchExecuted = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).SearchExecuted;
			}
			// PageNumber, StartIndex and EndIndex are each copied on their own, with no check
			// against one another. For instance, an output with StartIndex 20 and EndIndex null
			// gives a response with StartIndex 20 and EndIndex at its constructed value.
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).PageNumber){
				initApplicationProfileManagementBulkActionModelResponseMessage.PageNumber = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).PageNumber;
			}
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).StartIndex){
				initApplicationProfileManagementBulkActionModelResponseMessage.StartIndex = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).StartIndex;
			}
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).EndIndex){
				initApplicationProfileManagementBulkActionModelResponseMessage.EndIndex = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).EndIndex;
			}
			// CurrentPagingStyle and CustomSearchMode are passed through unchanged; any mapping
			// between the output and the response values would have to happen before this point.
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).CurrentPagingStyle){
				initApplicationProfileManagementBulkActionModelResponseMessage.CurrentPagingStyle = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).CurrentPagingStyle;
			}
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).CustomSearchMode){
				initApplicationProfileManagementBulkActionModelResponseMessage.CustomSearchMode = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).CustomSearchMode;
			}
			// Folder members are converted by CommonServiceAdapter.Transform. The overload is
			// chosen from each member's type, so SelectedFolder and ExtraFolders can go through
			// different conversions even though the call looks the same.
			if(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).SelectedFolder  != null){
	        	initApplicationProfileManagementBulkActionModelResponseMessage.SelectedFolder = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).SelectedFolder);
			}
			// The null test runs before the call, so the external Transform never receives a null
			// ExtraFolders from this method.
			if(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).ExtraFolders  != null){
	        	initApplicationProfileManagementBulkActionModelResponseMessage.ExtraFolders = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).ExtraFolders);
			}
			// Custom query data is converted by QuerybuilderServiceAdapter rather than
			// CommonServiceAdapter, so changes to those contract types there change what this
			// response carries.
			if(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).CustomQueryResult  != null){
	        	initApplicationProfileManagementBulkActionModelResponseMessage.CustomQueryResult = CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).CustomQueryResult);
			}
			// CustomQueryColumns is converted separately from CustomQueryResult; one can be
			// present in the response while the other stays at its constructed value.
			if(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).CustomQueryColumns  != null){
	        	initApplicationProfileManagementBulkActionModelResponseMessage.CustomQueryColumns = CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).CustomQueryColumns);
			}
			// ErrorsImportAttr goes back to CommonServiceAdapter for conversion, under the same
			// rule: it is skipped when null and converted otherwise.
			if(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).ErrorsImportAttr  != null){
	        	initApplicationProfileManagementBulkActionModelResponseMessage.ErrorsImportAttr = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).ErrorsImportAttr);
			}
			// The administrative-mode members that follow are copied one by one under their own
			// null tests, so a response can carry any mix of them set or left at constructed
			// defaults.
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeSelectUserAlso){
				initApplicationProfileManagementBulkActionModelResponseMessage.AdministrativeModeSelectUserAlso = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeSelectUserAlso;
			}
			// AdministrativeModeParametersFilled is copied regardless of whether
			// AdministrativeModeSelectUserAlso was set; the code makes no link between the two.
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeParametersFilled){
				initApplicationProfileManagementBulkActionModelResponseMessage.AdministrativeModeParametersFilled = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeParametersFilled;
			}
			// The selected company code and the submit action screen code and name are copied as
			// they are, with no conversion or validation here.
			if(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeSelectedCompanyCode  != null){
				initApplicationProfileManagementBulkActionModelResponseMessage.AdministrativeModeSelectedCompanyCode = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeSelectedCompanyCode;
			}
			if(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeSubmitActionScreenCode  != null){
				initApplicationProfileManagementBulkActionModelResponseMessage.AdministrativeModeSubmitActionScreenCode = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeSubmitActionScreenCode;
			}
			if(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeSubmitActionName  != null){
				initApplicationProfileManagementBulkActionModelResponseMessage.AdministrativeModeSubmitActionName = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModeSubmitActionName;
			}
			// This member is copied directly under the same null rule as the other administrative
			// flags above.
			if(null != ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModelFilterCompaniesByMarketCode){
				initApplicationProfileManagementBulkActionModelResponseMessage.AdministrativeModelFilterCompaniesByMarketCode = ((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).AdministrativeModelFilterCompaniesByMarketCode;
			}
			// The selected profile identifiers are wrapped in a new CustomListDataContract of
			// Int64 built from the source collection, so each Fill call creates a fresh wrapper.
			// The null test keeps a null collection away from the constructor, and the response
			// member then stays as constructed.
			if(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).ApplicationUserProfilesSelected  != null){
	        	initApplicationProfileManagementBulkActionModelResponseMessage.ApplicationUserProfilesSelected = new CustomListDataContract<System.Int64>(((InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated)initApplicationProfileManagementBulkActionModelBusinessTransactionOutput).ApplicationUserProfilesSelected);
			}
        }
		///<summary>
        ///Transforms the given PageConfigurationDeactivateBusinessTransactionOutput into PageConfigurationDeactivateResponseMessage.
        ///</summary>
        public static PageConfigurationDeactivateResponseMessage Transform(PageConfigurationDeactivateBusinessTransactionOuput pageConfigurationDeactivateBusinessTransactionOutput)
        {
			// As in every Transform in this class, the result starts as null so that a null output
			// produces a null response.
			PageConfigurationDeactivateResponseMessage pageConfigurationDeactivateResponseMessage = null;

        	// A null output short-circuits here and Fill is never reached, since the paired Fill
        	// would otherwise be called with a null source.
        	if(pageConfigurationDeactivateBusinessTransactionOutput != null)
        	{
        		// A message is created even though there is nothing to copy, so a non-null output
        		// always produces a non-null response.
        		pageConfigurationDeactivateResponseMessage = new PageConfigurationDeactivateResponseMessage();
        		// The paired Fill has an empty body, so the returned message holds only what its
        		// constructor set; data placed on the output does not reach this response.
        		Fill(pageConfigurationDeactivateResponseMessage, pageConfigurationDeactivateBusinessTransactionOutput);
        	}

            return pageConfigurationDeactivateResponseMessage;
        }

        ///<summary>
        ///Fills the given PageConfigurationDeactivateResponseMessage data contract based on the given PageConfigurationDeactivateBusinessTransactionOutput.
        ///</summary>
        public static void Fill(PageConfigurationDeactivateResponseMessage pageConfigurationDeactivateResponseMessage, PageConfigurationDeactivateBusinessTransactionOuput pageConfigurationDeactivateBusinessTransactionOutput)
        {
        }
		///<summary>
        ///Transforms the given BalancePointSearchBusinessTransactionOutput into BalancePointSearchResponseMessage.
        ///</summary>
        public static BalancePointSearchResponseMessage Transform(BalancePointSearchBusinessTransactionOuput balancePointSearchBusinessTransactionOutput)
        {
			// Starts as null so that a null search output comes back as a null response message
			// rather than an empty one.
			BalancePointSearchResponseMessage balancePointSearchResponseMessage = null;

        	// This guard protects Fill, which reads QueryResult from the output without checking
        	// the output itself for null.
        	if(balancePointSearchBusinessTransactionOutput != null)
        	{
        		balancePointSearchResponseMessage = new BalancePointSearchResponseMessage();
        		// Fill copies only QueryResult; no other member of the output is read for this
        		// message.
        		Fill(balancePointSearchResponseMessage, balancePointSearchBusinessTransactionOutput);
        	}

            return balancePointSearchResponseMessage;
        }

        ///<summary>
        ///Fills the given BalancePointSearchResponseMessage data contract based on the given BalancePointSearchBusinessTransactionOutput.
        ///</summary>
        public static void Fill(BalancePointSearchResponseMessage balancePointSearchResponseMessage, BalancePointSearchBusinessTransactionOuput balancePointSearchBusinessTransactionOutput)
        {
			// QueryResult is converted by the Transform overload that matches its compile-time
			// type. When it is null, the response's QueryResult keeps its constructed value
			// instead of being set to a converted contract.
			if(balancePointSearchBusinessTransactionOutput.QueryResult  != null){
	        	balancePointSearchResponseMessage.QueryResult = Transform(balancePointSearchBusinessTransactionOutput.QueryResult);
			}
        }
		///<summary>
        ///Transforms the given DeleteApplicationProfileOnwerByAppIdBusinessTransactionOutput into DeleteApplicationProfileOnwerByAppIdResponseMessage.
        ///</summary>
        public static DeleteApplicationProfileOnwerByAppIdResponseMessage Transform(DeleteApplicationProfileOnwerByAppIdBusinessTransactionOuput deleteApplicationProfileOnwerByAppIdBusinessTransactionOutput)
        {
			// A null result lets a null delete output map to a null response message, following
			// the pattern used throughout this class.
			DeleteApplicationProfileOnwerByAppIdResponseMessage deleteApplicationProfileOnwerByAppIdResponseMessage = null;

        	// The null check must come before Fill, because Fill reads QueryResult directly from
        	// the output.
        	if(deleteApplicationProfileOnwerByAppIdBusinessTransactionOutput != null)
        	{
        		deleteApplicationProfileOnwerByAppIdResponseMessage = new DeleteApplicationProfileOnwerByAppIdResponseMessage();
        		// Once the message exists, Fill fills in its QueryResult, which is the only member
        		// this pair copies.
        		Fill(deleteApplicationProfileOnwerByAppIdResponseMessage, deleteApplicationProfileOnwerByAppIdBusinessTransactionOutput);
        	}

            return deleteApplicationProfileOnwerByAppIdResponseMessage;
        }

        ///<summary>
        ///Fills the given DeleteApplicationProfileOnwerByAppIdResponseMessage data contract based on the given DeleteApplicationProfileOnwerByAppIdBusinessTransactionOutput.
        ///</summary>
        public static void Fill(DeleteApplicationProfileOnwerByAppIdResponseMessage deleteApplicationProfileOnwerByAppIdResponseMessage, DeleteApplicationProfileOnwerByAppIdBusinessTransactionOuput deleteApplicationProfileOnwerByAppIdBusinessTransactionOutput)
        {
			// The delete output's QueryResult is converted like the search results above. A null
			// QueryResult leaves the response member as constructed.
			if(deleteApplicationProfileOnwerByAppIdBusinessTransactionOutput.QueryResult  != null){
	        	deleteApplicationProfileOnwerByAppIdResponseMessage.QueryResult = Transform(deleteApplicationProfileOnwerByAppIdBusinessTransactionOutput.QueryResult);
			}
        }
		///<summary>
        ///Transforms the given QueueResourceDeployBusinessTransactionOutput into QueueResourceDeployResponseMessage.
        ///</summary>
        public static QueueResourceDeployResponseMessage Transform(QueueResourceDeployBusinessTransactionOuput queueResourceDeployBusinessTransactionOutput)
        {
			// The result starts as null, so the caller gets null back when no deploy output is
			// supplied.
			QueueResourceDeployResponseMessage queueResourceDeployResponseMessage = null;

        	// Only a non-null output leads to a message being built.
        	if(queueResourceDeployBusinessTransactionOutput != null)
        	{
        		queueResourceDeployResponseMessage = new QueueResourceDeployResponseMessage();
        		// The paired Fill is empty, so a non-null deploy output yields a bare message with
        		// constructor defaults and nothing copied from the output.
        		Fill(queueResourceDeployResponseMessage, queueResourceDeployBusinessTransactionOutput);
        	}

            return queueResourceDeployResponseMessage;
        }

        ///<summary>
        ///Fills the given QueueResourceDeployResponseMessage data contract based on the given QueueResourceDeployBusinessTransactionOutput.
        ///</summary>
        public static void Fill(QueueResourceDeployResponseMessage queueResourceDeployResponseMessage, QueueResourceDeployBusinessTransactionOuput queueResourceDeployBusinessTransactionOutput)
        {
        }
		///<summary>
        ///Transforms the given ApplicationUserProfileResetDefaultBusinessTransactionOutput into ApplicationUserProfileResetDefaultResponseMessage.
        ///</summary>
        public static ApplicationUserProfileResetDefaultResponseMessage Transform(ApplicationUserProfileResetDefaultBusinessTransactionOuput applicationUserProfileResetDefaultBusinessTransactionOutput)
        {
			// Null in gives null out here, as with every other Transform in this class.
			ApplicationUserProfileResetDefaultResponseMessage applicationUserProfileResetDefaultResponseMessage = null;

        	// This guard is needed because Fill reads the output's QueryResult without checking
        	// it.
        	if(applicationUserProfileResetDefaultBusinessTransactionOutput != null)
        	{
        		applicationUserProfileResetDefaultResponseMessage = new ApplicationUserProfileResetDefaultResponseMessage();
        		// Fill carries across only the QueryResult member for this reset operation.
        		Fill(applicationUserProfileResetDefaultResponseMessage, applicationUserProfileResetDefaultBusinessTransactionOutput);
        	}

            return applicationUserProfileResetDefaultResponseMessage;
        }

        ///<summary>
        ///Fills the given ApplicationUserProfileResetDefaultResponseMessage data contract based on the given ApplicationUserProfileResetDefaultBusinessTransactionOutput.
        ///</summary>
        public static void Fill(ApplicationUserProfileResetDefaultResponseMessage applicationUserProfileResetDefaultResponseMessage, ApplicationUserProfileResetDefaultBusinessTransactionOuput applicationUserProfileResetDefaultBusinessTransactionOutput)
        {
			// QueryResult is converted by the overload that matches its type. The null test keeps
			// a null result from being passed on and leaves the response member untouched.
			if(applicationUserProfileResetDefaultBusinessTransactionOutput.QueryResult  != null){
	        	applicationUserProfileResetDefaultResponseMessage.QueryResult = Transform(applicationUserProfileResetDefaultBusinessTransactionOutput.QueryResult);
			}
        }
		///<summary>
        ///Transforms the given DynamicPageAreaActivateBusinessTransactionOutput into DynamicPageAreaActivateResponseMessage.
        ///</summary>
        public static DynamicPageAreaActivateResponseMessage Transform(DynamicPageAreaActivateBusinessTransactionOuput dynamicPageAreaActivateBusinessTransactionOutput)
        {
			// The result starts as null so that a null activation output maps to a null response.
			DynamicPageAreaActivateResponseMessage dynamicPageAreaActivateResponseMessage = null;

        	// Without this check, a null output would give a null response; with it, a non-null
        	// output always gives a message.
        	if(dynamicPageAreaActivateBusinessTransactionOutput != null)
        	{
        		dynamicPageAreaActivateResponseMessage = new DynamicPageAreaActivateResponseMessage();
        		// The paired Fill has no body, so the message carries no output data and only its
        		// constructor defaults.
        		Fill(dynamicPageAreaActivateResponseMessage, dynamicPageAreaActivateBusinessTransactionOutput);
        	}

            return dynamicPageAreaActivateResponseMessage;
        }

        ///<summary>
        ///Fills the given DynamicPageAreaActivateResponseMessage data contract based on the given DynamicPageAreaActivateBusinessTransactionOutput.
        ///</summary>
        public static void Fill(DynamicPageAreaActivateResponseMessage dynamicPageAreaActivateResponseMessage, DynamicPageAreaActivateBusinessTransactionOuput dynamicPageAreaActivateBusinessTransactionOutput)
        {
        }
		///<summary>
        ///Transforms the given ApplicationProfileSearchByDescriptionBusinessTransactionOutput into ApplicationProfileSearchByDescriptionResponseMessage.
        ///</summary>
        public static ApplicationProfileSearchByDescriptionResponseMessage Transform(ApplicationProfileSearchByDescriptionBusinessTransactionOuput applicationProfileSearchByDescriptionBusinessTransactionOutput)
        {
			// A null result is returned when the description search produced no output object.
			ApplicationProfileSearchByDescriptionResponseMessage applicationProfileSearchByDescriptionResponseMessage = null;

        	// Fill reads QueryResult from the output directly, so the output must be non-null
        	// before Fill is called.
        	if(applicationProfileSearchByDescriptionBusinessTransactionOutput != null)
        	{
        		applicationProfileSearchByDescriptionResponseMessage = new ApplicationProfileSearchByDescriptionResponseMessage();
        		// After this call, the message's QueryResult is set only if the output had one.
        		Fill(applicationProfileSearchByDescriptionResponseMessage, applicationProfileSearchByDescriptionBusinessTransactionOutput);
        	}

            return applicationProfileSearchByDescriptionResponseMessage;
        }

        ///<summary>
        ///Fills the given ApplicationProfileSearchByDescriptionResponseMessage data contract based on the given ApplicationProfileSearchByDescriptionBusinessTransactionOutput.
        ///</summary>
        public static void Fill(ApplicationProfileSearchByDescriptionResponseMessage applicationProfileSearchByDescriptionResponseMessage, ApplicationProfileSearchByDescriptionBusinessTransactionOuput applicationProfileSearchByDescriptionBusinessTransactionOutput)
        {
			// The search result is converted by the Transform overload for its type. A null
			// QueryResult is skipped, and the response member keeps its constructed value.
			if(applicationProfileSearchByDescriptionBusinessTransactionOutput.QueryResult  != null){
	        	applicationProfileSearchByDescriptionResponseMessage.QueryResult = Transform(applicationProfileSearchByDescriptionBusinessTransactionOutput.QueryResult);
			}
        }
		///<summary>
        ///Transforms the given CUDApplicationProfileOwnerBusinessTransactionOutput into CUDApplicationProfileOwnerResponseMessage.
        ///</summary>
        public static CUDApplicationProfileOwnerResponseMessage Transform(CUDApplicationProfileOwnerBusinessTransactionOuput cUDApplicationProfileOwnerBusinessTransactionOutput)
        {
			// The result starts as null so that a null create/update/delete output maps to a null
			// response.
			CUDApplicationProfileOwnerResponseMessage cUDApplicationProfileOwnerResponseMessage = null;

        	// This guard is needed because Fill reads CreatedEntities and UpdatedEntities from the
        	// output without checking it.
        	if(cUDApplicationProfileOwnerBusinessTransactionOutput != null)
        	{
        		cUDApplicationProfileOwnerResponseMessage = new CUDApplicationProfileOwnerResponseMessage();
        		// Fill copies only the created and updated entity sets onto the message.
        		Fill(cUDApplicationProfileOwnerResponseMessage, cUDApplicationProfileOwnerBusinessTransactionOutput);
        	}

            return cUDApplicationProfileOwnerResponseMessage;
        }

        ///<summary>
        ///Fills the given CUDApplicationProfileOwnerResponseMessage data contract based on the given CUDApplicationProfileOwnerBusinessTransactionOutput.
        ///</summary>
        public static void Fill(CUDApplicationProfileOwnerResponseMessage cUDApplicationProfileOwnerResponseMessage, CUDApplicationProfileOwnerBusinessTransactionOuput cUDApplicationProfileOwnerBusinessTransactionOutput)
        {
			// CreatedEntities and UpdatedEntities are converted independently. For example, an
			// output with created entities and a null UpdatedEntities gives a response with only
			// CreatedEntities set.
			if(cUDApplicationProfileOwnerBusinessTransactionOutput.CreatedEntities  != null){
	        	cUDApplicationProfileOwnerResponseMessage.CreatedEntities = Transform(cUDApplicationProfileOwnerBusinessTransactionOutput.CreatedEntities);
			}
			// UpdatedEntities goes through its own Transform call only when it is present, so an
			// absent update set never reaches the converter.
			if(cUDApplicationProfileOwnerBusinessTransactionOutput.UpdatedEntities  != null){
	        	cUDApplicationProfileOwnerResponseMessage.UpdatedEntities = Transform(cUDApplicationProfileOwnerBusinessTransactionOutput.UpdatedEntities);
			}
        }
		///<summary>
        ///Transforms the given ApplicationUserProfileActivateBusinessTransactionOutput into ApplicationUserProfileActivateResponseMessage.
        ///</summary>
        public static ApplicationUserProfileActivateResponseMessage Transform(ApplicationUserProfileActivateBusinessTransactionOuput applicationUserProfileActivateBusinessTransactionOutput)
        {
			// Null in gives null out, matching the other Transform methods in this class.
			ApplicationUserProfileActivateResponseMessage applicationUserProfileActivateResponseMessage = null;

        	// A non-null activation output always leads to a message, even though nothing is
        	// copied onto it.
        	if(applicationUserProfileActivateBusinessTransactionOutput != null)
        	{
        		applicationUserProfileActivateResponseMessage = new ApplicationUserProfileActivateResponseMessage();
        		// The paired Fill is empty, so the response holds only what its constructor set.
        		Fill(applicationUserProfileActivateResponseMessage, applicationUserProfileActivateBusinessTransactionOutput);
        	}

            return applicationUserProfileActivateResponseMessage;
        }

        ///<summary>
        ///Fills the given ApplicationUserProfileActivateResponseMessage data contract based on the given ApplicationUserProfileActivateBusinessTransactionOutput.
        ///</summary>
        public static void Fill(ApplicationUserProfileActivateResponseMessage applicationUserProfileActivateResponseMessage, ApplicationUserProfileActivateBusinessTransactionOuput applicationUserProfileActivateBusinessTransactionOutput)
        {
        }
		///<summary>
        ///Transforms the given PageConfigurationGetByIdBusinessTransactionOutput into PageConfigurationGetByIdResponseMessage.
        ///</summary>
        public static PageConfigurationGetByIdResponseMessage Transform(PageConfigurationGetByIdBusinessTransactionOuput pageConfigurationGetByIdBusinessTransactionOutput)
        {
			// The result starts as null so that a lookup with no output object returns a null
			// response.
			PageConfigurationGetByIdResponseMessage pageConfigurationGetByIdResponseMessage = null;

        	// This guard protects Fill, which reads QueryResult directly from the output.
        	if(pageConfigurationGetByIdBusinessTransactionOutput != null)
        	{
        		pageConfigurationGetByIdResponseMessage = new PageConfigurationGetByIdResponseMessage();
        		// Fill sets only QueryResult on the new message, and only when the output has one.
        		Fill(pageConfigurationGetByIdResponseMessage, pageConfigurationGetByIdBusinessTransactionOutput);
        	}

            return pageConfigurationGetByIdResponseMessage;
        }

        ///<summary>
        ///Fills the given PageConfigurationGetByIdResponseMessage data contract based on the given PageConfigurationGetByIdBusinessTransactionOutput.
        ///</summary>
        public static void Fill(PageConfigurationGetByIdResponseMessage pageConfigurationGetByIdResponseMessage, PageConfigurationGetByIdBusinessTransactionOuput pageConfigurationGetByIdBusinessTransactionOutput)
        {
			// The looked-up configuration result is converted by the overload that matches its
			// type. A null result leaves the response's QueryResult as constructed, so callers
			// must check that member as well as the message itself.
			if(pageConfigurationGetByIdBusinessTransactionOutput.QueryResult  != null){
	        	pageConfigurationGetByIdResponseMessage.QueryResult = Transform(pageConfigurationGetByIdBusinessTransactionOutput.QueryResult);
			}
        }
		///<summary>
        ///Transforms the given CUDMenuConfigurationOwnerBusinessTransactionOutput into CUDMenuConfigurationOwnerResponseMessage.
        ///</summary>
        public static CUDMenuConfigurationOwnerResponseMessage Transform(CUDMenuConfigurationOwnerBusinessTransactionOuput cUDMenuConfigurationOwnerBusinessTransactionOutput)
        {
			// Starts as null so that a null menu configuration output maps to a null response.
			CUDMenuConfigurationOwnerResponseMessage cUDMenuConfigurationOwnerResponseMessage = null;

        	// The check is required because Fill reads the output's entity sets without a null
        	// test on the output.
        	if(cUDMenuConfigurationOwnerBusinessTransactionOutput != null)
        	{
        		cUDMenuConfigurationOwnerResponseMessage = new CUDMenuConfigurationOwnerResponseMessage();
        		// Fill copies the created and updated entity sets, each under its own null test.
        		Fill(cUDMenuConfigurationOwnerResponseMessage, cUDMenuConfigurationOwnerBusinessTransactionOutput);
        	}

            return cUDMenuConfigurationOwnerResponseMessage;
        }

        ///<summary>
        ///Fills the given CUDMenuConfigurationOwnerResponseMessage data contract based on the given CUDMenuConfigurationOwnerBusinessTransactionOutput.
        ///</summary>
        public static void Fill(CUDMenuConfigurationOwnerResponseMessage cUDMenuConfigurationOwnerResponseMessage, CUDMenuConfigurationOwnerBusinessTransactionOuput cUDMenuConfigurationOwnerBusinessTransactionOutput)
        {
			// The created set is converted on its own, so a response can carry created entities
			// while UpdatedEntities stays at its constructed value.
			if(cUDMenuConfigurationOwnerBusinessTransactionOutput.CreatedEntities  != null){
	        	cUDMenuConfigurationOwnerResponseMessage.CreatedEntities = Transform(cUDMenuConfigurationOwnerBusinessTransactionOutput.CreatedEntities);
			}
			// UpdatedEntities is converted only when present, and independently of CreatedEntities
			// above.
			if(cUDMenuConfigurationOwnerBusinessTransactionOutput.UpdatedEntities  != null){
	        	cUDMenuConfigurationOwnerResponseMessage.UpdatedEntities = Transform(cUDMenuConfigurationOwnerBusinessTransactionOutput.UpdatedEntities);
			}
        }
		///<summary>
        ///Transforms the given GetPageConfigurationAllBusinessTransactionOutput into GetPageConfigurationAllResponseMessage.
        ///</summary>
        public static GetPageConfigurationAllResponseMessage Transform(GetPageConfigurationAllBusinessTransactionOuput getPageConfigurationAllBusinessTransactionOutput)
        {
			// The result starts as null so that a null output for the full page configuration list
			// maps to a null response.
			GetPageConfigurationAllResponseMessage getPageConfigurationAllResponseMessage = null;

        	// Only a non-null output builds a message, and Fill, which reads QueryResult directly,
        	// runs only then.
        	if(getPageConfigurationAllBusinessTransactionOutput != null)
        	{
        		getPageConfigurationAllResponseMessage = new GetPageConfigurationAllResponseMessage();
        		// Fill copies QueryResult and nothing else from this output.
        		Fill(getPageConfigurationAllResponseMessage, getPageConfigurationAllBusinessTransactionOutput);
        	}

            return getPageConfigurationAllResponseMessage;
        }

        ///<summary>
        ///Fills the given GetPageConfigurationAllResponseMessage data contract based on the given GetPageConfigurationAllBusinessTransactionOutput.
        ///</summary>
        public static void Fill(GetPageConfigurationAllResponseMessage getPageConfigurationAllResponseMessage, GetPageConfigurationAllBusinessTransactionOuput getPageConfigurationAllBusinessTransactionOutput)
        {
			// The full list result is converted by the Transform overload for its type. If it is
			// null, the response's QueryResult keeps its constructed value rather than becoming an
			// empty converted result.
			if(getPageConfigurationAllBusinessTransactionOutput.QueryResult  != null){
	        	getPageConfigurationAllResponseMessage.QueryResult = Transform(getPageConfigurationAllBusinessTransactionOutput.QueryResult);
			}
        }
    }
}
