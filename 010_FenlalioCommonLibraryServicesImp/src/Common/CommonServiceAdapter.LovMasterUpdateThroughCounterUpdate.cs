/*
 * Converts between service data contracts and domain entities for meta user attributes, LOV
 * masters, folder arguments, bubble charts, long value pairs and counters. The entity-to-contract
 * methods copy the audit fields through SetAuditFieldsInDataContract and then the named fields.
 * The contract-to-entity Transform methods build a fresh entity and call MarkOld when the incoming
 * Id is positive. Every list overload passes its single-item overload as a delegate to a
 * base-class helper. Each single-item method returns null for a null argument.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Extensions;


namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a new MetaUserAttribute from the update contract. Whether MarkOld runs depends
        /// only on dc.Id: Id 7 calls it, Id 0 does not, and the Id itself is copied later.
        /// </summary>
        public static MetaUserAttribute Transform(MetaUserAttributeUpdateDataContract dc)
        {
			MetaUserAttribute ent = null;

			if (dc != null)
			{
				ent = new MetaUserAttribute();
				ent.InternalUID = dc.InternalUID;
				// Only a positive Id triggers MarkOld. Zero or negative ids leave the new entity
				// in whatever state its constructor set.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.CompanyCode = dc.CompanyCode;
				ent.ObjectClassName = dc.ObjectClassName;
				ent.Name = dc.Name;
				ent.Key = dc.Key;
				// Text, LimitedValues and Deleted are assigned only when non-null, so a null in
				// the contract leaves the entity's constructed value instead of overwriting it
				// with null.
				if (dc.Text != null)
				{
					ent.Text = dc.Text;
				}
				ent.Type = dc.Type;
				ent.IsRequired = dc.IsRequired;
				if (dc.LimitedValues != null)
				{
					ent.LimitedValues = dc.LimitedValues;
				}
				ent.IsMultiSelection = dc.IsMultiSelection;
				if (dc.Deleted != null)
				{
					ent.Deleted = dc.Deleted;
				}
				// Id and VersionNumber are copied for every contract, including ones with Id 0
				// that skipped MarkOld.
				ent.Id = dc.Id;
				ent.MetaObjectContextMetaUserAttributeId = dc.MetaObjectContextMetaUserAttributeId;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
        }
        
        /// <summary>
        /// Maps a whole contract list by handing each element to the single-item overload above.
        /// That overload is picked by the element type MetaUserAttributeUpdateDataContract.
        /// </summary>
        public static EntityList<MetaUserAttribute> Transform(CustomListDataContract<MetaUserAttributeUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MetaUserAttribute, MetaUserAttributeUpdateDataContract>(dcs, Transform);
        }

        #region Public Contract Transforms

        /// <summary>
        /// Builds an update contract from a LovMaster. The base helper fills the audit fields
        /// before the named fields are copied.
        /// </summary>
        public static LovMasterUpdateDataContract TransformToUpdateAttributeGroup(LovMaster ent)
        {
            LovMasterUpdateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new LovMasterUpdateDataContract();
				dataContract.InternalUID = ent.InternalUID;

				SetAuditFieldsInDataContract(ent, dataContract);

				dataContract.Name = ent.Name;
				dataContract.Label = ent.Label;
				// Description and PublicOperationCode are copied only when non-null, so absent
				// values keep the contract's defaults.
				if (ent.Description != null)
				{
					dataContract.Description = ent.Description;
				}
				if (ent.PublicOperationCode != null)
				{
					dataContract.PublicOperationCode = ent.PublicOperationCode;
				}
				dataContract.Id = ent.Id;
				// VersionNumber travels with the update contract, and the reverse Transform copies
				// it back onto the entity.
				dataContract.VersionNumber = ent.VersionNumber;
            }

            return dataContract;

        }
        
        
        /// <summary>
        /// Overload resolution on LovMaster selects the single-item method above as the per-element
        /// converter.
        /// </summary>
        public static CustomListDataContract<LovMasterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LovMaster> ents)
        {
            return TransformEntityListToDataContractList<LovMasterUpdateDataContract, LovMaster>(ents, TransformToUpdateAttributeGroup);
        }

        #endregion
        
		#region Protected Contract Transforms
        
        /// <summary>
        /// Reverse of TransformToUpdateAttributeGroup(LovMaster). Audit fields are not read back,
        /// only the named fields, Id and VersionNumber.
        /// </summary>
        public static LovMaster Transform(LovMasterUpdateDataContract dc)
        {
			LovMaster ent = null;

			if (dc != null)
			{
				ent = new LovMaster();
				ent.InternalUID = dc.InternalUID;
				// A contract with Id 12 yields an entity marked old with Id 12. A contract with Id
				// 0 yields an unmarked entity with Id 0.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Name = dc.Name;
				ent.Label = dc.Label;
				if (dc.Description != null)
				{
					ent.Description = dc.Description;
				}
				if (dc.PublicOperationCode != null)
				{
					ent.PublicOperationCode = dc.PublicOperationCode;
				}
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
        }
        
        public static EntityList<LovMaster> Transform(CustomListDataContract<LovMasterUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<LovMaster, LovMasterUpdateDataContract>(dcs, Transform);
        }

		#endregion        

        #region Public Contract Transforms

        /// <summary>
        /// Builds a create contract from a FolderArgument. Unlike the update mappings in this
        /// class, no VersionNumber is copied.
        /// </summary>
        public static FolderArgumentCreateDataContract TransformToCreateAttributeGroup(FolderArgument ent)
        {
            FolderArgumentCreateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new FolderArgumentCreateDataContract();
				dataContract.InternalUID = ent.InternalUID;

				SetAuditFieldsInDataContract(ent, dataContract);

				dataContract.Name = ent.Name;
				dataContract.Value = ent.Value;
				dataContract.Id = ent.Id;
				// FolderIdId is guarded against null, while Name and Value are copied as they are.
				if (ent.FolderIdId != null)
				{
					dataContract.FolderIdId = ent.FolderIdId;
				}
            }

            return dataContract;

        }
        
        
        public static CustomListDataContract<FolderArgumentCreateDataContract> TransformToCreateAttributeGroup(CustomList<FolderArgument> ents)
        {
            // Each FolderArgument in the list goes through the single-item overload above.
            return TransformEntityListToDataContractList<FolderArgumentCreateDataContract, FolderArgument>(ents, TransformToCreateAttributeGroup);
        }

        #endregion
        
		#region Protected Contract Transforms
        
        /// <summary>
        /// A positive Id still triggers MarkOld here, even though the input is a create contract.
        /// </summary>
        public static FolderArgument Transform(FolderArgumentCreateDataContract dc)
        {
			FolderArgument ent = null;

			if (dc != null)
			{
				ent = new FolderArgument();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Name = dc.Name;
				ent.Value = dc.Value;
				ent.Id = dc.Id;
				// The same null guard as the outbound direction, so a null FolderIdId leaves the
				// entity's default.
				if (dc.FolderIdId != null)
				{
					ent.FolderIdId = dc.FolderIdId;
				}
			}
			return ent;
        }
        
        public static EntityList<FolderArgument> Transform(CustomListDataContract<FolderArgumentCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FolderArgument, FolderArgumentCreateDataContract>(dcs, Transform);
        }

		#endregion        

        #region Public Contract Transforms

        /// <summary>
        /// ent.Items is passed through the Transform overload whose parameter matches its type, so
        /// it is converted rather than assigned directly. A null Items leaves the contract's Items
        /// unset.
        /// </summary>
        public static BubbleChartCreateDataContract TransformToCreateAttributeGroup(BubbleChart ent)
        {
            BubbleChartCreateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new BubbleChartCreateDataContract();
				dataContract.InternalUID = ent.InternalUID;

				SetAuditFieldsInDataContract(ent, dataContract);

				dataContract.DiameterMax = ent.DiameterMax;
				dataContract.DiameterMin = ent.DiameterMin;
				if (ent.Items != null )
				{
				    // This nested call means that changing the Items element type also changes
				    // which Transform overload is bound here.
				    dataContract.Items = Transform(ent.Items);
				}
				dataContract.Id = ent.Id;
            }

            return dataContract;

        }
        
        
        public static CustomListDataContract<BubbleChartCreateDataContract> TransformToCreateAttributeGroup(CustomList<BubbleChart> ents)
        {
            return TransformEntityListToDataContractList<BubbleChartCreateDataContract, BubbleChart>(ents, TransformToCreateAttributeGroup);
        }

        #endregion
        
		#region Protected Contract Transforms
        
        /// <summary>
        /// Mirrors the outbound BubbleChart mapping. DiameterMax and DiameterMin are copied
        /// directly, and Items is converted only when non-null.
        /// </summary>
        public static BubbleChart Transform(BubbleChartCreateDataContract dc)
        {
			BubbleChart ent = null;

			if (dc != null)
			{
				ent = new BubbleChart();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.DiameterMax = dc.DiameterMax;
				ent.DiameterMin = dc.DiameterMin;
				if (dc.Items != null )
				{
				    // Resolved by the type of dc.Items, so the nested contract list becomes the
				    // entity's item collection.
				    ent.Items = Transform(dc.Items);
				}
				ent.Id = dc.Id;
			}
			return ent;
        }
        
        public static EntityList<BubbleChart> Transform(CustomListDataContract<BubbleChartCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<BubbleChart, BubbleChartCreateDataContract>(dcs, Transform);
        }

		#endregion        

        #region Public Contract Transforms

        /// <summary>
        /// Builds an update contract from a LongValuePair. Key is always copied, but Value only
        /// when non-null.
        /// </summary>
        public static LongValuePairUpdateDataContract TransformToUpdateAttributeGroup(LongValuePair ent)
        {
            LongValuePairUpdateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new LongValuePairUpdateDataContract();
				dataContract.InternalUID = ent.InternalUID;

				SetAuditFieldsInDataContract(ent, dataContract);

				dataContract.Key = ent.Key;
				if (ent.Value != null)
				{
					dataContract.Value = ent.Value;
				}
				dataContract.Id = ent.Id;
				dataContract.VersionNumber = ent.VersionNumber;
            }

            return dataContract;

        }
        
        
        public static CustomListDataContract<LongValuePairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LongValuePair> ents)
        {
            return TransformEntityListToDataContractList<LongValuePairUpdateDataContract, LongValuePair>(ents, TransformToUpdateAttributeGroup);
        }

        #endregion
        
		#region Protected Contract Transforms
        
        /// <summary>
        /// Reverse of the LongValuePair mapping. Id, VersionNumber and the null-guarded Value come
        /// across.
        /// </summary>
        public static LongValuePair Transform(LongValuePairUpdateDataContract dc)
        {
			LongValuePair ent = null;

			if (dc != null)
			{
				ent = new LongValuePair();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Key = dc.Key;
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
        /// The list overload binds to the single-item method above through the
        /// LongValuePairUpdateDataContract element type.
        /// </summary>
        public static EntityList<LongValuePair> Transform(CustomListDataContract<LongValuePairUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<LongValuePair, LongValuePairUpdateDataContract>(dcs, Transform);
        }

		#endregion        

        #region Public Contract Transforms

        /// <summary>
        /// Builds an update contract from a Counter. Name and Value are copied without null checks,
        /// along with Id and VersionNumber.
        /// </summary>
        public static CounterUpdateDataContract TransformToUpdateAttributeGroup(Counter ent)
        {
            CounterUpdateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new CounterUpdateDataContract();
				dataContract.InternalUID = ent.InternalUID;

				SetAuditFieldsInDataContract(ent, dataContract);

				dataContract.Name = ent.Name;
				dataContract.Value = ent.Value;
				dataContract.Id = ent.Id;
				dataContract.VersionNumber = ent.VersionNumber;
            }

            return dataContract;

        }
        
        
        /// <summary>
        /// Converts each Counter in the list through the single-item overload above via the base
        /// helper.
        /// </summary>
        public static CustomListDataContract<CounterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Counter> ents)
        {
            return TransformEntityListToDataContractList<CounterUpdateDataContract, Counter>(ents, TransformToUpdateAttributeGroup);
        }

        #endregion
    }

}
