/*
 * Converts Querybuilder entities to and from their create and update data contracts, for bom
 * attribute descriptors, bom descriptors, query result rows and order-by clauses. Each
 * single-object method returns null for null input; otherwise it builds a fresh object and copies
 * fields across one by one. Each list overload passes the matching single-object method as a
 * delegate to a base-class helper, which applies it to every element. Entity-to-contract methods
 * also copy audit fields through SOAAdapter. Contract-to-entity methods do not restore those
 * fields; instead they call MarkOld when the incoming Id is positive. Nested values such as data
 * types, attribute lists, lovs and row values go through other Transform overloads, chosen by the
 * argument's type.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
    /// <summary>
    /// This class is the service adapter for the BOs from the Querybuilder service.
    /// </summary>
    public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
    {
        #region BomAttributeDescriptorCreateDataContract

		/// <summary>
        /// Transforms a BomAttributeDescriptor entity into a BomAttributeDescriptorCreateDataContract.
        /// </summary>
        /// <param name="ent">The entity to transform.</param>
        /// <returns>BomAttributeDescriptorCreateDataContract or null.</returns>
        public static BomAttributeDescriptorCreateDataContract TransformToCreateAttributeGroup(BomAttributeDescriptor ent)
        {
            // The contract starts as null and is only created inside the guard, so a null entity
            // yields a null contract rather than an exception.
            BomAttributeDescriptorCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new BomAttributeDescriptorCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields travel only in this direction; the reverse Transform below does not
                // read them back into the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.Label = ent.Label;
                // Each optional string is copied only when it is non-null, so a missing value
                // leaves whatever the new contract holds by default instead of assigning null over
                // it.
                if (ent.RelatedBomName != null)
                {
                    dc.RelatedBomName = ent.RelatedBomName;
                }
                if (ent.KeyName != null)
                {
                    dc.KeyName = ent.KeyName;
                }
                if (ent.RelatedKeyName != null)
                {
                    dc.RelatedKeyName = ent.RelatedKeyName;
                }
                // HasBridge is nullable, so it is copied only when it carries a value; a null
                // entity value leaves the contract's default untouched.
                if (ent.HasBridge.HasValue)
                {
                    dc.HasBridge = ent.HasBridge;
                }
                if (ent.BridgeKeyName != null)
                {
                    dc.BridgeKeyName = ent.BridgeKeyName;
                }
                if (ent.BridgeRelatedKeyName != null)
                {
                    dc.BridgeRelatedKeyName = ent.BridgeRelatedKeyName;
                }
                if (ent.BridgeBomName != null)
                {
                    dc.BridgeBomName = ent.BridgeBomName;
                }
                // DataType goes through another Transform overload picked by its type, and unlike
                // the optional fields above it is assigned unconditionally.
                dc.DataType = Transform(ent.DataType);
                if (ent.EnumFullName != null)
                {
                    dc.EnumFullName = ent.EnumFullName;
                }
                // The create contract receives Id but no VersionNumber, unlike the update
                // contracts further down, which copy both.
                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a CustomList of BomAttributeDescriptor into a CustomList of BomAttributeDescriptorCreateDataContract.
        /// </summary>
        /// <param name="ents">The entities to transform.</param>
        /// <returns>CustomList of BomAttributeDescriptorCreateDataContract.</returns>
        public static CustomListDataContract<BomAttributeDescriptorCreateDataContract> TransformToCreateAttributeGroup(CustomList<BomAttributeDescriptor> ents)
        {
            // The method group resolves to the single-entity overload because of the delegate type
            // the helper expects, so each list element goes through the null-safe conversion
            // above.
            return TransformEntityListToDataContractList<BomAttributeDescriptorCreateDataContract, BomAttributeDescriptor>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a BomAttributeDescriptorCreateDataContract into a BomAttributeDescriptor.
        /// </summary>
        /// <param name="dc">The DataContract to transform.</param>
        /// <returns>BomAttributeDescriptor or null.</returns>
        public static BomAttributeDescriptor Transform(BomAttributeDescriptorCreateDataContract dc)
        {
            // Mirror of the entity-to-contract conversion; the same optional fields are guarded
            // the same way, but audit fields are not set here.
            BomAttributeDescriptor ent = null;
			
            if (dc != null)
            {
                ent = new BomAttributeDescriptor();
                ent.InternalUID = dc.InternalUID;
                // A positive Id is the signal that the record already exists. For example, Id 42
                // calls MarkOld, while Id 0 or a negative Id leaves the entity in its default
                // state. The check reads dc.Id because ent.Id is only assigned at the end of the
                // block.
                if (dc.Id > 0) { ent.MarkOld(); }
                ent.Name = dc.Name;
                ent.Label = dc.Label;
                if (dc.RelatedBomName != null)
                {
                    ent.RelatedBomName = dc.RelatedBomName;
                }
                if (dc.KeyName != null)
                {
                    ent.KeyName = dc.KeyName;
                }
                if (dc.RelatedKeyName != null)
                {
                    ent.RelatedKeyName = dc.RelatedKeyName;
                }
                if (dc.HasBridge.HasValue)
                {
                    ent.HasBridge = dc.HasBridge;
                }
                if (dc.BridgeKeyName != null)
                {
                    ent.BridgeKeyName = dc.BridgeKeyName;
                }
                if (dc.BridgeRelatedKeyName != null)
                {
                    ent.BridgeRelatedKeyName = dc.BridgeRelatedKeyName;
                }
                if (dc.BridgeBomName != null)
                {
                    ent.BridgeBomName = dc.BridgeBomName;
                }
                // The data type is converted back through the overload matching the contract's
                // type, always assigned like in the opposite direction.
                ent.DataType = Transform(dc.DataType);
                if (dc.EnumFullName != null)
                {
                    ent.EnumFullName = dc.EnumFullName;
                }
                ent.Id = dc.Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a CustomList of BomAttributeDescriptorCreateDataContract into an EntityList of BomAttributeDescriptor.
        /// </summary>
        /// <param name="dcs">The DataContracts to transform.</param>
        /// <returns>EntityList of BomAttributeDescriptor.</returns>
        public static EntityList<BomAttributeDescriptor> Transform(CustomListDataContract<BomAttributeDescriptorCreateDataContract> dcs)
        {
            // The helper builds an EntityList by applying the single-contract Transform to each
            // element of the contract list.
            return TransformDataContractListToEntityList<BomAttributeDescriptor, BomAttributeDescriptorCreateDataContract>(dcs, Transform);
        }
		#endregion

		#region BomDescriptorUpdateDataContract

		/// <summary>
        /// Transforms a BomDescriptor entity into a BomDescriptorUpdateDataContract.
        /// </summary>
        /// <param name="ent">The entity to transform.</param>
        /// <returns>BomDescriptorUpdateDataContract or null.</returns>
        public static BomDescriptorUpdateDataContract TransformToUpdateAttributeGroup(BomDescriptor ent)
        {
            BomDescriptorUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new BomDescriptorUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.Label = ent.Label;
                // Default columns are copied only when the list is non-empty, so an empty entity
                // list leaves dc.DefaultColumns null. Traced as a round trip: an empty entity list
                // becomes a null contract list, and the reverse method then skips it, leaving the
                // entity's DefaultColumns unassigned.
                if (ent.DefaultColumns != null && ent.DefaultColumns.Count > 0)
                {
                    // A new wrapper and a new inner list are created, so the contract does not
                    // share the entity's list instance; only the string elements are carried
                    // across.
                    dc.DefaultColumns = new CustomListDataContract<string>();
                    dc.DefaultColumns.Items = new CustomList<string>();
                    // The HasMoreEntities flag is carried across with the items, so the contract
                    // still tells callers whether the list is only a partial page.
                    dc.DefaultColumns.HasMoreEntities = ent.DefaultColumns.HasMoreEntities;
                    dc.DefaultColumns.Items.AddRange(ent.DefaultColumns);
                }
                dc.Alias = ent.Alias;
                if (ent.Attributes != null)
                {
                    // Attributes and AttributesWithoutAssociations both go through the
                    // attribute-list overload chosen by their type; each is converted only when
                    // non-null.
                    dc.Attributes = Transform(ent.Attributes);
                }
                if (ent.AttributesWithoutAssociations != null)
                {
                    dc.AttributesWithoutAssociations = Transform(ent.AttributesWithoutAssociations);
                }
                if (ent.Lovs != null)
                {
                    // Lovs are converted through their own overload by type, and skipped when
                    // null.
                    dc.Lovs = Transform(ent.Lovs);
                }
                dc.Id = ent.Id;
                // Update contracts carry VersionNumber alongside Id, which the create conversion
                // above does not.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a CustomList of BomDescriptor into a CustomList of BomDescriptorUpdateDataContract.
        /// </summary>
        /// <param name="ents">The entities to transform.</param>
        /// <returns>CustomList of BomDescriptorUpdateDataContract.</returns>
        public static CustomListDataContract<BomDescriptorUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BomDescriptor> ents)
        {
            return TransformEntityListToDataContractList<BomDescriptorUpdateDataContract, BomDescriptor>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a BomDescriptorUpdateDataContract into a BomDescriptor.
        /// </summary>
        /// <param name="dc">The DataContract to transform.</param>
        /// <returns>BomDescriptor or null.</returns>
        public static BomDescriptor Transform(BomDescriptorUpdateDataContract dc)
        {
            BomDescriptor ent = null;
			
            if (dc != null)
            {
                ent = new BomDescriptor();
                ent.InternalUID = dc.InternalUID;
                // Same positive-Id rule as for attribute descriptors: any Id above zero calls
                // MarkOld before the remaining fields are copied.
                if (dc.Id > 0) { ent.MarkOld(); }
                ent.Name = dc.Name;
                ent.Label = dc.Label;
                // Unlike the opposite direction, this only checks the wrapper for null, so an
                // empty contract list still produces an empty entity list.
                if (dc.DefaultColumns != null)
                {
                    ent.DefaultColumns = new CustomList<string>();
                    ent.DefaultColumns.HasMoreEntities = dc.DefaultColumns.HasMoreEntities;
                    // Items are appended into a freshly created list rather than reusing the
                    // contract's list instance.
                    ent.DefaultColumns.AddRange(dc.DefaultColumns.Items);
                }
                ent.Alias = dc.Alias;
                if (dc.Attributes != null)
                {
                    // Nested attribute and lov lists are converted through the list overloads,
                    // which in turn call the single-item conversions for each element.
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
                // VersionNumber is copied back unchanged; no check compares it with any other
                // value here.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a CustomList of BomDescriptorUpdateDataContract into an EntityList of BomDescriptor.
        /// </summary>
        /// <param name="dcs">The DataContracts to transform.</param>
        /// <returns>EntityList of BomDescriptor.</returns>
        public static EntityList<BomDescriptor> Transform(CustomListDataContract<BomDescriptorUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<BomDescriptor, BomDescriptorUpdateDataContract>(dcs, Transform);
        }
		#endregion

		#region QueryResultRowUpdateDataContract

		/// <summary>
        /// Transforms a QueryResultRow entity into a QueryResultRowUpdateDataContract.
        /// </summary>
        /// <param name="ent">The entity to transform.</param>
        /// <returns>QueryResultRowUpdateDataContract or null.</returns>
        public static QueryResultRowUpdateDataContract TransformToUpdateAttributeGroup(QueryResultRow ent)
        {
            QueryResultRowUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new QueryResultRowUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Row values are converted by the overload matching their type and only when
                // present; a null Values leaves the contract's field unset.
                if (ent.Values != null)
                {
                    dc.Values = Transform(ent.Values);
                }
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a CustomList of QueryResultRow into a CustomList of QueryResultRowUpdateDataContract.
        /// </summary>
        /// <param name="ents">The entities to transform.</param>
        /// <returns>CustomList of QueryResultRowUpdateDataContract.</returns>
        public static CustomListDataContract<QueryResultRowUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QueryResultRow> ents)
        {
            // Each row in the list goes through the single-row conversion above, so null rows
            // become null contracts rather than failing.
            return TransformEntityListToDataContractList<QueryResultRowUpdateDataContract, QueryResultRow>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a QueryResultRowUpdateDataContract into a QueryResultRow.
        /// </summary>
        /// <param name="dc">The DataContract to transform.</param>
        /// <returns>QueryResultRow or null.</returns>
        public static QueryResultRow Transform(QueryResultRowUpdateDataContract dc)
        {
            QueryResultRow ent = null;
			
            if (dc != null)
            {
                ent = new QueryResultRow();
                ent.InternalUID = dc.InternalUID;
                // A row with a positive Id is marked old, matching the rule used for the
                // descriptors above.
                if (dc.Id > 0) { ent.MarkOld(); }
                if (dc.Values != null)
                {
                    // Values are converted back through the overload matching the contract's value
                    // type.
                    ent.Values = Transform(dc.Values);
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a CustomList of QueryResultRowUpdateDataContract into an EntityList of QueryResultRow.
        /// </summary>
        /// <param name="dcs">The DataContracts to transform.</param>
        /// <returns>EntityList of QueryResultRow.</returns>
        public static EntityList<QueryResultRow> Transform(CustomListDataContract<QueryResultRowUpdateDataContract> dcs)
        {
            // Builds an EntityList of rows by applying the single-row Transform to each contract
            // in the list.
            return TransformDataContractListToEntityList<QueryResultRow, QueryResultRowUpdateDataContract>(dcs, Transform);
        }
		#endregion

		#region OrderByClauseCreateDataContract

		/// <summary>
        /// Transforms a OrderByClause entity into a OrderByClauseCreateDataContract.
        /// </summary>
        /// <param name="ent">The entity to transform.</param>
        /// <returns>OrderByClauseCreateDataContract or null.</returns>
        public static OrderByClauseCreateDataContract TransformToCreateAttributeGroup(OrderByClause ent)
        {
            OrderByClauseCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new OrderByClauseCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied here just as for the descriptor conversions, before the
                // clause's own fields.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Alias = ent.Alias;
                // Direction is converted through the overload matching its type and is assigned
                // even when it holds its default value.
                dc.Direction = Transform(ent.Direction);
                dc.Id = ent.Id;
                // CustomQueryOrderById is copied as is, with no null check or conversion applied.
                dc.CustomQueryOrderById = ent.CustomQueryOrderById;
            }

            return dc;
        }
        #endregion

    }
}
