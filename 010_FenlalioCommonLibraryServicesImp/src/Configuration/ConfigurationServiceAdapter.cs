namespace Fenlalio.CommonLibrary.Services.Implementation.Configuration
{
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Configuration;
	using Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions;
	using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
	using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;
	using Fenlalio.CommonLibrary.SOA;
	using System;
	using System.Linq;

    /// <summary>
    /// Contains the Transformation Methods</summary>
    public class ConfigurationServiceAdapter : ServiceAdapterBase
    {
        #region DataContract-Entity Transformations

		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfo"/> source object to a <see cref="DeployedApplicationInfoDataContract"/> destination object.</summary>
        public static DeployedApplicationInfoDataContract Transform(DeployedApplicationInfo ent)
        {
			// Returns null for a null entity, so callers and list helpers can pass a null through
			// without a separate check.
			DeployedApplicationInfoDataContract dc = null;

			// Every copy below is guarded by this check; a null input never reaches a property
			// read.
			if (ent != null)
			{
				dc = new DeployedApplicationInfoDataContract();

				// InternalUID is copied first so the contract can be matched back to this entity
				// instance after a round trip.
				dc.InternalUID = ent.InternalUID;
				
				// Audit fields are copied only in this direction. The reverse transform never
				// restores them from the contract, so they cannot be set on an entity through this
				// adapter.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

		
				// PortalId is copied only when set, so a null source leaves the contract's own
				// default in place rather than assigning null.
				if (ent.PortalId != null)
				{
					dc.PortalId = ent.PortalId;
				}

				dc.ClusterId = ent.ClusterId;

				dc.NodeId = ent.NodeId;

				dc.ApplicationUrl = ent.ApplicationUrl;

				dc.IsFrontEndApplication = ent.IsFrontEndApplication;

				// CacheInstanceApplication is copied only when non-null, so the contract keeps its
				// default value when the entity has none.
				if (ent.CacheInstanceApplication != null)
				{
					dc.CacheInstanceApplication = ent.CacheInstanceApplication;
				}

				// Id is copied without a VersionNumber here. Use the update attribute group when
				// the version has to travel with the record.
				dc.Id = ent.Id;

			}
						

            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;DeployedApplicationInfo&gt;"/> source object to a CustomList&lt;<see cref="DeployedApplicationInfoDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<DeployedApplicationInfoDataContract> Transform(CustomList<DeployedApplicationInfo> ents)
        {
			// The shared helper calls the single-record Transform above for each item.
			return TransformEntityListToDataContractList<DeployedApplicationInfoDataContract, DeployedApplicationInfo>(ents, Transform);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoDataContract"/> source object to a <see cref="DeployedApplicationInfo"/> destination object.</summary>
        public static DeployedApplicationInfo Transform(DeployedApplicationInfoDataContract dc)
        {
			// Returns null for a null contract. A non-null contract always yields a new entity
			// instance, never a reused one.
			DeployedApplicationInfo ent = null;

		
			if (dc != null)
			{
				ent = new DeployedApplicationInfo();

				ent.InternalUID = dc.InternalUID;
				// An Id greater than zero marks the entity as already persisted, so later save
				// logic treats it as an existing record. An Id of zero or a negative Id leaves the
				// entity in its new state. Keep this check tied to the incoming Id and not to the
				// entity's Id, which is still unset at this point.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

		
				// PortalId is assigned only when the contract carries one, so the entity keeps its
				// default otherwise.
				if (dc.PortalId != null)
				{
					ent.PortalId = dc.PortalId;
				}

				ent.ClusterId = dc.ClusterId;

				ent.NodeId = dc.NodeId;

				ent.ApplicationUrl = dc.ApplicationUrl;

				ent.IsFrontEndApplication = dc.IsFrontEndApplication;

				// The entity's default CacheInstanceApplication is kept when the contract sends
				// null.
				if (dc.CacheInstanceApplication != null)
				{
					ent.CacheInstanceApplication = dc.CacheInstanceApplication;
				}

				// Id and VersionNumber are both taken from the contract, so an update built from
				// this entity carries the version the caller last read.
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoDataContract"/> source object to a <see cref="DeployedApplicationInfo"/> destination object.</summary>
        public static EntityList<DeployedApplicationInfo> Transform(CustomListDataContract<DeployedApplicationInfoDataContract> dcs)
        {
			// Each item goes through the DeployedApplicationInfoDataContract overload above, so
			// the MarkOld rule applies item by item.
			return TransformDataContractListToEntityList<DeployedApplicationInfo, DeployedApplicationInfoDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="NodeConfiguration"/> source object to a <see cref="NodeConfigurationDataContract"/> destination object.</summary>
        public static NodeConfigurationDataContract Transform(NodeConfiguration ent)
        {
			// Returns null for a null entity; every field copy below runs only for a non-null
			// source.
			NodeConfigurationDataContract dc = null;

			if (ent != null)
			{
				dc = new NodeConfigurationDataContract();

				dc.InternalUID = ent.InternalUID;
				
				// Audit fields are written into the contract only in this direction.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.Name = ent.Name;

				dc.NodeUniqueId = ent.NodeUniqueId;

				dc.BaseURL = ent.BaseURL;

				dc.BaseServiceURL = ent.BaseServiceURL;

		
				// BusinessLineBaseServiceURL is optional and is copied only when present, so the
				// contract default survives a null.
				if (ent.BusinessLineBaseServiceURL != null)
				{
					dc.BusinessLineBaseServiceURL = ent.BusinessLineBaseServiceURL;
				}

				dc.CommonServiceBaseURL = ent.CommonServiceBaseURL;

				dc.CommonLoggingServiceEndpointName = ent.CommonLoggingServiceEndpointName;

				dc.GlobalSearchServiceEndpointName = ent.GlobalSearchServiceEndpointName;

				dc.CommonCommonServiceEndpointName = ent.CommonCommonServiceEndpointName;

				dc.CommonCommunicationsServiceEndpointName = ent.CommonCommunicationsServiceEndpointName;

		
				// CommonQueryBuilderServiceEndpointName is copied only when non-null, the same way
				// as the other optional fields.
				if (ent.CommonQueryBuilderServiceEndpointName != null)
				{
					dc.CommonQueryBuilderServiceEndpointName = ent.CommonQueryBuilderServiceEndpointName;
				}

				dc.FenlalioReceiverServiceEndpointName = ent.FenlalioReceiverServiceEndpointName;

				dc.ReceiverServiceEndpointName = ent.ReceiverServiceEndpointName;

				dc.NodePrefix = ent.NodePrefix;

				// NodeType goes through the enum transform further down. An enum value outside the
				// five listed members throws NotSupportedException and aborts the whole record
				// transform.
				dc.NodeType = Transform(ent.NodeType)  ;

				dc.Id = ent.Id;

				// ParentNodeId is nullable. It is assigned only when it has a value, so the
				// contract keeps its default for a node without a parent.
				if (ent.ParentNodeId.HasValue)
				{
					dc.ParentNodeId = ent.ParentNodeId;
				}

			}
						

            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;NodeConfiguration&gt;"/> source object to a CustomList&lt;<see cref="NodeConfigurationDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<NodeConfigurationDataContract> Transform(CustomList<NodeConfiguration> ents)
        {
			// Each item goes through the NodeConfiguration overload above; a NodeType outside the
			// mapping stops the whole list.
			return TransformEntityListToDataContractList<NodeConfigurationDataContract, NodeConfiguration>(ents, Transform);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="NodeConfigurationDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static NodeConfiguration Transform(NodeConfigurationDataContract dc)
        {
			// Returns null for a null contract.
			NodeConfiguration ent = null;

		
			if (dc != null)
			{
				ent = new NodeConfiguration();

				ent.InternalUID = dc.InternalUID;
				// An Id greater than zero marks the entity as existing before any field is set.
				// Ids of zero or less stay in the new state.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

				ent.Name = dc.Name;

				ent.NodeUniqueId = dc.NodeUniqueId;

				ent.BaseURL = dc.BaseURL;

				ent.BaseServiceURL = dc.BaseServiceURL;

		
				// The optional URL is copied only when present.
				if (dc.BusinessLineBaseServiceURL != null)
				{
					ent.BusinessLineBaseServiceURL = dc.BusinessLineBaseServiceURL;
				}

				ent.CommonServiceBaseURL = dc.CommonServiceBaseURL;

				ent.CommonLoggingServiceEndpointName = dc.CommonLoggingServiceEndpointName;

				ent.GlobalSearchServiceEndpointName = dc.GlobalSearchServiceEndpointName;

				ent.CommonCommonServiceEndpointName = dc.CommonCommonServiceEndpointName;

				ent.CommonCommunicationsServiceEndpointName = dc.CommonCommunicationsServiceEndpointName;

		
				// The optional endpoint name is copied only when present.
				if (dc.CommonQueryBuilderServiceEndpointName != null)
				{
					ent.CommonQueryBuilderServiceEndpointName = dc.CommonQueryBuilderServiceEndpointName;
				}

				ent.FenlalioReceiverServiceEndpointName = dc.FenlalioReceiverServiceEndpointName;

				ent.ReceiverServiceEndpointName = dc.ReceiverServiceEndpointName;

				ent.NodePrefix = dc.NodePrefix;

				// The contract NodeType is mapped back through the enum switch. An unknown member
				// throws NotSupportedException.
				ent.NodeType = Transform(dc.NodeType);

				ent.Id = dc.Id;

				// A missing ParentNodeId leaves the entity's default in place instead of clearing
				// it.
				if (dc.ParentNodeId.HasValue)
				{
					ent.ParentNodeId = dc.ParentNodeId;
				}

				// VersionNumber is copied last and travels with the entity for later updates.
				ent.VersionNumber = dc.VersionNumber;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="NodeConfigurationDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static EntityList<NodeConfiguration> Transform(CustomListDataContract<NodeConfigurationDataContract> dcs)
        {
			// Each item is mapped through the NodeConfigurationDataContract overload, so the
			// Id-based MarkOld rule applies per item.
			return TransformDataContractListToEntityList<NodeConfiguration, NodeConfigurationDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="CacheInstance"/> source object to a <see cref="CacheInstanceDataContract"/> destination object.</summary>
        public static CacheInstanceDataContract Transform(CacheInstance ent)
        {
			// Returns null for a null entity.
			CacheInstanceDataContract dc = null;

			if (ent != null)
			{
				dc = new CacheInstanceDataContract();

				dc.InternalUID = ent.InternalUID;
				
				// Audit fields are copied only in the entity-to-contract direction.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.FriendlyName = ent.FriendlyName;

				dc.FullName = ent.FullName;

		
				// The id collection is transformed only when present. A null collection leaves the
				// contract property at its default rather than producing an empty list.
				if (ent.DeployedApplicationInfosIds != null)
				{
					dc.DeployedApplicationInfosIds = SOAAdapter.Transform(ent.DeployedApplicationInfosIds);
				}

				// No VersionNumber is sent in this group; the update attribute group carries it.
				dc.Id = ent.Id;

			}
						

            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;CacheInstance&gt;"/> source object to a CustomList&lt;<see cref="CacheInstanceDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<CacheInstanceDataContract> Transform(CustomList<CacheInstance> ents)
        {
			// Each item goes through the CacheInstance overload above.
			return TransformEntityListToDataContractList<CacheInstanceDataContract, CacheInstance>(ents, Transform);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="CacheInstanceDataContract"/> source object to a <see cref="CacheInstance"/> destination object.</summary>
        public static CacheInstance Transform(CacheInstanceDataContract dc)
        {
			// Returns null for a null contract.
			CacheInstance ent = null;

		
			if (dc != null)
			{
				ent = new CacheInstance();

				ent.InternalUID = dc.InternalUID;
				// An Id greater than zero marks the instance as persisted; otherwise it stays new.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

				ent.FriendlyName = dc.FriendlyName;

				ent.FullName = dc.FullName;

		
				// The related id list is converted only when the contract supplies one.
				if (dc.DeployedApplicationInfosIds != null)
				{
					ent.DeployedApplicationInfosIds = SOAAdapter.Transform(dc.DeployedApplicationInfosIds);
				}

				ent.Id = dc.Id;
				// VersionNumber comes over from the contract with the Id.
				ent.VersionNumber = dc.VersionNumber;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="CacheInstanceDataContract"/> source object to a <see cref="CacheInstance"/> destination object.</summary>
        public static EntityList<CacheInstance> Transform(CustomListDataContract<CacheInstanceDataContract> dcs)
        {
			// Each item goes through the CacheInstanceDataContract overload above.
			return TransformDataContractListToEntityList<CacheInstance, CacheInstanceDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="CacheInstance"/> source object to a <see cref="CacheInstanceUpdateDataContract"/> destination object.</summary>
        public static CacheInstanceUpdateDataContract TransformToUpdateAttributeGroup(CacheInstance ent)
        {
			// This is the update attribute group. Unlike the plain and create groups, it always
			// carries VersionNumber.
			CacheInstanceUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new CacheInstanceUpdateDataContract();

				dc.InternalUID = ent.InternalUID;
				
				// Audit fields are copied into the update contract as well.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.FriendlyName = ent.FriendlyName;

				dc.FullName = ent.FullName;

		
				// A null id collection is left unset on the contract.
				if (ent.DeployedApplicationInfosIds != null)
				{
					dc.DeployedApplicationInfosIds = SOAAdapter.Transform(ent.DeployedApplicationInfosIds);
				}

				dc.Id = ent.Id;

				// VersionNumber is sent with the update so the business layer receives the version
				// the entity was loaded with.
				dc.VersionNumber = ent.VersionNumber;

			}
						

            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;CacheInstance&gt;"/> source object to a CustomList&lt;<see cref="CacheInstanceUpdateDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<CacheInstanceUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CacheInstance> ents)
        {
			// This is the per-item update mapping, also handed to the CUD list helper further
			// down.
			return TransformEntityListToDataContractList<CacheInstanceUpdateDataContract, CacheInstance>(ents, TransformToUpdateAttributeGroup);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="CacheInstanceUpdateDataContract"/> source object to a <see cref="CacheInstance"/> destination object.</summary>
        public static CacheInstance Transform(CacheInstanceUpdateDataContract dc)
        {
			// Returns null for a null update contract.
			CacheInstance ent = null;

		
			if (dc != null)
			{
				ent = new CacheInstance();

				ent.InternalUID = dc.InternalUID;
				// Update contracts normally carry a positive Id. One with Id zero or less still
				// yields an entity in the new state.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

				ent.FriendlyName = dc.FriendlyName;

				ent.FullName = dc.FullName;

		
				// Related ids are converted only when present.
				if (dc.DeployedApplicationInfosIds != null)
				{
					ent.DeployedApplicationInfosIds = SOAAdapter.Transform(dc.DeployedApplicationInfosIds);
				}

				ent.Id = dc.Id;
				// VersionNumber is carried into the entity.
				ent.VersionNumber = dc.VersionNumber;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="CacheInstanceUpdateDataContract"/> source object to a <see cref="CacheInstance"/> destination object.</summary>
        public static EntityList<CacheInstance> Transform(CustomListDataContract<CacheInstanceUpdateDataContract> dcs)
        {
			// Each item goes through the CacheInstanceUpdateDataContract overload.
			return TransformDataContractListToEntityList<CacheInstance, CacheInstanceUpdateDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfo"/> source object to a <see cref="DeployedApplicationInfoUpdateDataContract"/> destination object.</summary>
        public static DeployedApplicationInfoUpdateDataContract TransformToUpdateAttributeGroup(DeployedApplicationInfo ent)
        {
			// This update group for deployed applications always carries VersionNumber.
			DeployedApplicationInfoUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new DeployedApplicationInfoUpdateDataContract();

				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

		
				// PortalId is optional and copied only when set.
				if (ent.PortalId != null)
				{
					dc.PortalId = ent.PortalId;
				}

				dc.ClusterId = ent.ClusterId;

				dc.NodeId = ent.NodeId;

				dc.ApplicationUrl = ent.ApplicationUrl;

				dc.IsFrontEndApplication = ent.IsFrontEndApplication;

				// The optional cache instance value is copied only when set.
				if (ent.CacheInstanceApplication != null)
				{
					dc.CacheInstanceApplication = ent.CacheInstanceApplication;
				}

				dc.Id = ent.Id;

				// VersionNumber goes out with the update contract.
				dc.VersionNumber = ent.VersionNumber;

			}
						

            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;DeployedApplicationInfo&gt;"/> source object to a CustomList&lt;<see cref="DeployedApplicationInfoUpdateDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<DeployedApplicationInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DeployedApplicationInfo> ents)
        {
			// This is the per-item update mapping, also used by the CUD list transform.
			return TransformEntityListToDataContractList<DeployedApplicationInfoUpdateDataContract, DeployedApplicationInfo>(ents, TransformToUpdateAttributeGroup);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoUpdateDataContract"/> source object to a <see cref="DeployedApplicationInfo"/> destination object.</summary>
        public static DeployedApplicationInfo Transform(DeployedApplicationInfoUpdateDataContract dc)
        {
			// Returns null for a null update contract.
			DeployedApplicationInfo ent = null;

		
			if (dc != null)
			{
				ent = new DeployedApplicationInfo();

				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as existing; otherwise it stays new.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

		
				// PortalId is copied only when the contract carries one.
				if (dc.PortalId != null)
				{
					ent.PortalId = dc.PortalId;
				}

				ent.ClusterId = dc.ClusterId;

				ent.NodeId = dc.NodeId;

				ent.ApplicationUrl = dc.ApplicationUrl;

				ent.IsFrontEndApplication = dc.IsFrontEndApplication;

				// The entity default is kept when CacheInstanceApplication is null.
				if (dc.CacheInstanceApplication != null)
				{
					ent.CacheInstanceApplication = dc.CacheInstanceApplication;
				}

				ent.Id = dc.Id;
				// VersionNumber is taken over from the update contract.
				ent.VersionNumber = dc.VersionNumber;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoUpdateDataContract"/> source object to a <see cref="DeployedApplicationInfo"/> destination object.</summary>
        public static EntityList<DeployedApplicationInfo> Transform(CustomListDataContract<DeployedApplicationInfoUpdateDataContract> dcs)
        {
			// Each item goes through the DeployedApplicationInfoUpdateDataContract overload.
			return TransformDataContractListToEntityList<DeployedApplicationInfo, DeployedApplicationInfoUpdateDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="NodeConfiguration"/> source object to a <see cref="NodeConfigurationUpdateDataContract"/> destination object.</summary>
        public static NodeConfigurationUpdateDataContract TransformToUpdateAttributeGroup(NodeConfiguration ent)
        {
			// This update group for node configuration carries every field of the full contract
			// plus VersionNumber.
			NodeConfigurationUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new NodeConfigurationUpdateDataContract();

				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.Name = ent.Name;

				dc.NodeUniqueId = ent.NodeUniqueId;

				dc.BaseURL = ent.BaseURL;

				dc.BaseServiceURL = ent.BaseServiceURL;

		
				// The optional URL is copied only when present.
				if (ent.BusinessLineBaseServiceURL != null)
				{
					dc.BusinessLineBaseServiceURL = ent.BusinessLineBaseServiceURL;
				}

				dc.CommonServiceBaseURL = ent.CommonServiceBaseURL;

				dc.CommonLoggingServiceEndpointName = ent.CommonLoggingServiceEndpointName;

				dc.GlobalSearchServiceEndpointName = ent.GlobalSearchServiceEndpointName;

				dc.CommonCommonServiceEndpointName = ent.CommonCommonServiceEndpointName;

				dc.CommonCommunicationsServiceEndpointName = ent.CommonCommunicationsServiceEndpointName;

		
				// The optional endpoint name is copied only when present.
				if (ent.CommonQueryBuilderServiceEndpointName != null)
				{
					dc.CommonQueryBuilderServiceEndpointName = ent.CommonQueryBuilderServiceEndpointName;
				}

				dc.FenlalioReceiverServiceEndpointName = ent.FenlalioReceiverServiceEndpointName;

				dc.ReceiverServiceEndpointName = ent.ReceiverServiceEndpointName;

				dc.NodePrefix = ent.NodePrefix;

				// An unmapped NodeType throws NotSupportedException.
				dc.NodeType = Transform(ent.NodeType)  ;

				dc.Id = ent.Id;

				// ParentNodeId is assigned only when it has a value.
				if (ent.ParentNodeId.HasValue)
				{
					dc.ParentNodeId = ent.ParentNodeId;
				}

				// VersionNumber is sent with the update.
				dc.VersionNumber = ent.VersionNumber;

			}
						

            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;NodeConfiguration&gt;"/> source object to a CustomList&lt;<see cref="NodeConfigurationUpdateDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<NodeConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NodeConfiguration> ents)
        {
			// This is the per-item update mapping, also used by the CUD list transform.
			return TransformEntityListToDataContractList<NodeConfigurationUpdateDataContract, NodeConfiguration>(ents, TransformToUpdateAttributeGroup);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="NodeConfigurationUpdateDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static NodeConfiguration Transform(NodeConfigurationUpdateDataContract dc)
        {
			// Returns null for a null update contract.
			NodeConfiguration ent = null;

		
			if (dc != null)
			{
				ent = new NodeConfiguration();

				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as existing.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

				ent.Name = dc.Name;

				ent.NodeUniqueId = dc.NodeUniqueId;

				ent.BaseURL = dc.BaseURL;

				ent.BaseServiceURL = dc.BaseServiceURL;

		
				// The optional URL is copied only when present.
				if (dc.BusinessLineBaseServiceURL != null)
				{
					ent.BusinessLineBaseServiceURL = dc.BusinessLineBaseServiceURL;
				}

				ent.CommonServiceBaseURL = dc.CommonServiceBaseURL;

				ent.CommonLoggingServiceEndpointName = dc.CommonLoggingServiceEndpointName;

				ent.GlobalSearchServiceEndpointName = dc.GlobalSearchServiceEndpointName;

				ent.CommonCommonServiceEndpointName = dc.CommonCommonServiceEndpointName;

				ent.CommonCommunicationsServiceEndpointName = dc.CommonCommunicationsServiceEndpointName;

		
				// The optional endpoint name is copied only when present.
				if (dc.CommonQueryBuilderServiceEndpointName != null)
				{
					ent.CommonQueryBuilderServiceEndpointName = dc.CommonQueryBuilderServiceEndpointName;
				}

				ent.FenlalioReceiverServiceEndpointName = dc.FenlalioReceiverServiceEndpointName;

				ent.ReceiverServiceEndpointName = dc.ReceiverServiceEndpointName;

				ent.NodePrefix = dc.NodePrefix;

				// An unknown contract NodeType throws.
				ent.NodeType = Transform(dc.NodeType);

				ent.Id = dc.Id;

				// A missing ParentNodeId keeps the entity default.
				if (dc.ParentNodeId.HasValue)
				{
					ent.ParentNodeId = dc.ParentNodeId;
				}

				// VersionNumber is carried into the entity.
				ent.VersionNumber = dc.VersionNumber;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="NodeConfigurationUpdateDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static EntityList<NodeConfiguration> Transform(CustomListDataContract<NodeConfigurationUpdateDataContract> dcs)
        {
			// Each item goes through the NodeConfigurationUpdateDataContract overload.
			return TransformDataContractListToEntityList<NodeConfiguration, NodeConfigurationUpdateDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="NodeConfiguration"/> source object to a <see cref="NodeConfigurationCommonDataDataContract"/> destination object.</summary>
        public static NodeConfigurationCommonDataDataContract TransformToCommonDataAttributeGroup(NodeConfiguration ent)
        {
			// This common-data group is a reduced view. It has no BusinessLineBaseServiceURL,
			// CommonCommonServiceEndpointName, ReceiverServiceEndpointName, ParentNodeId or
			// VersionNumber, so a round trip through it loses those values. GetByUniqueId replies
			// use this group.
			NodeConfigurationCommonDataDataContract dc = null;

			if (ent != null)
			{
				dc = new NodeConfigurationCommonDataDataContract();

				dc.InternalUID = ent.InternalUID;
				
				// Audit fields are included in the common-data view.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.Id = ent.Id;

				dc.Name = ent.Name;

				dc.BaseURL = ent.BaseURL;

				dc.BaseServiceURL = ent.BaseServiceURL;

				// An unmapped NodeType throws here as well.
				dc.NodeType = Transform(ent.NodeType)  ;

				dc.CommonServiceBaseURL = ent.CommonServiceBaseURL;

				dc.CommonLoggingServiceEndpointName = ent.CommonLoggingServiceEndpointName;

				dc.GlobalSearchServiceEndpointName = ent.GlobalSearchServiceEndpointName;

				dc.CommonCommunicationsServiceEndpointName = ent.CommonCommunicationsServiceEndpointName;

		
				// The optional endpoint name is copied only when present.
				if (ent.CommonQueryBuilderServiceEndpointName != null)
				{
					dc.CommonQueryBuilderServiceEndpointName = ent.CommonQueryBuilderServiceEndpointName;
				}

				dc.FenlalioReceiverServiceEndpointName = ent.FenlalioReceiverServiceEndpointName;

				dc.NodeUniqueId = ent.NodeUniqueId;

				dc.NodePrefix = ent.NodePrefix;

			}
						

            // Returns null when the entity was null.
            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;NodeConfiguration&gt;"/> source object to a CustomList&lt;<see cref="NodeConfigurationCommonDataDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<NodeConfigurationCommonDataDataContract> TransformToCommonDataAttributeGroup(CustomList<NodeConfiguration> ents)
        {
			// Each item goes through the common-data mapping above.
			return TransformEntityListToDataContractList<NodeConfigurationCommonDataDataContract, NodeConfiguration>(ents, TransformToCommonDataAttributeGroup);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="NodeConfigurationCommonDataDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static NodeConfiguration Transform(NodeConfigurationCommonDataDataContract dc)
        {
			// Returns null for a null contract.
			NodeConfiguration ent = null;

		
			if (dc != null)
			{
				ent = new NodeConfiguration();

				ent.InternalUID = dc.InternalUID;
				// Id is checked before it is assigned; a positive value marks the entity as
				// existing.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

				ent.Id = dc.Id;

				ent.Name = dc.Name;

				ent.BaseURL = dc.BaseURL;

				ent.BaseServiceURL = dc.BaseServiceURL;

				// An unknown NodeType throws NotSupportedException.
				ent.NodeType = Transform(dc.NodeType);

				ent.CommonServiceBaseURL = dc.CommonServiceBaseURL;

				ent.CommonLoggingServiceEndpointName = dc.CommonLoggingServiceEndpointName;

				ent.GlobalSearchServiceEndpointName = dc.GlobalSearchServiceEndpointName;

				ent.CommonCommunicationsServiceEndpointName = dc.CommonCommunicationsServiceEndpointName;

		
				// The optional endpoint name is copied only when present.
				if (dc.CommonQueryBuilderServiceEndpointName != null)
				{
					ent.CommonQueryBuilderServiceEndpointName = dc.CommonQueryBuilderServiceEndpointName;
				}

				ent.FenlalioReceiverServiceEndpointName = dc.FenlalioReceiverServiceEndpointName;

				ent.NodeUniqueId = dc.NodeUniqueId;

				// Fields this group lacks stay at the entity defaults, including VersionNumber and
				// ParentNodeId.
				ent.NodePrefix = dc.NodePrefix;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="NodeConfigurationCommonDataDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static EntityList<NodeConfiguration> Transform(CustomListDataContract<NodeConfigurationCommonDataDataContract> dcs)
        {
			// Each item goes through the common-data contract overload.
			return TransformDataContractListToEntityList<NodeConfiguration, NodeConfigurationCommonDataDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="CacheInstance"/> source object to a <see cref="CacheInstanceCreateDataContract"/> destination object.</summary>
        public static CacheInstanceCreateDataContract TransformToCreateAttributeGroup(CacheInstance ent)
        {
			// This create group carries no VersionNumber, since a record being created has no
			// stored version yet.
			CacheInstanceCreateDataContract dc = null;

			if (ent != null)
			{
				dc = new CacheInstanceCreateDataContract();

				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.FriendlyName = ent.FriendlyName;

				dc.FullName = ent.FullName;

		
				// The related id list is converted only when present.
				if (ent.DeployedApplicationInfosIds != null)
				{
					dc.DeployedApplicationInfosIds = SOAAdapter.Transform(ent.DeployedApplicationInfosIds);
				}

				// Id is still sent. A positive value here makes the reverse transform mark the
				// entity as existing.
				dc.Id = ent.Id;

			}
						

            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;CacheInstance&gt;"/> source object to a CustomList&lt;<see cref="CacheInstanceCreateDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<CacheInstanceCreateDataContract> TransformToCreateAttributeGroup(CustomList<CacheInstance> ents)
        {
			// This is the per-item create mapping.
			return TransformEntityListToDataContractList<CacheInstanceCreateDataContract, CacheInstance>(ents, TransformToCreateAttributeGroup);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="CacheInstanceCreateDataContract"/> source object to a <see cref="CacheInstance"/> destination object.</summary>
        public static CacheInstance Transform(CacheInstanceCreateDataContract dc)
        {
			// Returns null for a null create contract.
			CacheInstance ent = null;

		
			if (dc != null)
			{
				ent = new CacheInstance();

				ent.InternalUID = dc.InternalUID;
				// The MarkOld check applies to create contracts too, so a create contract with a
				// positive Id yields an entity flagged as existing.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

				ent.FriendlyName = dc.FriendlyName;

				ent.FullName = dc.FullName;

		
				// Related ids are converted only when present.
				if (dc.DeployedApplicationInfosIds != null)
				{
					ent.DeployedApplicationInfosIds = SOAAdapter.Transform(dc.DeployedApplicationInfosIds);
				}

				// No VersionNumber is read here, so the entity keeps its default version.
				ent.Id = dc.Id;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="CacheInstanceCreateDataContract"/> source object to a <see cref="CacheInstance"/> destination object.</summary>
        public static EntityList<CacheInstance> Transform(CustomListDataContract<CacheInstanceCreateDataContract> dcs)
        {
			// Each item goes through the CacheInstanceCreateDataContract overload.
			return TransformDataContractListToEntityList<CacheInstance, CacheInstanceCreateDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="NodeConfiguration"/> source object to a <see cref="NodeConfigurationSimpleDataContract"/> destination object.</summary>
        public static NodeConfigurationSimpleDataContract TransformToSimpleAttributeGroup(NodeConfiguration ent)
        {
			// This simple group carries only InternalUID, the audit fields, Name and the
			// communications endpoint name. It carries no Id.
			NodeConfigurationSimpleDataContract dc = null;

			if (ent != null)
			{
				dc = new NodeConfigurationSimpleDataContract();

				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.Name = ent.Name;

				// No other field is copied in this group.
				dc.CommonCommunicationsServiceEndpointName = ent.CommonCommunicationsServiceEndpointName;

			}
						

            // Returns null for a null entity.
            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;NodeConfiguration&gt;"/> source object to a CustomList&lt;<see cref="NodeConfigurationSimpleDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<NodeConfigurationSimpleDataContract> TransformToSimpleAttributeGroup(CustomList<NodeConfiguration> ents)
        {
			// Each item goes through the simple mapping above.
			return TransformEntityListToDataContractList<NodeConfigurationSimpleDataContract, NodeConfiguration>(ents, TransformToSimpleAttributeGroup);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="NodeConfigurationSimpleDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static NodeConfiguration Transform(NodeConfigurationSimpleDataContract dc)
        {
			// Returns null for a null contract.
			NodeConfiguration ent = null;

		
			if (dc != null)
			{
				ent = new NodeConfiguration();

				// There is no Id in this group, so MarkOld is never called and the entity always
				// stays in the new state.
				ent.InternalUID = dc.InternalUID;
	

				ent.Name = dc.Name;

				// All other entity fields keep their defaults.
				ent.CommonCommunicationsServiceEndpointName = dc.CommonCommunicationsServiceEndpointName;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="NodeConfigurationSimpleDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static EntityList<NodeConfiguration> Transform(CustomListDataContract<NodeConfigurationSimpleDataContract> dcs)
        {
			// Each item goes through the simple contract overload; every resulting entity is in
			// the new state.
			return TransformDataContractListToEntityList<NodeConfiguration, NodeConfigurationSimpleDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfo"/> source object to a <see cref="DeployedApplicationInfoCreateDataContract"/> destination object.</summary>
        public static DeployedApplicationInfoCreateDataContract TransformToCreateAttributeGroup(DeployedApplicationInfo ent)
        {
			// This create group has the same fields as the plain contract, without VersionNumber.
			DeployedApplicationInfoCreateDataContract dc = null;

			if (ent != null)
			{
				dc = new DeployedApplicationInfoCreateDataContract();

				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

		
				// PortalId is copied only when set.
				if (ent.PortalId != null)
				{
					dc.PortalId = ent.PortalId;
				}

				dc.ClusterId = ent.ClusterId;

				dc.NodeId = ent.NodeId;

				dc.ApplicationUrl = ent.ApplicationUrl;

				dc.IsFrontEndApplication = ent.IsFrontEndApplication;

				// The optional cache instance value is copied only when set.
				if (ent.CacheInstanceApplication != null)
				{
					dc.CacheInstanceApplication = ent.CacheInstanceApplication;
				}

				// Id is sent; the reverse transform uses it for the MarkOld decision.
				dc.Id = ent.Id;

			}
						

            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;DeployedApplicationInfo&gt;"/> source object to a CustomList&lt;<see cref="DeployedApplicationInfoCreateDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<DeployedApplicationInfoCreateDataContract> TransformToCreateAttributeGroup(CustomList<DeployedApplicationInfo> ents)
        {
			// This is the per-item create mapping.
			return TransformEntityListToDataContractList<DeployedApplicationInfoCreateDataContract, DeployedApplicationInfo>(ents, TransformToCreateAttributeGroup);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoCreateDataContract"/> source object to a <see cref="DeployedApplicationInfo"/> destination object.</summary>
        public static DeployedApplicationInfo Transform(DeployedApplicationInfoCreateDataContract dc)
        {
			// Returns null for a null create contract.
			DeployedApplicationInfo ent = null;

		
			if (dc != null)
			{
				ent = new DeployedApplicationInfo();

				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as existing even on the create path.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

		
				// PortalId is copied only when present.
				if (dc.PortalId != null)
				{
					ent.PortalId = dc.PortalId;
				}

				ent.ClusterId = dc.ClusterId;

				ent.NodeId = dc.NodeId;

				ent.ApplicationUrl = dc.ApplicationUrl;

				ent.IsFrontEndApplication = dc.IsFrontEndApplication;

				// The optional value is copied only when present.
				if (dc.CacheInstanceApplication != null)
				{
					ent.CacheInstanceApplication = dc.CacheInstanceApplication;
				}

				// No VersionNumber is read in the create group.
				ent.Id = dc.Id;

			}
						

            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoCreateDataContract"/> source object to a <see cref="DeployedApplicationInfo"/> destination object.</summary>
        public static EntityList<DeployedApplicationInfo> Transform(CustomListDataContract<DeployedApplicationInfoCreateDataContract> dcs)
        {
			// Each item goes through the create contract overload.
			return TransformDataContractListToEntityList<DeployedApplicationInfo, DeployedApplicationInfoCreateDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="NodeConfiguration"/> source object to a <see cref="NodeConfigurationCreateDataContract"/> destination object.</summary>
        public static NodeConfigurationCreateDataContract TransformToCreateAttributeGroup(NodeConfiguration ent)
        {
			// This create group carries every node field except VersionNumber.
			NodeConfigurationCreateDataContract dc = null;

			if (ent != null)
			{
				dc = new NodeConfigurationCreateDataContract();

				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.Name = ent.Name;

				dc.NodeUniqueId = ent.NodeUniqueId;

				dc.BaseURL = ent.BaseURL;

				dc.BaseServiceURL = ent.BaseServiceURL;

		
				// The optional URL is copied only when present.
				if (ent.BusinessLineBaseServiceURL != null)
				{
					dc.BusinessLineBaseServiceURL = ent.BusinessLineBaseServiceURL;
				}

				dc.CommonServiceBaseURL = ent.CommonServiceBaseURL;

				dc.CommonLoggingServiceEndpointName = ent.CommonLoggingServiceEndpointName;

				dc.GlobalSearchServiceEndpointName = ent.GlobalSearchServiceEndpointName;

				dc.CommonCommonServiceEndpointName = ent.CommonCommonServiceEndpointName;

				dc.CommonCommunicationsServiceEndpointName = ent.CommonCommunicationsServiceEndpointName;

		
				// The optional endpoint name is copied only when present.
				if (ent.CommonQueryBuilderServiceEndpointName != null)
				{
					dc.CommonQueryBuilderServiceEndpointName = ent.CommonQueryBuilderServiceEndpointName;
				}

				dc.FenlalioReceiverServiceEndpointName = ent.FenlalioReceiverServiceEndpointName;

				dc.ReceiverServiceEndpointName = ent.ReceiverServiceEndpointName;

				dc.NodePrefix = ent.NodePrefix;

				// An unmapped NodeType throws.
				dc.NodeType = Transform(ent.NodeType)  ;

				dc.Id = ent.Id;

				// ParentNodeId is assigned only when it has a value.
				if (ent.ParentNodeId.HasValue)
				{
					dc.ParentNodeId = ent.ParentNodeId;
				}

			}
						

            // Returns null when the entity was null.
            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="CustomList&lt;NodeConfiguration&gt;"/> source object to a CustomList&lt;<see cref="NodeConfigurationCreateDataContract"/>&gt; destination object.</summary>
        public static CustomListDataContract<NodeConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<NodeConfiguration> ents)
        {
			// This is the per-item create mapping.
			return TransformEntityListToDataContractList<NodeConfigurationCreateDataContract, NodeConfiguration>(ents, TransformToCreateAttributeGroup);
        }


		
		
		
		/// <summary>
        /// Transforms from <see cref="NodeConfigurationCreateDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static NodeConfiguration Transform(NodeConfigurationCreateDataContract dc)
        {
			// Returns null for a null create contract.
			NodeConfiguration ent = null;

		
			if (dc != null)
			{
				ent = new NodeConfiguration();

				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as existing.
				if (dc.Id > 0)
				{
					ent.MarkOld(); 
				}

				ent.Name = dc.Name;

				ent.NodeUniqueId = dc.NodeUniqueId;

				ent.BaseURL = dc.BaseURL;

				ent.BaseServiceURL = dc.BaseServiceURL;

		
				// The optional URL is copied only when present.
				if (dc.BusinessLineBaseServiceURL != null)
				{
					ent.BusinessLineBaseServiceURL = dc.BusinessLineBaseServiceURL;
				}

				ent.CommonServiceBaseURL = dc.CommonServiceBaseURL;

				ent.CommonLoggingServiceEndpointName = dc.CommonLoggingServiceEndpointName;

				ent.GlobalSearchServiceEndpointName = dc.GlobalSearchServiceEndpointName;

				ent.CommonCommonServiceEndpointName = dc.CommonCommonServiceEndpointName;

				ent.CommonCommunicationsServiceEndpointName = dc.CommonCommunicationsServiceEndpointName;

		
				// The optional endpoint name is copied only when present.
				if (dc.CommonQueryBuilderServiceEndpointName != null)
				{
					ent.CommonQueryBuilderServiceEndpointName = dc.CommonQueryBuilderServiceEndpointName;
				}

				ent.FenlalioReceiverServiceEndpointName = dc.FenlalioReceiverServiceEndpointName;

				ent.ReceiverServiceEndpointName = dc.ReceiverServiceEndpointName;

				ent.NodePrefix = dc.NodePrefix;

				// An unknown NodeType throws.
				ent.NodeType = Transform(dc.NodeType);

				ent.Id = dc.Id;

				// A missing ParentNodeId keeps the entity default.
				if (dc.ParentNodeId.HasValue)
				{
					ent.ParentNodeId = dc.ParentNodeId;
				}

			}
						

            // The entity's VersionNumber stays at its default on this path.
            return ent;
        }

		/// <summary>
        /// Transforms from <see cref="NodeConfigurationCreateDataContract"/> source object to a <see cref="NodeConfiguration"/> destination object.</summary>
        public static EntityList<NodeConfiguration> Transform(CustomListDataContract<NodeConfigurationCreateDataContract> dcs)
        {
			// Each item goes through the create contract overload.
			return TransformDataContractListToEntityList<NodeConfiguration, NodeConfigurationCreateDataContract>(dcs, Transform);
        }
	

		/// <summary>
        /// Transforms from <see cref="CacheInstanceDeployedApplicationInfosInsertRequestMessage"/> source object to a <see cref="CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInput"/> destination object.</summary>
        public static CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInput Transform(CacheInstanceDeployedApplicationInfosInsertRequestMessage dc)
        {
			// Returns null for a null message. A non-null message is filled by the matching Fill
			// overload.
			CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInput();
                // Fill does no null check of its own, so it relies on this guard for the message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInput"/> instance with the values from <see cref="CacheInstanceDeployedApplicationInfosInsertRequestMessage"/> instance.</summary>
        public static void Fill(CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInput btInput, CacheInstanceDeployedApplicationInfosInsertRequestMessage dc)
        {
           			
            
			// The cache instance id is copied as is.
			btInput.CacheInstanceId = dc.CacheInstanceId;

			// The wrapper's Items list is passed straight through, with no per-item transform. A
			// null wrapper becomes a null list.
			btInput.ListDeployApplInfosIds = dc.ListDeployApplInfosIds != null ? dc.ListDeployApplInfosIds.Items : null;

        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstancesCreateRequestMessage"/> source object to a <see cref="CacheInstancesCreateBusinessTransactionInput"/> destination object.</summary>
        public static CacheInstancesCreateBusinessTransactionInput Transform(CacheInstancesCreateRequestMessage dc)
        {
			// Returns null for a null message.
			CacheInstancesCreateBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new CacheInstancesCreateBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstancesCreateBusinessTransactionInput"/> instance with the values from <see cref="CacheInstancesCreateRequestMessage"/> instance.</summary>
        public static void Fill(CacheInstancesCreateBusinessTransactionInput btInput, CacheInstancesCreateRequestMessage dc)
        {
           			
            
			// The list overload returns an EntityList, which is cast to the CustomList the input
			// expects. A null contract list yields null, which the cast allows.
			btInput.ListCacheInstanceInfoInput = (CustomList<CacheInstance>)Transform(dc.ListCacheInstanceInfoInput)  ;

        }



	
		/// <summary>
        /// Transforms from <see cref="CUDNodeConfigurationRequestMessage"/> source object to a <see cref="CUDNodeConfigurationBusinessTransactionInput"/> destination object.</summary>
        public static CUDNodeConfigurationBusinessTransactionInput Transform(CUDNodeConfigurationRequestMessage dc)
        {
			// Returns null for a null message.
			CUDNodeConfigurationBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new CUDNodeConfigurationBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="CUDNodeConfigurationBusinessTransactionInput"/> instance with the values from <see cref="CUDNodeConfigurationRequestMessage"/> instance.</summary>
        public static void Fill(CUDNodeConfigurationBusinessTransactionInput btInput, CUDNodeConfigurationRequestMessage dc)
        {
           			
            
			// Each of the three batches is optional. A missing batch leaves the matching input
			// property untouched rather than setting an empty list.
			if (dc.EntitiesToCreate != null)
			{
				// Entities to create are mapped with the create contract overload, so a positive
				// Id still marks an entity as existing.
				btInput.EntitiesToCreate = (CustomList<NodeConfiguration>)Transform(dc.EntitiesToCreate)  ;
			}

			if (dc.EntitiesToUpdate != null)
			{
				// Entities to update are mapped with the update contract overload, which keeps
				// VersionNumber.
				btInput.EntitiesToUpdate = (CustomList<NodeConfiguration>)Transform(dc.EntitiesToUpdate)  ;
			}

			if (dc.EntitiesToDelete != null)
			{
				// Deletions are passed on as the raw Items of the wrapper, not as entities. The
				// inner null test repeats the outer guard.
				btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage"/> source object to a <see cref="DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInput"/> destination object.</summary>
        public static DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInput Transform(DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage dc)
        {
			// Returns null for a null message.
			DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInput();
                // This Fill copies nothing, so only the existence of the input object matters.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInput"/> instance with the values from <see cref="DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage"/> instance.</summary>
        public static void Fill(DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInput btInput, DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage dc)
        {
        }



	
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoGetByIdRequestMessage"/> source object to a <see cref="DeployedApplicationInfoGetByIdBusinessTransactionInput"/> destination object.</summary>
        public static DeployedApplicationInfoGetByIdBusinessTransactionInput Transform(DeployedApplicationInfoGetByIdRequestMessage dc)
        {
			// Returns null for a null message.
			DeployedApplicationInfoGetByIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new DeployedApplicationInfoGetByIdBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeployedApplicationInfoGetByIdBusinessTransactionInput"/> instance with the values from <see cref="DeployedApplicationInfoGetByIdRequestMessage"/> instance.</summary>
        public static void Fill(DeployedApplicationInfoGetByIdBusinessTransactionInput btInput, DeployedApplicationInfoGetByIdRequestMessage dc)
        {
           			
            
			// Id is copied without a range check.
			btInput.Id = dc.Id;
			
			// GetAuditFields is nullable and copied only when set, so the input keeps its own
			// default when the caller omits it.
			if (dc.GetAuditFields.HasValue)
			{
				btInput.GetAuditFields = dc.GetAuditFields;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="GetByUniqueIdRequestMessage"/> source object to a <see cref="GetByUniqueIdBusinessTransactionInput"/> destination object.</summary>
        public static GetByUniqueIdBusinessTransactionInput Transform(GetByUniqueIdRequestMessage dc)
        {
			// Returns null for a null message.
			GetByUniqueIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new GetByUniqueIdBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="GetByUniqueIdBusinessTransactionInput"/> instance with the values from <see cref="GetByUniqueIdRequestMessage"/> instance.</summary>
        public static void Fill(GetByUniqueIdBusinessTransactionInput btInput, GetByUniqueIdRequestMessage dc)
        {
           			
            
			// The unique id is copied as is; no lookup happens here.
			btInput.NodeUniqueId = dc.NodeUniqueId;
			
			// The audit-field flag is copied only when the caller set it.
			if (dc.GetAuditFields.HasValue)
			{
				btInput.GetAuditFields = dc.GetAuditFields;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="CUDCacheInstanceRequestMessage"/> source object to a <see cref="CUDCacheInstanceBusinessTransactionInput"/> destination object.</summary>
        public static CUDCacheInstanceBusinessTransactionInput Transform(CUDCacheInstanceRequestMessage dc)
        {
			// Returns null for a null message.
			CUDCacheInstanceBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new CUDCacheInstanceBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="CUDCacheInstanceBusinessTransactionInput"/> instance with the values from <see cref="CUDCacheInstanceRequestMessage"/> instance.</summary>
        public static void Fill(CUDCacheInstanceBusinessTransactionInput btInput, CUDCacheInstanceRequestMessage dc)
        {
           			
            
			// A missing batch leaves the input property untouched.
			if (dc.EntitiesToCreate != null)
			{
				// Creates use the create contract overload.
				btInput.EntitiesToCreate = (CustomList<CacheInstance>)Transform(dc.EntitiesToCreate)  ;
			}

			if (dc.EntitiesToUpdate != null)
			{
				// Updates use the update contract overload and carry VersionNumber.
				btInput.EntitiesToUpdate = (CustomList<CacheInstance>)Transform(dc.EntitiesToUpdate)  ;
			}

			if (dc.EntitiesToDelete != null)
			{
				// Deletions pass the raw Items list through; the inner null test repeats the outer
				// guard.
				btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="GetAllUniqueIdsRequestMessage"/> source object to a <see cref="GetAllUniqueIdsBusinessTransactionInput"/> destination object.</summary>
        public static GetAllUniqueIdsBusinessTransactionInput Transform(GetAllUniqueIdsRequestMessage dc)
        {
			// Returns null for a null message.
			GetAllUniqueIdsBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new GetAllUniqueIdsBusinessTransactionInput();
                // This Fill has nothing to copy.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="GetAllUniqueIdsBusinessTransactionInput"/> instance with the values from <see cref="GetAllUniqueIdsRequestMessage"/> instance.</summary>
        public static void Fill(GetAllUniqueIdsBusinessTransactionInput btInput, GetAllUniqueIdsRequestMessage dc)
        {
        }



	
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfosCreateRequestMessage"/> source object to a <see cref="DeployedApplicationInfosCreateBusinessTransactionInput"/> destination object.</summary>
        public static DeployedApplicationInfosCreateBusinessTransactionInput Transform(DeployedApplicationInfosCreateRequestMessage dc)
        {
			// Returns null for a null message.
			DeployedApplicationInfosCreateBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new DeployedApplicationInfosCreateBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeployedApplicationInfosCreateBusinessTransactionInput"/> instance with the values from <see cref="DeployedApplicationInfosCreateRequestMessage"/> instance.</summary>
        public static void Fill(DeployedApplicationInfosCreateBusinessTransactionInput btInput, DeployedApplicationInfosCreateRequestMessage dc)
        {
           			
            
			// The EntityList result is cast to CustomList; a null contract list gives null.
			btInput.ListDeployedApplicationInfoInput = (CustomList<DeployedApplicationInfo>)Transform(dc.ListDeployedApplicationInfoInput)  ;

        }



	
		/// <summary>
        /// Transforms from <see cref="CUDDeployedApplicationInfoRequestMessage"/> source object to a <see cref="CUDDeployedApplicationInfoBusinessTransactionInput"/> destination object.</summary>
        public static CUDDeployedApplicationInfoBusinessTransactionInput Transform(CUDDeployedApplicationInfoRequestMessage dc)
        {
			// Returns null for a null message.
			CUDDeployedApplicationInfoBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new CUDDeployedApplicationInfoBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="CUDDeployedApplicationInfoBusinessTransactionInput"/> instance with the values from <see cref="CUDDeployedApplicationInfoRequestMessage"/> instance.</summary>
        public static void Fill(CUDDeployedApplicationInfoBusinessTransactionInput btInput, CUDDeployedApplicationInfoRequestMessage dc)
        {
           			
            
			// Each batch is optional and is copied only when present.
			if (dc.EntitiesToCreate != null)
			{
				// Creates use the create contract overload, without VersionNumber.
				btInput.EntitiesToCreate = (CustomList<DeployedApplicationInfo>)Transform(dc.EntitiesToCreate)  ;
			}

			if (dc.EntitiesToUpdate != null)
			{
				// Updates use the update contract overload, with VersionNumber.
				btInput.EntitiesToUpdate = (CustomList<DeployedApplicationInfo>)Transform(dc.EntitiesToUpdate)  ;
			}

			if (dc.EntitiesToDelete != null)
			{
				// Deletions pass the raw Items list through.
				btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstancesUpdateRequestMessage"/> source object to a <see cref="CacheInstancesUpdateBusinessTransactionInput"/> destination object.</summary>
        public static CacheInstancesUpdateBusinessTransactionInput Transform(CacheInstancesUpdateRequestMessage dc)
        {
			// Returns null for a null message.
			CacheInstancesUpdateBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new CacheInstancesUpdateBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstancesUpdateBusinessTransactionInput"/> instance with the values from <see cref="CacheInstancesUpdateRequestMessage"/> instance.</summary>
        public static void Fill(CacheInstancesUpdateBusinessTransactionInput btInput, CacheInstancesUpdateRequestMessage dc)
        {
           			
            
			// The list overload is chosen by the contract item type of this property, and the
			// result is cast to CustomList.
			btInput.ListCacheInstancesToUpdate = (CustomList<CacheInstance>)Transform(dc.ListCacheInstancesToUpdate)  ;

        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstanceGetAllRequestMessage"/> source object to a <see cref="CacheInstanceGetAllBusinessTransactionInput"/> destination object.</summary>
        public static CacheInstanceGetAllBusinessTransactionInput Transform(CacheInstanceGetAllRequestMessage dc)
        {
			// Returns null for a null message.
			CacheInstanceGetAllBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new CacheInstanceGetAllBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstanceGetAllBusinessTransactionInput"/> instance with the values from <see cref="CacheInstanceGetAllRequestMessage"/> instance.</summary>
        public static void Fill(CacheInstanceGetAllBusinessTransactionInput btInput, CacheInstanceGetAllRequestMessage dc)
        {
           			
            
			// The audit-field flag is copied only when set.
			if (dc.GetAuditFields.HasValue)
			{
				btInput.GetAuditFields = dc.GetAuditFields;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="GetDeployedApplicationInfoRequestMessage"/> source object to a <see cref="GetDeployedApplicationInfoBusinessTransactionInput"/> destination object.</summary>
        public static GetDeployedApplicationInfoBusinessTransactionInput Transform(GetDeployedApplicationInfoRequestMessage dc)
        {
			// Returns null for a null message.
			GetDeployedApplicationInfoBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new GetDeployedApplicationInfoBusinessTransactionInput();
                // This Fill has nothing to copy.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="GetDeployedApplicationInfoBusinessTransactionInput"/> instance with the values from <see cref="GetDeployedApplicationInfoRequestMessage"/> instance.</summary>
        public static void Fill(GetDeployedApplicationInfoBusinessTransactionInput btInput, GetDeployedApplicationInfoRequestMessage dc)
        {
        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstancesDeleteRequestMessage"/> source object to a <see cref="CacheInstancesDeleteBusinessTransactionInput"/> destination object.</summary>
        public static CacheInstancesDeleteBusinessTransactionInput Transform(CacheInstancesDeleteRequestMessage dc)
        {
			// Returns null for a null message.
			CacheInstancesDeleteBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new CacheInstancesDeleteBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstancesDeleteBusinessTransactionInput"/> instance with the values from <see cref="CacheInstancesDeleteRequestMessage"/> instance.</summary>
        public static void Fill(CacheInstancesDeleteBusinessTransactionInput btInput, CacheInstancesDeleteRequestMessage dc)
        {
           			
            
			// Items to delete are sent as full contracts and mapped back to entities, so the
			// MarkOld rule applies to each one.
			btInput.ListCacheInstancesInput = (CustomList<CacheInstance>)Transform(dc.ListCacheInstancesInput)  ;

        }



	
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoGetAllRequestMessage"/> source object to a <see cref="DeployedApplicationInfoGetAllBusinessTransactionInput"/> destination object.</summary>
        public static DeployedApplicationInfoGetAllBusinessTransactionInput Transform(DeployedApplicationInfoGetAllRequestMessage dc)
        {
			// Returns null for a null message.
			DeployedApplicationInfoGetAllBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new DeployedApplicationInfoGetAllBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeployedApplicationInfoGetAllBusinessTransactionInput"/> instance with the values from <see cref="DeployedApplicationInfoGetAllRequestMessage"/> instance.</summary>
        public static void Fill(DeployedApplicationInfoGetAllBusinessTransactionInput btInput, DeployedApplicationInfoGetAllRequestMessage dc)
        {
           			
            
			// The audit-field flag is copied only when set.
			if (dc.GetAuditFields.HasValue)
			{
				btInput.GetAuditFields = dc.GetAuditFields;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstanceGetByIdRequestMessage"/> source object to a <see cref="CacheInstanceGetByIdBusinessTransactionInput"/> destination object.</summary>
        public static CacheInstanceGetByIdBusinessTransactionInput Transform(CacheInstanceGetByIdRequestMessage dc)
        {
			// Returns null for a null message.
			CacheInstanceGetByIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new CacheInstanceGetByIdBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstanceGetByIdBusinessTransactionInput"/> instance with the values from <see cref="CacheInstanceGetByIdRequestMessage"/> instance.</summary>
        public static void Fill(CacheInstanceGetByIdBusinessTransactionInput btInput, CacheInstanceGetByIdRequestMessage dc)
        {
           			
            
			// Id is copied without a range check.
			btInput.Id = dc.Id;
			
			// The audit-field flag is copied only when set.
			if (dc.GetAuditFields.HasValue)
			{
				btInput.GetAuditFields = dc.GetAuditFields;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfosDeleteRequestMessage"/> source object to a <see cref="DeployedApplicationInfosDeleteBusinessTransactionInput"/> destination object.</summary>
        public static DeployedApplicationInfosDeleteBusinessTransactionInput Transform(DeployedApplicationInfosDeleteRequestMessage dc)
        {
			// Returns null for a null message.
			DeployedApplicationInfosDeleteBusinessTransactionInput btInput = null;

            if (dc != null)
            {
				btInput = new DeployedApplicationInfosDeleteBusinessTransactionInput();
                // Fill assumes a non-null message.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeployedApplicationInfosDeleteBusinessTransactionInput"/> instance with the values from <see cref="DeployedApplicationInfosDeleteRequestMessage"/> instance.</summary>
        public static void Fill(DeployedApplicationInfosDeleteBusinessTransactionInput btInput, DeployedApplicationInfosDeleteRequestMessage dc)
        {
           			
            
			// Deleted items are mapped back to entities and cast to CustomList.
			btInput.ListDeployedApplicationInfoInput = (CustomList<DeployedApplicationInfo>)Transform(dc.ListDeployedApplicationInfoInput)  ;

        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstancesCreateBusinessTransactionOuput"/> source object to a <see cref="CacheInstancesCreateResponseMessage"/> destination object.</summary>
        public static CacheInstancesCreateResponseMessage Transform(CacheInstancesCreateBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output; otherwise the response is filled from it.
			CacheInstancesCreateResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new CacheInstancesCreateResponseMessage();
                // Fill does no null check on the output, so it relies on this guard.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstancesCreateResponseMessage"/> instance with the values from <see cref="CacheInstancesCreateBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(CacheInstancesCreateResponseMessage dc, CacheInstancesCreateBusinessTransactionOuput btOutput)
        {
           			
            
			// The created list is converted without a null guard here; the list helper decides
			// what a null list becomes.
			dc.ListCacheInstanceOutput = Transform(btOutput.ListCacheInstanceOutput)  ;
			
        }



	
		/// <summary>
        /// Transforms from <see cref="CUDNodeConfigurationBusinessTransactionOuput"/> source object to a <see cref="CUDNodeConfigurationResponseMessage"/> destination object.</summary>
        public static CUDNodeConfigurationResponseMessage Transform(CUDNodeConfigurationBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			CUDNodeConfigurationResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new CUDNodeConfigurationResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="CUDNodeConfigurationResponseMessage"/> instance with the values from <see cref="CUDNodeConfigurationBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(CUDNodeConfigurationResponseMessage dc, CUDNodeConfigurationBusinessTransactionOuput btOutput)
        {
           			
            
			// Created and updated lists are each copied only when present, so a missing list
			// leaves the response property at its default.
			if (btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities)  ;
			}

			if (btOutput.UpdatedEntities != null)
			{
				// Updated entities are returned in the plain contract shape, the same as created
				// ones.
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfosCreateBusinessTransactionOuput"/> source object to a <see cref="DeployedApplicationInfosCreateResponseMessage"/> destination object.</summary>
        public static DeployedApplicationInfosCreateResponseMessage Transform(DeployedApplicationInfosCreateBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			DeployedApplicationInfosCreateResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new DeployedApplicationInfosCreateResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeployedApplicationInfosCreateResponseMessage"/> instance with the values from <see cref="DeployedApplicationInfosCreateBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(DeployedApplicationInfosCreateResponseMessage dc, DeployedApplicationInfosCreateBusinessTransactionOuput btOutput)
        {
           			
            
			// The output list is converted without a null guard; the list helper handles a null
			// list.
			dc.ListDeployedApplicationInfoOutput = Transform(btOutput.ListDeployedApplicationInfoOutput)  ;
			
        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstanceGetAllBusinessTransactionOuput"/> source object to a <see cref="CacheInstanceGetAllResponseMessage"/> destination object.</summary>
        public static CacheInstanceGetAllResponseMessage Transform(CacheInstanceGetAllBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			CacheInstanceGetAllResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new CacheInstanceGetAllResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstanceGetAllResponseMessage"/> instance with the values from <see cref="CacheInstanceGetAllBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(CacheInstanceGetAllResponseMessage dc, CacheInstanceGetAllBusinessTransactionOuput btOutput)
        {
           			
            
			// A null query result leaves the response's QueryResult unset.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstanceGetByIdBusinessTransactionOuput"/> source object to a <see cref="CacheInstanceGetByIdResponseMessage"/> destination object.</summary>
        public static CacheInstanceGetByIdResponseMessage Transform(CacheInstanceGetByIdBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			CacheInstanceGetByIdResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new CacheInstanceGetByIdResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstanceGetByIdResponseMessage"/> instance with the values from <see cref="CacheInstanceGetByIdBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(CacheInstanceGetByIdResponseMessage dc, CacheInstanceGetByIdBusinessTransactionOuput btOutput)
        {
           			
            
			// A null query result leaves the response's QueryResult unset.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoGetByIdBusinessTransactionOuput"/> source object to a <see cref="DeployedApplicationInfoGetByIdResponseMessage"/> destination object.</summary>
        public static DeployedApplicationInfoGetByIdResponseMessage Transform(DeployedApplicationInfoGetByIdBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			DeployedApplicationInfoGetByIdResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new DeployedApplicationInfoGetByIdResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeployedApplicationInfoGetByIdResponseMessage"/> instance with the values from <see cref="DeployedApplicationInfoGetByIdBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(DeployedApplicationInfoGetByIdResponseMessage dc, DeployedApplicationInfoGetByIdBusinessTransactionOuput btOutput)
        {
           			
            
			// A null query result leaves the response's QueryResult unset.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="GetAllUniqueIdsBusinessTransactionOuput"/> source object to a <see cref="GetAllUniqueIdsResponseMessage"/> destination object.</summary>
        public static GetAllUniqueIdsResponseMessage Transform(GetAllUniqueIdsBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			GetAllUniqueIdsResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new GetAllUniqueIdsResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="GetAllUniqueIdsResponseMessage"/> instance with the values from <see cref="GetAllUniqueIdsBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(GetAllUniqueIdsResponseMessage dc, GetAllUniqueIdsBusinessTransactionOuput btOutput)
        {
           			
            
			// This uses the result-set list overload, which returns null for an empty list as well
			// as for a null one.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionOuput"/> source object to a <see cref="DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage"/> destination object.</summary>
        public static DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage Transform(DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage();
                // This Fill copies nothing; the response only signals completion.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage"/> instance with the values from <see cref="DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage dc, DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionOuput btOutput)
        {
        }



	
		/// <summary>
        /// Transforms from <see cref="CUDDeployedApplicationInfoBusinessTransactionOuput"/> source object to a <see cref="CUDDeployedApplicationInfoResponseMessage"/> destination object.</summary>
        public static CUDDeployedApplicationInfoResponseMessage Transform(CUDDeployedApplicationInfoBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			CUDDeployedApplicationInfoResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new CUDDeployedApplicationInfoResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="CUDDeployedApplicationInfoResponseMessage"/> instance with the values from <see cref="CUDDeployedApplicationInfoBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(CUDDeployedApplicationInfoResponseMessage dc, CUDDeployedApplicationInfoBusinessTransactionOuput btOutput)
        {
           			
            
			// Created and updated lists are each copied only when present.
			if (btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities)  ;
			}

			if (btOutput.UpdatedEntities != null)
			{
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfoGetAllBusinessTransactionOuput"/> source object to a <see cref="DeployedApplicationInfoGetAllResponseMessage"/> destination object.</summary>
        public static DeployedApplicationInfoGetAllResponseMessage Transform(DeployedApplicationInfoGetAllBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			DeployedApplicationInfoGetAllResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new DeployedApplicationInfoGetAllResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeployedApplicationInfoGetAllResponseMessage"/> instance with the values from <see cref="DeployedApplicationInfoGetAllBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(DeployedApplicationInfoGetAllResponseMessage dc, DeployedApplicationInfoGetAllBusinessTransactionOuput btOutput)
        {
           			
            
			// A null query result leaves the response's QueryResult unset.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstancesUpdateBusinessTransactionOuput"/> source object to a <see cref="CacheInstancesUpdateResponseMessage"/> destination object.</summary>
        public static CacheInstancesUpdateResponseMessage Transform(CacheInstancesUpdateBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			CacheInstancesUpdateResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new CacheInstancesUpdateResponseMessage();
                // This Fill copies nothing.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstancesUpdateResponseMessage"/> instance with the values from <see cref="CacheInstancesUpdateBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(CacheInstancesUpdateResponseMessage dc, CacheInstancesUpdateBusinessTransactionOuput btOutput)
        {
        }



	
		/// <summary>
        /// Transforms from <see cref="GetDeployedApplicationInfoBusinessTransactionOuput"/> source object to a <see cref="GetDeployedApplicationInfoResponseMessage"/> destination object.</summary>
        public static GetDeployedApplicationInfoResponseMessage Transform(GetDeployedApplicationInfoBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			GetDeployedApplicationInfoResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new GetDeployedApplicationInfoResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="GetDeployedApplicationInfoResponseMessage"/> instance with the values from <see cref="GetDeployedApplicationInfoBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(GetDeployedApplicationInfoResponseMessage dc, GetDeployedApplicationInfoBusinessTransactionOuput btOutput)
        {
           			
            
			// The result-set list overload turns an empty result into null, not into an empty
			// contract.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstanceDeployedApplicationInfosInsertBusinessTransactionOuput"/> source object to a <see cref="CacheInstanceDeployedApplicationInfosInsertResponseMessage"/> destination object.</summary>
        public static CacheInstanceDeployedApplicationInfosInsertResponseMessage Transform(CacheInstanceDeployedApplicationInfosInsertBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			CacheInstanceDeployedApplicationInfosInsertResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new CacheInstanceDeployedApplicationInfosInsertResponseMessage();
                // This Fill copies nothing.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstanceDeployedApplicationInfosInsertResponseMessage"/> instance with the values from <see cref="CacheInstanceDeployedApplicationInfosInsertBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(CacheInstanceDeployedApplicationInfosInsertResponseMessage dc, CacheInstanceDeployedApplicationInfosInsertBusinessTransactionOuput btOutput)
        {
        }



	
		/// <summary>
        /// Transforms from <see cref="CacheInstancesDeleteBusinessTransactionOuput"/> source object to a <see cref="CacheInstancesDeleteResponseMessage"/> destination object.</summary>
        public static CacheInstancesDeleteResponseMessage Transform(CacheInstancesDeleteBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			CacheInstancesDeleteResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new CacheInstancesDeleteResponseMessage();
                // This Fill copies nothing.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="CacheInstancesDeleteResponseMessage"/> instance with the values from <see cref="CacheInstancesDeleteBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(CacheInstancesDeleteResponseMessage dc, CacheInstancesDeleteBusinessTransactionOuput btOutput)
        {
        }



	
		/// <summary>
        /// Transforms from <see cref="CUDCacheInstanceBusinessTransactionOuput"/> source object to a <see cref="CUDCacheInstanceResponseMessage"/> destination object.</summary>
        public static CUDCacheInstanceResponseMessage Transform(CUDCacheInstanceBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			CUDCacheInstanceResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new CUDCacheInstanceResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="CUDCacheInstanceResponseMessage"/> instance with the values from <see cref="CUDCacheInstanceBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(CUDCacheInstanceResponseMessage dc, CUDCacheInstanceBusinessTransactionOuput btOutput)
        {
           			
            
			// Created and updated lists are each copied only when present.
			if (btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities)  ;
			}

			if (btOutput.UpdatedEntities != null)
			{
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="GetByUniqueIdBusinessTransactionOuput"/> source object to a <see cref="GetByUniqueIdResponseMessage"/> destination object.</summary>
        public static GetByUniqueIdResponseMessage Transform(GetByUniqueIdBusinessTransactionOuput btOutput)
        {
			// Returns null for a null output.
			GetByUniqueIdResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new GetByUniqueIdResponseMessage();
                // Fill assumes a non-null output.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="GetByUniqueIdResponseMessage"/> instance with the values from <see cref="GetByUniqueIdBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(GetByUniqueIdResponseMessage dc, GetByUniqueIdBusinessTransactionOuput btOutput)
        {
           			
            
			// This lookup replies with the reduced common-data group, so fields outside that group
			// do not reach the caller.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = TransformToCommonDataAttributeGroup(btOutput.QueryResult)  ;
			}

        }



	
		/// <summary>
        /// Transforms from <see cref="DeployedApplicationInfosDeleteBusinessTransactionOuput"/> source object to a <see cref="DeployedApplicationInfosDeleteResponseMessage"/> destination object.</summary>
        public static DeployedApplicationInfosDeleteResponseMessage Transform(DeployedApplicationInfosDeleteBusinessTransactionOuput btOutput)
        {
			DeployedApplicationInfosDeleteResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new DeployedApplicationInfosDeleteResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills in the specified <see cref="DeployedApplicationInfosDeleteResponseMessage"/> instance with the values from <see cref="DeployedApplicationInfosDeleteBusinessTransactionOuput"/> instance.</summary>
        public static void Fill(DeployedApplicationInfosDeleteResponseMessage dc, DeployedApplicationInfosDeleteBusinessTransactionOuput btOutput)
        {
        }







		/// <summary>
        /// Transforms from <see cref="GetAllUniqueIdsQueryResultSetDataContract"/> source object to a <see cref="GetAllUniqueIdsQueryResultSet"/> destination object.</summary>
        public static GetAllUniqueIdsQueryResultSet Transform(GetAllUniqueIdsQueryResultSetDataContract dc)
        {
            // Result sets are not entities, so there is no InternalUID, audit or MarkOld handling;
            // only the listed columns are copied.
            GetAllUniqueIdsQueryResultSet customResultSet = null;
          
            if (dc != null)
            {
                customResultSet = new GetAllUniqueIdsQueryResultSet();
				customResultSet.NodeUniqueId = dc.NodeUniqueId;

            }

            return customResultSet;
        }

        /// <summary>
        /// Transforms from <see cref="GetAllUniqueIdsQueryResultSet"/> source object to a <see cref="GetAllUniqueIdsQueryResultSetDataContract"/> destination object.</summary>
        public static GetAllUniqueIdsQueryResultSetDataContract Transform(GetAllUniqueIdsQueryResultSet customResultSet)
        {
            // Returns null for a null result set.
            GetAllUniqueIdsQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetAllUniqueIdsQueryResultSetDataContract();
				dc.NodeUniqueId = customResultSet.NodeUniqueId;

            }
         
            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="GetAllUniqueIdsQueryResultSetDataContract"/> source object to a <see cref="GetAllUniqueIdsQueryResultSet"/> destination object.</summary>
		/// <remarks><see cref="GetAllUniqueIdsQueryResultSet"/> does not inherit from <see cref="BaseEntity"/> type. Therefore don't mix the Entity and CustomResultSet types in the same method overload.</remarks>
        public static CustomList<GetAllUniqueIdsQueryResultSet> Transform(CustomListDataContract<GetAllUniqueIdsQueryResultSetDataContract> dcs)
        {
            // This uses the custom-list helper instead of the entity-list one, because the result
            // set does not derive from BaseEntity.
            return TransformDataContractListToCustomList<GetAllUniqueIdsQueryResultSet, GetAllUniqueIdsQueryResultSetDataContract>(dcs, Transform);
        }

		/// <summary>
        /// Transforms from <see cref="GetAllUniqueIdsQueryResultSet"/> source object to a <see cref="GetAllUniqueIdsQueryResultSetDataContract"/> destination object.</summary>
        public static CustomListDataContract<GetAllUniqueIdsQueryResultSetDataContract> Transform(CustomList<GetAllUniqueIdsQueryResultSet> customResultSets)
        {
			// Both a null list and an empty list give null, not an empty wrapper. For example,
			// zero rows come back as null and callers must treat that as no data.
			CustomListDataContract<GetAllUniqueIdsQueryResultSetDataContract> dataContract = null;
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dataContract = new CustomListDataContract<GetAllUniqueIdsQueryResultSetDataContract>();
				dataContract.Items = new CustomList<GetAllUniqueIdsQueryResultSetDataContract>();
                // HasMoreEntities is carried over so paging information survives the transform.
                dataContract.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (GetAllUniqueIdsQueryResultSet item in customResultSets)
                {
                    // Items keep their source order, and a null item is added as null.
                    dataContract.Items.Add(Transform(item));
                }
            }
            return dataContract;
        }
		/// <summary>
        /// Transforms from <see cref="GetDeployedApplicationInfoQueryResultSetDataContract"/> source object to a <see cref="GetDeployedApplicationInfoQueryResultSet"/> destination object.</summary>
        public static GetDeployedApplicationInfoQueryResultSet Transform(GetDeployedApplicationInfoQueryResultSetDataContract dc)
        {
            // Only the three result columns are copied, with no null handling per column.
            GetDeployedApplicationInfoQueryResultSet customResultSet = null;
          
            if (dc != null)
            {
                customResultSet = new GetDeployedApplicationInfoQueryResultSet();
				customResultSet.ClusterName = dc.ClusterName;
				customResultSet.IpAddress = dc.IpAddress;
				customResultSet.IsFrontEndApplication = dc.IsFrontEndApplication;

            }

            return customResultSet;
        }

        /// <summary>
        /// Transforms from <see cref="GetDeployedApplicationInfoQueryResultSet"/> source object to a <see cref="GetDeployedApplicationInfoQueryResultSetDataContract"/> destination object.</summary>
        public static GetDeployedApplicationInfoQueryResultSetDataContract Transform(GetDeployedApplicationInfoQueryResultSet customResultSet)
        {
            // Returns null for a null result set.
            GetDeployedApplicationInfoQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetDeployedApplicationInfoQueryResultSetDataContract();
				dc.ClusterName = customResultSet.ClusterName;
				dc.IpAddress = customResultSet.IpAddress;
				dc.IsFrontEndApplication = customResultSet.IsFrontEndApplication;

            }
         
            return dc;
        }

		/// <summary>
        /// Transforms from <see cref="GetDeployedApplicationInfoQueryResultSetDataContract"/> source object to a <see cref="GetDeployedApplicationInfoQueryResultSet"/> destination object.</summary>
		/// <remarks><see cref="GetDeployedApplicationInfoQueryResultSet"/> does not inherit from <see cref="BaseEntity"/> type. Therefore don't mix the Entity and CustomResultSet types in the same method overload.</remarks>
        public static CustomList<GetDeployedApplicationInfoQueryResultSet> Transform(CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract> dcs)
        {
            // This uses the custom-list helper because the result set does not derive from
            // BaseEntity.
            return TransformDataContractListToCustomList<GetDeployedApplicationInfoQueryResultSet, GetDeployedApplicationInfoQueryResultSetDataContract>(dcs, Transform);
        }

		/// <summary>
        /// Transforms from <see cref="GetDeployedApplicationInfoQueryResultSet"/> source object to a <see cref="GetDeployedApplicationInfoQueryResultSetDataContract"/> destination object.</summary>
        public static CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract> Transform(CustomList<GetDeployedApplicationInfoQueryResultSet> customResultSets)
        {
			CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract> dataContract = null;
            // A null or empty list gives null. One row gives a wrapper with one item.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dataContract = new CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract>();
				dataContract.Items = new CustomList<GetDeployedApplicationInfoQueryResultSetDataContract>();
                // The paging flag is kept.
                dataContract.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (GetDeployedApplicationInfoQueryResultSet item in customResultSets)
                {
                    // Source order is kept.
                    dataContract.Items.Add(Transform(item));
                }
            }
            return dataContract;
        }


		/// <summary>
        /// Transforms from the passed in <see cref="CacheInstanceCUDListDataContract"/> ConfigurationServiceDataContracts source object to an <see cref="EntityList&lt;CacheInstance&gt;"/> destination object.
		/// This is ideal to use in the Service And Business Layer in order to easily transform the passed in list to an EntityList in order to use the CUD() on the CacheInstance entity type for the CRUD (Create,Update,Delete) action.</summary>
		/// <returns> Returns populated <see cref="EntityList&lt;CacheInstance&gt;"/>.</returns>
        public static EntityList<CacheInstance> Transform(CacheInstanceCUDListDataContract dc)
        {
            // The CUD list is unpacked with the create and update contract overloads, which the
            // helper chooses by list.
            return TransformCUDDataContractListToEntityList<CacheInstanceCUDListDataContract, CacheInstanceCreateDataContract, CacheInstanceUpdateDataContract, CacheInstance>(dc, Transform, Transform);
        }

		/// <summary>
        /// Transforms from the passed in <see cref="EntityList&lt;CacheInstance&gt;"/> Entity list to a Create-Update-Delete (CUD) ready <see cref="CacheInstanceCUDListDataContract"/> object.
        /// This is extremely useful in the new Service implementation "Save" method in order to easily pass in a CUD ready DataContract object to the Business layer.</summary>
		/// <returns>Returns a populated <see cref="CacheInstanceCUDListDataContract"/> to be used for CUD, where the Create and Update data contract lists are sorted out and populated based 
		/// on the entity state in the passed <see cref="EntityList&lt;CacheInstance&gt;"/>.</returns>
        public static CacheInstanceCUDListDataContract Transform(EntityList<CacheInstance> list)
        {
			// The helper sorts entities by state. Only the update attribute mapping is passed in.
			return TransformEntityListToCUDDataContractList<CacheInstanceCUDListDataContract, CacheInstanceCreateDataContract, CacheInstanceUpdateDataContract, CacheInstance>(list, TransformToUpdateAttributeGroup);
        }

		/// <summary>
        /// Transforms from the passed in <see cref="NodeConfigurationCUDListDataContract"/> ConfigurationServiceDataContracts source object to an <see cref="EntityList&lt;NodeConfiguration&gt;"/> destination object.
		/// This is ideal to use in the Service And Business Layer in order to easily transform the passed in list to an EntityList in order to use the CUD() on the NodeConfiguration entity type for the CRUD (Create,Update,Delete) action.</summary>
		/// <returns> Returns populated <see cref="EntityList&lt;NodeConfiguration&gt;"/>.</returns>
        public static EntityList<NodeConfiguration> Transform(NodeConfigurationCUDListDataContract dc)
        {
            // This uses the create and update contract overloads for the two CUD lists.
            return TransformCUDDataContractListToEntityList<NodeConfigurationCUDListDataContract, NodeConfigurationCreateDataContract, NodeConfigurationUpdateDataContract, NodeConfiguration>(dc, Transform, Transform);
        }

		/// <summary>
        /// Transforms from the passed in <see cref="EntityList&lt;NodeConfiguration&gt;"/> Entity list to a Create-Update-Delete (CUD) ready <see cref="NodeConfigurationCUDListDataContract"/> object.
        /// This is extremely useful in the new Service implementation "Save" method in order to easily pass in a CUD ready DataContract object to the Business layer.</summary>
		/// <returns>Returns a populated <see cref="NodeConfigurationCUDListDataContract"/> to be used for CUD, where the Create and Update data contract lists are sorted out and populated based 
		/// on the entity state in the passed <see cref="EntityList&lt;NodeConfiguration&gt;"/>.</returns>
        public static NodeConfigurationCUDListDataContract Transform(EntityList<NodeConfiguration> list)
        {
			// Only the update attribute mapping is passed to the helper.
			return TransformEntityListToCUDDataContractList<NodeConfigurationCUDListDataContract, NodeConfigurationCreateDataContract, NodeConfigurationUpdateDataContract, NodeConfiguration>(list, TransformToUpdateAttributeGroup);
        }

		/// <summary>
        /// Transforms from the passed in <see cref="DeployedApplicationInfoCUDListDataContract"/> ConfigurationServiceDataContracts source object to an <see cref="EntityList&lt;DeployedApplicationInfo&gt;"/> destination object.
		/// This is ideal to use in the Service And Business Layer in order to easily transform the passed in list to an EntityList in order to use the CUD() on the DeployedApplicationInfo entity type for the CRUD (Create,Update,Delete) action.</summary>
		/// <returns> Returns populated <see cref="EntityList&lt;DeployedApplicationInfo&gt;"/>.</returns>
        public static EntityList<DeployedApplicationInfo> Transform(DeployedApplicationInfoCUDListDataContract dc)
        {
            // This uses the create and update contract overloads for the two CUD lists.
            return TransformCUDDataContractListToEntityList<DeployedApplicationInfoCUDListDataContract, DeployedApplicationInfoCreateDataContract, DeployedApplicationInfoUpdateDataContract, DeployedApplicationInfo>(dc, Transform, Transform);
        }

		/// <summary>
        /// Transforms from the passed in <see cref="EntityList&lt;DeployedApplicationInfo&gt;"/> Entity list to a Create-Update-Delete (CUD) ready <see cref="DeployedApplicationInfoCUDListDataContract"/> object.
        /// This is extremely useful in the new Service implementation "Save" method in order to easily pass in a CUD ready DataContract object to the Business layer.</summary>
		/// <returns>Returns a populated <see cref="DeployedApplicationInfoCUDListDataContract"/> to be used for CUD, where the Create and Update data contract lists are sorted out and populated based 
		/// on the entity state in the passed <see cref="EntityList&lt;DeployedApplicationInfo&gt;"/>.</returns>
        public static DeployedApplicationInfoCUDListDataContract Transform(EntityList<DeployedApplicationInfo> list)
        {
			// Only the update attribute mapping is passed to the helper.
			return TransformEntityListToCUDDataContractList<DeployedApplicationInfoCUDListDataContract, DeployedApplicationInfoCreateDataContract, DeployedApplicationInfoUpdateDataContract, DeployedApplicationInfo>(list, TransformToUpdateAttributeGroup);
        }
		#endregion DataContract-Entity Transformations

		#region EnumTransformations
		/// <summary>
		/// Transforms from the passed in enum <see cref="NodeTypeDataContract"/> DataContract enum value to the <see cref="NodeTypeEnum"/> destination enum value.</summary>
        public static NodeTypeEnum Transform(NodeTypeDataContract enumDcValue)
        {
            // The mapping is by member name, not by numeric value, so the two enums can number
            // their members differently.
            switch(enumDcValue)
            {
				case NodeTypeDataContract.Marketplace:
				return NodeTypeEnum.Marketplace;
            }

            // Any value not listed, including an undefined numeric cast, throws
            // NotSupportedException. A new NodeType member needs a case here and in the reverse
            // switch.
            if (enumDcValue == NodeTypeDataContract.Community)
                return NodeTypeEnum.Community;
            if (enumDcValue == NodeTypeDataContract.BusinessLine)
                return NodeTypeEnum.BusinessLine;
            if (enumDcValue == NodeTypeDataContract.ManagementConsole)
                return NodeTypeEnum.ManagementConsole;
            if (enumDcValue == NodeTypeDataContract.MDATests)
                return NodeTypeEnum.MDATests;
            throw new NotSupportedException();
        }

		/// <summary>
		/// Transforms from the passed in nullable enum <see cref="NodeTypeDataContract"/> DataContract enum value to the <see cref="NodeTypeEnum"/> destination enum value.</summary>
        public static NodeTypeEnum? Transform(NodeTypeDataContract? enumDcValue)
        {
            // Null maps to null. Only a present value goes through the switch.
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
					case NodeTypeDataContract.Marketplace:
					return NodeTypeEnum.Marketplace;
                }

                // A present but unmapped value throws rather than returning null.
                if (enumDcValue.Value == NodeTypeDataContract.Community)
                    return NodeTypeEnum.Community;
                if (enumDcValue.Value == NodeTypeDataContract.BusinessLine)
                    return NodeTypeEnum.BusinessLine;
                if (enumDcValue.Value == NodeTypeDataContract.ManagementConsole)
                    return NodeTypeEnum.ManagementConsole;
                if (enumDcValue.Value == NodeTypeDataContract.MDATests)
                    return NodeTypeEnum.MDATests;
                throw new NotSupportedException();
            }

			return null;
        }

		/// <summary>
		/// Transforms from the passed in list of enum <see cref="NodeTypeDataContract"/> DataContract enum wrapper value to the list of <see cref="NodeTypeEnum"/> destination enum value.</summary>
        public static CustomList<NodeTypeEnum> Transform(CustomListDataContract<NodeTypeDataContract> enumDcListValue)
        {
			// A null or empty list gives null, not an empty list.
			CustomList<NodeTypeEnum> list = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
				list = new CustomList<NodeTypeEnum>();
                // The paging flag is kept.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach(var value in enumDcListValue.Items)
                {
	                // One unmapped value throws and stops the whole list.
	                list.Add(Transform(value));
	            }
			}
			
			return list;
        }

		/// <summary>
		/// Transforms from the passed in enum value <see cref="NodeTypeEnum"/> domain enum value to the <see cref="NodeTypeDataContract"/> target enum value.</summary>
        public static NodeTypeDataContract Transform(NodeTypeEnum enumValue)
        {
            // This is the reverse of the contract-to-domain switch; both must list the same
            // members.
            switch(enumValue)
            {
				case NodeTypeEnum.Marketplace:
				return NodeTypeDataContract.Marketplace;
            }

            // An unmapped domain value throws NotSupportedException.
            if (enumValue == NodeTypeEnum.Community)
                return NodeTypeDataContract.Community;
            if (enumValue == NodeTypeEnum.BusinessLine)
                return NodeTypeDataContract.BusinessLine;
            if (enumValue == NodeTypeEnum.ManagementConsole)
                return NodeTypeDataContract.ManagementConsole;
            if (enumValue == NodeTypeEnum.MDATests)
                return NodeTypeDataContract.MDATests;
            throw new NotSupportedException();
        }

		/// <summary>
		/// Transforms from the passed in nullable enum value <see cref="NodeTypeEnum"/> domain enum  value to the <see cref="NodeTypeDataContract"/> target enum value.</summary>
        public static NodeTypeDataContract? Transform(NodeTypeEnum? enumValue)
        {
            // Null maps to null.
            if (enumValue.HasValue)
            {
                switch(enumValue.Value)
                {
					case NodeTypeEnum.Marketplace:
					return NodeTypeDataContract.Marketplace;
                }

                // A present but unmapped value throws.
                if (enumValue.Value == NodeTypeEnum.Community)
                    return NodeTypeDataContract.Community;
                if (enumValue.Value == NodeTypeEnum.BusinessLine)
                    return NodeTypeDataContract.BusinessLine;
                if (enumValue.Value == NodeTypeEnum.ManagementConsole)
                    return NodeTypeDataContract.ManagementConsole;
                if (enumValue.Value == NodeTypeEnum.MDATests)
                    return NodeTypeDataContract.MDATests;
                throw new NotSupportedException();
            }

			return null;
        }

		/// <summary>
		/// Transforms from the passed in list of enum value <see cref="NodeTypeEnum"/> domain enum value to the list of <see cref="NodeTypeDataContract"/> target enum wrapper enum wrapper.</summary>
        public static CustomListDataContract<NodeTypeDataContract> Transform(CustomList<NodeTypeEnum> enumList)
        {
			CustomListDataContract<NodeTypeDataContract> list = null;

            // A null or empty list gives null.
            if (enumList != null && enumList.Count > 0)
            {
				list = new CustomListDataContract<NodeTypeDataContract>();
				list.Items = new CustomList<NodeTypeDataContract>();
                // The paging flag is kept.
                list.HasMoreEntities = enumList.HasMoreEntities;

                foreach(var value in enumList)
                {
	                // One unmapped value throws and stops the whole list.
	                list.Items.Add(Transform(value));
	            }
			}
			
			return list;
        }
		#endregion EnumTransformations
    }

}
