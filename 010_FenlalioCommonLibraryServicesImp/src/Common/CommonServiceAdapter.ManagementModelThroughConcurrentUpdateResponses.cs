/*
 * Converts the outputs of business transactions into service response messages for a series of
 * operations, inside one part of a partial adapter class. Each Transform overload returns null for
 * a null output; otherwise it creates an empty response message and hands it, with the output, to
 * the Fill overload for that pair of types. Fill copies data across by casting both objects to
 * their Generated base types, where the members live. Nested values pass through further Transform
 * overloads, picked at compile time by their static type, from this class or from
 * QuerybuilderServiceAdapter. Several Fill bodies are empty, so those responses keep only their
 * default values.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Copies the content item management model from the transaction output onto an existing
		/// response. Each member is assigned only when its source is non-null, so a null source
		/// leaves whatever dc already holds rather than overwriting it with null. Neither argument
		/// is null-checked: a null dc or btOutput makes the first member access throw a
		/// NullReferenceException, and objects that do not derive from the Generated types make the
		/// casts throw InvalidCastException.
		/// </summary>
		public static void Fill(InitContentItemManagementModelResponseMessage dc, InitContentItemManagementModelBusinessTransactionOuput btOutput)
        {
            // MatchingResult and SearchCriteria are not shared by reference; they are rebuilt
            // through the Transform overloads that match their static types.
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).MatchingResult != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).MatchingResult = Transform(((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).MatchingResult);
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).SearchCriteria != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).SearchCriteria = Transform(((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).SearchCriteria);
            // These members are compared with null, so they are reference or nullable types, and
            // they are assigned as they are, without conversion. For example, a PageNumber of null
            // in btOutput skips the assignment, and dc.PageNumber keeps its prior value, which is
            // its default on a freshly constructed message.
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).DisplayAdvancedParams != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).DisplayAdvancedParams = ((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).DisplayAdvancedParams;
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).SearchExecuted != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).SearchExecuted = ((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).SearchExecuted;
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).PageNumber != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).PageNumber = ((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).PageNumber;
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).StartIndex != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).StartIndex = ((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).StartIndex;
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).EndIndex != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).EndIndex = ((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).EndIndex;
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).CurrentPagingStyle != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).CurrentPagingStyle = ((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).CurrentPagingStyle;
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).CustomSearchMode != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).CustomSearchMode = ((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).CustomSearchMode;
            // The folder values go through this class's own Transform overloads, which turn each
            // one into its response-side form.
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).SelectedFolder != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).SelectedFolder = Transform(((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).SelectedFolder);
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).ExtraFolders != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).ExtraFolders = Transform(((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).ExtraFolders);
            // The custom query values are converted by QuerybuilderServiceAdapter rather than by
            // this class, so a change to their shape has to be matched in that adapter.
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).CustomQueryResult != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).CustomQueryResult = QuerybuilderServiceAdapter.Transform(((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).CustomQueryResult);
            if (((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).CustomQueryColumns != null)
                ((InitContentItemManagementModelResponseMessageGenerated)dc).CustomQueryColumns = QuerybuilderServiceAdapter.Transform(((InitContentItemManagementModelBusinessTransactionOuputGenerated)btOutput).CustomQueryColumns);
        }
        
        /// <summary>
        /// Every Transform in this class follows the same pattern: a null output gives a null
        /// response, and a non-null output gives a new message filled by the Fill overload of the
        /// same pair of types.
        /// </summary>
        public static CounterNextValueResponseMessage Transform(CounterNextValueBusinessTransactionOuput btOutput)
        {
            // Starting from null makes the null-input case fall straight through to the return
            // without any further branch.
            CounterNextValueResponseMessage dc = null;
            // This guard is the only null check on btOutput in the chain; the Fill overloads rely
            // on it and dereference btOutput directly.
            if (btOutput != null)
            {
                dc = new CounterNextValueResponseMessage();
                // The message must be constructed before Fill runs, because Fill writes into an
                // existing instance and never creates one.
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// NextValue is copied without a null check, so whatever the output holds, a default value
        /// included, reaches the response unchanged.
        /// </summary>
        public static void Fill(CounterNextValueResponseMessage dc, CounterNextValueBusinessTransactionOuput btOutput)
        {
            ((CounterNextValueResponseMessageGenerated)dc).NextValue = ((CounterNextValueBusinessTransactionOuputGenerated)btOutput).NextValue;
        }
        
        public static SetStarredResponseMessage Transform(SetStarredBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            SetStarredResponseMessage dc = null;
            if (btOutput != null)
            {
                // The message is created even though the Fill below copies nothing, so a caller
                // can still tell a null output (null response) from a non-null one (empty
                // response).
                dc = new SetStarredResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Has an empty body, so the response carries only the defaults set by its constructor.
        /// </summary>
        public static void Fill(SetStarredResponseMessage dc, SetStarredBusinessTransactionOuput btOutput)
        {
        }
        
        public static TriggerCountersUpdateResponseMessage Transform(TriggerCountersUpdateBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            TriggerCountersUpdateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new TriggerCountersUpdateResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// WasUpdateTriggered is assigned without a null check, so the response reports exactly the
        /// flag the transaction produced.
        /// </summary>
        public static void Fill(TriggerCountersUpdateResponseMessage dc, TriggerCountersUpdateBusinessTransactionOuput btOutput)
        {
            ((TriggerCountersUpdateResponseMessageGenerated)dc).WasUpdateTriggered = ((TriggerCountersUpdateBusinessTransactionOuputGenerated)btOutput).WasUpdateTriggered;
        }
        
        public static InitFolderEditModelResponseMessage Transform(InitFolderEditModelBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            InitFolderEditModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitFolderEditModelResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// NewFolder and OwnerTypes are each converted only when present; a missing one leaves its
        /// member on the response at its default.
        /// </summary>
        public static void Fill(InitFolderEditModelResponseMessage dc, InitFolderEditModelBusinessTransactionOuput btOutput)
        {
            if (((InitFolderEditModelBusinessTransactionOuputGenerated)btOutput).NewFolder != null)
                ((InitFolderEditModelResponseMessageGenerated)dc).NewFolder = Transform(((InitFolderEditModelBusinessTransactionOuputGenerated)btOutput).NewFolder);
            if (((InitFolderEditModelBusinessTransactionOuputGenerated)btOutput).OwnerTypes != null)
                ((InitFolderEditModelResponseMessageGenerated)dc).OwnerTypes = Transform(((InitFolderEditModelBusinessTransactionOuputGenerated)btOutput).OwnerTypes);
        }
        
        public static ApplicationStartResponseMessage Transform(ApplicationStartBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            ApplicationStartResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ApplicationStartResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Has an empty body; the returned message carries no data taken from the output.
        /// </summary>
        public static void Fill(ApplicationStartResponseMessage dc, ApplicationStartBusinessTransactionOuput btOutput)
        {
        }
        
        public static CUDMetaObjectContextResponseMessage Transform(CUDMetaObjectContextBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            CUDMetaObjectContextResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CUDMetaObjectContextResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Only the created and updated entity sets are copied. Each is converted through the
        /// Transform overload for its static type and is skipped when null.
        /// </summary>
        public static void Fill(CUDMetaObjectContextResponseMessage dc, CUDMetaObjectContextBusinessTransactionOuput btOutput)
        {
            if (((CUDMetaObjectContextBusinessTransactionOuputGenerated)btOutput).CreatedEntities != null)
                ((CUDMetaObjectContextResponseMessageGenerated)dc).CreatedEntities = Transform(((CUDMetaObjectContextBusinessTransactionOuputGenerated)btOutput).CreatedEntities);
            if (((CUDMetaObjectContextBusinessTransactionOuputGenerated)btOutput).UpdatedEntities != null)
                ((CUDMetaObjectContextResponseMessageGenerated)dc).UpdatedEntities = Transform(((CUDMetaObjectContextBusinessTransactionOuputGenerated)btOutput).UpdatedEntities);
        }
        
        public static MetaObjectContextDeleteResponseMessage Transform(MetaObjectContextDeleteBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            MetaObjectContextDeleteResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new MetaObjectContextDeleteResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// The query result is converted only when present; a null result leaves the response's
        /// QueryResult at its default.
        /// </summary>
        public static void Fill(MetaObjectContextDeleteResponseMessage dc, MetaObjectContextDeleteBusinessTransactionOuput btOutput)
        {
            if (((MetaObjectContextDeleteBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
                ((MetaObjectContextDeleteResponseMessageGenerated)dc).QueryResult = Transform(((MetaObjectContextDeleteBusinessTransactionOuputGenerated)btOutput).QueryResult);
        }
        
        public static InitXadesUnableToValidateCertificateModelResponseMessage Transform(InitXadesUnableToValidateCertificateModelBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            InitXadesUnableToValidateCertificateModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitXadesUnableToValidateCertificateModelResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Has an empty body, so the response keeps its constructor defaults.
        /// </summary>
        public static void Fill(InitXadesUnableToValidateCertificateModelResponseMessage dc, InitXadesUnableToValidateCertificateModelBusinessTransactionOuput btOutput)
        {
        }
        
        public static ApplicationEndResponseMessage Transform(ApplicationEndBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            ApplicationEndResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ApplicationEndResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Has an empty body, so the response keeps its constructor defaults.
        /// </summary>
        public static void Fill(ApplicationEndResponseMessage dc, ApplicationEndBusinessTransactionOuput btOutput)
        {
        }
        
        public static GetAsyncRequestByEntityIdentifierResponseMessage Transform(GetAsyncRequestByEntityIdentifierBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            GetAsyncRequestByEntityIdentifierResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetAsyncRequestByEntityIdentifierResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// QueryResult is converted by the Transform overload that matches its static type, and is
        /// skipped when null.
        /// </summary>
        public static void Fill(GetAsyncRequestByEntityIdentifierResponseMessage dc, GetAsyncRequestByEntityIdentifierBusinessTransactionOuput btOutput)
        {
            if (((GetAsyncRequestByEntityIdentifierBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
                ((GetAsyncRequestByEntityIdentifierResponseMessageGenerated)dc).QueryResult = Transform(((GetAsyncRequestByEntityIdentifierBusinessTransactionOuputGenerated)btOutput).QueryResult);
        }
        
        public static GetCompanyCounterResponseMessage Transform(GetCompanyCounterBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            GetCompanyCounterResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetCompanyCounterResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Same conditional QueryResult conversion as the other query-style responses in this
        /// class.
        /// </summary>
        public static void Fill(GetCompanyCounterResponseMessage dc, GetCompanyCounterBusinessTransactionOuput btOutput)
        {
            if (((GetCompanyCounterBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
                ((GetCompanyCounterResponseMessageGenerated)dc).QueryResult = Transform(((GetCompanyCounterBusinessTransactionOuputGenerated)btOutput).QueryResult);
        }
        
        public static GetMetaAttributeByCompanyCodeAndClassNameResponseMessage Transform(GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            GetMetaAttributeByCompanyCodeAndClassNameResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetMetaAttributeByCompanyCodeAndClassNameResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// QueryResult is copied only when present, through the overload picked by its static type.
        /// </summary>
        public static void Fill(GetMetaAttributeByCompanyCodeAndClassNameResponseMessage dc, GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionOuput btOutput)
        {
            if (((GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
                ((GetMetaAttributeByCompanyCodeAndClassNameResponseMessageGenerated)dc).QueryResult = Transform(((GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionOuputGenerated)btOutput).QueryResult);
        }
        
        public static ValidationMessageObjectGetAllResponseMessage Transform(ValidationMessageObjectGetAllBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            ValidationMessageObjectGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ValidationMessageObjectGetAllResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// QueryResult is copied only when present; a null result leaves the response's member
        /// unset.
        /// </summary>
        public static void Fill(ValidationMessageObjectGetAllResponseMessage dc, ValidationMessageObjectGetAllBusinessTransactionOuput btOutput)
        {
            if (((ValidationMessageObjectGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
                ((ValidationMessageObjectGetAllResponseMessageGenerated)dc).QueryResult = Transform(((ValidationMessageObjectGetAllBusinessTransactionOuputGenerated)btOutput).QueryResult);
        }
        
        public static CUDValidationMessageObjectResponseMessage Transform(CUDValidationMessageObjectBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            CUDValidationMessageObjectResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CUDValidationMessageObjectResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the other created/updated Fill: two independent null checks, so either set can
        /// appear on the response without the other.
        /// </summary>
        public static void Fill(CUDValidationMessageObjectResponseMessage dc, CUDValidationMessageObjectBusinessTransactionOuput btOutput)
        {
            if (((CUDValidationMessageObjectBusinessTransactionOuputGenerated)btOutput).CreatedEntities != null)
                ((CUDValidationMessageObjectResponseMessageGenerated)dc).CreatedEntities = Transform(((CUDValidationMessageObjectBusinessTransactionOuputGenerated)btOutput).CreatedEntities);
            if (((CUDValidationMessageObjectBusinessTransactionOuputGenerated)btOutput).UpdatedEntities != null)
                ((CUDValidationMessageObjectResponseMessageGenerated)dc).UpdatedEntities = Transform(((CUDValidationMessageObjectBusinessTransactionOuputGenerated)btOutput).UpdatedEntities);
        }
        
        public static InitHelpRedirectModelResponseMessage Transform(InitHelpRedirectModelBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            InitHelpRedirectModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitHelpRedirectModelResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Has an empty body, so the response carries only constructor defaults.
        /// </summary>
        public static void Fill(InitHelpRedirectModelResponseMessage dc, InitHelpRedirectModelBusinessTransactionOuput btOutput)
        {
        }
        
        public static MetaObjectContextActivateResponseMessage Transform(MetaObjectContextActivateBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            MetaObjectContextActivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new MetaObjectContextActivateResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Has an empty body; a non-null response here signals only that the output itself was
        /// non-null.
        /// </summary>
        public static void Fill(MetaObjectContextActivateResponseMessage dc, MetaObjectContextActivateBusinessTransactionOuput btOutput)
        {
        }
        
        public static GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage Transform(GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// QueryResult is converted only when present, the same way as in the other query-style
        /// Fill overloads.
        /// </summary>
        public static void Fill(GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage dc, GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionOuput btOutput)
        {
            if (((GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
                ((GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessageGenerated)dc).QueryResult = Transform(((GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionOuputGenerated)btOutput).QueryResult);
        }
        
        public static CacheWarmupResponseMessage Transform(CacheWarmupBusinessTransactionOuput btOutput)
        {
            // Same null-in, null-out wrapper as the other Transform overloads.
            CacheWarmupResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CacheWarmupResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Has an empty body, so the response keeps its constructor defaults.
        /// </summary>
        public static void Fill(CacheWarmupResponseMessage dc, CacheWarmupBusinessTransactionOuput btOutput)
        {
        }
        
        /// <summary>
        /// Follows the same null-in, null-out pattern: a null output returns null, and a non-null
        /// one gets a fresh message handed to the Fill overload for this pair of types.
        /// </summary>
        public static InitConcurrentUpdateErrorPageModelResponseMessage Transform(InitConcurrentUpdateErrorPageModelBusinessTransactionOuput btOutput)
        {
            InitConcurrentUpdateErrorPageModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitConcurrentUpdateErrorPageModelResponseMessage();
                // Overload resolution on the static types of dc and btOutput picks the matching
                // Fill; a mismatched pair would fail to compile rather than run the wrong copy.
                Fill(dc, btOutput);
            }
            return dc;
        }
	}
}
