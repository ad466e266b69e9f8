/*
 * Converts four query-builder types between their entity and WCF data-contract forms:
 * QueryResultRowItem, NieLovItem, QueryResultRow and BomAttributeDescriptor. Each type has four
 * static Transform overloads: entity to contract, list of entities to contract list, contract to
 * entity, and contract list to entity list. The compiler picks the overload from the argument
 * type. The list overloads hand the single-item overload to a helper in ServiceAdapterBase.
 * QueryResultRow maps its nested Values through these same overloads, and BomAttributeDescriptor
 * does the same for DataType. In every overload, a null argument gives a null result.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;


namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
	public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
	{
		#region Entity to DataContract
        /// <summary>
        /// Builds a new contract from the entity. Only InternalUID, the audit fields, Value and Id
        /// are copied. For a null entity the method returns null and creates no contract.
        /// </summary>
        public static QueryResultRowItemDataContract Transform(QueryResultRowItem ent)
        {
            QueryResultRowItemDataContract dc = null;
            if (ent != null)
            {
                dc = new QueryResultRowItemDataContract();
                dc.InternalUID = ent.InternalUID;
                
				// Audit fields
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Value is copied only when it is not null. A null Value on the entity leaves the
				// contract's Value as its constructor set it, instead of writing null into it.
				if (((QueryResultRowItemGenerated)ent).Value != null)
					dc.Value = ((QueryResultRowItemGenerated)ent).Value;
                dc.Id = ent.Id;
			}
            return dc;
        }

        /// <summary>
        /// Passes the single-item Transform as a method group to the base helper, which applies it
        /// to each element. The type arguments make the compiler choose the QueryResultRowItem
        /// entity-to-contract overload.
        /// </summary>
        public static CustomListDataContract<QueryResultRowItemDataContract> Transform(CustomList<QueryResultRowItem> ents)
        {
            return TransformEntityListToDataContractList<QueryResultRowItemDataContract, QueryResultRowItem>(ents, Transform);
        }
        #endregion

        #region DataContract to Entity
        /// <summary>
        /// Reverses the mapping above: it creates a fresh entity and fills it from the contract.
        /// The audit fields are not copied in this direction.
        /// </summary>
        public static QueryResultRowItem Transform(QueryResultRowItemDataContract dc)
        {
            QueryResultRowItem ent = null;
            if (dc != null)
            {
                ent = new QueryResultRowItem();
                ent.InternalUID = dc.InternalUID;
                    
				// The contract's Id decides the entity's state. For example, Id 15 calls MarkOld.
				// Id 0 or a negative Id skips the call, so the entity keeps the state its
				// constructor gave it.
				if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
				if (((QueryResultRowItemDataContractGenerated)dc).Value != null)
					((QueryResultRowItemGenerated)ent).Value = ((QueryResultRowItemDataContractGenerated)dc).Value;
                // Id is read through the generated contract type. VersionNumber is copied here, so
                // the entity carries the version the contract was sent with.
                ent.Id = ((QueryResultRowItemDataContractGenerated)dc).Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

		/// <summary>
		/// Unlike the entity-to-contract list overload, this one returns an EntityList rather than
		/// a CustomList.
		/// </summary>
		public static EntityList<QueryResultRowItem> Transform(CustomListDataContract<QueryResultRowItemDataContract> dcs)
        {
           return TransformDataContractListToEntityList<QueryResultRowItem, QueryResultRowItemDataContract>(dcs, Transform);
        }

        #endregion

		#region Entity to DataContract
        /// <summary>
        /// For NieLovItem, Value and Label are copied with no null check. A null on the entity
        /// therefore becomes null on the contract, unlike the guarded Value of QueryResultRowItem.
        /// </summary>
        public static NieLovItemDataContract Transform(NieLovItem ent)
        {
            NieLovItemDataContract dc = null;
            if (ent != null)
            {
                dc = new NieLovItemDataContract();
                dc.InternalUID = ent.InternalUID;
                
				// Audit fields
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				((NieLovItemDataContractGenerated)dc).Value = ((NieLovItemGenerated)ent).Value;
				((NieLovItemDataContractGenerated)dc).Label = ((NieLovItemGenerated)ent).Label;
                dc.Id = ent.Id;
			}
            return dc;
        }

        public static CustomListDataContract<NieLovItemDataContract> Transform(CustomList<NieLovItem> ents)
        {
            return TransformEntityListToDataContractList<NieLovItemDataContract, NieLovItem>(ents, Transform);
        }
        #endregion

        #region DataContract to Entity
        /// <summary>
        /// Mirrors the NieLovItem mapping above. Value and Label are copied unconditionally, and a
        /// positive Id marks the entity old.
        /// </summary>
        public static NieLovItem Transform(NieLovItemDataContract dc)
        {
            NieLovItem ent = null;
            if (dc != null)
            {
                ent = new NieLovItem();
                ent.InternalUID = dc.InternalUID;
                    
				if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
				((NieLovItemGenerated)ent).Value = ((NieLovItemDataContractGenerated)dc).Value;
				((NieLovItemGenerated)ent).Label = ((NieLovItemDataContractGenerated)dc).Label;
                ent.Id = ((NieLovItemDataContractGenerated)dc).Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

		public static EntityList<NieLovItem> Transform(CustomListDataContract<NieLovItemDataContract> dcs)
        {
           return TransformDataContractListToEntityList<NieLovItem, NieLovItemDataContract>(dcs, Transform);
        }

        #endregion

		#region Entity to DataContract
        /// <summary>
        /// A result row holds a nested Values collection, which is converted item by item rather
        /// than shared by reference.
        /// </summary>
        public static QueryResultRowDataContract Transform(QueryResultRow ent)
        {
            QueryResultRowDataContract dc = null;
            if (ent != null)
            {
                dc = new QueryResultRowDataContract();
                dc.InternalUID = ent.InternalUID;
                
				// Audit fields
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Values goes through the Transform overload that matches its type. When Values is
				// null, the call is skipped and the contract's Values stays at its constructor
				// default.
				if (((QueryResultRowGenerated)ent).Values != null)
                    dc.Values = Transform(((QueryResultRowGenerated)ent).Values);
                dc.Id = ent.Id;
			}
            return dc;
        }

        public static CustomListDataContract<QueryResultRowDataContract> Transform(CustomList<QueryResultRow> ents)
        {
            return TransformEntityListToDataContractList<QueryResultRowDataContract, QueryResultRow>(ents, Transform);
        }
        #endregion

        #region DataContract to Entity
        /// <summary>
        /// Rebuilds a row entity from its contract, converting the nested Values back through the
        /// matching list overload.
        /// </summary>
        public static QueryResultRow Transform(QueryResultRowDataContract dc)
        {
            QueryResultRow ent = null;
            if (dc != null)
            {
                ent = new QueryResultRow();
                ent.InternalUID = dc.InternalUID;
                    
				if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
				// The null guard keeps the conversion from running on a missing collection, so the
				// entity's Values stays at its constructor default.
				if (((QueryResultRowDataContractGenerated)dc).Values != null)
                    ((QueryResultRowGenerated)ent).Values = Transform(((QueryResultRowDataContractGenerated)dc).Values);
                ent.Id = ((QueryResultRowDataContractGenerated)dc).Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

		public static EntityList<QueryResultRow> Transform(CustomListDataContract<QueryResultRowDataContract> dcs)
        {
           return TransformDataContractListToEntityList<QueryResultRow, QueryResultRowDataContract>(dcs, Transform);
        }

        #endregion

		#region Entity to DataContract
        /// <summary>
        /// Name and Label are always copied. The relation, key, bridge and enum fields are copied
        /// only when set. DataType is always converted through another Transform overload, even
        /// when it is empty on the entity.
        /// </summary>
        public static BomAttributeDescriptorDataContract Transform(BomAttributeDescriptor ent)
        {
            BomAttributeDescriptorDataContract dc = null;
            if (ent != null)
            {
                dc = new BomAttributeDescriptorDataContract();
                dc.InternalUID = ent.InternalUID;
                
				// Audit fields
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				((BomAttributeDescriptorDataContractGenerated)dc).Name = ((BomAttributeDescriptorGenerated)ent).Name;
				((BomAttributeDescriptorDataContractGenerated)dc).Label = ((BomAttributeDescriptorGenerated)ent).Label;
				if (((BomAttributeDescriptorGenerated)ent).RelatedBomName != null)
					((BomAttributeDescriptorDataContractGenerated)dc).RelatedBomName = ((BomAttributeDescriptorGenerated)ent).RelatedBomName;
				if (((BomAttributeDescriptorGenerated)ent).KeyName != null)
					((BomAttributeDescriptorDataContractGenerated)dc).KeyName = ((BomAttributeDescriptorGenerated)ent).KeyName;
				if (((BomAttributeDescriptorGenerated)ent).RelatedKeyName != null)
					((BomAttributeDescriptorDataContractGenerated)dc).RelatedKeyName = ((BomAttributeDescriptorGenerated)ent).RelatedKeyName;
				// HasBridge is a nullable value and is copied only when it has a value. An unset
				// flag therefore leaves the contract's HasBridge as constructed, instead of
				// assigning null.
				if (((BomAttributeDescriptorGenerated)ent).HasBridge.HasValue)
					((BomAttributeDescriptorDataContractGenerated)dc).HasBridge = ((BomAttributeDescriptorGenerated)ent).HasBridge;
				if (((BomAttributeDescriptorGenerated)ent).BridgeKeyName != null)
					((BomAttributeDescriptorDataContractGenerated)dc).BridgeKeyName = ((BomAttributeDescriptorGenerated)ent).BridgeKeyName;
				if (((BomAttributeDescriptorGenerated)ent).BridgeRelatedKeyName != null)
					((BomAttributeDescriptorDataContractGenerated)dc).BridgeRelatedKeyName = ((BomAttributeDescriptorGenerated)ent).BridgeRelatedKeyName;
				// After BridgeBomName, DataType is passed to Transform with no null check. What a
				// null DataType becomes depends on that overload.
				if (((BomAttributeDescriptorGenerated)ent).BridgeBomName != null)
					((BomAttributeDescriptorDataContractGenerated)dc).BridgeBomName = ((BomAttributeDescriptorGenerated)ent).BridgeBomName;
				((BomAttributeDescriptorDataContractGenerated)dc).DataType = Transform(((BomAttributeDescriptorGenerated)ent).DataType);
				if (((BomAttributeDescriptorGenerated)ent).EnumFullName != null)
					((BomAttributeDescriptorDataContractGenerated)dc).EnumFullName = ((BomAttributeDescriptorGenerated)ent).EnumFullName;
                // Id is set after the audit fields and the other properties, and VersionNumber is
                // not assigned here.
                dc.Id = ent.Id;
			}
            return dc;
        }

        public static CustomListDataContract<BomAttributeDescriptorDataContract> Transform(CustomList<BomAttributeDescriptor> ents)
        {
            return TransformEntityListToDataContractList<BomAttributeDescriptorDataContract, BomAttributeDescriptor>(ents, Transform);
        }
        #endregion

        #region DataContract to Entity
        /// <summary>
        /// Mirrors the descriptor mapping above in the opposite direction, with the same guarded
        /// and unguarded fields. The positive-Id rule for MarkOld also applies.
        /// </summary>
        public static BomAttributeDescriptor Transform(BomAttributeDescriptorDataContract dc)
        {
            BomAttributeDescriptor ent = null;
            if (dc != null)
            {
                ent = new BomAttributeDescriptor();
                ent.InternalUID = dc.InternalUID;
                    
				if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
				((BomAttributeDescriptorGenerated)ent).Name = ((BomAttributeDescriptorDataContractGenerated)dc).Name;
				((BomAttributeDescriptorGenerated)ent).Label = ((BomAttributeDescriptorDataContractGenerated)dc).Label;
				if (((BomAttributeDescriptorDataContractGenerated)dc).RelatedBomName != null)
					((BomAttributeDescriptorGenerated)ent).RelatedBomName = ((BomAttributeDescriptorDataContractGenerated)dc).RelatedBomName;
				if (((BomAttributeDescriptorDataContractGenerated)dc).KeyName != null)
					((BomAttributeDescriptorGenerated)ent).KeyName = ((BomAttributeDescriptorDataContractGenerated)dc).KeyName;
				if (((BomAttributeDescriptorDataContractGenerated)dc).RelatedKeyName != null)
					((BomAttributeDescriptorGenerated)ent).RelatedKeyName = ((BomAttributeDescriptorDataContractGenerated)dc).RelatedKeyName;
				// As on the way out, a HasBridge without a value is skipped, so the entity's flag
				// stays as its constructor set it.
				if (((BomAttributeDescriptorDataContractGenerated)dc).HasBridge.HasValue)
					((BomAttributeDescriptorGenerated)ent).HasBridge = ((BomAttributeDescriptorDataContractGenerated)dc).HasBridge;
				if (((BomAttributeDescriptorDataContractGenerated)dc).BridgeKeyName != null)
					((BomAttributeDescriptorGenerated)ent).BridgeKeyName = ((BomAttributeDescriptorDataContractGenerated)dc).BridgeKeyName;
				if (((BomAttributeDescriptorDataContractGenerated)dc).BridgeRelatedKeyName != null)
					((BomAttributeDescriptorGenerated)ent).BridgeRelatedKeyName = ((BomAttributeDescriptorDataContractGenerated)dc).BridgeRelatedKeyName;
				if (((BomAttributeDescriptorDataContractGenerated)dc).BridgeBomName != null)
					((BomAttributeDescriptorGenerated)ent).BridgeBomName = ((BomAttributeDescriptorDataContractGenerated)dc).BridgeBomName;
				((BomAttributeDescriptorGenerated)ent).DataType = Transform(((BomAttributeDescriptorDataContractGenerated)dc).DataType);
				// EnumFullName is the last guarded field. Id and VersionNumber are copied after
				// it, so they come from the contract regardless of which optional fields were
				// skipped.
				if (((BomAttributeDescriptorDataContractGenerated)dc).EnumFullName != null)
					((BomAttributeDescriptorGenerated)ent).EnumFullName = ((BomAttributeDescriptorDataContractGenerated)dc).EnumFullName;
                ent.Id = ((BomAttributeDescriptorDataContractGenerated)dc).Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

		/// <summary>
		/// Converts each descriptor contract with the single-item overload above and collects the
		/// results in an EntityList.
		/// </summary>
		public static EntityList<BomAttributeDescriptor> Transform(CustomListDataContract<BomAttributeDescriptorDataContract> dcs)
        {
           return TransformDataContractListToEntityList<BomAttributeDescriptor, BomAttributeDescriptorDataContract>(dcs, Transform);
        }

        #endregion

    }
}
