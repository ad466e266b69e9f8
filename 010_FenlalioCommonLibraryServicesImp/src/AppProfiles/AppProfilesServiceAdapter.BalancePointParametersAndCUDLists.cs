/*
 * Converts AppProfiles query-parameter objects and editable entity lists between the entity types
 * used inside the library and the data contracts that cross the service boundary. Single-object
 * overloads build a new target only when the source is non-null, then copy fields one by one,
 * skipping null optional values; nested OrderParam values go through the matching Transform
 * overload instead of being assigned directly. List and CUD-list overloads do no copying
 * themselves: they hand a Transform or TransformToUpdateAttributeGroup method group to shared
 * generic helpers, and the compiler picks the per-item overload from the delegate's parameter
 * types. Every member is static and touches no shared state, so the overloads can be called in any
 * order.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    /// <summary>
    /// Service adapter for the AppProfiles service.
    /// </summary>
    public partial class AppProfilesServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the CompanyPlatformResourceSearchQueryParameters into a CompanyPlatformResourceSearchQueryParametersDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceSearchQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResourceSearchQueryParameters queryParams)
        {
            // Stays null when the input is null, so a missing parameter object maps to a missing
            // data contract instead of an empty one, and callers must be ready for a null return.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceSearchQueryParametersDataContract dc = null;

            if (queryParams != null)
            {
                // A fresh contract is built on each call and the source object is only read; any
                // property not assigned below keeps whatever the contract's constructor gives it.
                dc = new CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceSearchQueryParametersDataContract();
                // Optional fields are copied only when the source holds a value. On a freshly
                // built target this matters only where the constructor sets a non-null default,
                // which an unguarded copy of a null would overwrite.
                if (queryParams.CompanyCode != null)
                {
                    dc.CompanyCode = queryParams.CompanyCode;
                }
                if (queryParams.ResourceName != null)
                {
                    dc.ResourceName = queryParams.ResourceName;
                }
                if (queryParams.Marketplace != null)
                {
                    dc.Marketplace = queryParams.Marketplace;
                }
                // A false flag is not null, so it is copied like true; only a null value is
                // skipped.
                if (queryParams.IsActive != null)
                {
                    dc.IsActive = queryParams.IsActive;
                }
                // Indexes are copied verbatim with no range check. For example, StartIdx 0 and
                // EndIdx 19 arrive as 0 and 19, and an EndIdx smaller than StartIdx is passed
                // through unchanged.
                if (queryParams.StartIdx != null)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }
                
                {
                    // The surrounding brace block has no condition, so its statements run whenever
                    // the outer null check passed; it only groups the remaining copies.
                    if (queryParams.EndIdx != null)
                    {
                        dc.EndIdx = queryParams.EndIdx;
                    }
                    if (queryParams.OrderParam != null)
                    {
                        // Converted rather than assigned: the call binds to whichever Transform
                        // overload takes OrderParam's declared type. A null OrderParam skips the
                        // call entirely, leaving the contract's default.
                        dc.OrderParam = Transform(queryParams.OrderParam);
                    }
                    if (queryParams.AllWords2Search != null)
                    {
                        // Assigned as-is, without conversion.
                        dc.AllWords2Search = queryParams.AllWords2Search;
                    }
                }
            }

            // Returns null, or a contract whose fields match the source's non-null fields.
            return dc;
        }
        /// <summary>
        /// Transforms the VSAGetCompanyServicesQueryParametersDataContract into an VSAGetCompanyServicesQueryParameters
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryParameters Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesQueryParametersDataContract dc)
        {
            // Reverse direction, contract to entity. A null contract gives a null entity and
            // nothing else is created.
            Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryParameters queryParams = null;

            if (dc != null)
            {
                queryParams = new CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryParameters();
                // CompanyCode is copied without a null check, so a null code on the contract
                // reaches the entity as null instead of leaving any constructor default.
                queryParams.CompanyCode = dc.CompanyCode;
                if (dc.FromDate != null)
                {
                    queryParams.FromDate = dc.FromDate;
                }
                if (dc.ToDate != null)
                {
                    queryParams.ToDate = dc.ToDate;
                }
                // MaxResults is also copied unguarded, so whatever the contract holds, zero
                // included, reaches the entity unchanged.
                queryParams.MaxResults = dc.MaxResults;
                // StartIdx and EndIdx follow the same rule as the other optional fields: copied
                // when present, no check that they form a valid range.
                if (dc.StartIdx != null)
                {
                    queryParams.StartIdx = dc.StartIdx;
                }
                
                {
                    // Runs whenever the outer null check passed; the unconditioned block around it
                    // changes nothing about when it executes.
                    if (dc.EndIdx != null)
                    {
                        queryParams.EndIdx = dc.EndIdx;
                    }
                }
            }

            // Returns null for a null contract, otherwise the newly built entity.
            return queryParams;
        }
        /// <summary>
        /// Transforms the list of VSAGetCompanyServicesQueryParametersDataContracts to a VSAGetCompanyServicesQueryParameters CustomList
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesQueryParametersDataContract> dcs)
        {
            // The single-item overload above is the per-element converter. The Transform method
            // group is resolved against the helper's delegate parameter, which selects the
            // overload taking VSAGetCompanyServicesQueryParametersDataContract; handling of a null
            // list or null elements is decided by the helper, not here.
            return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryParameters, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesQueryParametersDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Transforms the VSAGetCompanyServicesQueryParameters into a VSAGetCompanyServicesQueryParametersDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.VSAGetCompanyServicesQueryParameters queryParams)
        {
            // Entity-to-contract counterpart of the overload above, with the same field rules, so
            // a round trip keeps every non-null field.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesQueryParametersDataContract dc = null;

            if (queryParams != null)
            {
                dc = new CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesQueryParametersDataContract();
                // Unguarded like MaxResults below: a null CompanyCode on the entity becomes a null
                // on the contract.
                dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.FromDate != null)
                {
                    dc.FromDate = queryParams.FromDate;
                }
                if (queryParams.ToDate != null)
                {
                    dc.ToDate = queryParams.ToDate;
                }
                // Copied even when zero, since no condition is applied.
                dc.MaxResults = queryParams.MaxResults;
                if (queryParams.StartIdx != null)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }
                
                {
                    // Sits inside an unconditioned block, so it runs whenever queryParams was
                    // non-null.
                    if (queryParams.EndIdx != null)
                    {
                        dc.EndIdx = queryParams.EndIdx;
                    }
                }
            }

            // Null only when queryParams was null.
            return dc;
        }
        /// <summary>
        /// Transforms the BalancePointSearchQueryParametersDataContract into an BalancePointSearchQueryParameters
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryParameters Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract dc)
        {
            // Null in gives null out; otherwise a new entity is filled from the contract.
            Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryParameters queryParams = null;

            if (dc != null)
            {
                queryParams = new CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryParameters();
                // The only field copied without a null check in this overload.
                queryParams.CompanyCode = dc.CompanyCode;
                if (dc.Name != null)
                {
                    queryParams.Name = dc.Name;
                }
                if (dc.OnlyVisible != null)
                {
                    // As with IsActive, only a null OnlyVisible is skipped; false is copied.
                    queryParams.OnlyVisible = dc.OnlyVisible;
                }
                // No range check is made on the index pair; the values pass through exactly as
                // received.
                if (dc.StartIdx != null)
                {
                    queryParams.StartIdx = dc.StartIdx;
                }
                
                {
                    if (dc.EndIdx != null)
                    {
                        queryParams.EndIdx = dc.EndIdx;
                    }
                    if (dc.OrderParam != null)
                    {
                        // Nested ordering data goes through the Transform overload matching
                        // dc.OrderParam's declared type, so changing that overload changes the
                        // result here too.
                        queryParams.OrderParam = Transform(dc.OrderParam);
                    }
                    if (dc.AllWords2Search != null)
                    {
                        // Copied directly, without conversion, when present.
                        queryParams.AllWords2Search = dc.AllWords2Search;
                    }
                }
            }

            return queryParams;
        }
        /// <summary>
        /// Transforms the list of BalancePointSearchQueryParametersDataContracts to a BalancePointSearchQueryParameters CustomList
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract> dcs)
        {
            // Same pattern as the VSA list overload: the helper receives the Transform method
            // group, and overload resolution picks the
            // BalancePointSearchQueryParametersDataContract item converter defined above.
            return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryParameters, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Transforms the BalancePointSearchQueryParameters into a BalancePointSearchQueryParametersDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryParameters queryParams)
        {
            // Entity-to-contract mirror of the BalancePoint search overload above, keeping the
            // same guarded and unguarded fields.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract dc = null;

            if (queryParams != null)
            {
                dc = new CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract();
                // Copied even when null.
                dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.Name != null)
                {
                    dc.Name = queryParams.Name;
                }
                if (queryParams.OnlyVisible != null)
                {
                    dc.OnlyVisible = queryParams.OnlyVisible;
                }
                // Index values are not validated or normalised here.
                if (queryParams.StartIdx != null)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }
                
                {
                    if (queryParams.EndIdx != null)
                    {
                        dc.EndIdx = queryParams.EndIdx;
                    }
                    if (queryParams.OrderParam != null)
                    {
                        // Binds to the OrderParam overload for the entity side; a null OrderParam
                        // leaves the contract's OrderParam untouched.
                        dc.OrderParam = Transform(queryParams.OrderParam);
                    }
                    if (queryParams.AllWords2Search != null)
                    {
                        dc.AllWords2Search = queryParams.AllWords2Search;
                    }
                }
            }

            // Returns null only when queryParams was null.
            return dc;
        }
        
        /// <summary>
        /// Transforms the MenuItemParameterCUDListDataContract into an MenuItemParameter EntityList
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItemParameter> Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemParameterCUDListDataContract dc)
        {
            // Transform is passed twice, once for each converter delegate the helper expects. The
            // generic arguments name the create and update contract types, and each method group
            // is resolved against its own delegate parameter type; removing or changing either
            // item overload alters which method is bound, or stops the call compiling.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemParameterCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemParameterCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemParameterUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItemParameter>(dc, Transform, Transform);
        }
        /// <summary>
        /// Transforms the MenuItemParameter EntityList into a MenuItemParameterCUDListDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemParameterCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItemParameter> list)
        {
            // Only one converter is supplied here: the TransformToUpdateAttributeGroup method
            // group, resolved by the MenuItemParameter element type. The helper builds the CUD
            // list contract from the entity list; the generic arguments fix which create and
            // update contract types it works with.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemParameterCUDListDataContract,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemParameterCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemParameterUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItemParameter>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms the PointActivityDetailCUDListDataContract into an PointActivityDetail EntityList
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetail> Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailCUDListDataContract dc)
        {
            // Same shape as the MenuItemParameter overload, with the generic arguments switched to
            // the PointActivityDetail contract and entity types; both Transform method groups bind
            // by their delegate parameter types.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetail>(dc, Transform, Transform);
        }
        /// <summary>
        /// Transforms the PointActivityDetail EntityList into a PointActivityDetailCUDListDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetail> list)
        {
            // Uses the TransformToUpdateAttributeGroup overload for PointActivityDetail as the
            // only converter; the entity list's element type decides which overload is bound.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailCUDListDataContract,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetail>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms the QuickAccessAreaCUDListDataContract into an QuickAccessArea EntityList
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.QuickAccessArea> Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.QuickAccessAreaCUDListDataContract dc)
        {
            // CUD contract to QuickAccessArea entity list; the two Transform arguments resolve to
            // the QuickAccessArea create and update item converters, in the order the helper
            // declares its delegates.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.QuickAccessAreaCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.QuickAccessAreaCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.QuickAccessAreaUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.QuickAccessArea>(dc, Transform, Transform);
        }
        /// <summary>
        /// Transforms the QuickAccessArea EntityList into a QuickAccessAreaCUDListDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.QuickAccessAreaCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.QuickAccessArea> list)
        {
            // Entity list back to a QuickAccessArea CUD contract, again with one
            // TransformToUpdateAttributeGroup converter chosen by element type.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.QuickAccessAreaCUDListDataContract,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.QuickAccessAreaCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.QuickAccessAreaUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.QuickAccessArea>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms the DynamicItemCUDListDataContract into an DynamicItem EntityList
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItem> Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemCUDListDataContract dc)
        {
            // DynamicItem version of the CUD-to-entity-list conversion; a missing matching item
            // overload would make this line fail to compile rather than fail at run time.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItem>(dc, Transform, Transform);
        }
        /// <summary>
        /// Transforms the DynamicItem EntityList into a DynamicItemCUDListDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItem> list)
        {
            // DynamicItem version of the entity-list-to-CUD conversion through the shared helper.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemCUDListDataContract,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItem>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms the BalancePointCUDListDataContract into an BalancePoint EntityList
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint> Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract dc)
        {
            // BalancePoint entity list built from a CUD contract; the order of the generic
            // arguments must match the helper's declaration, list type first, then create, update
            // and entity types.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint>(dc, Transform, Transform);
        }
        /// <summary>
        /// Transforms the BalancePoint EntityList into a BalancePointCUDListDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint> list)
        {
            // Converts a BalancePoint entity list into its CUD contract; the whole conversion is
            // done by the helper using the element-specific TransformToUpdateAttributeGroup.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms the PageConfigurationElementCUDListDataContract into an PageConfigurationElement EntityList
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement> Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract dc)
        {
            // PageConfigurationElement CUD contract to entity list, following the same helper
            // pattern and method-group binding as the entries above.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement>(dc, Transform, Transform);
        }
        /// <summary>
        /// Transforms the PageConfigurationElement EntityList into a PageConfigurationElementCUDListDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement> list)
        {
            // PageConfigurationElement entity list to CUD contract, with
            // TransformToUpdateAttributeGroup bound by element type.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract,Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms the CreditQueueCUDListDataContract into an CreditQueue EntityList
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue> Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCUDListDataContract dc)
        {
            // CreditQueue CUD contract to entity list; as elsewhere, the two Transform method
            // groups bind to the CreditQueue create and update item overloads through the helper's
            // delegate parameters.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue>(dc, Transform, Transform);
        }
    }
}
