/*
 * Converts Querybuilder entities to and from their create and update service data contracts for
 * query parameters, list-of-values items, query result rows and their items, and BOM descriptors.
 * Each entity-to-contract method returns null for a null input; otherwise it copies InternalUID,
 * fills the audit fields through SOAAdapter, then copies the payload fields. Each
 * contract-to-entity method also returns null for null, copies InternalUID and calls MarkOld when
 * the contract carries a positive Id. List overloads hand the single-item overload to a shared
 * list helper, and nested collections are converted through further Transform overloads chosen by
 * argument type.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;
    
    using Fenlalio.CommonLibrary.Entities;
    
    public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
    {
        #region To QueryParameter Update Data Contract

        /// <summary>
        /// Compiler overload resolution selects the single-item TransformToUpdateAttributeGroup
        /// whose parameter type matches the QueryParameter elements, and the base-class helper
        /// applies it to each element.
        /// </summary>
        public static CustomListDataContract<QueryParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Builds a QueryParameter entity from an update contract. Audit fields are not copied
        /// back, so the entity keeps whatever its constructor sets for them.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter Transform(QueryParameterUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter();
                ent.InternalUID = dc.InternalUID;

                // MarkOld is decided from the contract's Id before Id is assigned to the entity.
                // For example, Id 5 calls MarkOld, while Id 0 or a negative Id leaves the entity
                // in its constructed state.
                if (dc.Id > 0)
                {
                   ent.MarkOld();
                }

                // A null Name in the contract leaves the entity's default Name in place, so
                // callers cannot clear Name through this path.
                if (dc.Name != null)
                {
                    ent.Name = dc.Name;
                }
                // DataType is converted by the Transform overload that matches its type, not
                // copied directly.
                ent.DataType = Transform(dc.DataType);
                ent.Id = dc.Id;
                // VersionNumber is carried over because this is an update contract. The create
                // mappings below for list items and rows do not copy it.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter> Transform(CustomListDataContract<QueryParameterUpdateDataContract> dcs)
        {
            // Turns a contract list into an entity list by applying the single-item Transform
            // above to each element through the base-class helper.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        
        #endregion

        #region To Querybuilder NieLovItem Create Item Service Data Contract

        /// <summary>
        /// Maps a list-of-values item to its create contract. Value and Label are copied even when
        /// null, unlike the null-guarded fields in the update mappings.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovItemCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItem ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovItemCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovItemCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit fields are filled after InternalUID and before the payload fields. The
                // same order is used in every entity-to-contract method in this class.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Value = ent.Value;
                dc.Label = ent.Label;
                dc.Id = ent.Id;
            }

            return dc;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItem> ents)
        {
            // Delegates per-item conversion to the single-item TransformToCreateAttributeGroup
            // overload for NieLovItem.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Reverse of the create mapping. Only InternalUID, Value, Label and Id travel back, with
        /// MarkOld applied for a positive Id.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItem Transform (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovItemCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItem ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItem ();
                ent.InternalUID = dc.InternalUID;

                // With a positive Id, the item is marked as existing even though it arrived in a
                // create contract.
                if (dc.Id > 0)
                {
                   ent.MarkOld();
                }

                ent.Value = dc.Value;
                ent.Label = dc.Label;
                ent.Id = dc.Id;
            }

            return ent;

        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItem> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovItemCreateDataContract> dcs)
        {
            // Overload resolution picks the NieLovItemCreateDataContract Transform for each
            // element.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #region To Querybuilder QueryResultRowItem Update Data Contract

        /// <summary>
        /// Maps a result-row item to its update contract, copying Id and VersionNumber together.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRowItem ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // A null Value is skipped, so the contract keeps its own default Value instead of
                // being assigned null.
                if (ent.Value != null)
                {
                    dc.Value = ent.Value;
                }
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Per-item conversion is done by the QueryResultRowItem overload of
        /// TransformToUpdateAttributeGroup.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRowItem> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Builds a result-row item entity from its update contract. The null guard on Value
        /// mirrors the entity-to-contract direction.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRowItem Transform (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRowItem ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRowItem ();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                   ent.MarkOld();
                }

                // Skipping a null Value keeps the entity's constructed default rather than
                // overwriting it with null.
                if (dc.Value != null)
                {
                    ent.Value = dc.Value;
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Applies the single-item QueryResultRowItem Transform to every contract in the list.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRowItem> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #region To Querybuilder QueryResultRow Create Item Service Data Contract

        /// <summary>
        /// Maps a result row to its create contract, including its nested Values collection.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Values is converted only when present. A null Values leaves the contract's
                // Values at its default instead of producing an empty list.
                if (ent.Values != null)
                {
                    // The nested collection goes through the Transform overload that matches the
                    // type of ent.Values, so each item is mapped by the rules for that type.
                    dc.Values = Transform(ent.Values);
                }
                dc.Id = ent.Id;
            }

            return dc;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow> ents)
        {
            // Delegates to the single-item QueryResultRow overload for each element.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Builds a result-row entity from its create contract, converting Values back through the
        /// item-level list overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow Transform (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow ();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                   ent.MarkOld();
                }

                // With a null Values in the contract, the entity keeps whatever Values its
                // constructor provides.
                if (dc.Values != null)
                {
                    ent.Values = Transform(dc.Values);
                }
                ent.Id = dc.Id;
            }

            return ent;

        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowCreateDataContract> dcs)
        {
            // Overload resolution selects the QueryResultRowCreateDataContract Transform for each
            // element.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #region To Querybuilder BomDescriptor Create Item Service Data Contract

        /// <summary>
        /// Maps a BOM descriptor to its create contract. DefaultColumns is copied by hand, and
        /// Attributes, AttributesWithoutAssociations and Lovs are converted through their own
        /// overloads.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                dc.Label = ent.Label;
                // DefaultColumns is copied only when it has at least one entry. An empty list
                // leaves the contract's DefaultColumns unset, so on the way back the entity gets
                // no list from the contract. For example, an entity with 0 columns round-trips to
                // an entity whose DefaultColumns is whatever its constructor gives.
                if (ent.DefaultColumns != null && ent.DefaultColumns.Count > 0)
                {
                    dc.DefaultColumns = new CustomListDataContract<string>();
                    // Items is created here because the freshly constructed wrapper's Items is not
                    // relied on to exist before AddRange.
                    dc.DefaultColumns.Items = new CustomList<string>();
                    // The HasMoreEntities flag is carried across so that a partial column list
                    // stays marked as partial in the contract.
                    dc.DefaultColumns.HasMoreEntities = ent.DefaultColumns.HasMoreEntities;
                    // The strings are copied into a new list, so later changes to the entity's
                    // DefaultColumns do not alter the contract's Items.
                    dc.DefaultColumns.Items.AddRange(ent.DefaultColumns);
                }

                dc.Alias = ent.Alias;
                // Each nested collection is converted only when non-null. A null collection leaves
                // the matching contract member at its default.
                if (ent.Attributes != null)
                {
                    dc.Attributes = Transform(ent.Attributes);
                }
                if (ent.AttributesWithoutAssociations != null)
                {
                    dc.AttributesWithoutAssociations = Transform(ent.AttributesWithoutAssociations);
                }
                if (ent.Lovs != null)
                {
                    dc.Lovs = Transform(ent.Lovs);
                }
                dc.Id = ent.Id;
            }

            return dc;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor> ents)
        {
            // Per-item conversion uses the BomDescriptor overload of
            // TransformToCreateAttributeGroup.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Builds a BOM descriptor entity from its create contract, mirroring the
        /// entity-to-contract mapping apart from the empty-list check on DefaultColumns.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor Transform (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor ();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                   ent.MarkOld();
                }

                ent.Name = dc.Name;
                ent.Label = dc.Label;
                // Only null is checked here. An empty contract list therefore becomes an empty
                // entity list, and HasMoreEntities is preserved.
                if (dc.DefaultColumns != null)
                {
                    ent.DefaultColumns = new CustomList<string>();
                    ent.DefaultColumns.HasMoreEntities = dc.DefaultColumns.HasMoreEntities;
                    ent.DefaultColumns.AddRange(dc.DefaultColumns.Items);
                }
                ent.Alias = dc.Alias;
                // Nested collections are converted back through the contract-list Transform
                // overloads and assigned only when present.
                if (dc.Attributes != null)
                {
                    ent.Attributes = Transform(dc.Attributes);
                }
                if (dc.AttributesWithoutAssociations != null)
                {
                    ent.AttributesWithoutAssociations = Transform(dc.AttributesWithoutAssociations);
                }
                if (dc.Lovs != null)
                {
                    ent.Lovs = Transform(dc.Lovs);
                }
                ent.Id = dc.Id;
            }

            return ent;

        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorCreateDataContract> dcs)
        {
            // Applies the single-item BomDescriptor Transform to each contract through the
            // base-class list helper.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

    }
}
