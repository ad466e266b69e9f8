/*
 * Converts query result sets between their entity types and their service data-contract types, for
 * several queries: user profiles filtered by company code, point activity detail, page
 * configuration, balance point provider, and balance point by company code and name. The
 * single-item conversions copy properties field by field and return null when given null. List
 * conversions either pass the matching single-item Transform to
 * ServiceAdapterBase.TransformDataContractListToCustomList, or build a CustomListDataContract
 * themselves. When they build it themselves, they carry HasMoreEntities across and convert each
 * element in order. Every method is a static overload named Transform, so the compiler picks the
 * right one from the argument's static type.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.SOA;
    
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region Methods
        /// <summary>
        /// Builds a data-contract list from an entity list. A null list and an empty list both
        /// return null rather than an empty contract, so callers must check for null before reading
        /// Items. For example, a list of three profiles with HasMoreEntities true becomes a
        /// contract holding three items with HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract> Transform(CustomList<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract> results = null;
            
            if (customResultSets != null && customResultSets.Count > 0)
            {
                results = new CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract>();
                results.Items = new CustomList<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract>();
                // Copies the paging flag so a caller still knows that more entities exist past
                // this page after conversion.
                results.HasMoreEntities = customResultSets .HasMoreEntities;
                
                
                foreach (GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet customResultSet in customResultSets)
                {
                    // The element's static type picks the single-item overload for this result
                    // type, and each converted item is appended in the same order as the source
                    // list.
                    results.Items.Add(Transform(customResultSet));
                }              
            }
            
            return results;                
        }

        /// <summary>
        /// Maps a point activity detail data contract to its entity by copying all seven fields one
        /// by one. A null contract gives a null entity. A field added to either type has to be
        /// copied both here and in the reverse overload below, or it is silently dropped on one
        /// side of the trip.
        /// </summary>
        public static GetPointActivityDetailByCompanyCodeQueryResultSet Transform(GetPointActivityDetailByCompanyCodeQueryResultSetDataContract dc)
        {            
            GetPointActivityDetailByCompanyCodeQueryResultSet result = null;
            
            if (dc != null)
            {
                result = new GetPointActivityDetailByCompanyCodeQueryResultSet();
                result.creditID = dc.creditID;
                result.CompanyCode = dc.CompanyCode;
                result.ServiceCode = dc.ServiceCode;
                result.UsedPoints = dc.UsedPoints;
                result.Type = dc.Type;
                result.Date = dc.Date;
                result.ExpirationDate = dc.ExpirationDate;
            }
            
            return result;            
        }
        
        /// <summary>
        /// Hands the data-contract list to the shared base helper. The method group Transform is
        /// bound to the overload whose signature fits the helper's converter parameter, which here
        /// is the single-item data-contract-to-entity overload above.
        /// </summary>
        public static CustomList<GetPointActivityDetailByCompanyCodeQueryResultSet> Transform(CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract> dcs)
        {            
            return ServiceAdapterBase.TransformDataContractListToCustomList<GetPointActivityDetailByCompanyCodeQueryResultSet, GetPointActivityDetailByCompanyCodeQueryResultSetDataContract>(dcs, Transform); 
        }            

        /// <summary>
        /// Reverse of the data-contract-to-entity mapping: it copies the same seven fields from
        /// entity to contract, so a value converted one way and then back keeps every field.
        /// </summary>
        public static GetPointActivityDetailByCompanyCodeQueryResultSetDataContract Transform(GetPointActivityDetailByCompanyCodeQueryResultSet customResultSet)
        {            
            GetPointActivityDetailByCompanyCodeQueryResultSetDataContract result = null;
            
            if (customResultSet != null)
            {
                result = new GetPointActivityDetailByCompanyCodeQueryResultSetDataContract();
                result.creditID = customResultSet.creditID;
                result.CompanyCode = customResultSet.CompanyCode;
                result.ServiceCode = customResultSet.ServiceCode;
                result.UsedPoints = customResultSet.UsedPoints;
                result.Type = customResultSet.Type;
                result.Date = customResultSet.Date;
                result.ExpirationDate = customResultSet.ExpirationDate;
            }
            
            return result;            
        }
        
        /// <summary>
        /// Same shape as the profile list conversion. Null or empty input returns null, and
        /// otherwise each element is converted in order under a fresh Items list.
        /// </summary>
        public static CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract> Transform(CustomList<GetPointActivityDetailByCompanyCodeQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract> results = null;
            
            if (customResultSets != null && customResultSets.Count > 0)
            {
                results = new CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract>();
                results.Items = new CustomList<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract>();
                // Keeps the paging flag across the conversion, so a partial page is still marked
                // as partial.
                results.HasMoreEntities = customResultSets .HasMoreEntities;
                
                
                foreach (GetPointActivityDetailByCompanyCodeQueryResultSet customResultSet in customResultSets)
                {
                    // A null element in the source list becomes a null item here rather than being
                    // skipped, because the single-item overload returns null for null input. The
                    // output count therefore always equals the input count.
                    results.Items.Add(Transform(customResultSet));
                }              
            }
            
            return results;                
        }

        /// <summary>
        /// Maps a page configuration data contract to its entity by copying the three codes or
        /// names and the three identifiers. A null contract gives null.
        /// </summary>
        public static GetPageConfigurationAllQueryResultSet Transform(GetPageConfigurationAllQueryResultSetDataContract dc)
        {            
            GetPageConfigurationAllQueryResultSet result = null;
            
            if (dc != null)
            {
                result = new GetPageConfigurationAllQueryResultSet();
                result.DPScreenCode = dc.DPScreenCode;
                result.DPAName = dc.DPAName;
                result.DIName = dc.DIName;
                result.DP_Id = dc.DP_Id;
                result.DPA_Id = dc.DPA_Id;
                result.DI_Id = dc.DI_Id;
            }
            
            return result;            
        }
        
        /// <summary>
        /// Uses the base helper with the data-contract-to-entity overload for page configuration as
        /// the per-item converter.
        /// </summary>
        public static CustomList<GetPageConfigurationAllQueryResultSet> Transform(CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract> dcs)
        {            
            return ServiceAdapterBase.TransformDataContractListToCustomList<GetPageConfigurationAllQueryResultSet, GetPageConfigurationAllQueryResultSetDataContract>(dcs, Transform); 
        }            

        /// <summary>
        /// Copies the same six page configuration fields from entity to contract, so it mirrors the
        /// overload above field for field.
        /// </summary>
        public static GetPageConfigurationAllQueryResultSetDataContract Transform(GetPageConfigurationAllQueryResultSet customResultSet)
        {            
            GetPageConfigurationAllQueryResultSetDataContract result = null;
            
            if (customResultSet != null)
            {
                result = new GetPageConfigurationAllQueryResultSetDataContract();
                result.DPScreenCode = customResultSet.DPScreenCode;
                result.DPAName = customResultSet.DPAName;
                result.DIName = customResultSet.DIName;
                result.DP_Id = customResultSet.DP_Id;
                result.DPA_Id = customResultSet.DPA_Id;
                result.DI_Id = customResultSet.DI_Id;
            }
            
            return result;            
        }
        
        /// <summary>
        /// Converts a page configuration entity list to a contract list. Null or empty input
        /// returns null, and otherwise the paging flag is copied and the elements are converted in
        /// order.
        /// </summary>
        public static CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract> Transform(CustomList<GetPageConfigurationAllQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract> results = null;
            
            if (customResultSets != null && customResultSets.Count > 0)
            {
                results = new CustomListDataContract<GetPageConfigurationAllQueryResultSetDataContract>();
                results.Items = new CustomList<GetPageConfigurationAllQueryResultSetDataContract>();
                results.HasMoreEntities = customResultSets .HasMoreEntities;
                
                
                foreach (GetPageConfigurationAllQueryResultSet customResultSet in customResultSets)
                {
                    // Null elements come through as null items, because the single-item overload
                    // returns null for null.
                    results.Items.Add(Transform(customResultSet));
                }              
            }
            
            return results;                
        }

        /// <summary>
        /// Maps a balance point provider data contract to its entity. Only the credit and debit
        /// point totals, the fallback credit queue name and the two flags CanGoNegative and
        /// UnLimited are copied, so this result carries no company or user code.
        /// </summary>
        public static GetBalancePointProviderByCompanyCodeQueryResultSet Transform(GetBalancePointProviderByCompanyCodeQueryResultSetDataContract dc)
        {            
            GetBalancePointProviderByCompanyCodeQueryResultSet result = null;
            
            if (dc != null)
            {
                result = new GetBalancePointProviderByCompanyCodeQueryResultSet();
                result.CreditPoints = dc.CreditPoints;
                result.DebitPoints = dc.DebitPoints;
                result.FallBackCreditQueueName = dc.FallBackCreditQueueName;
                result.CanGoNegative = dc.CanGoNegative;
                result.UnLimited = dc.UnLimited;
            }
            
            return result;            
        }
        
        /// <summary>
        /// Uses the base helper with the data-contract-to-entity overload for balance point
        /// providers as the per-item converter.
        /// </summary>
        public static CustomList<GetBalancePointProviderByCompanyCodeQueryResultSet> Transform(CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract> dcs)
        {            
            return ServiceAdapterBase.TransformDataContractListToCustomList<GetBalancePointProviderByCompanyCodeQueryResultSet, GetBalancePointProviderByCompanyCodeQueryResultSetDataContract>(dcs, Transform); 
        }            

        /// <summary>
        /// Copies the same five balance point provider fields from entity to contract, mirroring
        /// the overload above.
        /// </summary>
        public static GetBalancePointProviderByCompanyCodeQueryResultSetDataContract Transform(GetBalancePointProviderByCompanyCodeQueryResultSet customResultSet)
        {            
            GetBalancePointProviderByCompanyCodeQueryResultSetDataContract result = null;
            
            if (customResultSet != null)
            {
                result = new GetBalancePointProviderByCompanyCodeQueryResultSetDataContract();
                result.CreditPoints = customResultSet.CreditPoints;
                result.DebitPoints = customResultSet.DebitPoints;
                result.FallBackCreditQueueName = customResultSet.FallBackCreditQueueName;
                result.CanGoNegative = customResultSet.CanGoNegative;
                result.UnLimited = customResultSet.UnLimited;
            }
            
            return result;            
        }
        
        /// <summary>
        /// Converts a balance point provider entity list to a contract list. Null or empty input
        /// returns null, and otherwise HasMoreEntities is copied and each element is converted in
        /// order.
        /// </summary>
        public static CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract> Transform(CustomList<GetBalancePointProviderByCompanyCodeQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract> results = null;
            
            if (customResultSets != null && customResultSets.Count > 0)
            {
                results = new CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract>();
                results.Items = new CustomList<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract>();
                results.HasMoreEntities = customResultSets .HasMoreEntities;
                
                
                foreach (GetBalancePointProviderByCompanyCodeQueryResultSet customResultSet in customResultSets)
                {
                    // Each element is converted by the entity-to-contract overload above, and a
                    // null element becomes a null item.
                    results.Items.Add(Transform(customResultSet));
                }              
            }
            
            return results;                
        }

        /// <summary>
        /// Maps a balance point data contract to its entity by copying all eighteen fields as they
        /// are, null for null. Balance and PreviousBalance are taken from the contract and are not
        /// worked out again from CreditPoints and DebitPoints. So if the contract holds
        /// CreditPoints 100, DebitPoints 30 and Balance 50, the entity also holds Balance 50.
        /// VersionNumber is copied through as well.
        /// </summary>
        public static GetBalancePointByCompanyCodeAndNameQueryResultSet Transform(GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract dc)
        {            
            GetBalancePointByCompanyCodeAndNameQueryResultSet result = null;
            
            if (dc != null)
            {
                result = new GetBalancePointByCompanyCodeAndNameQueryResultSet();
                result.CompanyCode = dc.CompanyCode;
                result.UserCode = dc.UserCode;
                result.CreditPoints = dc.CreditPoints;
                result.DebitPoints = dc.DebitPoints;
                result.NotChargedPoints = dc.NotChargedPoints;
                result.FirstMovement = dc.FirstMovement;
                result.LastMovement = dc.LastMovement;
                result.BPIsVisible = dc.BPIsVisible;
                result.Id = dc.Id;
                result.Balance = dc.Balance;
                result.PreviousBalance = dc.PreviousBalance;
                result.CreditQueueName = dc.CreditQueueName;
                result.CreditQueueId = dc.CreditQueueId;
                result.FallBackCreditQueueName = dc.FallBackCreditQueueName;
                result.CanGoNegative = dc.CanGoNegative;
                result.UnLimited = dc.UnLimited;
                result.IsVisible = dc.IsVisible;
                result.VersionNumber = dc.VersionNumber;
            }
            
            return result;            
        }
        #endregion
    }
}
