/*
 * Converts search query parameter objects between their data contract form and their entity form,
 * for four kinds of query: file extension search, indexed document search, file extension lookup
 * by codes in the marketplace, and document search. Each kind has three static Transform overloads
 * in this part of DocumentsServiceAdapter. One turns a data contract into an entity. One converts
 * a list by handing that single-item converter to
 * ServiceAdapterBase.TransformDataContractListToCustomList. One turns an entity back into a data
 * contract. The compiler picks the overload from the argument's static type, so one method name
 * serves both directions, and no state is kept between calls.
 */
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Entities = Fenlalio.CommonLibrary.Entities;
using Common = Fenlalio.CommonLibrary.Common;
using CommonLibrary = Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;



namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Documents service adapter.
    /// </summary>
    public partial class DocumentsServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Transforms FileExtensionSearchQueryParameters from DC to Entities
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Documents.FileExtensionSearchQueryParameters Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract dc)
        {
            // The result stays null unless dc is present, so a null data contract maps to a null
            // entity rather than to an empty one.
            Fenlalio.CommonLibrary.Entities.Documents.FileExtensionSearchQueryParameters entity = null;

            if (dc != null)
            {
                // A fresh entity is built for each call. Any property whose source value is null
                // below is simply not assigned, so it keeps whatever value this constructor gives
                // it.
                entity = new Fenlalio.CommonLibrary.Entities.Documents.FileExtensionSearchQueryParameters();

                // Each read goes through an as cast to the generated contract class. If dc were
                // not of that type, the cast would give null and the property access would throw
                // NullReferenceException.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Name != null)
                {
                    // Example: a dc with Name and Extension set but Icon and Restricted null
                    // yields an entity with only Name and Extension assigned, while Icon and
                    // Restricted keep their defaults.
                    entity.Name = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Name;
                }
                // Extension follows the same null-skip rule as Name: an incoming null leaves the
                // entity's own value in place instead of overwriting it.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Extension != null)
                {
                    entity.Extension = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Extension;
                }
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Icon != null)
                {
                    entity.Icon = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Icon;
                }
                // Restricted is compared only with null, so any non-null value is carried over
                // unchanged.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Restricted != null)
                {
                    entity.Restricted = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Restricted;
                }
                /*Base Entity 4 Search */
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).StartIdx != null)
                {
                    (entity as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).StartIdx = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).StartIdx;
                }
                // The paging bounds are written through the BaseEntity4Search view of the entity.
                // StartIdx just above and EndIdx here are handled independently, so one can be
                // carried while the other stays at its default.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).EndIdx != null)
                {
                    (entity as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).EndIdx = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).EndIdx;
                }
                // OrderParam is not copied as it is. It is converted by the Transform overload
                // that matches its type, and it is skipped when null, so that overload is never
                // called with null from here.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).OrderParam != null)
                {
                    entity.OrderParam = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).OrderParam);
                }
                // AllWords2Search is read through MVCManSearchQueryParametersDataContractBase
                // rather than the generated class. It is the only field in this method read
                // through that type.
                if ((dc as Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase).AllWords2Search != null)
                {
                    entity.AllWords2Search = (dc as Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase).AllWords2Search;
                }
            }

            // Returns null for a null dc, otherwise the populated entity.
            return entity;
        }
        /// <summary>
        /// Transforms a datacontract list to a list of custom entities
        /// </summary>
        /// <param name="dcs">CustomList of data contract objects</param>
        /// <returns>Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.FileExtensionSearchQueryParameters></returns>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.FileExtensionSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract> dcs)
        {
            // The method group DocumentsServiceAdapter.Transform is passed as the per-item
            // converter. The compiler binds it to the overload whose parameter and return types
            // fit the helper's generic arguments, which is the file extension data contract to
            // entity converter above.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Documents.FileExtensionSearchQueryParameters, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract>(dcs, Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform);
        }
        /// <summary>
        /// Transforms FileExtensionSearchQueryParameters from Entities to DC
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.Documents.FileExtensionSearchQueryParameters queryParams)
        {
            // This method mirrors the data contract to entity converter in reverse: null in, null
            // out.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract dc = null;

            if (queryParams != null)
            {
                // A new data contract is created here. Fields whose entity value is null are left
                // unset on it rather than being written as null.
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract();

                // Example: an entity with Name and Extension set but Icon and Restricted null
                // produces a contract that carries only Name and Extension, plus any search fields
                // handled further down.
                if (queryParams.Name != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Name = queryParams.Name;
                }
                if (queryParams.Extension != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Extension = queryParams.Extension;
                }
                // Icon and Restricted are guarded the same way, so the contract only ever receives
                // non-null values from the entity for these fields.
                if (queryParams.Icon != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Icon = queryParams.Icon;
                }
                if (queryParams.Restricted != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).Restricted = queryParams.Restricted;
                }
                // The paging bounds are read through the BaseEntity4Search view of queryParams and
                // written onto the generated contract class, which is the reverse of the path the
                // incoming converter takes.
                if ((queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).StartIdx != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).StartIdx = (queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).StartIdx;
                }
                if ((queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).EndIdx != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).EndIdx = (queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).EndIdx;
                }
                // The nested OrderParam is converted with the entity to data contract overload for
                // its type, which keeps this direction symmetric with the incoming converter.
                if (queryParams.OrderParam != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileExtensionSearchQueryParametersDataContractGenerated).OrderParam = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(queryParams.OrderParam);
                }
                // AllWords2Search is written through MVCManSearchQueryParametersDataContractBase,
                // the same type the reverse method reads it from, so a round trip keeps any
                // non-null value.
                if (queryParams.AllWords2Search != null)
                {
                    (dc as Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase).AllWords2Search = queryParams.AllWords2Search;
                }
            }

            // Returns the filled contract, or null when queryParams was null.
            return dc;
        }
        /// <summary>
        /// Transforms DocumentIndexedSearchQueryParameters from DC to Entities
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Documents.DocumentIndexedSearchQueryParameters Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchQueryParametersDataContract dc)
        {
            // For the indexed document search, a null dc gives a null entity; otherwise a new
            // DocumentIndexedSearchQueryParameters is filled in.
            Fenlalio.CommonLibrary.Entities.Documents.DocumentIndexedSearchQueryParameters entity = null;

            if (dc != null)
            {
                entity = new Fenlalio.CommonLibrary.Entities.Documents.DocumentIndexedSearchQueryParameters();

                // Code is assigned with no null check, unlike the fields after it. Whatever dc
                // holds therefore replaces the entity's default.
                entity.Code = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).Code;

                // From here through DocClassificationUI, each filter is copied only when its
                // contract value is not null. Otherwise the entity keeps its constructor value.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).FileId != null)
                {
                    entity.FileId = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).FileId;
                }
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).Description != null)
                {
                    entity.Description = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).Description;
                }
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).Name != null)
                {
                    entity.Name = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).Name;
                }
                // IsSigned is compared only with null, so any value it holds on the contract is
                // passed through unchanged.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).IsSigned != null)
                {
                    entity.IsSigned = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).IsSigned;
                }
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).UserCode != null)
                {
                    entity.UserCode = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).UserCode;
                }
                // OwnerCode and OwnerType are copied separately, so a contract that sets only one
                // of them yields an entity with only that one assigned.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).OwnerCode != null)
                {
                    entity.OwnerCode = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).OwnerCode;
                }
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).OwnerType != null)
                {
                    entity.OwnerType = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).OwnerType;
                }
                // CreateDateFrom and CreateDateTo are handled independently. A range with only its
                // From end set arrives with only From assigned, and To keeps its default.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).CreateDateFrom != null)
                {
                    entity.CreateDateFrom = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).CreateDateFrom;
                }
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).CreateDateTo != null)
                {
                    entity.CreateDateTo = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).CreateDateTo;
                }
                // DocClassificationUI is the last of the null-guarded filters before the group
                // fields.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).DocClassificationUI != null)
                {
                    entity.DocClassificationUI = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).DocClassificationUI;
                }
                // UserCodes, UsersGroupUniqueIDs and BusinessUnitUniqueIDs are assigned with no
                // null check. A null on the contract therefore replaces the entity's value with
                // null.
                entity.UserCodes = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).UserCodes;
                entity.UsersGroupUniqueIDs = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).UsersGroupUniqueIDs;
                entity.BusinessUnitUniqueIDs = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).BusinessUnitUniqueIDs;
                /*Base Entity 4 Search */
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).StartIdx != null)
                {
                    (entity as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).StartIdx = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).StartIdx;
                }
                // As in the other converters, StartIdx just above and EndIdx here go through the
                // BaseEntity4Search view and are each skipped only when null.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).EndIdx != null)
                {
                    (entity as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).EndIdx = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).EndIdx;
                }
                // OrderParam conversion goes to the Transform overload that matches its type, and
                // is only attempted when a value is present.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).OrderParam != null)
                {
                    entity.OrderParam = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).OrderParam);
                }
                // AllWords2Search is read from the MVCManSearchQueryParametersDataContractBase
                // view of dc, the same way the file extension converter reads it.
                if ((dc as Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase).AllWords2Search != null)
                {
                    entity.AllWords2Search = (dc as Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase).AllWords2Search;
                }
            }

            // Returns null for a null dc, otherwise the entity with every field handled above.
            return entity;
        }
        /// <summary>
        /// Transforms a datacontract list to a list of custom entities
        /// </summary>
        /// <param name="dcs">CustomList of data contract objects</param>
        /// <returns>Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentIndexedSearchQueryParameters></returns>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentIndexedSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchQueryParametersDataContract> dcs)
        {
            // This is the list form for indexed document search. The method group binds to the
            // DocumentIndexedSearchQueryParametersDataContract to entity overload, because that is
            // the one whose signature fits the helper's generic arguments.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentIndexedSearchQueryParameters, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchQueryParametersDataContract>(dcs, Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform);
        }
        /// <summary>
        /// Transforms DocumentIndexedSearchQueryParameters from Entities to DC
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.Documents.DocumentIndexedSearchQueryParameters queryParams)
        {
            // The entity to contract direction for indexed document search starts from null, and
            // null is returned when queryParams is null.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchQueryParametersDataContract dc = null;

            if (queryParams != null)
            {
                // The new contract gets Code and the three group fields with no null check, just
                // as the reverse method does. A null on the entity becomes a null on the contract
                // for those fields.
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchQueryParametersDataContract();

                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).Code = queryParams.Code;
                // The remaining filters use the null-skip rule. For example, an entity with only
                // Name and OwnerCode set yields a contract with those two, plus Code and the group
                // fields, which are always written.
                if (queryParams.FileId != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).FileId = queryParams.FileId;
                }
                if (queryParams.Description != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).Description = queryParams.Description;
                }
                if (queryParams.Name != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).Name = queryParams.Name;
                }
                // IsSigned, UserCode, OwnerCode and OwnerType are each passed on only when
                // non-null, so leaving one unset on the entity leaves it unset on the contract.
                if (queryParams.IsSigned != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).IsSigned = queryParams.IsSigned;
                }
                if (queryParams.UserCode != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).UserCode = queryParams.UserCode;
                }
                if (queryParams.OwnerCode != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).OwnerCode = queryParams.OwnerCode;
                }
                if (queryParams.OwnerType != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).OwnerType = queryParams.OwnerType;
                }
                // The two ends of the creation date range are copied independently, so a one-sided
                // range stays one-sided on the contract.
                if (queryParams.CreateDateFrom != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).CreateDateFrom = queryParams.CreateDateFrom;
                }
                if (queryParams.CreateDateTo != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).CreateDateTo = queryParams.CreateDateTo;
                }
                // DocClassificationUI is guarded like the other filters. The group fields that
                // follow it are not guarded.
                if (queryParams.DocClassificationUI != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).DocClassificationUI = queryParams.DocClassificationUI;
                }
                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).UserCodes = queryParams.UserCodes;
                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).UsersGroupUniqueIDs = queryParams.UsersGroupUniqueIDs;
                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).BusinessUnitUniqueIDs = queryParams.BusinessUnitUniqueIDs;
                // The paging bounds come from the BaseEntity4Search view of queryParams. StartIdx
                // and EndIdx here are each skipped only when null.
                if ((queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).StartIdx != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).StartIdx = (queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).StartIdx;
                }
                if ((queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).EndIdx != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).EndIdx = (queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).EndIdx;
                }
                // The nested OrderParam goes through its own entity to data contract Transform
                // overload, not a direct assignment.
                if (queryParams.OrderParam != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentIndexedSearchQueryParametersDataContractGenerated).OrderParam = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(queryParams.OrderParam);
                }
                // AllWords2Search is written through MVCManSearchQueryParametersDataContractBase,
                // matching the type the incoming converter reads it from.
                if (queryParams.AllWords2Search != null)
                {
                    (dc as Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase).AllWords2Search = queryParams.AllWords2Search;
                }
            }

            // Returns the contract, or null when queryParams was null.
            return dc;
        }
        /// <summary>
        /// Transforms GetFileExtensionByCodeInMarketplaceQueryParameters from DC to Entities
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Documents.GetFileExtensionByCodeInMarketplaceQueryParameters Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.GetFileExtensionByCodeInMarketplaceQueryParametersDataContract dc)
        {
            // For the marketplace lookup by codes, a null dc maps to a null entity.
            Fenlalio.CommonLibrary.Entities.Documents.GetFileExtensionByCodeInMarketplaceQueryParameters entity = null;

            if (dc != null)
            {
                // Codes is the only field of this query type handled here. It is assigned with no
                // null check, so a null Codes on the contract gives a null Codes on the entity.
                entity = new Fenlalio.CommonLibrary.Entities.Documents.GetFileExtensionByCodeInMarketplaceQueryParameters();

                entity.Codes = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.GetFileExtensionByCodeInMarketplaceQueryParametersDataContractGenerated).Codes;
            }

            // Returns the entity, or null when dc was null.
            return entity;
        }
        /// <summary>
        /// Transforms a datacontract list to a list of custom entities
        /// </summary>
        /// <param name="dcs">CustomList of data contract objects</param>
        /// <returns>Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.GetFileExtensionByCodeInMarketplaceQueryParameters></returns>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.GetFileExtensionByCodeInMarketplaceQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.GetFileExtensionByCodeInMarketplaceQueryParametersDataContract> dcs)
        {
            // This is the list form for the marketplace lookup. The method group binds to the
            // GetFileExtensionByCodeInMarketplaceQueryParametersDataContract to entity overload
            // above.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Documents.GetFileExtensionByCodeInMarketplaceQueryParameters, Fenlalio.CommonLibrary.Services.Contracts.Documents.GetFileExtensionByCodeInMarketplaceQueryParametersDataContract>(dcs, Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform);
        }
        /// <summary>
        /// Transforms GetFileExtensionByCodeInMarketplaceQueryParameters from Entities to DC
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.GetFileExtensionByCodeInMarketplaceQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.Documents.GetFileExtensionByCodeInMarketplaceQueryParameters queryParams)
        {
            // The entity to contract counterpart also returns null for null input.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.GetFileExtensionByCodeInMarketplaceQueryParametersDataContract dc = null;

            if (queryParams != null)
            {
                // Only Codes is carried, again with no null guard, so the two directions treat
                // this query type the same way.
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.GetFileExtensionByCodeInMarketplaceQueryParametersDataContract();

                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.GetFileExtensionByCodeInMarketplaceQueryParametersDataContractGenerated).Codes = queryParams.Codes;
            }

            // Returns the contract, or null when queryParams was null.
            return dc;
        }
        /// <summary>
        /// Transforms SearchDocumentsQueryParameters from DC to Entities
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Documents.SearchDocumentsQueryParameters Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsQueryParametersDataContract dc)
        {
            // For document search, a null dc gives a null entity; otherwise a new
            // SearchDocumentsQueryParameters is filled in.
            Fenlalio.CommonLibrary.Entities.Documents.SearchDocumentsQueryParameters entity = null;

            if (dc != null)
            {
                entity = new Fenlalio.CommonLibrary.Entities.Documents.SearchDocumentsQueryParameters();

                // SearchString, OwnerCode, OwnerType and DocIds are assigned even when null. A
                // contract without a search string therefore produces an entity whose SearchString
                // is null, not its constructor default.
                entity.SearchString = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).SearchString;
                entity.OwnerCode = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).OwnerCode;
                entity.OwnerType = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).OwnerType;
                entity.DocIds = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).DocIds;
                // DocClassificationUI is the one filter in this method copied only when non-null.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).DocClassificationUI != null)
                {
                    entity.DocClassificationUI = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).DocClassificationUI;
                }
                // The three group fields are assigned unconditionally, the same way as in the
                // indexed document converter.
                entity.UserCodes = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).UserCodes;
                entity.UsersGroupUniqueIDs = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).UsersGroupUniqueIDs;
                entity.BusinessUnitUniqueIDs = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).BusinessUnitUniqueIDs;
                /*Base Entity 4 Search */
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).StartIdx != null)
                {
                    (entity as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).StartIdx = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).StartIdx;
                }
                // EndIdx and StartIdx just above are each copied through the BaseEntity4Search
                // view only when non-null.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).EndIdx != null)
                {
                    (entity as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).EndIdx = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).EndIdx;
                }
                // OrderParam is converted by the Transform overload that matches its type, and
                // only when present.
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).OrderParam != null)
                {
                    entity.OrderParam = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).OrderParam);
                }
                /*Active Record Settings*/
                if ((dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).GetAuditFields != null)
                {
                    // This converter ends with GetAuditFields, carried only when non-null, where
                    // the other search converters in this file end with AllWords2Search.
                    entity.GetAuditFields = (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).GetAuditFields;
                }
            }

            // Returns null for a null dc, otherwise the populated entity.
            return entity;
        }
        /// <summary>
        /// Transforms a datacontract list to a list of custom entities
        /// </summary>
        /// <param name="dcs">CustomList of data contract objects</param>
        /// <returns>Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.SearchDocumentsQueryParameters></returns>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.SearchDocumentsQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsQueryParametersDataContract> dcs)
        {
            // This is the list form for document search. The method group binds to the
            // SearchDocumentsQueryParametersDataContract to entity overload above.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Documents.SearchDocumentsQueryParameters, Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsQueryParametersDataContract>(dcs, Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform);
        }
        /// <summary>
        /// Transforms SearchDocumentsQueryParameters from Entities to DC
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.Documents.SearchDocumentsQueryParameters queryParams)
        {
            // The entity to contract direction for document search returns null when queryParams
            // is null.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsQueryParametersDataContract dc = null;

            if (queryParams != null)
            {
                // As on the way in, SearchString, OwnerCode, OwnerType, DocIds and the group
                // fields are written with no null check. Only DocClassificationUI, the paging
                // bounds, OrderParam and GetAuditFields are guarded.
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsQueryParametersDataContract();

                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).SearchString = queryParams.SearchString;
                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).OwnerCode = queryParams.OwnerCode;
                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).OwnerType = queryParams.OwnerType;
                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).DocIds = queryParams.DocIds;
                // DocClassificationUI reaches the contract only when the entity has a non-null
                // value for it.
                if (queryParams.DocClassificationUI != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).DocClassificationUI = queryParams.DocClassificationUI;
                }
                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).UserCodes = queryParams.UserCodes;
                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).UsersGroupUniqueIDs = queryParams.UsersGroupUniqueIDs;
                (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).BusinessUnitUniqueIDs = queryParams.BusinessUnitUniqueIDs;
                // The paging bounds are read through the BaseEntity4Search view of queryParams,
                // and each is skipped only when null.
                if ((queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).StartIdx != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).StartIdx = (queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).StartIdx;
                }
                if ((queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).EndIdx != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).EndIdx = (queryParams as Fenlalio.CommonLibrary.Entities.BaseEntity4Search).EndIdx;
                }
                // OrderParam uses its own entity to data contract overload, which mirrors the
                // incoming converter.
                if (queryParams.OrderParam != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).OrderParam = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(queryParams.OrderParam);
                }
                /*Active Record Settings*/
                if (queryParams.GetAuditFields != null)
                {
                    (dc as Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SearchDocumentsQueryParametersDataContractGenerated).GetAuditFields = queryParams.GetAuditFields;
                }
            }

            // Returns the contract, or null when queryParams was null. On a round trip through
            // both overloads, a null-guarded field that was null falls back to the target's
            // default, while unguarded fields carry the null across.
            return dc;
        }
    }
}
