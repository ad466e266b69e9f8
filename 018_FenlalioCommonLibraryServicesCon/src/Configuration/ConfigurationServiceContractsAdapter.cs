/*
 * Maps full configuration data contracts into the narrower create and update shapes that the batch
 * request messages carry, for three entity kinds: deployed application info, node configuration
 * and cache instance. Each kind has a single-entity overload and a list overload, and the list
 * overload calls the single-entity one for every element. Each update mapping copies the same
 * properties as its create mapping plus VersionNumber. Because the overloads share two method
 * names, the argument's static type selects the mapping. No state is kept between calls, and every
 * call builds new result objects.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration {
    public static class ConfigurationServiceContractsAdapter
    {
        /// <summary>
        /// Returns null for a null ent; otherwise returns a new create contract with InternalUID,
        /// the portal, cluster and node ids, ApplicationUrl, the front-end flag,
        /// CacheInstanceApplication and Id copied across. VersionNumber is not copied, so the
        /// create shape never carries a version.
        /// </summary>
        public static DeployedApplicationInfoCreateDataContract TransformToCreateAttributeGroup(DeployedApplicationInfoDataContract ent)
        {
            DeployedApplicationInfoCreateDataContract entCre = null;
            if (ent != null)
            {
                entCre = new DeployedApplicationInfoCreateDataContract();
                if (ent != null)
                    entCre.InternalUID = ent.InternalUID;
                entCre.PortalId = ent.PortalId;
                entCre.ClusterId = ent.ClusterId;
                entCre.NodeId = ent.NodeId;
                entCre.ApplicationUrl = ent.ApplicationUrl;
                entCre.IsFrontEndApplication = ent.IsFrontEndApplication;
                entCre.CacheInstanceApplication = ent.CacheInstanceApplication;
                entCre.Id = ent.Id;
            }
            return entCre;
        }
        
        /// <summary>
        /// Returns null rather than an empty list when ents is null or has zero items, so callers
        /// must null-check the result before touching Items. For a source of three elements the
        /// result holds three Items in the same order. HasMoreEntities is carried over from the
        /// source list.
        /// </summary>
        public static CustomListDataContract<DeployedApplicationInfoCreateDataContract> TransformToCreateAttributeGroup(CustomList<DeployedApplicationInfoDataContract> ents)
        {
            CustomListDataContract<DeployedApplicationInfoCreateDataContract> entsCre = null;
            if (ents != null && ents.Count > 0)
            {
                entsCre = new CustomListDataContract<DeployedApplicationInfoCreateDataContract>();
                entsCre.Items = new CustomList<DeployedApplicationInfoCreateDataContract>();
                entsCre.HasMoreEntities = ents.HasMoreEntities;
                foreach (DeployedApplicationInfoDataContract ent in ents)
                {
                    // A null element maps to a null entry instead of being skipped, so positions
                    // stay aligned with ents.
                    entsCre.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return entsCre;
        }
        
        /// <summary>
        /// Performs the same copy as the create overload and also sets VersionNumber. A null ent
        /// gives a null result.
        /// </summary>
        public static DeployedApplicationInfoUpdateDataContract TransformToUpdateAttributeGroup(DeployedApplicationInfoDataContract ent)
        {
            DeployedApplicationInfoUpdateDataContract entUpd = null;
            if (ent != null)
            {
                entUpd = new DeployedApplicationInfoUpdateDataContract();
                if (ent != null)
                    entUpd.InternalUID = ent.InternalUID;
                entUpd.PortalId = ent.PortalId;
                entUpd.ClusterId = ent.ClusterId;
                entUpd.NodeId = ent.NodeId;
                entUpd.ApplicationUrl = ent.ApplicationUrl;
                entUpd.IsFrontEndApplication = ent.IsFrontEndApplication;
                entUpd.CacheInstanceApplication = ent.CacheInstanceApplication;
                entUpd.Id = ent.Id;
                // VersionNumber is the only property that the update mapping copies beyond the
                // create mapping.
                entUpd.VersionNumber = ent.VersionNumber;
            }
            return entUpd;
        }
        
        /// <summary>
        /// Follows the same rules as the create list overload. Null or empty input gives null,
        /// HasMoreEntities is preserved, and a null element produces a null entry at the same
        /// position.
        /// </summary>
        public static CustomListDataContract<DeployedApplicationInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DeployedApplicationInfoDataContract> ents)
        {
            CustomListDataContract<DeployedApplicationInfoUpdateDataContract> entsUpd = null;
            if (ents != null && ents.Count > 0)
            {
                entsUpd = new CustomListDataContract<DeployedApplicationInfoUpdateDataContract>();
                entsUpd.Items = new CustomList<DeployedApplicationInfoUpdateDataContract>();
                entsUpd.HasMoreEntities = ents.HasMoreEntities;
                foreach (DeployedApplicationInfoDataContract ent in ents)
                {
                    entsUpd.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return entsUpd;
        }
        
        /// <summary>
        /// Null in gives null out. Otherwise copies Name, NodeUniqueId, the four base URLs, the
        /// seven service endpoint names, NodePrefix, NodeType, Id and ParentNodeId into a new
        /// create contract. ParentNodeId is copied as given, and nothing here checks that it refers
        /// to an existing node.
        /// </summary>
        public static NodeConfigurationCreateDataContract TransformToCreateAttributeGroup(NodeConfigurationDataContract ent)
        {
            NodeConfigurationCreateDataContract entCre = null;
            if (ent != null)
            {
                entCre = new NodeConfigurationCreateDataContract();
                if (ent != null)
                    entCre.InternalUID = ent.InternalUID;
                entCre.Name = ent.Name;
                entCre.NodeUniqueId = ent.NodeUniqueId;
                entCre.BaseURL = ent.BaseURL;
                entCre.BaseServiceURL = ent.BaseServiceURL;
                entCre.BusinessLineBaseServiceURL = ent.BusinessLineBaseServiceURL;
                entCre.CommonServiceBaseURL = ent.CommonServiceBaseURL;
                entCre.CommonLoggingServiceEndpointName = ent.CommonLoggingServiceEndpointName;
                entCre.GlobalSearchServiceEndpointName = ent.GlobalSearchServiceEndpointName;
                entCre.CommonCommonServiceEndpointName = ent.CommonCommonServiceEndpointName;
                entCre.CommonCommunicationsServiceEndpointName = ent.CommonCommunicationsServiceEndpointName;
                entCre.CommonQueryBuilderServiceEndpointName = ent.CommonQueryBuilderServiceEndpointName;
                entCre.FenlalioReceiverServiceEndpointName = ent.FenlalioReceiverServiceEndpointName;
                entCre.ReceiverServiceEndpointName = ent.ReceiverServiceEndpointName;
                entCre.NodePrefix = ent.NodePrefix;
                entCre.NodeType = ent.NodeType;
                entCre.Id = ent.Id;
                entCre.ParentNodeId = ent.ParentNodeId;
            }
            return entCre;
        }
        
        /// <summary>
        /// Wraps each node configuration in a create contract, preserving order and
        /// HasMoreEntities. A null or zero-count source yields null, not an empty wrapper.
        /// </summary>
        public static CustomListDataContract<NodeConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<NodeConfigurationDataContract> ents)
        {
            CustomListDataContract<NodeConfigurationCreateDataContract> entsCre = null;
            if (ents != null && ents.Count > 0)
            {
                entsCre = new CustomListDataContract<NodeConfigurationCreateDataContract>();
                entsCre.Items = new CustomList<NodeConfigurationCreateDataContract>();
                entsCre.HasMoreEntities = ents.HasMoreEntities;
                foreach (NodeConfigurationDataContract ent in ents)
                {
                    entsCre.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return entsCre;
        }
        
        /// <summary>
        /// Copies every property that the create overload copies, then adds VersionNumber. A null
        /// ent returns null.
        /// </summary>
        public static NodeConfigurationUpdateDataContract TransformToUpdateAttributeGroup(NodeConfigurationDataContract ent)
        {
            NodeConfigurationUpdateDataContract entUpd = null;
            if (ent != null)
            {
                entUpd = new NodeConfigurationUpdateDataContract();
                if (ent != null)
                    entUpd.InternalUID = ent.InternalUID;
                entUpd.Name = ent.Name;
                entUpd.NodeUniqueId = ent.NodeUniqueId;
                entUpd.BaseURL = ent.BaseURL;
                entUpd.BaseServiceURL = ent.BaseServiceURL;
                entUpd.BusinessLineBaseServiceURL = ent.BusinessLineBaseServiceURL;
                entUpd.CommonServiceBaseURL = ent.CommonServiceBaseURL;
                entUpd.CommonLoggingServiceEndpointName = ent.CommonLoggingServiceEndpointName;
                entUpd.GlobalSearchServiceEndpointName = ent.GlobalSearchServiceEndpointName;
                entUpd.CommonCommonServiceEndpointName = ent.CommonCommonServiceEndpointName;
                entUpd.CommonCommunicationsServiceEndpointName = ent.CommonCommunicationsServiceEndpointName;
                entUpd.CommonQueryBuilderServiceEndpointName = ent.CommonQueryBuilderServiceEndpointName;
                entUpd.FenlalioReceiverServiceEndpointName = ent.FenlalioReceiverServiceEndpointName;
                entUpd.ReceiverServiceEndpointName = ent.ReceiverServiceEndpointName;
                entUpd.NodePrefix = ent.NodePrefix;
                entUpd.NodeType = ent.NodeType;
                entUpd.Id = ent.Id;
                entUpd.ParentNodeId = ent.ParentNodeId;
                // The version is the only field separating this update shape from the create shape
                // for node configuration.
                entUpd.VersionNumber = ent.VersionNumber;
            }
            return entUpd;
        }
        
        /// <summary>
        /// Node configuration update list mapping. Null or empty input returns null, and each
        /// element, including a null one, maps one-to-one at the same position.
        /// </summary>
        public static CustomListDataContract<NodeConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NodeConfigurationDataContract> ents)
        {
            CustomListDataContract<NodeConfigurationUpdateDataContract> entsUpd = null;
            if (ents != null && ents.Count > 0)
            {
                entsUpd = new CustomListDataContract<NodeConfigurationUpdateDataContract>();
                entsUpd.Items = new CustomList<NodeConfigurationUpdateDataContract>();
                entsUpd.HasMoreEntities = ents.HasMoreEntities;
                foreach (NodeConfigurationDataContract ent in ents)
                {
                    entsUpd.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return entsUpd;
        }
        
        /// <summary>
        /// Copies InternalUID, FriendlyName, FullName, the list of linked deployed application ids
        /// and Id into a new cache instance create contract. Null input returns null.
        /// </summary>
        public static CacheInstanceCreateDataContract TransformToCreateAttributeGroup(CacheInstanceDataContract ent)
        {
            CacheInstanceCreateDataContract entCre = null;
            if (ent != null)
            {
                entCre = new CacheInstanceCreateDataContract();
                if (ent != null)
                    entCre.InternalUID = ent.InternalUID;
                entCre.FriendlyName = ent.FriendlyName;
                entCre.FullName = ent.FullName;
                entCre.DeployedApplicationInfosIds = ent.DeployedApplicationInfosIds;
                entCre.Id = ent.Id;
            }
            return entCre;
        }
        
        /// <summary>
        /// Converts a list of cache instances for creation, element by element in order. A null or
        /// empty source returns null, and HasMoreEntities is copied from the source.
        /// </summary>
        public static CustomListDataContract<CacheInstanceCreateDataContract> TransformToCreateAttributeGroup(CustomList<CacheInstanceDataContract> ents)
        {
            CustomListDataContract<CacheInstanceCreateDataContract> entsCre = null;
            if (ents != null && ents.Count > 0)
            {
                entsCre = new CustomListDataContract<CacheInstanceCreateDataContract>();
                entsCre.Items = new CustomList<CacheInstanceCreateDataContract>();
                entsCre.HasMoreEntities = ents.HasMoreEntities;
                foreach (CacheInstanceDataContract ent in ents)
                {
                    entsCre.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return entsCre;
        }
        
        /// <summary>
        /// Cache instance update mapping: the create copy plus VersionNumber. Returns null when ent
        /// is null.
        /// </summary>
        public static CacheInstanceUpdateDataContract TransformToUpdateAttributeGroup(CacheInstanceDataContract ent)
        {
            CacheInstanceUpdateDataContract entUpd = null;
            if (ent != null)
            {
                entUpd = new CacheInstanceUpdateDataContract();
                if (ent != null)
                    entUpd.InternalUID = ent.InternalUID;
                entUpd.FriendlyName = ent.FriendlyName;
                entUpd.FullName = ent.FullName;
                entUpd.DeployedApplicationInfosIds = ent.DeployedApplicationInfosIds;
                entUpd.Id = ent.Id;
                entUpd.VersionNumber = ent.VersionNumber;
            }
            return entUpd;
        }
        
        /// <summary>
        /// Same null and empty handling as the other list overloads. For example, a two-element
        /// list yields a wrapper with two update contracts and the source's HasMoreEntities value.
        /// </summary>
        public static CustomListDataContract<CacheInstanceUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CacheInstanceDataContract> ents)
        {
            CustomListDataContract<CacheInstanceUpdateDataContract> entsUpd = null;
            if (ents != null && ents.Count > 0)
            {
                entsUpd = new CustomListDataContract<CacheInstanceUpdateDataContract>();
                entsUpd.Items = new CustomList<CacheInstanceUpdateDataContract>();
                entsUpd.HasMoreEntities = ents.HasMoreEntities;
                foreach (CacheInstanceDataContract ent in ents)
                {
                    entsUpd.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return entsUpd;
        }
    }
}
