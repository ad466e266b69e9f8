/*
 * Converts meta attribute and meta object context result sets, and the global view list search and
 * owners-by-owner-code query parameters, between their service data contract shapes and their
 * library shapes, in both directions. Single-object Transform overloads create a new target and
 * copy fields one at a time. Nested values go through other Transform overloads, chosen at compile
 * time by the argument's type. Lists coming from data contracts are handed to
 * TransformDataContractListToCustomList with Transform as the per-item converter. Lists going out
 * to data contracts are wrapped here, carrying HasMoreEntities across. A null input gives a null
 * result, and an outgoing empty list also gives null.
 */
using System;

using System.ServiceModel;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{

    /// <summary>Service adapter class for the CommonService type.</summary>
    public partial class CommonServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {

        /// <summary>Transforms a CustomList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet> object to a GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract.</summary>
        /// <param name="customResultSets">GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet object to transform.</param>
        /// <returns>GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract</returns>
        public static CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract> Transform(CustomList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet> customResultSets)
        {
            // Staying null unless the guard passes means callers get null, not an empty wrapper,
            // for both a null list and a list with no items.
            CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract> dcResultSets = null;

            // The Count check makes an empty list return null as well, so a HasMoreEntities flag
            // set on an empty source list is dropped. The "is object" pattern is a plain null test
            // that no overloaded == operator can change.
            if (customResultSets is object && customResultSets.Count > 0)
            {
                dcResultSets = new CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract>();
                dcResultSets.Items = new CustomList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract>();
                // The paging flag is copied onto the wrapper before any items are added. For
                // example, 3 source rows with HasMoreEntities true give a wrapper with 3 items and
                // HasMoreEntities true.
                dcResultSets.HasMoreEntities = customResultSets.HasMoreEntities;

                // Items are appended in enumeration order, so the contract list keeps the source
                // ordering. Each one goes through the Transform overload that matches the element
                // type.
                foreach(GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet customResultSet in customResultSets)
                {
                    dcResultSets.Items.Add(Transform(customResultSet));
                }
            }

            return dcResultSets;
        }

        /// <summary>Transforms a GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract object to a GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet.</summary>
        /// <param name="dc">GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract object to transform.</param>
        /// <returns>GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet</returns>
        public static GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet Transform(GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract dc)
        {
            // Stays null when dc is null, so a missing contract maps to a missing result set
            // instead of an empty one.
            GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet customResultSet = null;

            if (dc is object)
            {
                customResultSet = new GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet();
                customResultSet.Id = dc.Id;
                customResultSet.Name = dc.Name;
                customResultSet.Key = dc.Key;
                customResultSet.Type = dc.Type;
                customResultSet.Deleted = dc.Deleted;
                customResultSet.Text = dc.Text;
                customResultSet.LimitedValues = dc.LimitedValues;
                customResultSet.IsMultiSelection = dc.IsMultiSelection;
                customResultSet.IsRequired = dc.IsRequired;
                // EventLevel and Event are converted by their own Transform overloads, but only
                // when present. Otherwise the new object keeps whatever its constructor sets.
                if (dc.EventLevel != null)
                {
                    customResultSet.EventLevel = Transform(dc.EventLevel);
                }
                if (dc.Event != null)
                {
                    customResultSet.Event = Transform(dc.Event);
                }
                // The four event target and assembly fields are copied by direct assignment, and
                // only when non-null. A null on the contract therefore never overwrites the
                // target's default value.
                if (dc.EventTarget is object)
                {
                    customResultSet.EventTarget = dc.EventTarget;
                }
                if (dc.AssemblyLocation is object)
                {
                    customResultSet.AssemblyLocation = dc.AssemblyLocation;
                }
                if (dc.AssemblyMethod is object)
                {
                    customResultSet.AssemblyMethod = dc.AssemblyMethod;
                }
                if (dc.AssemblyClass is object)
                {
                    customResultSet.AssemblyClass = dc.AssemblyClass;
                }
                customResultSet.MetaObjectContextId = dc.MetaObjectContextId;
                customResultSet.MetaObjectContextName = dc.MetaObjectContextName;
                customResultSet.MetaObjectContextFieldName = dc.MetaObjectContextFieldName;
                customResultSet.MetaObjectContextValue = dc.MetaObjectContextValue;
                // Unlike EventLevel and Event, MetaObjectContextOption is passed to Transform with
                // no null check, so a null value reaches that overload directly.
                customResultSet.MetaObjectContextOption = Transform(dc.MetaObjectContextOption);
                customResultSet.PageIdentificationId = dc.PageIdentificationId;
                customResultSet.PageIdentificationName = dc.PageIdentificationName;
                customResultSet.PageIdentificationDescription = dc.PageIdentificationDescription;
                customResultSet.PageIdentificationPageId = dc.PageIdentificationPageId;
            }

            return customResultSet;
        }

        /// <summary>Transforms a CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract> object to a CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet>.</summary>
        /// <param name="dcs">CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract> object to transform.</param>
        /// <returns>CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet></returns>
        public static CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet> Transform(CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract> dcs)
        {
            // The method group Transform is bound to the overload that takes one
            // GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract. The
            // delegate's parameter type picks it, and the helper applies it to every item.
            return TransformDataContractListToCustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet, GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>Transforms a GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet object to a GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract.</summary>
        /// <param name="customResultSet">GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet object to transform.</param>
        /// <returns>GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract</returns>
        public static GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract Transform(GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet customResultSet)
        {
            // Mirrors the contract-to-result-set overload above in the opposite direction. A null
            // source yields null and a non-null source yields a new contract.
            GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract dc = null;

            if (customResultSet is object)
            {
                dc = new GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract();
                dc.Id = customResultSet.Id;
                dc.Name = customResultSet.Name;
                dc.Key = customResultSet.Key;
                dc.Type = customResultSet.Type;
                dc.Deleted = customResultSet.Deleted;
                dc.Text = customResultSet.Text;
                dc.LimitedValues = customResultSet.LimitedValues;
                dc.IsMultiSelection = customResultSet.IsMultiSelection;
                dc.IsRequired = customResultSet.IsRequired;
                // The nested EventLevel and Event objects are only converted when present. This
                // matches the reverse direction, so a round trip keeps missing values as target
                // defaults.
                if (customResultSet.EventLevel != null)
                {
                    dc.EventLevel = Transform(customResultSet.EventLevel);
                }
                if (customResultSet.Event != null)
                {
                    dc.Event = Transform(customResultSet.Event);
                }
                if (customResultSet.EventTarget is object)
                {
                    dc.EventTarget = customResultSet.EventTarget;
                }
                if (customResultSet.AssemblyLocation is object)
                {
                    dc.AssemblyLocation = customResultSet.AssemblyLocation;
                }
                if (customResultSet.AssemblyMethod is object)
                {
                    dc.AssemblyMethod = customResultSet.AssemblyMethod;
                }
                if (customResultSet.AssemblyClass is object)
                {
                    dc.AssemblyClass = customResultSet.AssemblyClass;
                }
                dc.MetaObjectContextId = customResultSet.MetaObjectContextId;
                dc.MetaObjectContextName = customResultSet.MetaObjectContextName;
                dc.MetaObjectContextFieldName = customResultSet.MetaObjectContextFieldName;
                dc.MetaObjectContextValue = customResultSet.MetaObjectContextValue;
                // As in the reverse overload, the option is transformed without a prior null
                // check.
                dc.MetaObjectContextOption = Transform(customResultSet.MetaObjectContextOption);
                dc.PageIdentificationId = customResultSet.PageIdentificationId;
                dc.PageIdentificationName = customResultSet.PageIdentificationName;
                dc.PageIdentificationDescription = customResultSet.PageIdentificationDescription;
                dc.PageIdentificationPageId = customResultSet.PageIdentificationPageId;
            }

            return dc;
        }

        /// <summary>Transforms a CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet> object to a CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract>.</summary>
        /// <param name="customResultSets">CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet> object to transform.</param>
        /// <returns>CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract></returns>
        public static CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract> Transform(CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet> customResultSets)
        {
            // Same rule as the meta attribute list overload: a null or empty source returns null,
            // not an empty contract list.
            CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract> dcResultSets = null;

            if (customResultSets is object && customResultSets.Count > 0)
            {
                dcResultSets = new CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract>();
                dcResultSets.Items = new CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract>();
                // HasMoreEntities is set on the wrapper so a paged result keeps its "more
                // available" signal after conversion.
                dcResultSets.HasMoreEntities = customResultSets.HasMoreEntities;

                // Each element is converted by the result-set-to-contract overload defined just
                // above, in source order.
                foreach(GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet customResultSet in customResultSets)
                {
                    dcResultSets.Items.Add(Transform(customResultSet));
                }
            }

            return dcResultSets;
        }

        /// <summary>Transforms a GlobalViewListSearchQueryParametersDataContract object to a GlobalViewListSearchQueryParameters.</summary>
        /// <param name="dc">GlobalViewListSearchQueryParametersDataContract object to transform.</param>
        /// <returns>GlobalViewListSearchQueryParameters</returns>
        public static GlobalViewListSearchQueryParameters Transform(GlobalViewListSearchQueryParametersDataContract dc)
        {
            // Returns null for a null contract. Otherwise every field below is filled from dc.
            GlobalViewListSearchQueryParameters queryParams = null;

            if (dc is object)
            {
                queryParams = new GlobalViewListSearchQueryParameters();
                // ObjectType goes through its own Transform overload without a null guard.
                // CompanyCode is copied unconditionally.
                queryParams.ObjectType = Transform(dc.ObjectType);
                queryParams.CompanyCode = dc.CompanyCode;
                // UserCode is assigned only when present, so a null on the contract leaves the
                // parameter object's default in place.
                if (dc.UserCode is object)
                {
                    queryParams.UserCode = dc.UserCode;
                }
                // ObjectIds is assigned as is, with no per-element conversion. Both objects end up
                // holding the same value.
                queryParams.ObjectIds = dc.ObjectIds;
            }

            return queryParams;
        }

        /// <summary>Transforms a CustomList<GlobalViewListSearchQueryParametersDataContract> object to a CustomList<GlobalViewListSearchQueryParameters>.</summary>
        /// <param name="dcs">CustomList<GlobalViewListSearchQueryParametersDataContract> object to transform.</param>
        /// <returns>CustomList<GlobalViewListSearchQueryParameters></returns>
        public static CustomList<GlobalViewListSearchQueryParameters> Transform(CustomListDataContract<GlobalViewListSearchQueryParametersDataContract> dcs)
        {
            // Transform here binds to the single GlobalViewListSearchQueryParametersDataContract
            // overload above. The helper uses it for each list entry.
            return TransformDataContractListToCustomList<GlobalViewListSearchQueryParameters, GlobalViewListSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>Transforms a GlobalViewListSearchQueryParameters object to a GlobalViewListSearchQueryParametersDataContract.</summary>
        /// <param name="queryParams">GlobalViewListSearchQueryParameters object to transform.</param>
        /// <returns>GlobalViewListSearchQueryParametersDataContract</returns>
        public static GlobalViewListSearchQueryParametersDataContract Transform(GlobalViewListSearchQueryParameters queryParams)
        {
            // Reverse of the contract-to-parameters overload. A null queryParams yields null and
            // otherwise a new contract is built.
            GlobalViewListSearchQueryParametersDataContract dc = null;

            if (queryParams is object)
            {
                dc = new GlobalViewListSearchQueryParametersDataContract();
                // The same asymmetry holds here: ObjectType is always transformed, while UserCode
                // is guarded.
                dc.ObjectType = Transform(queryParams.ObjectType);
                dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.UserCode is object)
                {
                    dc.UserCode = queryParams.UserCode;
                }
                // ObjectIds is again assigned directly rather than copied element by element.
                dc.ObjectIds = queryParams.ObjectIds;
            }

            return dc;
        }

        /// <summary>Transforms a GetOwnersByOwnerCodeQueryParametersDataContract object to a GetOwnersByOwnerCodeQueryParameters.</summary>
        /// <param name="dc">GetOwnersByOwnerCodeQueryParametersDataContract object to transform.</param>
        /// <returns>GetOwnersByOwnerCodeQueryParameters</returns>
        public static GetOwnersByOwnerCodeQueryParameters Transform(GetOwnersByOwnerCodeQueryParametersDataContract dc)
        {
            // Returns null for a null contract. Otherwise OwnerCode is always copied.
            GetOwnersByOwnerCodeQueryParameters queryParams = null;

            if (dc is object)
            {
                queryParams = new GetOwnersByOwnerCodeQueryParameters();
                queryParams.OwnerCode = dc.OwnerCode;
                // GetAuditFields is tested against null, so it is a nullable value. When
                // dc.GetAuditFields is null, queryParams.GetAuditFields keeps the value its
                // constructor gives it rather than being set to null.
                if (dc.GetAuditFields != null)
                {
                    queryParams.GetAuditFields = dc.GetAuditFields;
                }
            }

            return queryParams;
        }

        /// <summary>Transforms a CustomList<GetOwnersByOwnerCodeQueryParametersDataContract> object to a CustomList<GetOwnersByOwnerCodeQueryParameters>.</summary>
        /// <param name="dcs">CustomList<GetOwnersByOwnerCodeQueryParametersDataContract> object to transform.</param>
        /// <returns>CustomList<GetOwnersByOwnerCodeQueryParameters></returns>
        public static CustomList<GetOwnersByOwnerCodeQueryParameters> Transform(CustomListDataContract<GetOwnersByOwnerCodeQueryParametersDataContract> dcs)
        {
            // The method group resolves to the GetOwnersByOwnerCodeQueryParametersDataContract
            // overload above. Conversion of each entry is left to
            // TransformDataContractListToCustomList.
            return TransformDataContractListToCustomList<GetOwnersByOwnerCodeQueryParameters, GetOwnersByOwnerCodeQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>Transforms a GetOwnersByOwnerCodeQueryParameters object to a GetOwnersByOwnerCodeQueryParametersDataContract.</summary>
        /// <param name="queryParams">GetOwnersByOwnerCodeQueryParameters object to transform.</param>
        /// <returns>GetOwnersByOwnerCodeQueryParametersDataContract</returns>
        public static GetOwnersByOwnerCodeQueryParametersDataContract Transform(GetOwnersByOwnerCodeQueryParameters queryParams)
        {
            // Reverse of the owners contract-to-parameters overload, with the same null-in,
            // null-out rule.
            GetOwnersByOwnerCodeQueryParametersDataContract dc = null;

            if (queryParams is object)
            {
                dc = new GetOwnersByOwnerCodeQueryParametersDataContract();
                dc.OwnerCode = queryParams.OwnerCode;
                // GetAuditFields is copied only when it holds a value. Otherwise the contract's
                // default stays, matching the reverse direction.
                if (queryParams.GetAuditFields != null)
                {
                    dc.GetAuditFields = queryParams.GetAuditFields;
                }
            }

            return dc;
        }
    }
}
