/*
 * Converts import/export configuration data in both directions between the domain entities used by
 * business logic and the data contracts carried by service messages. Per-object converters return
 * null for a null argument; otherwise they build a fresh target and copy fields one by one. List
 * overloads pass the per-object overload as a delegate to generic helpers, and nested objects call
 * back into sibling overloads, so a configuration's Mappings pass through the mapping converters.
 * Request messages become business transaction inputs, and transaction outputs become response
 * messages, through Transform-then-Fill pairs. The last region maps the search order enum member
 * by member.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Importexport;
using Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;

namespace Fenlalio.CommonLibrary.Services.Implementation.Importexport
{
    /// <summary>
    /// Holds no fields and only static members, so each call depends only on its arguments and
    /// creates new target objects. The list, audit and CUD helpers called without a qualifier come
    /// from ServiceAdapterBase or from the statically imported SOAAdapter.
    /// </summary>
    public class ImportexportServiceAdapter : ServiceAdapterBase
    {
        #region Entity to Data Contract

        /// <summary>
        /// Builds the outgoing contract for an entity property in a fixed order: InternalUID, then
        /// the audit fields through the base helper, then PropertyName and Id. VersionNumber is not
        /// written here, so the contract keeps its initial value. Only the Update-contract overload
        /// further down sends it.
        /// </summary>
        public static ImpExpConfigEntityPropertyDataContract Transform(ImpExpConfigEntityProperty ent)
        {
            ImpExpConfigEntityPropertyDataContract outDc = null;

            if (ent != null)
            {
                outDc = new ImpExpConfigEntityPropertyDataContract();

                outDc.InternalUID = ent.InternalUID;
                // The helper receives both objects and fills the contract from the entity. No
                // converter in the contract-to-entity direction calls an audit helper, so audit
                // values travel outward only.
                SetAuditFieldsInDataContract(ent, outDc);
                outDc.PropertyName = ent.PropertyName;
                outDc.Id = ent.Id;
            }


            return outDc;
        }

        /// <summary>
        /// The per-item converter is passed as a method group. The compiler picks the
        /// ImpExpConfigEntityProperty overload because its signature matches the helper's delegate
        /// parameter. How null or empty lists come out is decided by
        /// TransformEntityListToDataContractList.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigEntityPropertyDataContract> Transform(CustomList<ImpExpConfigEntityProperty> ents)
        {
            return TransformEntityListToDataContractList(ents, Transform);
        }

        #endregion

        #region Data Contract to Entity

        /// <summary>
        /// Rebuilds an entity property from a received contract. InternalUID is copied first, and
        /// then the MarkOld decision is made before any other property is assigned.
        /// </summary>
        public static ImpExpConfigEntityProperty Transform(ImpExpConfigEntityPropertyDataContract dc)
        {
            ImpExpConfigEntityProperty outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfigEntityProperty();
                outEnt.InternalUID = dc.InternalUID;

                // Only a positive Id leads to MarkOld. For example, dc.Id = 17 calls it, while
                // dc.Id = 0 or a negative value skips it. The Id sent by the client therefore
                // decides this step for every property entity converted here.
                if (dc.Id > 0)
                {
                    outEnt.MarkOld();
                }

                outEnt.PropertyName = dc.PropertyName;
                outEnt.Id = dc.Id;
                // VersionNumber is read from the contract in this direction. On the outgoing side,
                // only the Update-contract overload writes it.
                outEnt.VersionNumber = dc.VersionNumber;
            }


            return outEnt;
        }

        /// <summary>
        /// The per-item contract-to-entity overload is the delegate. The helper returns an
        /// EntityList, which is the list type the business layer receives for these properties.
        /// </summary>
        public static EntityList<ImpExpConfigEntityProperty> Transform(CustomListDataContract<ImpExpConfigEntityPropertyDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Entity to Data Contract

        /// <summary>
        /// Converts one mapping entity to its contract. Each optional member is copied only when it
        /// is not null. An absent value therefore leaves the contract property as the new contract
        /// initialised it, rather than assigning null over it.
        /// </summary>
        public static ImpExpConfigMappingDataContract Transform(ImpExpConfigMapping ent)
        {
            ImpExpConfigMappingDataContract outDc = null;

            if (ent != null)
            {
                outDc = new ImpExpConfigMappingDataContract();

                outDc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, outDc);

                // The same guard-then-copy pattern repeats for every optional member below.
                // Removing a guard would change nothing when the target starts at null, but it
                // would overwrite any non-null initial value the contract type sets.
                if (ent.IsUsedToMatch != null)
                {
                    outDc.IsUsedToMatch = ent.IsUsedToMatch;
                }

                if (ent.IsMandatory != null)
                {
                    outDc.IsMandatory = ent.IsMandatory;
                }

                if (ent.EntityPropertyName != null)
                {
                    outDc.EntityPropertyName = ent.EntityPropertyName;
                }

                if (ent.ExternalColumnName != null)
                {
                    outDc.ExternalColumnName = ent.ExternalColumnName;
                }

                if (ent.ExternalColumnPosition != null)
                {
                    outDc.ExternalColumnPosition = ent.ExternalColumnPosition;
                }

                if (ent.ExternalColumnFound != null)
                {
                    outDc.ExternalColumnFound = ent.ExternalColumnFound;
                }

                if (ent.EntityPropertyFound != null)
                {
                    outDc.EntityPropertyFound = ent.EntityPropertyFound;
                }

                // OrderNumber and Id are copied without a check, so they are always transferred.
                // VersionNumber is not copied by this overload.
                outDc.OrderNumber = ent.OrderNumber;
                outDc.Id = ent.Id;
            }


            return outDc;
        }

        /// <summary>
        /// Same list helper as for entity properties, this time with the mapping converter as the
        /// delegate.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigMappingDataContract> Transform(CustomList<ImpExpConfigMapping> ents)
        {
            return TransformEntityListToDataContractList(ents, Transform);
        }

        #endregion

        #region Data Contract to Entity

        /// <summary>
        /// Mirrors the entity-to-contract mapping overload. The steps run in this order:
        /// InternalUID, the MarkOld decision on a positive Id, the guarded optional members, then
        /// OrderNumber, Id and VersionNumber copied directly.
        /// </summary>
        public static ImpExpConfigMapping Transform(ImpExpConfigMappingDataContract dc)
        {
            ImpExpConfigMapping outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfigMapping();
                outEnt.InternalUID = dc.InternalUID;

                // A mapping with Id 0 stays without MarkOld even when its parent configuration has
                // a positive Id. Each mapping is decided from its own Id alone.
                if (dc.Id > 0)
                {
                    outEnt.MarkOld();
                }

                if (dc.IsUsedToMatch != null)
                {
                    outEnt.IsUsedToMatch = dc.IsUsedToMatch;
                }

                if (dc.IsMandatory != null)
                {
                    outEnt.IsMandatory = dc.IsMandatory;
                }

                if (dc.EntityPropertyName != null)
                {
                    outEnt.EntityPropertyName = dc.EntityPropertyName;
                }

                if (dc.ExternalColumnName != null)
                {
                    outEnt.ExternalColumnName = dc.ExternalColumnName;
                }

                if (dc.ExternalColumnPosition != null)
                {
                    outEnt.ExternalColumnPosition = dc.ExternalColumnPosition;
                }

                if (dc.ExternalColumnFound != null)
                {
                    outEnt.ExternalColumnFound = dc.ExternalColumnFound;
                }

                if (dc.EntityPropertyFound != null)
                {
                    outEnt.EntityPropertyFound = dc.EntityPropertyFound;
                }

                // These three are assigned unconditionally, so a contract VersionNumber of zero or
                // null reaches the entity as is.
                outEnt.OrderNumber = dc.OrderNumber;
                outEnt.Id = dc.Id;
                outEnt.VersionNumber = dc.VersionNumber;
            }


            return outEnt;
        }

        /// <summary>
        /// Builds the EntityList of mappings. The configuration converters use this overload when
        /// their Mappings types match these list types.
        /// </summary>
        public static EntityList<ImpExpConfigMapping> Transform(CustomListDataContract<ImpExpConfigMappingDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Entity to Data Contract

        /// <summary>
        /// Converts a configuration entity to its contract. CompanyCode, KeyOwner and ObjectName
        /// are always copied. IsPublic, Description, XmlDefinition and Mappings are copied only
        /// when set.
        /// </summary>
        public static ImpExpConfigDataContract Transform(ImpExpConfig ent)
        {
            ImpExpConfigDataContract outDc = null;

            if (ent != null)
            {
                outDc = new ImpExpConfigDataContract();

                outDc.InternalUID = ent.InternalUID;
                // Audit fields are set right after InternalUID, before any business member, in the
                // same order as every other entity-to-contract converter here.
                SetAuditFieldsInDataContract(ent, outDc);
                outDc.CompanyCode = ent.CompanyCode;

                if (ent.IsPublic != null)
                {
                    outDc.IsPublic = ent.IsPublic;
                }

                outDc.KeyOwner = ent.KeyOwner;
                outDc.ObjectName = ent.ObjectName;

                if (ent.Description != null)
                {
                    outDc.Description = ent.Description;
                }

                if (ent.XmlDefinition != null)
                {
                    outDc.XmlDefinition = ent.XmlDefinition;
                }

                // Nested mappings go through whichever Transform overload matches the Mappings
                // types, and that overload runs the per-mapping converter for each item. A null
                // Mappings leaves the contract's list as it was created.
                if (ent.Mappings != null)
                {
                    outDc.Mappings = Transform(ent.Mappings);
                }

                // Id is copied last. As with the other plain-contract overloads, VersionNumber is
                // not sent in this direction.
                outDc.Id = ent.Id;
            }


            return outDc;
        }

        /// <summary>
        /// Converts a list of configurations. Each item in turn converts its own Mappings, so one
        /// call walks the whole configuration-and-mapping tree.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigDataContract> Transform(CustomList<ImpExpConfig> ents)
        {
            return TransformEntityListToDataContractList(ents, Transform);
        }

        #endregion

        #region Data Contract to Entity

        /// <summary>
        /// Rebuilds a configuration entity from its plain contract. MarkOld runs only for a
        /// positive Id, before CompanyCode and the other members are assigned.
        /// </summary>
        public static ImpExpConfig Transform(ImpExpConfigDataContract dc)
        {
            ImpExpConfig outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfig();
                outEnt.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    outEnt.MarkOld();
                }

                outEnt.CompanyCode = dc.CompanyCode;

                if (dc.IsPublic != null)
                {
                    outEnt.IsPublic = dc.IsPublic;
                }

                outEnt.KeyOwner = dc.KeyOwner;
                outEnt.ObjectName = dc.ObjectName;

                if (dc.Description != null)
                {
                    outEnt.Description = dc.Description;
                }

                if (dc.XmlDefinition != null)
                {
                    outEnt.XmlDefinition = dc.XmlDefinition;
                }

                if (dc.Mappings != null)
                {
                    // The mappings are converted by the per-mapping converters in this class, and
                    // each of them makes its own MarkOld decision. For example, a parent with Id 5
                    // and a mapping with Id 0 gives a marked parent and an unmarked mapping.
                    outEnt.Mappings = Transform(dc.Mappings);
                }

                outEnt.Id = dc.Id;
                // VersionNumber is copied together with Id, so the entity holds whatever version
                // the contract carried.
                outEnt.VersionNumber = dc.VersionNumber;
            }


            return outEnt;
        }

        /// <summary>
        /// Contract list to EntityList of configurations, using the plain-contract converter for
        /// each item.
        /// </summary>
        public static EntityList<ImpExpConfig> Transform(CustomListDataContract<ImpExpConfigDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region CreateAttributeGroup

        #region Entity to Data Contract

        /// <summary>
        /// This overload needs its own name because C# cannot overload on return type alone.
        /// Transform(ImpExpConfig) already exists, so the Create and Update variants are told apart
        /// by method name. It copies the same members as the plain contract overload, without
        /// VersionNumber.
        /// </summary>
        public static ImpExpConfigCreateDataContract TransformToCreateAttributeGroup(ImpExpConfig ent)
        {
            ImpExpConfigCreateDataContract outDc = null;

            if (ent != null)
            {
                outDc = new ImpExpConfigCreateDataContract();

                outDc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, outDc);
                outDc.CompanyCode = ent.CompanyCode;

                if (ent.IsPublic != null)
                {
                    outDc.IsPublic = ent.IsPublic;
                }

                outDc.KeyOwner = ent.KeyOwner;
                outDc.ObjectName = ent.ObjectName;

                if (ent.Description != null)
                {
                    outDc.Description = ent.Description;
                }

                if (ent.XmlDefinition != null)
                {
                    outDc.XmlDefinition = ent.XmlDefinition;
                }

                if (ent.Mappings != null)
                {
                    // Nested mappings use the overload that matches the Create contract's Mappings
                    // type. That overload may differ from the one the plain contract uses if the
                    // two Mappings properties are declared differently.
                    outDc.Mappings = Transform(ent.Mappings);
                }

                outDc.Id = ent.Id;
            }


            return outDc;
        }

        public static CustomListDataContract<ImpExpConfigCreateDataContract> TransformToCreateAttributeGroup(CustomList<ImpExpConfig> ents)
        {
            // The Create-named per-item method is passed explicitly, because the plain Transform
            // group would resolve to the plain contract type instead.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        #endregion

        #region Data Contract to Entity

        /// <summary>
        /// Accepts the Create contract. It still calls MarkOld when a positive Id arrives, so a
        /// create contract carrying Id 8 ends up in the same state as one from the update path.
        /// Unlike the Update overload, it reads no VersionNumber.
        /// </summary>
        public static ImpExpConfig Transform(ImpExpConfigCreateDataContract dc)
        {
            ImpExpConfig outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfig();
                outEnt.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    outEnt.MarkOld();
                }

                outEnt.CompanyCode = dc.CompanyCode;

                if (dc.IsPublic != null)
                {
                    outEnt.IsPublic = dc.IsPublic;
                }

                outEnt.KeyOwner = dc.KeyOwner;
                outEnt.ObjectName = dc.ObjectName;

                if (dc.Description != null)
                {
                    outEnt.Description = dc.Description;
                }

                if (dc.XmlDefinition != null)
                {
                    outEnt.XmlDefinition = dc.XmlDefinition;
                }

                if (dc.Mappings != null)
                {
                    // Mappings recurse into the matching contract-to-entity overload, so each
                    // child mapping gets its own Id check.
                    outEnt.Mappings = Transform(dc.Mappings);
                }

                // Id is the last assignment. VersionNumber on the returned entity is not set by
                // this method.
                outEnt.Id = dc.Id;
            }


            return outEnt;
        }

        /// <summary>
        /// Contract list of Create contracts to an EntityList of configurations, one per-item
        /// conversion for each element.
        /// </summary>
        public static EntityList<ImpExpConfig> Transform(CustomListDataContract<ImpExpConfigCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Entity to Data Contract

        /// <summary>
        /// Entity property to Create contract: InternalUID, audit fields, PropertyName and Id.
        /// VersionNumber is omitted, as in the other Create-contract builders.
        /// </summary>
        public static ImpExpConfigEntityPropertyCreateDataContract TransformToCreateAttributeGroup(ImpExpConfigEntityProperty ent)
        {
            ImpExpConfigEntityPropertyCreateDataContract outDc = null;

            if (ent != null)
            {
                outDc = new ImpExpConfigEntityPropertyCreateDataContract();

                outDc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, outDc);
                outDc.PropertyName = ent.PropertyName;
                outDc.Id = ent.Id;
            }


            return outDc;
        }

        public static CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract> TransformToCreateAttributeGroup(CustomList<ImpExpConfigEntityProperty> ents)
        {
            // The Create-named per-item converter is passed by name, so the helper produces Create
            // contracts rather than plain ones.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        #endregion

        #region Data Contract to Entity

        /// <summary>
        /// Create contract back to an entity property. A positive Id still calls MarkOld, and
        /// VersionNumber is not read.
        /// </summary>
        public static ImpExpConfigEntityProperty Transform(ImpExpConfigEntityPropertyCreateDataContract dc)
        {
            ImpExpConfigEntityProperty outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfigEntityProperty();
                outEnt.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    outEnt.MarkOld();
                }

                outEnt.PropertyName = dc.PropertyName;
                outEnt.Id = dc.Id;
            }


            return outEnt;
        }

        public static EntityList<ImpExpConfigEntityProperty> Transform(CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract> dcs)
        {
            // Used as the create-side delegate by the CUD helper for entity properties near the
            // end of this class.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #endregion

        #region UpdateAttributeGroup

        #region Entity to Data Contract

        /// <summary>
        /// Entity property to Update contract. This is the only entity-property contract into which
        /// VersionNumber is written on the way out.
        /// </summary>
        public static ImpExpConfigEntityPropertyUpdateDataContract TransformToUpdateAttributeGroup(ImpExpConfigEntityProperty ent)
        {
            ImpExpConfigEntityPropertyUpdateDataContract outDc = null;

            if (ent != null)
            {
                outDc = new ImpExpConfigEntityPropertyUpdateDataContract();

                outDc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, outDc);
                outDc.PropertyName = ent.PropertyName;
                outDc.Id = ent.Id;
                // VersionNumber is written after Id. The matching contract-to-entity overload
                // reads it back, so both directions of the Update pair carry it.
                outDc.VersionNumber = ent.VersionNumber;
            }


            return outDc;
        }

        public static CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ImpExpConfigEntityProperty> ents)
        {
            // The Update-named converter is the delegate. The CUD helper for entity properties
            // also uses this group for its outgoing direction.
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        #endregion

        #region Data Contract to Entity

        /// <summary>
        /// Update contract to entity property. The MarkOld decision comes first, then PropertyName,
        /// Id and VersionNumber.
        /// </summary>
        public static ImpExpConfigEntityProperty Transform(ImpExpConfigEntityPropertyUpdateDataContract dc)
        {
            ImpExpConfigEntityProperty outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfigEntityProperty();
                outEnt.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    outEnt.MarkOld();
                }

                outEnt.PropertyName = dc.PropertyName;
                outEnt.Id = dc.Id;
                outEnt.VersionNumber = dc.VersionNumber;
            }


            return outEnt;
        }

        public static EntityList<ImpExpConfigEntityProperty> Transform(CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract> dcs)
        {
            // Used as the update-side delegate by the CUD helper for entity properties.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Entity to Data Contract

        /// <summary>
        /// Mapping entity to Create contract. The optional members use the same null guards as the
        /// plain mapping converter, and VersionNumber is not written.
        /// </summary>
        public static ImpExpConfigMappingCreateDataContract TransformToCreateAttributeGroup(ImpExpConfigMapping ent)
        {
            ImpExpConfigMappingCreateDataContract outDc = null;

            if (ent != null)
            {
                outDc = new ImpExpConfigMappingCreateDataContract();

                outDc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, outDc);

                if (ent.IsUsedToMatch != null)
                {
                    outDc.IsUsedToMatch = ent.IsUsedToMatch;
                }

                if (ent.IsMandatory != null)
                {
                    outDc.IsMandatory = ent.IsMandatory;
                }

                if (ent.EntityPropertyName != null)
                {
                    outDc.EntityPropertyName = ent.EntityPropertyName;
                }

                if (ent.ExternalColumnName != null)
                {
                    outDc.ExternalColumnName = ent.ExternalColumnName;
                }

                if (ent.ExternalColumnPosition != null)
                {
                    outDc.ExternalColumnPosition = ent.ExternalColumnPosition;
                }

                if (ent.ExternalColumnFound != null)
                {
                    outDc.ExternalColumnFound = ent.ExternalColumnFound;
                }

                if (ent.EntityPropertyFound != null)
                {
                    outDc.EntityPropertyFound = ent.EntityPropertyFound;
                }

                // OrderNumber and Id are always copied. A new mapping with Id 0 therefore reaches
                // the contract with that zero intact.
                outDc.OrderNumber = ent.OrderNumber;
                outDc.Id = ent.Id;
            }


            return outDc;
        }

        public static CustomListDataContract<ImpExpConfigMappingCreateDataContract> TransformToCreateAttributeGroup(CustomList<ImpExpConfigMapping> ents)
        {
            // Each item goes through the Create-named mapping converter.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        #endregion

        #region Data Contract to Entity

        /// <summary>
        /// Create contract to mapping entity. The positive-Id MarkOld rule still applies, and only
        /// the Update overload of this pair reads VersionNumber.
        /// </summary>
        public static ImpExpConfigMapping Transform(ImpExpConfigMappingCreateDataContract dc)
        {
            ImpExpConfigMapping outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfigMapping();
                outEnt.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    outEnt.MarkOld();
                }

                if (dc.IsUsedToMatch != null)
                {
                    outEnt.IsUsedToMatch = dc.IsUsedToMatch;
                }

                if (dc.IsMandatory != null)
                {
                    outEnt.IsMandatory = dc.IsMandatory;
                }

                if (dc.EntityPropertyName != null)
                {
                    outEnt.EntityPropertyName = dc.EntityPropertyName;
                }

                if (dc.ExternalColumnName != null)
                {
                    outEnt.ExternalColumnName = dc.ExternalColumnName;
                }

                if (dc.ExternalColumnPosition != null)
                {
                    outEnt.ExternalColumnPosition = dc.ExternalColumnPosition;
                }

                if (dc.ExternalColumnFound != null)
                {
                    outEnt.ExternalColumnFound = dc.ExternalColumnFound;
                }

                if (dc.EntityPropertyFound != null)
                {
                    outEnt.EntityPropertyFound = dc.EntityPropertyFound;
                }

                outEnt.OrderNumber = dc.OrderNumber;
                outEnt.Id = dc.Id;
            }


            return outEnt;
        }

        /// <summary>
        /// Supplies the create-side delegate for the mapping CUD helper.
        /// </summary>
        public static EntityList<ImpExpConfigMapping> Transform(CustomListDataContract<ImpExpConfigMappingCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Entity to Data Contract

        /// <summary>
        /// Configuration to Update contract. It copies the same members as the plain overload and
        /// adds VersionNumber, which is the member that separates the Update pair from the Create
        /// pair.
        /// </summary>
        public static ImpExpConfigUpdateDataContract TransformToUpdateAttributeGroup(ImpExpConfig ent)
        {
            ImpExpConfigUpdateDataContract outDc = null;

            if (ent != null)
            {
                outDc = new ImpExpConfigUpdateDataContract();

                outDc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, outDc);
                outDc.CompanyCode = ent.CompanyCode;

                if (ent.IsPublic != null)
                {
                    outDc.IsPublic = ent.IsPublic;
                }

                outDc.KeyOwner = ent.KeyOwner;
                outDc.ObjectName = ent.ObjectName;

                if (ent.Description != null)
                {
                    outDc.Description = ent.Description;
                }

                if (ent.XmlDefinition != null)
                {
                    outDc.XmlDefinition = ent.XmlDefinition;
                }

                if (ent.Mappings != null)
                {
                    // Child mappings are converted through the overload that matches the Update
                    // contract's Mappings type.
                    outDc.Mappings = Transform(ent.Mappings);
                }

                outDc.Id = ent.Id;
                // VersionNumber is written after Id, matching the order used by the other Update
                // builders.
                outDc.VersionNumber = ent.VersionNumber;
            }


            return outDc;
        }

        public static CustomListDataContract<ImpExpConfigUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ImpExpConfig> ents)
        {
            // This Update-named group is also the one the configuration CUD helper uses when
            // building a CUD list from entities.
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        #endregion

        #region Data Contract to Entity

        /// <summary>
        /// Update contract back to a configuration entity. It applies the MarkOld rule first and
        /// ends with Id and VersionNumber, so the entity carries the client's version value.
        /// </summary>
        public static ImpExpConfig Transform(ImpExpConfigUpdateDataContract dc)
        {
            ImpExpConfig outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfig();
                outEnt.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    outEnt.MarkOld();
                }

                outEnt.CompanyCode = dc.CompanyCode;

                if (dc.IsPublic != null)
                {
                    outEnt.IsPublic = dc.IsPublic;
                }

                outEnt.KeyOwner = dc.KeyOwner;
                outEnt.ObjectName = dc.ObjectName;

                if (dc.Description != null)
                {
                    outEnt.Description = dc.Description;
                }

                if (dc.XmlDefinition != null)
                {
                    outEnt.XmlDefinition = dc.XmlDefinition;
                }

                if (dc.Mappings != null)
                {
                    // Nested mappings recurse through the contract-to-entity overload for the
                    // Update contract's Mappings type.
                    outEnt.Mappings = Transform(dc.Mappings);
                }

                outEnt.Id = dc.Id;
                outEnt.VersionNumber = dc.VersionNumber;
            }


            return outEnt;
        }

        public static EntityList<ImpExpConfig> Transform(CustomListDataContract<ImpExpConfigUpdateDataContract> dcs)
        {
            // Update-side delegate for the configuration CUD helper.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Entity to Data Contract

        /// <summary>
        /// Mapping to Update contract, with the same guarded members as the Create variant plus
        /// VersionNumber.
        /// </summary>
        public static ImpExpConfigMappingUpdateDataContract TransformToUpdateAttributeGroup(ImpExpConfigMapping ent)
        {
            ImpExpConfigMappingUpdateDataContract outDc = null;

            if (ent != null)
            {
                outDc = new ImpExpConfigMappingUpdateDataContract();

                outDc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, outDc);

                if (ent.IsUsedToMatch != null)
                {
                    outDc.IsUsedToMatch = ent.IsUsedToMatch;
                }

                if (ent.IsMandatory != null)
                {
                    outDc.IsMandatory = ent.IsMandatory;
                }

                if (ent.EntityPropertyName != null)
                {
                    outDc.EntityPropertyName = ent.EntityPropertyName;
                }

                if (ent.ExternalColumnName != null)
                {
                    outDc.ExternalColumnName = ent.ExternalColumnName;
                }

                if (ent.ExternalColumnPosition != null)
                {
                    outDc.ExternalColumnPosition = ent.ExternalColumnPosition;
                }

                if (ent.ExternalColumnFound != null)
                {
                    outDc.ExternalColumnFound = ent.ExternalColumnFound;
                }

                if (ent.EntityPropertyFound != null)
                {
                    outDc.EntityPropertyFound = ent.EntityPropertyFound;
                }

                outDc.OrderNumber = ent.OrderNumber;
                outDc.Id = ent.Id;
                // VersionNumber is copied unconditionally, right after Id.
                outDc.VersionNumber = ent.VersionNumber;
            }


            return outDc;
        }

        public static CustomListDataContract<ImpExpConfigMappingUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ImpExpConfigMapping> ents)
        {
            // Outgoing per-item converter for the mapping CUD helper.
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        #endregion

        #region Data Contract to Entity

        /// <summary>
        /// Update contract to mapping entity. The positive-Id MarkOld rule comes first and
        /// VersionNumber is assigned last.
        /// </summary>
        public static ImpExpConfigMapping Transform(ImpExpConfigMappingUpdateDataContract dc)
        {
            ImpExpConfigMapping outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfigMapping();
                outEnt.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    outEnt.MarkOld();
                }

                if (dc.IsUsedToMatch != null)
                {
                    outEnt.IsUsedToMatch = dc.IsUsedToMatch;
                }

                if (dc.IsMandatory != null)
                {
                    outEnt.IsMandatory = dc.IsMandatory;
                }

                if (dc.EntityPropertyName != null)
                {
                    outEnt.EntityPropertyName = dc.EntityPropertyName;
                }

                if (dc.ExternalColumnName != null)
                {
                    outEnt.ExternalColumnName = dc.ExternalColumnName;
                }

                if (dc.ExternalColumnPosition != null)
                {
                    outEnt.ExternalColumnPosition = dc.ExternalColumnPosition;
                }

                if (dc.ExternalColumnFound != null)
                {
                    outEnt.ExternalColumnFound = dc.ExternalColumnFound;
                }

                if (dc.EntityPropertyFound != null)
                {
                    outEnt.EntityPropertyFound = dc.EntityPropertyFound;
                }

                outEnt.OrderNumber = dc.OrderNumber;
                outEnt.Id = dc.Id;
                outEnt.VersionNumber = dc.VersionNumber;
            }


            return outEnt;
        }

        public static EntityList<ImpExpConfigMapping> Transform(CustomListDataContract<ImpExpConfigMappingUpdateDataContract> dcs)
        {
            // Update-side delegate for the mapping CUD helper.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #endregion

        #region Business Transactions

        #region Data Contract To Entity

        #region Methods

        /// <summary>
        /// Turns an export request into the transaction input. A null request gives null; otherwise
        /// a new input is created and Fill does the copying. The same Transform-then-Fill shape
        /// repeats for every request and response below. Fill stays public, so it can also populate
        /// an object the caller already holds.
        /// </summary>
        public static ImpExpExecuteExportBusinessTransactionInput Transform(ImpExpExecuteExportRequestMessage dc)
        {
            ImpExpExecuteExportBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new ImpExpExecuteExportBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// Fill dereferences both arguments without checks, so callers must pass non-null objects;
        /// the Transform above only calls it after its own null test. The three plain fields are
        /// copied unconditionally, so a null in the request becomes a null in the input.
        /// </summary>
        public static void Fill(ImpExpExecuteExportBusinessTransactionInput btInput, ImpExpExecuteExportRequestMessage dc)
        {
            btInput.ConfigurationId = dc.ConfigurationId;
            btInput.ObjectId = dc.ObjectId;
            btInput.WorkSheetName = dc.WorkSheetName;
            // The save format is converted by the common adapter rather than assigned, so its
            // contract and entity forms stay in their separate types.
            btInput.ExportSaveFormat = CommonServiceAdapter.Transform(dc.ExportSaveFormat);
        }

        public static InitImpExpConfigManagementBulkActionModelBusinessTransactionInput Transform(InitImpExpConfigManagementBulkActionModelRequestMessage dc)
        {
            InitImpExpConfigManagementBulkActionModelBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new InitImpExpConfigManagementBulkActionModelBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// InitialSearchParameters is converted without a guard and relies on the matching
        /// Transform overload accepting null. The query-parameter converter in this class returns
        /// null for null. Only ControllerInitActionName is guarded, so the input keeps its own
        /// value when the request omits it.
        /// </summary>
        public static void Fill(InitImpExpConfigManagementBulkActionModelBusinessTransactionInput btInput, InitImpExpConfigManagementBulkActionModelRequestMessage dc)
        {
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;

            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        public static InitImpExpExecuteModelBusinessTransactionInput Transform(InitImpExpExecuteModelRequestMessage dc)
        {
            InitImpExpExecuteModelBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new InitImpExpExecuteModelBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// Every member here is guarded. A request that carries only ObjectName, for instance,
        /// changes just that member and leaves the other four at the input's defaults.
        /// </summary>
        public static void Fill(InitImpExpExecuteModelBusinessTransactionInput btInput, InitImpExpExecuteModelRequestMessage dc)
        {
            if (dc.callbackUrl != null)
            {
                btInput.callbackUrl = dc.callbackUrl;
            }

            if (dc.ObjectName != null)
            {
                btInput.ObjectName = dc.ObjectName;
            }

            if (dc.KeyOwner != null)
            {
                btInput.KeyOwner = dc.KeyOwner;
            }

            if (dc.ObjectId != null)
            {
                btInput.ObjectId = dc.ObjectId;
            }

            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        public static ImpExpConfigSearchBusinessTransactionInput Transform(ImpExpConfigSearchRequestMessage dc)
        {
            ImpExpConfigSearchBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new ImpExpConfigSearchBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// The search input holds only the query parameters. A null QueryParameters yields null
        /// through the converter rather than an exception here.
        /// </summary>
        public static void Fill(ImpExpConfigSearchBusinessTransactionInput btInput, ImpExpConfigSearchRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        public static ImpExpConfigSaveBusinessTransactionInput Transform(ImpExpConfigSaveRequestMessage dc)
        {
            ImpExpConfigSaveBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new ImpExpConfigSaveBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// The configuration being saved goes through the plain-contract converter, so its Id
        /// decides MarkOld and its mappings are converted recursively.
        /// </summary>
        public static void Fill(ImpExpConfigSaveBusinessTransactionInput btInput, ImpExpConfigSaveRequestMessage dc)
        {
            btInput.CurrentImpExpConfig = Transform(dc.CurrentImpExpConfig);
        }

        public static InitImpExpConfigEditModelBusinessTransactionInput Transform(InitImpExpConfigEditModelRequestMessage dc)
        {
            InitImpExpConfigEditModelBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new InitImpExpConfigEditModelBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// Edit-model input: context URL, id and init action, each copied only when present.
        /// </summary>
        public static void Fill(InitImpExpConfigEditModelBusinessTransactionInput btInput, InitImpExpConfigEditModelRequestMessage dc)
        {
            if (dc.prevCtxUrl != null)
            {
                btInput.prevCtxUrl = dc.prevCtxUrl;
            }

            if (dc.id != null)
            {
                btInput.id = dc.id;
            }

            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        public static CUDImpExpConfigBusinessTransactionInput Transform(CUDImpExpConfigRequestMessage dc)
        {
            CUDImpExpConfigBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new CUDImpExpConfigBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// Each of the create, update and delete lists is handled only when present. The create and
        /// update lists are converted through the contract-to-entity list overloads. Their
        /// EntityList result is cast with as, which yields null instead of throwing if the object
        /// is not a CustomList&lt;ImpExpConfig&gt;.
        /// </summary>
        public static void Fill(CUDImpExpConfigBusinessTransactionInput btInput, CUDImpExpConfigRequestMessage dc)
        {
            if (dc.EntitiesToCreate != null)
            {
                btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate) as CustomList<ImpExpConfig>;
            }

            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate) as CustomList<ImpExpConfig>;
            }

            if (dc.EntitiesToDelete != null)
            {
                // The delete list is handed over as its Items, with no per-item conversion, so
                // whatever element type the contract carries goes straight to the input.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }

        public static InitImpExpConfigManagementModelBusinessTransactionInput Transform(InitImpExpConfigManagementModelRequestMessage dc)
        {
            InitImpExpConfigManagementModelBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new InitImpExpConfigManagementModelBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// Management-model input, filled exactly like the bulk-action input: parameters converted,
        /// three names copied, and the init action guarded.
        /// </summary>
        public static void Fill(InitImpExpConfigManagementModelBusinessTransactionInput btInput, InitImpExpConfigManagementModelRequestMessage dc)
        {
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;

            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        public static InitImpExpConfigDisplayModelBusinessTransactionInput Transform(InitImpExpConfigDisplayModelRequestMessage dc)
        {
            InitImpExpConfigDisplayModelBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new InitImpExpConfigDisplayModelBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// Display-model input. It copies the same three optional members as the edit-model input,
        /// each under its own null guard.
        /// </summary>
        public static void Fill(InitImpExpConfigDisplayModelBusinessTransactionInput btInput, InitImpExpConfigDisplayModelRequestMessage dc)
        {
            if (dc.prevCtxUrl != null)
            {
                btInput.prevCtxUrl = dc.prevCtxUrl;
            }

            if (dc.id != null)
            {
                btInput.id = dc.id;
            }

            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        public static ImpExpExecuteImportBusinessTransactionInput Transform(ImpExpExecuteImportRequestMessage dc)
        {
            ImpExpExecuteImportBusinessTransactionInput inEnt = null;

            if (dc != null)
            {
                inEnt = new ImpExpExecuteImportBusinessTransactionInput();
                Fill(inEnt, dc);
            }

            return inEnt;
        }

        /// <summary>
        /// All six import parameters are copied unconditionally. Absent values in the request
        /// arrive as nulls or defaults in the input rather than being skipped.
        /// </summary>
        public static void Fill(ImpExpExecuteImportBusinessTransactionInput btInput, ImpExpExecuteImportRequestMessage dc)
        {
            btInput.ConfigurationId = dc.ConfigurationId;
            btInput.FileId = dc.FileId;
            btInput.FileName = dc.FileName;
            btInput.FileLocation = dc.FileLocation;
            btInput.WorksheetName = dc.WorksheetName;
            btInput.InsertDuplicatesAsNew = dc.InsertDuplicatesAsNew;
        }

        #endregion Methods

        #endregion Data Contract To Entity

        #region Entity To Data Contract

        #region Methods

        /// <summary>
        /// Builds the management response from the transaction output. A null output gives a null
        /// response; otherwise Fill copies what is present.
        /// </summary>
        public static InitImpExpConfigManagementModelResponseMessage Transform(InitImpExpConfigManagementModelBusinessTransactionOuput btOutput)
        {
            InitImpExpConfigManagementModelResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new InitImpExpConfigManagementModelResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// Every member is copied only when the output has it, so the response keeps its own
        /// defaults for the rest. Folders are converted by CommonServiceAdapter, and the custom
        /// query result and columns by QuerybuilderServiceAdapter. The remaining flags and paging
        /// values are assigned directly.
        /// </summary>
        public static void Fill(InitImpExpConfigManagementModelResponseMessage dc, InitImpExpConfigManagementModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.MatchingResult != null)
            {
                // MatchingResult and SearchCriteria are converted by overloads in this class. If
                // MatchingResult is a result-set list, an empty list comes back as null.
                dc.MatchingResult = Transform(btOutput.MatchingResult);
            }

            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }

            if (btOutput.DisplayAdvancedParams != null)
            {
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            }

            if (btOutput.SearchExecuted != null)
            {
                dc.SearchExecuted = btOutput.SearchExecuted;
            }

            if (btOutput.PageNumber != null)
            {
                dc.PageNumber = btOutput.PageNumber;
            }

            if (btOutput.StartIndex != null)
            {
                dc.StartIndex = btOutput.StartIndex;
            }

            if (btOutput.EndIndex != null)
            {
                dc.EndIndex = btOutput.EndIndex;
            }

            if (btOutput.CurrentPagingStyle != null)
            {
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            }

            if (btOutput.CustomSearchMode != null)
            {
                dc.CustomSearchMode = btOutput.CustomSearchMode;
            }

            if (btOutput.SelectedFolder != null)
            {
                dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }

            if (btOutput.ExtraFolders != null)
            {
                dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }

            if (btOutput.CustomQueryResult != null)
            {
                dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            }

            if (btOutput.CustomQueryColumns != null)
            {
                dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            }
        }

        public static ImpExpExecuteImportResponseMessage Transform(ImpExpExecuteImportBusinessTransactionOuput btOutput)
        {
            ImpExpExecuteImportResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new ImpExpExecuteImportResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// ErrorList is wrapped in a new CustomListDataContract&lt;string&gt; without a null check,
        /// so what a null list produces is decided by that constructor. The execute-model response
        /// below guards the same kind of list first.
        /// </summary>
        public static void Fill(ImpExpExecuteImportResponseMessage dc, ImpExpExecuteImportBusinessTransactionOuput btOutput)
        {
            dc.ErrorList = new CustomListDataContract<string>(btOutput.ErrorList);
        }

        public static ImpExpConfigSearchResponseMessage Transform(ImpExpConfigSearchBusinessTransactionOuput btOutput)
        {
            ImpExpConfigSearchResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new ImpExpConfigSearchResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// Only QueryResult is carried. An empty result list is turned into null by the result-set
        /// list converter.
        /// </summary>
        public static void Fill(ImpExpConfigSearchResponseMessage dc, ImpExpConfigSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        public static ImpExpConfigSaveResponseMessage Transform(ImpExpConfigSaveBusinessTransactionOuput btOutput)
        {
            ImpExpConfigSaveResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new ImpExpConfigSaveResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// SavedImpExpConfig is converted without a guard. A null saved configuration yields a null
        /// member, because the converter returns null for null.
        /// </summary>
        public static void Fill(ImpExpConfigSaveResponseMessage dc, ImpExpConfigSaveBusinessTransactionOuput btOutput)
        {
            dc.SavedImpExpConfig = Transform(btOutput.SavedImpExpConfig);
        }

        public static ImpExpExecuteExportResponseMessage Transform(ImpExpExecuteExportBusinessTransactionOuput btOutput)
        {
            ImpExpExecuteExportResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new ImpExpExecuteExportResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// The exported document id is copied as is. The error list is wrapped the same way as for
        /// imports, without a null check.
        /// </summary>
        public static void Fill(ImpExpExecuteExportResponseMessage dc, ImpExpExecuteExportBusinessTransactionOuput btOutput)
        {
            dc.ExportedDocId = btOutput.ExportedDocId;
            dc.ErrorList = new CustomListDataContract<string>(btOutput.ErrorList);
        }

        public static CUDImpExpConfigResponseMessage Transform(CUDImpExpConfigBusinessTransactionOuput btOutput)
        {
            CUDImpExpConfigResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new CUDImpExpConfigResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// Only created and updated entities are returned, each list converted when present.
        /// Deleted entries have no counterpart in this response.
        /// </summary>
        public static void Fill(CUDImpExpConfigResponseMessage dc, CUDImpExpConfigBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null)
            {
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }

            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }

        public static InitImpExpConfigDisplayModelResponseMessage Transform(InitImpExpConfigDisplayModelBusinessTransactionOuput btOutput)
        {
            InitImpExpConfigDisplayModelResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new InitImpExpConfigDisplayModelResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// The configuration in edition is converted with its mappings, and the grid page number is
        /// copied when present.
        /// </summary>
        public static void Fill(InitImpExpConfigDisplayModelResponseMessage dc, InitImpExpConfigDisplayModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.ImpExpConfigInEdition != null)
            {
                dc.ImpExpConfigInEdition = Transform(btOutput.ImpExpConfigInEdition);
            }

            if (btOutput.MappingGridCurrentPageNumber != null)
            {
                dc.MappingGridCurrentPageNumber = btOutput.MappingGridCurrentPageNumber;
            }
        }

        public static InitImpExpConfigManagementBulkActionModelResponseMessage Transform(InitImpExpConfigManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
            InitImpExpConfigManagementBulkActionModelResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new InitImpExpConfigManagementBulkActionModelResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// Copies the same members as the management response and then the selected configuration
        /// ids. Those ids are wrapped as a CustomListDataContract&lt;long&gt; only when the output
        /// has them.
        /// </summary>
        public static void Fill(InitImpExpConfigManagementBulkActionModelResponseMessage dc, InitImpExpConfigManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.MatchingResult != null)
            {
                dc.MatchingResult = Transform(btOutput.MatchingResult);
            }

            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }

            if (btOutput.DisplayAdvancedParams != null)
            {
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            }

            if (btOutput.SearchExecuted != null)
            {
                dc.SearchExecuted = btOutput.SearchExecuted;
            }

            if (btOutput.PageNumber != null)
            {
                dc.PageNumber = btOutput.PageNumber;
            }

            if (btOutput.StartIndex != null)
            {
                dc.StartIndex = btOutput.StartIndex;
            }

            if (btOutput.EndIndex != null)
            {
                dc.EndIndex = btOutput.EndIndex;
            }

            if (btOutput.CurrentPagingStyle != null)
            {
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            }

            if (btOutput.CustomSearchMode != null)
            {
                dc.CustomSearchMode = btOutput.CustomSearchMode;
            }

            if (btOutput.SelectedFolder != null)
            {
                dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }

            if (btOutput.ExtraFolders != null)
            {
                dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }

            if (btOutput.CustomQueryResult != null)
            {
                dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            }

            if (btOutput.CustomQueryColumns != null)
            {
                dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            }

            if (btOutput.ImpExpConfigsSelected != null)
            {
                dc.ImpExpConfigsSelected = new CustomListDataContract<long>(btOutput.ImpExpConfigsSelected);
            }
        }

        public static InitImpExpConfigEditModelResponseMessage Transform(InitImpExpConfigEditModelBusinessTransactionOuput btOutput)
        {
            InitImpExpConfigEditModelResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new InitImpExpConfigEditModelResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// The configuration and the mapping in edition are converted by this class's overloads.
        /// The attribute names and selected mapping ids are wrapped into contract lists, each only
        /// when present.
        /// </summary>
        public static void Fill(InitImpExpConfigEditModelResponseMessage dc, InitImpExpConfigEditModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.ImpExpConfigInEdition != null)
            {
                dc.ImpExpConfigInEdition = Transform(btOutput.ImpExpConfigInEdition);
            }

            if (btOutput.MappingInEdition != null)
            {
                dc.MappingInEdition = Transform(btOutput.MappingInEdition);
            }

            if (btOutput.EntityAttributeList != null)
            {
                dc.EntityAttributeList = new CustomListDataContract<string>(btOutput.EntityAttributeList);
            }

            if (btOutput.MappingGridCurrentPageNumber != null)
            {
                dc.MappingGridCurrentPageNumber = btOutput.MappingGridCurrentPageNumber;
            }

            if (btOutput.SelectedMappings != null)
            {
                dc.SelectedMappings = new CustomListDataContract<long>(btOutput.SelectedMappings);
            }
        }

        public static InitImpExpExecuteModelResponseMessage Transform(InitImpExpExecuteModelBusinessTransactionOuput btOutput)
        {
            InitImpExpExecuteModelResponseMessage outDc = null;

            if (btOutput != null)
            {
                outDc = new InitImpExpExecuteModelResponseMessage();
                Fill(outDc, btOutput);
            }

            return outDc;
        }

        /// <summary>
        /// Each of the many execute-model members is guarded. String lists are wrapped as
        /// CustomListDataContract&lt;string&gt;, the configuration list goes through the
        /// configuration list converter, and the other values are copied directly.
        /// </summary>
        public static void Fill(InitImpExpExecuteModelResponseMessage dc, InitImpExpExecuteModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.SignatureType != null)
            {
                dc.SignatureType = btOutput.SignatureType;
            }

            if (btOutput.StorageType != null)
            {
                dc.StorageType = btOutput.StorageType;
            }

            if (btOutput.SaveToCompanyDocs != null)
            {
                dc.SaveToCompanyDocs = btOutput.SaveToCompanyDocs;
            }

            if (btOutput.CustomOwnerCodes != null)
            {
                dc.CustomOwnerCodes = new CustomListDataContract<string>(btOutput.CustomOwnerCodes);
            }

            if (btOutput.CustomOwnerTypes != null)
            {
                dc.CustomOwnerTypes = new CustomListDataContract<string>(btOutput.CustomOwnerTypes);
            }

            if (btOutput.ConfigurationList != null)
            {
                // The configuration list is converted item by item, including each configuration's
                // mappings.
                dc.ConfigurationList = Transform(btOutput.ConfigurationList);
            }

            if (btOutput.ObjectName != null)
            {
                dc.ObjectName = btOutput.ObjectName;
            }

            if (btOutput.ObjectId != null)
            {
                dc.ObjectId = btOutput.ObjectId;
            }

            if (btOutput.SelectedConfigurationId != null)
            {
                dc.SelectedConfigurationId = btOutput.SelectedConfigurationId;
            }

            if (btOutput.FileId != null)
            {
                dc.FileId = btOutput.FileId;
            }

            if (btOutput.FileLocation != null)
            {
                dc.FileLocation = btOutput.FileLocation;
            }

            if (btOutput.FileName != null)
            {
                dc.FileName = btOutput.FileName;
            }

            if (btOutput.WorksheetName != null)
            {
                dc.WorksheetName = btOutput.WorksheetName;
            }

            if (btOutput.WorksheetList2import != null)
            {
                dc.WorksheetList2import = new CustomListDataContract<string>(btOutput.WorksheetList2import);
            }

            if (btOutput.InsertDuplicatesAsNew != null)
            {
                dc.InsertDuplicatesAsNew = btOutput.InsertDuplicatesAsNew;
            }

            if (btOutput.ExportedFileUri != null)
            {
                dc.ExportedFileUri = btOutput.ExportedFileUri;
            }

            if (btOutput.ErrorList != null)
            {
                dc.ErrorList = new CustomListDataContract<string>(btOutput.ErrorList);
            }

            if (btOutput.UploadedCallbackAreaName != null)
            {
                dc.UploadedCallbackAreaName = btOutput.UploadedCallbackAreaName;
            }

            if (btOutput.UploadedCallbackControllerName != null)
            {
                dc.UploadedCallbackControllerName = btOutput.UploadedCallbackControllerName;
            }

            if (btOutput.UploadedCallbackActionName != null)
            {
                dc.UploadedCallbackActionName = btOutput.UploadedCallbackActionName;
            }

            if (btOutput.UploadedCallbackCallInParent != null)
            {
                dc.UploadedCallbackCallInParent = btOutput.UploadedCallbackCallInParent;
            }

            if (btOutput.UploadedCallbackParentModelKey != null)
            {
                dc.UploadedCallbackParentModelKey = btOutput.UploadedCallbackParentModelKey;
            }
        }

        #endregion Methods

        #endregion Entity To Data Contract
        #endregion Business Transactions

        #region Auxiliary

        #region Query Results
        #region DC -> ENT

        /// <summary>
        /// A search result row carries only Id, ObjectName, KeyOwner and IsPublic. All four are
        /// copied without checks, since the row is a flat record.
        /// </summary>
        public static ImpExpConfigSearchQueryResultSet Transform(ImpExpConfigSearchQueryResultSetDataContract dc)
        {
            ImpExpConfigSearchQueryResultSet outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfigSearchQueryResultSet();
                outEnt.Id = dc.Id;
                outEnt.ObjectName = dc.ObjectName;
                outEnt.KeyOwner = dc.KeyOwner;
                outEnt.IsPublic = dc.IsPublic;
            }

            return outEnt;
        }

        public static CustomList<ImpExpConfigSearchQueryResultSet> Transform(CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> dcs)
        {
            // Result rows become a CustomList rather than an EntityList, using the base helper for
            // plain lists.
            return TransformDataContractListToCustomList(dcs, Transform);
        }

        #endregion

        #region ENT -> DC

        /// <summary>
        /// Result row back to its contract, copying the same four members unconditionally.
        /// </summary>
        public static ImpExpConfigSearchQueryResultSetDataContract Transform(ImpExpConfigSearchQueryResultSet customResultSet)
        {
            ImpExpConfigSearchQueryResultSetDataContract outDc = null;

            if (customResultSet != null)
            {
                outDc = new ImpExpConfigSearchQueryResultSetDataContract();
                outDc.Id = customResultSet.Id;
                outDc.ObjectName = customResultSet.ObjectName;
                outDc.KeyOwner = customResultSet.KeyOwner;
                outDc.IsPublic = customResultSet.IsPublic;
            }

            return outDc;
        }

        /// <summary>
        /// Returns null both for a null list and for an empty one. For example, zero rows with
        /// HasMoreEntities true produce null, so that flag is not carried. For a non-empty list,
        /// HasMoreEntities is copied and each row is converted in order.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> Transform(CustomList<ImpExpConfigSearchQueryResultSet> customResultSets)
        {
            CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> outDcs = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                outDcs = new CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract>();
                // Items is created explicitly before the loop, because the new contract list is
                // filled through its Items collection.
                outDcs.Items = new CustomList<ImpExpConfigSearchQueryResultSetDataContract>();
                outDcs.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (ImpExpConfigSearchQueryResultSet rs in customResultSets)
                {
                    outDcs.Items.Add(Transform(rs));
                }
            }

            return outDcs;
        }

        #endregion
        #endregion

        #region Query Params

        #region DC -> ENT

        /// <summary>
        /// Search parameters from the contract. Each member is copied only when set, so unset
        /// filters and paging bounds stay at the entity's defaults.
        /// </summary>
        public static ImpExpConfigSearchQueryParameters Transform(ImpExpConfigSearchQueryParametersDataContract dc)
        {
            ImpExpConfigSearchQueryParameters outEnt = null;

            if (dc != null)
            {
                outEnt = new ImpExpConfigSearchQueryParameters();
                if (dc.ObjectName != null)
                {
                    outEnt.ObjectName = dc.ObjectName;
                }
                if (dc.KeyOwner != null)
                {
                    outEnt.KeyOwner = dc.KeyOwner;
                }
                if (dc.StartIdx != null)
                {
                    outEnt.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    outEnt.EndIdx = dc.EndIdx;
                }
                // OrderParam goes through the order-enum converters further down. A value outside
                // the eight known members throws NotSupportedException there, which aborts the
                // whole parameter conversion.
                if (dc.OrderParam != null)
                {
                    outEnt.OrderParam = Transform(dc.OrderParam);
                }
                if (dc.AllWords2Search != null)
                {
                    outEnt.AllWords2Search = dc.AllWords2Search;
                }
            }

            return outEnt;
        }

        public static CustomList<ImpExpConfigSearchQueryParameters> Transform(CustomListDataContract<ImpExpConfigSearchQueryParametersDataContract> dcs)
        {
            // List form of the parameter converter, built on the plain-list helper.
            return TransformDataContractListToCustomList(dcs, Transform);
        }

        #endregion

        #region ENT -> DC

        /// <summary>
        /// Search parameters to their contract, with the same guarded members and the same enum
        /// conversion for OrderParam.
        /// </summary>
        public static ImpExpConfigSearchQueryParametersDataContract Transform(ImpExpConfigSearchQueryParameters queryParams)
        {
            ImpExpConfigSearchQueryParametersDataContract outDc = null;

            if (queryParams != null)
            {
                outDc = new ImpExpConfigSearchQueryParametersDataContract();
                if (queryParams.ObjectName != null)
                {
                    outDc.ObjectName = queryParams.ObjectName;
                }

                if (queryParams.KeyOwner != null)
                {
                    outDc.KeyOwner = queryParams.KeyOwner;
                }

                if (queryParams.StartIdx != null)
                {
                    outDc.StartIdx = queryParams.StartIdx;
                }

                if (queryParams.EndIdx != null)
                {
                    outDc.EndIdx = queryParams.EndIdx;
                }

                if (queryParams.OrderParam != null)
                {
                    outDc.OrderParam = Transform(queryParams.OrderParam);
                }

                if (queryParams.AllWords2Search != null)
                {
                    outDc.AllWords2Search = queryParams.AllWords2Search;
                }
            }

            return outDc;
        }

        #endregion
        #endregion

        #region CUD Entity

        /// <summary>
        /// Builds the mapping EntityList from a CUD contract list, using the Create and Update
        /// converters as the two delegates. The type arguments are written out, which fixes the
        /// delegate parameter types so the compiler can choose the right Transform overload for
        /// each method group.
        /// </summary>
        public static EntityList<ImpExpConfigMapping> Transform(ImpExpConfigMappingCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ImpExpConfigMappingCUDListDataContract, ImpExpConfigMappingCreateDataContract, ImpExpConfigMappingUpdateDataContract, ImpExpConfigMapping>(dc, Transform, Transform);
        }

        /// <summary>
        /// The reverse direction passes only the Update-named converter, so every entity in the
        /// list is emitted through the Update contract builder.
        /// </summary>
        public static ImpExpConfigMappingCUDListDataContract Transform(EntityList<ImpExpConfigMapping> list)
        {
            return TransformEntityListToCUDDataContractList<ImpExpConfigMappingCUDListDataContract, ImpExpConfigMappingCreateDataContract, ImpExpConfigMappingUpdateDataContract, ImpExpConfigMapping>(list, TransformToUpdateAttributeGroup);
        }


        /// <summary>
        /// Same CUD conversion for configurations. Each configuration's mappings are in turn
        /// converted by the per-item Create or Update converter.
        /// </summary>
        public static EntityList<ImpExpConfig> Transform(ImpExpConfigCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ImpExpConfigCUDListDataContract, ImpExpConfigCreateDataContract, ImpExpConfigUpdateDataContract, ImpExpConfig>(dc, Transform, Transform);
        }

        /// <summary>
        /// Configurations to a CUD contract list. As for mappings, only the Update-named builder is
        /// supplied, so VersionNumber is written for each item.
        /// </summary>
        public static ImpExpConfigCUDListDataContract Transform(EntityList<ImpExpConfig> list)
        {
            return TransformEntityListToCUDDataContractList<ImpExpConfigCUDListDataContract, ImpExpConfigCreateDataContract, ImpExpConfigUpdateDataContract, ImpExpConfig>(list, TransformToUpdateAttributeGroup);
        }


        /// <summary>
        /// CUD contract list to entity properties, with the Create and Update converters chosen
        /// through the explicit type arguments.
        /// </summary>
        public static EntityList<ImpExpConfigEntityProperty> Transform(ImpExpConfigEntityPropertyCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ImpExpConfigEntityPropertyCUDListDataContract, ImpExpConfigEntityPropertyCreateDataContract, ImpExpConfigEntityPropertyUpdateDataContract, ImpExpConfigEntityProperty>(dc, Transform, Transform);
        }

        /// <summary>
        /// Entity properties to a CUD contract list, using the Update-named builder as the only
        /// per-item delegate.
        /// </summary>
        public static ImpExpConfigEntityPropertyCUDListDataContract Transform(EntityList<ImpExpConfigEntityProperty> list)
        {
            return TransformEntityListToCUDDataContractList<ImpExpConfigEntityPropertyCUDListDataContract, ImpExpConfigEntityPropertyCreateDataContract, ImpExpConfigEntityPropertyUpdateDataContract, ImpExpConfigEntityProperty>(list, TransformToUpdateAttributeGroup);
        }

        #endregion

        #region Enum
        /// <summary>
        /// Maps the contract order value to the enum by comparing against each of the eight members
        /// in turn. For example, KeyOwnerDESC matches on the fourth test and returns KeyOwnerDESC.
        /// </summary>
        public static ImpExpConfigSearchOrderParamEnum Transform(ImpExpConfigSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == ImpExpConfigSearchOrderParamDataContract.ObjectNameASC)
            {
                return ImpExpConfigSearchOrderParamEnum.ObjectNameASC;
            }
            if (enumDcValue == ImpExpConfigSearchOrderParamDataContract.ObjectNameDESC)
            {
                return ImpExpConfigSearchOrderParamEnum.ObjectNameDESC;
            }
            if (enumDcValue == ImpExpConfigSearchOrderParamDataContract.KeyOwnerASC)
            {
                return ImpExpConfigSearchOrderParamEnum.KeyOwnerASC;
            }
            if (enumDcValue == ImpExpConfigSearchOrderParamDataContract.KeyOwnerDESC)
            {
                return ImpExpConfigSearchOrderParamEnum.KeyOwnerDESC;
            }
            if (enumDcValue == ImpExpConfigSearchOrderParamDataContract.IsPublicASC)
            {
                return ImpExpConfigSearchOrderParamEnum.IsPublicASC;
            }
            if (enumDcValue == ImpExpConfigSearchOrderParamDataContract.IsPublicDESC)
            {
                return ImpExpConfigSearchOrderParamEnum.IsPublicDESC;
            }
            if (enumDcValue == ImpExpConfigSearchOrderParamDataContract.VersionDateASC)
            {
                return ImpExpConfigSearchOrderParamEnum.VersionDateASC;
            }
            if (enumDcValue == ImpExpConfigSearchOrderParamDataContract.VersionDateDESC)
            {
                return ImpExpConfigSearchOrderParamEnum.VersionDateDESC;
            }
            // Any value matching none of the eight members, such as an undefined integer cast to
            // the enum, ends here with NotSupportedException instead of a guessed mapping.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The nullable form returns null for null input and otherwise applies the same eight
        /// comparisons to Value. An unknown member still throws rather than returning null.
        /// </summary>
        public static ImpExpConfigSearchOrderParamEnum? Transform(ImpExpConfigSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == ImpExpConfigSearchOrderParamDataContract.ObjectNameASC)
                {
                    return ImpExpConfigSearchOrderParamEnum.ObjectNameASC;
                }
                if (enumDcValue.Value == ImpExpConfigSearchOrderParamDataContract.ObjectNameDESC)
                {
                    return ImpExpConfigSearchOrderParamEnum.ObjectNameDESC;
                }
                if (enumDcValue.Value == ImpExpConfigSearchOrderParamDataContract.KeyOwnerASC)
                {
                    return ImpExpConfigSearchOrderParamEnum.KeyOwnerASC;
                }
                if (enumDcValue.Value == ImpExpConfigSearchOrderParamDataContract.KeyOwnerDESC)
                {
                    return ImpExpConfigSearchOrderParamEnum.KeyOwnerDESC;
                }
                if (enumDcValue.Value == ImpExpConfigSearchOrderParamDataContract.IsPublicASC)
                {
                    return ImpExpConfigSearchOrderParamEnum.IsPublicASC;
                }
                if (enumDcValue.Value == ImpExpConfigSearchOrderParamDataContract.IsPublicDESC)
                {
                    return ImpExpConfigSearchOrderParamEnum.IsPublicDESC;
                }
                if (enumDcValue.Value == ImpExpConfigSearchOrderParamDataContract.VersionDateASC)
                {
                    return ImpExpConfigSearchOrderParamEnum.VersionDateASC;
                }
                if (enumDcValue.Value == ImpExpConfigSearchOrderParamDataContract.VersionDateDESC)
                {
                    return ImpExpConfigSearchOrderParamEnum.VersionDateDESC;
                }
                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Returns null for a null or empty list, and otherwise converts the elements of Items in
        /// order and copies HasMoreEntities. One unknown element throws and abandons the whole
        /// list.
        /// </summary>
        public static CustomList<ImpExpConfigSearchOrderParamEnum> Transform(CustomListDataContract<ImpExpConfigSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<ImpExpConfigSearchOrderParamEnum> outList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                outList = new CustomList<ImpExpConfigSearchOrderParamEnum>();
                outList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (ImpExpConfigSearchOrderParamDataContract enVal in enumDcListValue.Items)
                {
                    outList.Add(Transform(enVal));
                }
            }
            return outList;
        }

        /// <summary>
        /// The reverse mapping from enum to contract value, with the same eight comparisons in the
        /// same order.
        /// </summary>
        public static ImpExpConfigSearchOrderParamDataContract Transform(ImpExpConfigSearchOrderParamEnum enumValue)
        {
            if (enumValue == ImpExpConfigSearchOrderParamEnum.ObjectNameASC)
            {
                return ImpExpConfigSearchOrderParamDataContract.ObjectNameASC;
            }
            if (enumValue == ImpExpConfigSearchOrderParamEnum.ObjectNameDESC)
            {
                return ImpExpConfigSearchOrderParamDataContract.ObjectNameDESC;
            }
            if (enumValue == ImpExpConfigSearchOrderParamEnum.KeyOwnerASC)
            {
                return ImpExpConfigSearchOrderParamDataContract.KeyOwnerASC;
            }
            if (enumValue == ImpExpConfigSearchOrderParamEnum.KeyOwnerDESC)
            {
                return ImpExpConfigSearchOrderParamDataContract.KeyOwnerDESC;
            }
            if (enumValue == ImpExpConfigSearchOrderParamEnum.IsPublicASC)
            {
                return ImpExpConfigSearchOrderParamDataContract.IsPublicASC;
            }
            if (enumValue == ImpExpConfigSearchOrderParamEnum.IsPublicDESC)
            {
                return ImpExpConfigSearchOrderParamDataContract.IsPublicDESC;
            }
            if (enumValue == ImpExpConfigSearchOrderParamEnum.VersionDateASC)
            {
                return ImpExpConfigSearchOrderParamDataContract.VersionDateASC;
            }
            if (enumValue == ImpExpConfigSearchOrderParamEnum.VersionDateDESC)
            {
                return ImpExpConfigSearchOrderParamDataContract.VersionDateDESC;
            }
            // Unmatched enum values throw NotSupportedException, so adding a member to either enum
            // requires a new branch in both directions.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null. Any other value goes through the eight comparisons and throws if none
        /// matches.
        /// </summary>
        public static ImpExpConfigSearchOrderParamDataContract? Transform(ImpExpConfigSearchOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == ImpExpConfigSearchOrderParamEnum.ObjectNameASC)
                {
                    return ImpExpConfigSearchOrderParamDataContract.ObjectNameASC;
                }
                if (enumValue.Value == ImpExpConfigSearchOrderParamEnum.ObjectNameDESC)
                {
                    return ImpExpConfigSearchOrderParamDataContract.ObjectNameDESC;
                }
                if (enumValue.Value == ImpExpConfigSearchOrderParamEnum.KeyOwnerASC)
                {
                    return ImpExpConfigSearchOrderParamDataContract.KeyOwnerASC;
                }
                if (enumValue.Value == ImpExpConfigSearchOrderParamEnum.KeyOwnerDESC)
                {
                    return ImpExpConfigSearchOrderParamDataContract.KeyOwnerDESC;
                }
                if (enumValue.Value == ImpExpConfigSearchOrderParamEnum.IsPublicASC)
                {
                    return ImpExpConfigSearchOrderParamDataContract.IsPublicASC;
                }
                if (enumValue.Value == ImpExpConfigSearchOrderParamEnum.IsPublicDESC)
                {
                    return ImpExpConfigSearchOrderParamDataContract.IsPublicDESC;
                }
                if (enumValue.Value == ImpExpConfigSearchOrderParamEnum.VersionDateASC)
                {
                    return ImpExpConfigSearchOrderParamDataContract.VersionDateASC;
                }
                if (enumValue.Value == ImpExpConfigSearchOrderParamEnum.VersionDateDESC)
                {
                    return ImpExpConfigSearchOrderParamDataContract.VersionDateDESC;
                }
                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Converts an enum list into a contract list. Null or empty input gives null; otherwise
        /// Items is created, HasMoreEntities is copied, and each element is appended in order.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigSearchOrderParamDataContract> Transform(CustomList<ImpExpConfigSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<ImpExpConfigSearchOrderParamDataContract> outList = null;

            if (enumList != null && enumList.Count > 0)
            {
                outList = new CustomListDataContract<ImpExpConfigSearchOrderParamDataContract>();
                outList.Items = new CustomList<ImpExpConfigSearchOrderParamDataContract>();
                outList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (ImpExpConfigSearchOrderParamEnum enVal in enumList)
                {
                    outList.Items.Add(Transform(enVal));
                }
            }
            return outList;
        }
        #endregion
        #endregion
    }
}
