/*
 * Converts reference-data search and category-type query objects in both directions between the
 * service data contracts and the core entity types, and converts create/update (CUD) contract
 * lists into entity lists and back. Single-object overloads turn null into null and copy fields
 * one by one. List overloads reuse them: inbound lists go through the base class helper, while
 * outbound lists are built by a loop here. The CUD overloads pass overloaded method groups to
 * generic base class helpers, and the compiler picks each converter from the helper's delegate
 * parameter types.
 */
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    /// <summary>
    /// Adapter Implementation: CoreServiceAdapter
    /// </summary>
    public partial class CoreServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Transforms a CustomList of CustomResultSetDataContract into CustomList of CustomResultSet
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataSearchQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> dcs)
        {
            // The Transform method group is bound by the compiler to the single-item overload
            // whose signature fits the helper's delegate parameter, so the per-item mapping is
            // whatever that overload does.
            return TransformDataContractListToCustomList<ReferenceDataSearchQueryResultSet, ReferenceDataSearchQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms a CustomResultSet into a CustomResultSetDataContract
        /// </summary>
        public static ReferenceDataSearchQueryResultSetDataContract Transform(ReferenceDataSearchQueryResultSet customResultSet)
        {
            // A null input gives a null contract, not an empty one, so callers must null-check the
            // result.
            ReferenceDataSearchQueryResultSetDataContract dcs = null;
            if (customResultSet != null)
            {
                dcs = new ReferenceDataSearchQueryResultSetDataContract();
                // Only Type is carried over. It goes through another Transform overload, which the
                // compiler picks from the type of customResultSet.Type.
                dcs.Type = Transform(customResultSet.Type);
            }
            return dcs;
        }

        /// <summary>
        /// Transforms a CustomList of CustomResultSet into CustomList of CustomResultSetDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataSearchQueryResultSet> customResultSets)
        {
            // Null stays the result unless the list has at least one item.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> ccrs = null;
            // A null or empty list both give null rather than an empty container, so
            // HasMoreEntities is dropped for an empty list. For example, three items with
            // HasMoreEntities true give Items holding three contracts and HasMoreEntities true,
            // while zero items give null.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                ccrs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract>();
                ccrs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataSearchQueryResultSetDataContract>();
                // The paging flag is copied once from the source list before the items are
                // converted, so it reflects the list as a whole.
                ccrs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (ReferenceDataSearchQueryResultSet item in customResultSets)
                {
                    // Items keep their source order. A null element converts to null through the
                    // single-item overload and is still added, so Items has the same count as the
                    // source.
                    ccrs.Items.Add(Transform(item));
                }
            }
            return ccrs;
        }

        /// <summary>
        /// Transforms a CategoryTypeRefDataGetAllCodesQueryResultSetDataContract into a CategoryTypeRefDataGetAllCodesQueryResultSet
        /// </summary>
        public static CategoryTypeRefDataGetAllCodesQueryResultSet Transform(CategoryTypeRefDataGetAllCodesQueryResultSetDataContract dc)
        {
            // Code is the only field mapped. If either side gains a field, it must be added here
            // and in the reverse overload, or it is silently lost.
            CategoryTypeRefDataGetAllCodesQueryResultSet gse = null;
            if (dc != null)
            {
                gse = new CategoryTypeRefDataGetAllCodesQueryResultSet();
                gse.Code = dc.Code;
            }
            return gse;
        }

        /// <summary>
        /// Transforms a CustomList of CategoryTypeRefDataGetAllCodesQueryResultSetDataContract into CustomList of CategoryTypeRefDataGetAllCodesQueryResultSet
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<CategoryTypeRefDataGetAllCodesQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract> dcs)
        {
            // Same pattern as the search result-set list: per-item conversion is the
            // DataContract-to-entity overload that the compiler matches to the helper's delegate.
            return TransformDataContractListToCustomList<CategoryTypeRefDataGetAllCodesQueryResultSet, CategoryTypeRefDataGetAllCodesQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms a CategoryTypeRefDataGetAllCodesQueryResultSet into a CategoryTypeRefDataGetAllCodesQueryResultSetDataContract
        /// </summary>
        public static CategoryTypeRefDataGetAllCodesQueryResultSetDataContract Transform(CategoryTypeRefDataGetAllCodesQueryResultSet customResultSet)
        {
            // The reverse mapping of the Code-only conversion above. A null result set gives a
            // null contract.
            CategoryTypeRefDataGetAllCodesQueryResultSetDataContract dcs = null;
            if (customResultSet != null)
            {
                dcs = new CategoryTypeRefDataGetAllCodesQueryResultSetDataContract();
                dcs.Code = customResultSet.Code;
            }
            return dcs;
        }

        /// <summary>
        /// Transforms a CustomList of CategoryTypeRefDataGetAllCodesQueryResultSet into CustomList of CategoryTypeRefDataGetAllCodesQueryResultSetDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<CategoryTypeRefDataGetAllCodesQueryResultSet> customResultSets)
        {
            // Null stays the result for a null or empty input list, mirroring the search
            // result-set list conversion.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract> ccrs = null;
            // An empty list gives null here too, so a caller cannot tell "no codes" from "no list"
            // by the result alone.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                ccrs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract>();
                ccrs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract>();
                // HasMoreEntities is taken from the source list before the loop fills Items.
                ccrs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (CategoryTypeRefDataGetAllCodesQueryResultSet item in customResultSets)
                {
                    // Each entry goes through the single-item overload, so null entries become
                    // null contracts, and the order and count are kept.
                    ccrs.Items.Add(Transform(item));
                }
            }
            return ccrs;
        }

        /// <summary>
        /// Transforms a CategoryTypeRefDataGetAllCodesQueryParametersDataContract into a CategoryTypeRefDataGetAllCodesQueryParameters
        /// </summary>
        public static CategoryTypeRefDataGetAllCodesQueryParameters Transform(CategoryTypeRefDataGetAllCodesQueryParametersDataContract dc)
        {
            // These parameters carry no fields. The only information passed is whether the object
            // exists at all.
            CategoryTypeRefDataGetAllCodesQueryParameters qp = null;
            if (dc != null)
            {
                // A non-null contract always yields a new, empty parameters object, so "parameters
                // given" stays distinct from null.
                qp = new CategoryTypeRefDataGetAllCodesQueryParameters();

            }
            return qp;
        }

        /// <summary>
        /// Transforms a CustomList of CategoryTypeRefDataGetAllCodesQueryParametersDataContract into a CustomList of CategoryTypeRefDataGetAllCodesQueryParameters
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<CategoryTypeRefDataGetAllCodesQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryParametersDataContract> dcs)
        {
            // The list helper applies the parameterless conversion above to each element.
            return TransformDataContractListToCustomList<CategoryTypeRefDataGetAllCodesQueryParameters, CategoryTypeRefDataGetAllCodesQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms a CategoryTypeRefDataGetAllCodesQueryParameters into a CategoryTypeRefDataGetAllCodesQueryParametersDataContract
        /// </summary>
        public static CategoryTypeRefDataGetAllCodesQueryParametersDataContract Transform(CategoryTypeRefDataGetAllCodesQueryParameters queryParams)
        {
            // Mirror of the inbound conversion: presence is the only thing mapped, so a non-null
            // input always gives an empty contract.
            CategoryTypeRefDataGetAllCodesQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new CategoryTypeRefDataGetAllCodesQueryParametersDataContract();

            }
            return dc;
        }

        /// <summary>
        /// Transforms a ReferenceDataSearchQueryParametersDataContract into a ReferenceDataSearchQueryParameters
        /// </summary>
        public static ReferenceDataSearchQueryParameters Transform(ReferenceDataSearchQueryParametersDataContract dc)
        {
            // Each optional field is copied only when it is set. Fields left unset keep whatever
            // default a new ReferenceDataSearchQueryParameters has, rather than being overwritten
            // with null.
            ReferenceDataSearchQueryParameters qp = null;
            if (dc != null)
            {
                qp = new ReferenceDataSearchQueryParameters();
                // A null search text is skipped. An empty string is not null, so it is copied.
                if(dc.AllWords2Search != null)
                {
                    qp.AllWords2Search = dc.AllWords2Search;
                }
                // Type is nullable and is only converted when it has a value. The conversion uses
                // the Transform overload that accepts its type.
                if(dc.Type.HasValue)
                {
                    qp.Type = Transform(dc.Type);
                }
                // The start and end indexes are nullable and are copied as they are. For example,
                // StartIdx 0 and EndIdx 49 arrive unchanged. If EndIdx is null, the default of the
                // new object is kept. No check is made here that StartIdx is not greater than
                // EndIdx.
                if (dc.StartIdx.HasValue)
                {
                    qp.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx.HasValue)
                {
                    qp.EndIdx = dc.EndIdx;
                }
                // OrderParam, like Type, goes through a separate Transform overload, and only when
                // it has a value.
                if(dc.OrderParam.HasValue)
                {
                    qp.OrderParam = Transform(dc.OrderParam);
                }

            }
            return qp;
        }

        /// <summary>
        /// Transforms a CustomList of ReferenceDataSearchQueryParametersDataContract into a CustomList of ReferenceDataSearchQueryParameters
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReferenceDataSearchQueryParametersDataContract> dcs)
        {
            // Element conversion is the single-item ReferenceDataSearchQueryParameters overload
            // above, selected by the helper's delegate type.
            return TransformDataContractListToCustomList<ReferenceDataSearchQueryParameters, ReferenceDataSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms a ReferenceDataSearchQueryParameters into a ReferenceDataSearchQueryParametersDataContract
        /// </summary>
        public static ReferenceDataSearchQueryParametersDataContract Transform(ReferenceDataSearchQueryParameters queryParams)
        {
            // Same field-by-field rules as the inbound conversion, in the other direction: null
            // gives null, and unset optional fields are not written to the contract.
            ReferenceDataSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new ReferenceDataSearchQueryParametersDataContract();
                if (queryParams.AllWords2Search != null)
                {
                    dc.AllWords2Search = queryParams.AllWords2Search;
                }
                // Type is converted back through the overload matching its type, and only when it
                // has a value.
                if(queryParams.Type.HasValue)
                {
                   dc.Type = Transform(queryParams.Type);
                }
                // The indexes pass through untouched, so any range rule has to be enforced by
                // whoever builds the parameters.
                if (queryParams.StartIdx.HasValue)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx.HasValue)
                {
                    dc.EndIdx = queryParams.EndIdx;
                }
                // OrderParam is mapped by its own Transform overload, and only when it has a
                // value.
                if (queryParams.OrderParam.HasValue)
                {
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }

            }
            return dc;
        }        
		
        /// <summary>
        /// Transforms a CategoryRefDataCUDListDataContract to an EntityList of CategoryRefData
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<CategoryRefData> Transform(CategoryRefDataCUDListDataContract dc)
        {
         // The two Transform arguments are method groups, which the compiler binds to the
         // overloads matching the helper's two delegate parameters. The type arguments name the
         // create and update contract types those delegates work with.
         return TransformCUDDataContractListToEntityList<CategoryRefDataCUDListDataContract, CategoryRefDataCreateDataContract, CategoryRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.CategoryRefData>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a CategoryRefData to UPDATE semantic DataContract
        /// </summary>
        public static CategoryRefDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CategoryRefData> list)
        {
            // Only one converter, TransformToUpdateAttributeGroup, is passed for the
            // entity-to-contract direction, while the inbound direction above takes two.
            return TransformEntityListToCUDDataContractList<CategoryRefDataCUDListDataContract, CategoryRefDataCreateDataContract, CategoryRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.CategoryRefData>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms a CultureRefDataCUDListDataContract to an EntityList of CultureRefData
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<CultureRefData> Transform(CultureRefDataCUDListDataContract dc)
        {
         // Same CUD pattern as for CategoryRefData, with culture contract and entity types as the
         // type arguments.
         return TransformCUDDataContractListToEntityList<CultureRefDataCUDListDataContract, CultureRefDataCreateDataContract, CultureRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.CultureRefData>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a CultureRefData to UPDATE semantic DataContract
        /// </summary>
        public static CultureRefDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CultureRefData> list)
        {
            // Outbound culture entities are converted by the single
            // TransformToUpdateAttributeGroup converter, as with the other entity lists here.
            return TransformEntityListToCUDDataContractList<CultureRefDataCUDListDataContract, CultureRefDataCreateDataContract, CultureRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.CultureRefData>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms a IndustrialClassificationRefDataCUDListDataContract to an EntityList of IndustrialClassificationRefData
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<IndustrialClassificationRefData> Transform(IndustrialClassificationRefDataCUDListDataContract dc)
        {
         // The industrial classification CUD list follows the same two-converter inbound pattern.
         // The compiler matches each Transform to the create or update contract type.
         return TransformCUDDataContractListToEntityList<IndustrialClassificationRefDataCUDListDataContract, IndustrialClassificationRefDataCreateDataContract, IndustrialClassificationRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.IndustrialClassificationRefData>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a IndustrialClassificationRefData to UPDATE semantic DataContract
        /// </summary>
        public static IndustrialClassificationRefDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<IndustrialClassificationRefData> list)
        {
            // One converter for the outbound direction, as in the other entity-list overloads.
            return TransformEntityListToCUDDataContractList<IndustrialClassificationRefDataCUDListDataContract, IndustrialClassificationRefDataCreateDataContract, IndustrialClassificationRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.IndustrialClassificationRefData>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms a CommercialTermRefDataCUDListDataContract to an EntityList of CommercialTermRefData
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<CommercialTermRefData> Transform(CommercialTermRefDataCUDListDataContract dc)
        {
         // The commercial term CUD contract is turned into an entity list with the same generic
         // helper and overload-bound converters.
         return TransformCUDDataContractListToEntityList<CommercialTermRefDataCUDListDataContract, CommercialTermRefDataCreateDataContract, CommercialTermRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.CommercialTermRefData>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a CommercialTermRefData to UPDATE semantic DataContract
        /// </summary>
        public static CommercialTermRefDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CommercialTermRefData> list)
        {
            // Commercial term entities are converted back with the single
            // TransformToUpdateAttributeGroup converter.
            return TransformEntityListToCUDDataContractList<CommercialTermRefDataCUDListDataContract, CommercialTermRefDataCreateDataContract, CommercialTermRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.CommercialTermRefData>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms a CategoryTypeRefDataCUDListDataContract to an EntityList of CategoryTypeRefData
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<CategoryTypeRefData> Transform(CategoryTypeRefDataCUDListDataContract dc)
        {
         // The category type CUD list uses the same helper. The category-type query conversions
         // earlier in the class deal only with code lookups, not with this list.
         return TransformCUDDataContractListToEntityList<CategoryTypeRefDataCUDListDataContract, CategoryTypeRefDataCreateDataContract, CategoryTypeRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.CategoryTypeRefData>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a CategoryTypeRefData to UPDATE semantic DataContract
        /// </summary>
        public static CategoryTypeRefDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<CategoryTypeRefData> list)
        {
            // Category type entities go back through the single TransformToUpdateAttributeGroup
            // converter.
            return TransformEntityListToCUDDataContractList<CategoryTypeRefDataCUDListDataContract, CategoryTypeRefDataCreateDataContract, CategoryTypeRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.CategoryTypeRefData>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms a TimeZoneRefDataCUDListDataContract to an EntityList of TimeZoneRefData
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<TimeZoneRefData> Transform(TimeZoneRefDataCUDListDataContract dc)
        {
         // The time zone CUD list follows the same pattern, with time zone create and update
         // contract types as the type arguments.
         return TransformCUDDataContractListToEntityList<TimeZoneRefDataCUDListDataContract, TimeZoneRefDataCreateDataContract, TimeZoneRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.TimeZoneRefData>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a TimeZoneRefData to UPDATE semantic DataContract
        /// </summary>
        public static TimeZoneRefDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<TimeZoneRefData> list)
        {
            // Outbound time zone entities use the one update converter, like every other entity
            // list here.
            return TransformEntityListToCUDDataContractList<TimeZoneRefDataCUDListDataContract, TimeZoneRefDataCreateDataContract, TimeZoneRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.TimeZoneRefData>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms a ReferenceDataVersionCUDListDataContract to an EntityList of ReferenceDataVersion
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<ReferenceDataVersion> Transform(ReferenceDataVersionCUDListDataContract dc)
        {
         // The ReferenceDataVersion CUD list is converted with the same helper and two
         // overload-bound Transform converters.
         return TransformCUDDataContractListToEntityList<ReferenceDataVersionCUDListDataContract, ReferenceDataVersionCreateDataContract, ReferenceDataVersionUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.ReferenceDataVersion>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a ReferenceDataVersion to UPDATE semantic DataContract
        /// </summary>
        public static ReferenceDataVersionCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<ReferenceDataVersion> list)
        {
            // ReferenceDataVersion entities return to a CUD contract through the single
            // TransformToUpdateAttributeGroup converter, completing the set of round-trip pairs.
            return TransformEntityListToCUDDataContractList<ReferenceDataVersionCUDListDataContract, ReferenceDataVersionCreateDataContract, ReferenceDataVersionUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.ReferenceDataVersion>(list, TransformToUpdateAttributeGroup);
        }        
    }
}
