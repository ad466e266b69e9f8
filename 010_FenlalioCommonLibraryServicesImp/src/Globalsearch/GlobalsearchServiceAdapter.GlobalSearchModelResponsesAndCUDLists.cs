/*
 * Converts global search request messages into business transaction inputs, and business
 * transaction outputs back into response messages, plus query parameters and create/update/delete
 * lists in both directions. Each message-level Transform returns null for null input; otherwise it
 * builds an empty target and hands it to the matching Fill overload, which copies fields across.
 * Nested values pass through other Transform overloads, CommonServiceAdapter, or generic list
 * helpers that take these overloads as method groups. Fill never checks its own arguments, so it
 * depends on Transform, or any direct caller, having already ruled out null.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
    using Entities;
    using Entities.Globalsearch;
    using Entities.Globalsearch.BusinessTransactions;
    using Services.Contracts.Globalsearch;
    using Services.Implementation.Common;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using SOA;
    
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// A null request gives a null input rather than an empty one, so callers must check the
        /// result before using it.
        /// </summary>
        public static InitGlobalSearchModelBusinessTransactionInput Transform(InitGlobalSearchModelRequestMessage dc)
        {
            InitGlobalSearchModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new InitGlobalSearchModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Fill assumes both arguments are non-null. InitialSearchCriteria and
        /// ControllerInitActionName are only assigned when present, so a value already on btInput
        /// survives a null in the message.
        /// </summary>
        public static void Fill(InitGlobalSearchModelBusinessTransactionInput btInput, InitGlobalSearchModelRequestMessage dc)
        {
            if (dc.InitialSearchCriteria != null)
            {
                btInput.InitialSearchCriteria = Transform(dc.InitialSearchCriteria);
            }

            // ControllerScreenCode is copied without the guard its neighbours get, so whatever the
            // message holds replaces the current value.
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }


        public static ManagementGlobalSearchBusinessTransactionInput Transform(ManagementGlobalSearchRequestMessage dc)
        {
            ManagementGlobalSearchBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new ManagementGlobalSearchBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        public static void Fill(ManagementGlobalSearchBusinessTransactionInput btInput, ManagementGlobalSearchRequestMessage dc)
        {
            // There is no null guard here. Whatever the Transform overload for the Parameters type
            // returns for a missing value is assigned directly.
            btInput.Parameters = Transform(dc.Parameters);
        }

        public static ManagementGlobalSearchResponseMessage Transform(ManagementGlobalSearchBusinessTransactionOuput btOutput)
        {
            ManagementGlobalSearchResponseMessage result = null;
            if (btOutput != null)
            {
                result = new ManagementGlobalSearchResponseMessage();
                Fill(result, btOutput);
            }
            return result;
        }

        public static void Fill(ManagementGlobalSearchResponseMessage dc, ManagementGlobalSearchBusinessTransactionOuput btOutput)
        {
            // Ids is wrapped into a new list contract with no null check, unlike most list fields
            // in this adapter.
            dc.Ids = new CustomListDataContract<string>(btOutput.Ids);
        }


        public static SystemObjectSearchResponseMessage Transform(SystemObjectSearchBusinessTransactionOuput btOutput)
        {
            SystemObjectSearchResponseMessage result = null;
            if (btOutput != null)
            {
                result = new SystemObjectSearchResponseMessage();
                Fill(result, btOutput);
            }
            return result;
        }

        public static void Fill(SystemObjectSearchResponseMessage dc, SystemObjectSearchBusinessTransactionOuput btOutput)
        {
            // When QueryResult is null, dc.QueryResult keeps the value it was given at
            // construction.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = TransformToGlobalSearchAttributeGroup(btOutput.QueryResult);
            }
        }


        public static GetAllSystemObjectsResponseMessage Transform(GetAllSystemObjectsBusinessTransactionOuput btOutput)
        {
            GetAllSystemObjectsResponseMessage result = null;
            if (btOutput != null)
            {
                result = new GetAllSystemObjectsResponseMessage();
                Fill(result, btOutput);
            }
            return result;
        }

        public static void Fill(GetAllSystemObjectsResponseMessage dc, GetAllSystemObjectsBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // This mirrors the system object search response but uses the management console
                // attribute group conversion instead of the global search one.
                dc.QueryResult = TransformToManagementConsoleAttributeGroup(btOutput.QueryResult);
            }
        }


        public static InitGlobalSearchModelResponseMessage Transform(InitGlobalSearchModelBusinessTransactionOuput btOutput)
        {
            InitGlobalSearchModelResponseMessage result = null;
            if (btOutput != null)
            {
                result = new InitGlobalSearchModelResponseMessage();
                Fill(result, btOutput);
            }
            return result;
        }

        /// <summary>
        /// Every field is guarded. Reference values are copied when not null, and nullable values
        /// when HasValue is true, so anything unset on the output keeps the message's constructed
        /// default. Lists of strings and result items are wrapped directly, while system objects
        /// and folders go through CommonServiceAdapter.
        /// </summary>
        public static void Fill(InitGlobalSearchModelResponseMessage dc, InitGlobalSearchModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.MatchingResults != null)
            {
                // MatchingResults is wrapped directly into the list contract without a per-item
                // Transform call. The perform-search response further down instead routes
                // MatchingResults through Transform.
                dc.MatchingResults = new CustomListDataContract<GlobalSearchResultItemDataContract>(btOutput.MatchingResults);
            }
            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }
            if (btOutput.SystemObjects != null)
            {
                dc.SystemObjects = CommonServiceAdapter.Transform(btOutput.SystemObjects);
            }
            if (btOutput.SelectedSystemObjects != null)
            {
                dc.SelectedSystemObjects = CommonServiceAdapter.Transform(btOutput.SelectedSystemObjects);
            }
            if (btOutput.SystemObjectsSelectionToRemove != null)
            {
                // The selections to remove and to add travel as two separate lists of strings.
                // Either list can be present without the other.
                dc.SystemObjectsSelectionToRemove = new CustomListDataContract<string>(btOutput.SystemObjectsSelectionToRemove);
            }
            if (btOutput.SystemObjectsSelectionToAdd != null)
            {
                dc.SystemObjectsSelectionToAdd = new CustomListDataContract<string>(btOutput.SystemObjectsSelectionToAdd);
            }
            if (btOutput.GlobalSearchContextText != null)
            {
                dc.GlobalSearchContextText = btOutput.GlobalSearchContextText;
            }
            if (btOutput.LookUpButtonUrl != null)
            {
                dc.LookUpButtonUrl = btOutput.LookUpButtonUrl;
            }
            if (btOutput.DisplayAdvancedParameters.HasValue)
            {
                dc.DisplayAdvancedParameters = btOutput.DisplayAdvancedParameters;
            }
            // Each paging value is copied independently, with no check that the values agree. For
            // example, StartIndex 20 with no EndIndex reaches the message as StartIndex 20 and a
            // null EndIndex.
            if (btOutput.StartIndex.HasValue)
            {
                dc.StartIndex = btOutput.StartIndex;
            }
            if (btOutput.EndIndex.HasValue)
            {
                dc.EndIndex = btOutput.EndIndex;
            }
            if (btOutput.PageNumber.HasValue)
            {
                dc.PageNumber = btOutput.PageNumber;
            }
            if (btOutput.CurrentPagingStyle.HasValue)
            {
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            }
            if (btOutput.SearchText != null)
            {
                dc.SearchText = btOutput.SearchText;
            }
            if (btOutput.ExtraFolders != null)
            {
                // ExtraFolders and SelectedFolder are converted by CommonServiceAdapter, the same
                // adapter used for the system object lists above.
                dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }
            if (btOutput.SelectedFolder != null)
            {
                dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }
        }


        public static GlobalSearchPerformSearchResponseMessage Transform(GlobalSearchPerformSearchBusinessTransactionOuput btOutput)
        {
            GlobalSearchPerformSearchResponseMessage result = null;
            if (btOutput != null)
            {
                result = new GlobalSearchPerformSearchResponseMessage();
                Fill(result, btOutput);
            }
            return result;
        }

        public static void Fill(GlobalSearchPerformSearchResponseMessage dc, GlobalSearchPerformSearchBusinessTransactionOuput btOutput)
        {
            // MatchingResults passes through the Transform overload chosen by its static type,
            // with no null guard at this level.
            dc.MatchingResults = Transform(btOutput.MatchingResults);
        }
    }
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Only QuickSearchText, when non-null, and GetAuditFields, when set, are copied. Every
        /// other property of the result keeps its default.
        /// </summary>
        public static SystemObjectSearchQueryParameters Transform(SystemObjectSearchQueryParametersDataContract dc)
        {
            SystemObjectSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new SystemObjectSearchQueryParameters();
                if (dc.QuickSearchText != null)
                {
                    result.QuickSearchText = dc.QuickSearchText;
                }
                if (dc.GetAuditFields.HasValue)
                {
                    result.GetAuditFields = dc.GetAuditFields;
                }
            }
            return result;
        }

        /// <summary>
        /// The element conversion is the Transform method group. The compiler selects the
        /// data-contract-to-parameters overload above because that is the signature the generic
        /// helper's delegate requires.
        /// </summary>
        public static CustomList<SystemObjectSearchQueryParameters> Transform(CustomListDataContract<SystemObjectSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<SystemObjectSearchQueryParameters, SystemObjectSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// This mirrors the data-contract-to-parameters conversion, so a round trip through both
        /// keeps QuickSearchText and GetAuditFields and nothing else.
        /// </summary>
        public static SystemObjectSearchQueryParametersDataContract Transform(SystemObjectSearchQueryParameters queryParams)
        {
            SystemObjectSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new SystemObjectSearchQueryParametersDataContract();
                if (queryParams.QuickSearchText != null)
                {
                    result.QuickSearchText = queryParams.QuickSearchText;
                }
                if (queryParams.GetAuditFields.HasValue)
                {
                    result.GetAuditFields = queryParams.GetAuditFields;
                }
            }
            return result;
        }


        /// <summary>
        /// Transform is passed twice. The two method groups resolve to the overloads taking the
        /// create contract and the update contract, in the order the generic helper's delegate
        /// parameters declare them.
        /// </summary>
        public static EntityList<GlobalSearchParameters> Transform(GlobalSearchParametersCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<GlobalSearchParametersCUDListDataContract, GlobalSearchParametersCreateDataContract, GlobalSearchParametersUpdateDataContract, GlobalSearchParameters>(dc, Transform, Transform);
        }

        /// <summary>
        /// The reverse direction takes a single converter, TransformToUpdateAttributeGroup, which
        /// the generic helper applies to the entities it converts.
        /// </summary>
        public static GlobalSearchParametersCUDListDataContract Transform(EntityList<GlobalSearchParameters> list)
        {
            return TransformEntityListToCUDDataContractList<GlobalSearchParametersCUDListDataContract, GlobalSearchParametersCreateDataContract, GlobalSearchParametersUpdateDataContract, GlobalSearchParameters>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// This is the same create/update pairing as the parameters list, applied to result items.
        /// </summary>
        public static EntityList<GlobalSearchResultItem> Transform(GlobalSearchResultItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<GlobalSearchResultItemCUDListDataContract, GlobalSearchResultItemCreateDataContract, GlobalSearchResultItemUpdateDataContract, GlobalSearchResultItem>(dc, Transform, Transform);
        }

        public static GlobalSearchResultItemCUDListDataContract Transform(EntityList<GlobalSearchResultItem> list)
        {
            return TransformEntityListToCUDDataContractList<GlobalSearchResultItemCUDListDataContract, GlobalSearchResultItemCreateDataContract, GlobalSearchResultItemUpdateDataContract, GlobalSearchResultItem>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// The management parameters follow the identical pattern. The type arguments must stay in
        /// the order list, create, update, entity, because the helpers take them in that order.
        /// </summary>
        public static EntityList<ManagementGlobalSearchParameters> Transform(ManagementGlobalSearchParametersCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ManagementGlobalSearchParametersCUDListDataContract, ManagementGlobalSearchParametersCreateDataContract, ManagementGlobalSearchParametersUpdateDataContract, ManagementGlobalSearchParameters>(dc, Transform, Transform);
        }

        public static ManagementGlobalSearchParametersCUDListDataContract Transform(EntityList<ManagementGlobalSearchParameters> list)
        {
            return TransformEntityListToCUDDataContractList<ManagementGlobalSearchParametersCUDListDataContract, ManagementGlobalSearchParametersCreateDataContract, ManagementGlobalSearchParametersUpdateDataContract, ManagementGlobalSearchParameters>(list, TransformToUpdateAttributeGroup);
        }
    }
}
