/*
 * Converts import/export data contracts into separate create and update contract types, one entity
 * at a time or a whole CustomList at once. It covers three entity kinds: entity properties,
 * mappings and configurations. Each single-entity method returns null for null input and otherwise
 * copies fields one by one; the update forms also copy VersionNumber. Each list method returns
 * null for a null or empty list; otherwise it builds a CustomListDataContract, copies
 * HasMoreEntities and fills Items by calling the matching single-entity overload for each element.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Contracts data adapters, because there is no support for inheritance in the Data Contracts
    /// </summary>
    public static class ImportexportServiceContractsAdapter
    {
        
        /// <summary>
        /// Overloads share one name and are chosen by the argument's compile-time type, so changing
        /// a parameter type can reroute calls, including the calls made inside the list methods.
        /// </summary>
        public static ImpExpConfigEntityPropertyCreateDataContract TransformToCreateAttributeGroup(ImpExpConfigEntityPropertyDataContract ent)
        {
            ImpExpConfigEntityPropertyCreateDataContract CreateImpExpConfigEntityPropertyDataContract = null;
            // Null in gives null out rather than an empty contract, so callers must check the
            // result.
            if (ent != null)
            {
                CreateImpExpConfigEntityPropertyDataContract = new ImpExpConfigEntityPropertyCreateDataContract();                
                if (ent != null)
                {
                    CreateImpExpConfigEntityPropertyDataContract.InternalUID = ent.InternalUID;
                }
				// The create form carries InternalUID, PropertyName and Id, but no VersionNumber.
				CreateImpExpConfigEntityPropertyDataContract.PropertyName = ent.PropertyName;
				CreateImpExpConfigEntityPropertyDataContract.Id = ent.Id;
            }
            return CreateImpExpConfigEntityPropertyDataContract;
        }

        /// <summary>
        /// Example: a list of three properties with HasMoreEntities true yields a contract whose
        /// Items holds three create contracts and whose HasMoreEntities is true. An empty list
        /// yields null, not an empty contract. A null element becomes a null entry in Items,
        /// because the single-entity overload returns null for it.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract> TransformToCreateAttributeGroup(CustomList<ImpExpConfigEntityPropertyDataContract> ents)
        {
            CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract> CreateImpExpConfigEntityPropertyDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                CreateImpExpConfigEntityPropertyDataContracts = new CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract>();
                CreateImpExpConfigEntityPropertyDataContracts.Items = new CustomList<ImpExpConfigEntityPropertyCreateDataContract>();
                // Copied before the loop, so the flag is set even if converting an element throws
                // part way through.
                CreateImpExpConfigEntityPropertyDataContracts.HasMoreEntities = ents.HasMoreEntities;
                foreach (ImpExpConfigEntityPropertyDataContract ent in ents)
                {
                    // Resolves to the single ImpExpConfigEntityPropertyDataContract overload
                    // because ent is declared with that type; Items keeps the source order.
                    CreateImpExpConfigEntityPropertyDataContracts.Items.Add(ImportexportServiceContractsAdapter.TransformToCreateAttributeGroup(ent));
                }
            }
            return CreateImpExpConfigEntityPropertyDataContracts;
        }

        /// <summary>
        /// Same as the property create transform, except that it also copies VersionNumber.
        /// </summary>
        public static ImpExpConfigEntityPropertyUpdateDataContract TransformToUpdateAttributeGroup(ImpExpConfigEntityPropertyDataContract ent)
        {
            ImpExpConfigEntityPropertyUpdateDataContract UpdateImpExpConfigEntityPropertyDataContract = null;
            if (ent != null)
            {
                UpdateImpExpConfigEntityPropertyDataContract = new ImpExpConfigEntityPropertyUpdateDataContract();                
                if (ent != null)
                {
                    UpdateImpExpConfigEntityPropertyDataContract.InternalUID = ent.InternalUID;
                }
				UpdateImpExpConfigEntityPropertyDataContract.PropertyName = ent.PropertyName;
				UpdateImpExpConfigEntityPropertyDataContract.Id = ent.Id;
				// VersionNumber is the only field that separates the update form from the create
				// form.
				UpdateImpExpConfigEntityPropertyDataContract.VersionNumber = ent.VersionNumber;
            }
            return UpdateImpExpConfigEntityPropertyDataContract;
        }

        /// <summary>
        /// Same null and empty rule and the same flag copy as the create list; only the element
        /// conversion differs.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ImpExpConfigEntityPropertyDataContract> ents)
        {
            CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract> UpdateImpExpConfigEntityPropertyDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                UpdateImpExpConfigEntityPropertyDataContracts = new CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract>();
                UpdateImpExpConfigEntityPropertyDataContracts.Items = new CustomList<ImpExpConfigEntityPropertyUpdateDataContract>();
                UpdateImpExpConfigEntityPropertyDataContracts.HasMoreEntities = ents.HasMoreEntities;
                foreach (ImpExpConfigEntityPropertyDataContract ent in ents)
                {
                    UpdateImpExpConfigEntityPropertyDataContracts.Items.Add(ImportexportServiceContractsAdapter.TransformToUpdateAttributeGroup(ent));
                }
            }
            return UpdateImpExpConfigEntityPropertyDataContracts;
        }

        /// <summary>
        /// Copies InternalUID and nine mapping fields: the match and mandatory flags, the entity
        /// property and external column names, the column position, both found flags, the order
        /// number and Id.
        /// </summary>
        public static ImpExpConfigMappingCreateDataContract TransformToCreateAttributeGroup(ImpExpConfigMappingDataContract ent)
        {
            ImpExpConfigMappingCreateDataContract CreateImpExpConfigMappingDataContract = null;
            if (ent != null)
            {
                CreateImpExpConfigMappingDataContract = new ImpExpConfigMappingCreateDataContract();                
                if (ent != null)
                {
                    CreateImpExpConfigMappingDataContract.InternalUID = ent.InternalUID;
                }
				CreateImpExpConfigMappingDataContract.IsUsedToMatch = ent.IsUsedToMatch;
				CreateImpExpConfigMappingDataContract.IsMandatory = ent.IsMandatory;
				CreateImpExpConfigMappingDataContract.EntityPropertyName = ent.EntityPropertyName;
				CreateImpExpConfigMappingDataContract.ExternalColumnName = ent.ExternalColumnName;
				CreateImpExpConfigMappingDataContract.ExternalColumnPosition = ent.ExternalColumnPosition;
				CreateImpExpConfigMappingDataContract.ExternalColumnFound = ent.ExternalColumnFound;
				CreateImpExpConfigMappingDataContract.EntityPropertyFound = ent.EntityPropertyFound;
				CreateImpExpConfigMappingDataContract.OrderNumber = ent.OrderNumber;
				CreateImpExpConfigMappingDataContract.Id = ent.Id;
            }
            return CreateImpExpConfigMappingDataContract;
        }

        /// <summary>
        /// A null or empty mapping list gives null; otherwise each mapping becomes a create
        /// contract in source order, with HasMoreEntities carried over.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigMappingCreateDataContract> TransformToCreateAttributeGroup(CustomList<ImpExpConfigMappingDataContract> ents)
        {
            CustomListDataContract<ImpExpConfigMappingCreateDataContract> CreateImpExpConfigMappingDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                CreateImpExpConfigMappingDataContracts = new CustomListDataContract<ImpExpConfigMappingCreateDataContract>();
                CreateImpExpConfigMappingDataContracts.Items = new CustomList<ImpExpConfigMappingCreateDataContract>();
                CreateImpExpConfigMappingDataContracts.HasMoreEntities = ents.HasMoreEntities;
                foreach (ImpExpConfigMappingDataContract ent in ents)
                {
                    CreateImpExpConfigMappingDataContracts.Items.Add(ImportexportServiceContractsAdapter.TransformToCreateAttributeGroup(ent));
                }
            }
            return CreateImpExpConfigMappingDataContracts;
        }

        /// <summary>
        /// Same field list as the mapping create transform plus VersionNumber; a field added to one
        /// has to be added to the other to keep them in step.
        /// </summary>
        public static ImpExpConfigMappingUpdateDataContract TransformToUpdateAttributeGroup(ImpExpConfigMappingDataContract ent)
        {
            ImpExpConfigMappingUpdateDataContract UpdateImpExpConfigMappingDataContract = null;
            if (ent != null)
            {
                UpdateImpExpConfigMappingDataContract = new ImpExpConfigMappingUpdateDataContract();                
                if (ent != null)
                {
                    UpdateImpExpConfigMappingDataContract.InternalUID = ent.InternalUID;
                }
				UpdateImpExpConfigMappingDataContract.IsUsedToMatch = ent.IsUsedToMatch;
				UpdateImpExpConfigMappingDataContract.IsMandatory = ent.IsMandatory;
				UpdateImpExpConfigMappingDataContract.EntityPropertyName = ent.EntityPropertyName;
				UpdateImpExpConfigMappingDataContract.ExternalColumnName = ent.ExternalColumnName;
				UpdateImpExpConfigMappingDataContract.ExternalColumnPosition = ent.ExternalColumnPosition;
				UpdateImpExpConfigMappingDataContract.ExternalColumnFound = ent.ExternalColumnFound;
				UpdateImpExpConfigMappingDataContract.EntityPropertyFound = ent.EntityPropertyFound;
				UpdateImpExpConfigMappingDataContract.OrderNumber = ent.OrderNumber;
				UpdateImpExpConfigMappingDataContract.Id = ent.Id;
				UpdateImpExpConfigMappingDataContract.VersionNumber = ent.VersionNumber;
            }
            return UpdateImpExpConfigMappingDataContract;
        }

        /// <summary>
        /// Mirrors the create list, calling the mapping update overload for each element.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigMappingUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ImpExpConfigMappingDataContract> ents)
        {
            CustomListDataContract<ImpExpConfigMappingUpdateDataContract> UpdateImpExpConfigMappingDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                UpdateImpExpConfigMappingDataContracts = new CustomListDataContract<ImpExpConfigMappingUpdateDataContract>();
                UpdateImpExpConfigMappingDataContracts.Items = new CustomList<ImpExpConfigMappingUpdateDataContract>();
                UpdateImpExpConfigMappingDataContracts.HasMoreEntities = ents.HasMoreEntities;
                foreach (ImpExpConfigMappingDataContract ent in ents)
                {
                    UpdateImpExpConfigMappingDataContracts.Items.Add(ImportexportServiceContractsAdapter.TransformToUpdateAttributeGroup(ent));
                }
            }
            return UpdateImpExpConfigMappingDataContracts;
        }

        
        

        /// <summary>
        /// Configuration create form; unlike the update form below, it carries no VersionNumber.
        /// </summary>
        public static ImpExpConfigCreateDataContract TransformToCreateAttributeGroup(ImpExpConfigDataContract ent)
        {
            ImpExpConfigCreateDataContract CreateImpExpConfigDataContract = null;
            if (ent != null)
            {
                CreateImpExpConfigDataContract = new ImpExpConfigCreateDataContract();                
                if (ent != null)
                {
                    CreateImpExpConfigDataContract.InternalUID = ent.InternalUID;
                }
				CreateImpExpConfigDataContract.CompanyCode = ent.CompanyCode;
				CreateImpExpConfigDataContract.IsPublic = ent.IsPublic;
				CreateImpExpConfigDataContract.KeyOwner = ent.KeyOwner;
				CreateImpExpConfigDataContract.ObjectName = ent.ObjectName;
				CreateImpExpConfigDataContract.Description = ent.Description;
				CreateImpExpConfigDataContract.XmlDefinition = ent.XmlDefinition;
				// Assigned as is instead of being passed through TransformToCreateAttributeGroup,
				// so the mapping entries inside are not turned into create contracts.
				CreateImpExpConfigDataContract.Mappings = ent.Mappings;
				CreateImpExpConfigDataContract.Id = ent.Id;
            }
            return CreateImpExpConfigDataContract;
        }

        /// <summary>
        /// A null or empty list gives null; otherwise each configuration is converted in order and
        /// HasMoreEntities is preserved.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigCreateDataContract> TransformToCreateAttributeGroup(CustomList<ImpExpConfigDataContract> ents)
        {
            CustomListDataContract<ImpExpConfigCreateDataContract> CreateImpExpConfigDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                CreateImpExpConfigDataContracts = new CustomListDataContract<ImpExpConfigCreateDataContract>();
                CreateImpExpConfigDataContracts.Items = new CustomList<ImpExpConfigCreateDataContract>();
                CreateImpExpConfigDataContracts.HasMoreEntities = ents.HasMoreEntities;
                foreach (ImpExpConfigDataContract ent in ents)
                {
                    CreateImpExpConfigDataContracts.Items.Add(ImportexportServiceContractsAdapter.TransformToCreateAttributeGroup(ent));
                }
            }
            return CreateImpExpConfigDataContracts;
        }

        /// <summary>
        /// Same copies as the configuration create form, plus VersionNumber.
        /// </summary>
        public static ImpExpConfigUpdateDataContract TransformToUpdateAttributeGroup(ImpExpConfigDataContract ent)
        {
            ImpExpConfigUpdateDataContract UpdateImpExpConfigDataContract = null;
            if (ent != null)
            {
                UpdateImpExpConfigDataContract = new ImpExpConfigUpdateDataContract();                
                if (ent != null)
                {
                    UpdateImpExpConfigDataContract.InternalUID = ent.InternalUID;
                }
				UpdateImpExpConfigDataContract.CompanyCode = ent.CompanyCode;
				UpdateImpExpConfigDataContract.IsPublic = ent.IsPublic;
				UpdateImpExpConfigDataContract.KeyOwner = ent.KeyOwner;
				UpdateImpExpConfigDataContract.ObjectName = ent.ObjectName;
				UpdateImpExpConfigDataContract.Description = ent.Description;
				UpdateImpExpConfigDataContract.XmlDefinition = ent.XmlDefinition;
				// Mappings is again assigned directly, not converted with the mapping update
				// transform.
				UpdateImpExpConfigDataContract.Mappings = ent.Mappings;
				UpdateImpExpConfigDataContract.Id = ent.Id;
				UpdateImpExpConfigDataContract.VersionNumber = ent.VersionNumber;
            }
            return UpdateImpExpConfigDataContract;
        }

        /// <summary>
        /// Mirrors the create list for configurations, calling the update overload for each
        /// element.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ImpExpConfigDataContract> ents)
        {
            CustomListDataContract<ImpExpConfigUpdateDataContract> UpdateImpExpConfigDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                UpdateImpExpConfigDataContracts = new CustomListDataContract<ImpExpConfigUpdateDataContract>();
                UpdateImpExpConfigDataContracts.Items = new CustomList<ImpExpConfigUpdateDataContract>();
                UpdateImpExpConfigDataContracts.HasMoreEntities = ents.HasMoreEntities;
                foreach (ImpExpConfigDataContract ent in ents)
                {
                    UpdateImpExpConfigDataContracts.Items.Add(ImportexportServiceContractsAdapter.TransformToUpdateAttributeGroup(ent));
                }
            }
            return UpdateImpExpConfigDataContracts;
        }


    }


}
