/*
 * Converts indexing records, their additional index information and two visibility and action
 * enums between the entity objects used inside the service and the data contracts exchanged at its
 * boundary, in both directions. Each record converter returns null for null input; otherwise it
 * builds a new target, copies identity, audit and field values, and hands a nested
 * AdditionalIndexInfo to the overload that matches its type. List and CUD-list forms only pass
 * those single-object converters to helpers inherited from ServiceAdapterBase. Contract-to-entity
 * converters call MarkOld when the incoming Id is positive, and enum converters match member by
 * member and throw NotSupportedException on anything unmatched. Business-transaction request and
 * response messages are mapped through Transform and Fill pairs, and all methods are static with
 * no shared state.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts.Indexing;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Indexing
{
    #pragma warning disable 649, 1591 

    /// <summary>
    /// Holds only static converters, and nearly all of them share the name Transform, so the static
    /// type of the argument chooses the conversion. Where Transform is passed as a method group to
    /// an inherited helper, the helper's delegate parameter type chooses the overload. Changing a
    /// parameter type or adding an overload can therefore bind an existing call to a different
    /// conversion, or make it ambiguous and stop it compiling.
    /// </summary>
    public class IndexingServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds the full contract from an indexing entity. A null entity yields null. Otherwise a
        /// new contract receives InternalUID, audit values set by SOAAdapter, every mapped field
        /// and a converted nested AdditionalIndexInfo, with Id assigned last.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataDataContract Transform(Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataDataContract dc = null;

            // Null in, null out: callers get null rather than an empty contract and must test for
            // it before using the result.
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataDataContract();

                dc.InternalUID = ent.InternalUID;
                
                // set audit attributes
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // copy to data contract

            // UniqueId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.UniqueId = ent.UniqueId;
            
            // NIEId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.NIEId = ent.NIEId;
            
            // NIEClassName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.NIEClassName = ent.NIEClassName;
            
            // Reference - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Reference != null)
            {
                
                // Reference and the other guarded fields below are copied only when the source
                // value is non-null, so a null leaves whatever the freshly constructed contract
                // holds instead of writing an explicit null. Fields without a guard (UniqueId,
                // NIEId, NIEClassName, Data, SystemId and the two responsible-user values) are
                // assigned as they are, whatever their value.
                dc.Reference = ent.Reference;
                
            }
            
            // Description - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Description != null)
            {
                
                dc.Description = ent.Description;
                
            }
            
            // CreationDate - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.CreationDate.HasValue)
            {
                
                // CreationDate is nullable, so HasValue does the job the null checks do for the
                // other guarded fields. An entity without a date leaves the contract's date at its
                // initial value.
                dc.CreationDate = ent.CreationDate;
                
            }
            
            // Type - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Type != null)
            {
                
                dc.Type = ent.Type;
                
            }
            
            // Package - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Package != null)
            {
                
                dc.Package = ent.Package;
                
            }
            
            // State - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.State != null)
            {
                
                dc.State = ent.State;
                
            }
            
            // CompanyCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.CompanyCode != null)
            {
                
                dc.CompanyCode = ent.CompanyCode;
                
            }
            
            // Data - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.Data = ent.Data;
            
            // Scope - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Scope != null)
            {
                
                dc.Scope = ent.Scope;
                
            }
            
            // Markets - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Markets != null)
            {
                
                dc.Markets = ent.Markets;
                
            }
            
            // ExternalFiles - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.ExternalFiles != null)
            {
                
                dc.ExternalFiles = ent.ExternalFiles;
                
            }
            
            // SystemId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.SystemId = ent.SystemId;
            
            // ResponsibleUserCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.ResponsibleUserCode = ent.ResponsibleUserCode;
            
            // ResponsibleUserName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.ResponsibleUserName = ent.ResponsibleUserName;
            
            
            
            // AdditionalIndexInfo - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.AdditionalIndexInfo != null)
            {
                
                // The nested AdditionalIndexInfo goes through the Transform overload chosen by its
                // type, and that overload has its own null guard. The outer check simply avoids
                // the call when there is nothing to convert.
                dc.AdditionalIndexInfo = Transform(ent.AdditionalIndexInfo)
                
                ;
                
            }
            
            
            
            // Id is written after all fields. The reverse conversions test the contract's Id: a
            // positive value makes the rebuilt entity call MarkOld. Leaving Id unset here would
            // therefore change whether a round-tripped record is marked old.
            dc.Id = ent.Id;

        }

            return dc;
        }

        /// <summary>
        /// Converts a whole entity list by handing the single-entity Transform to the inherited
        /// TransformEntityListToDataContractList. The helper's delegate type selects the
        /// entity-to-full-contract overload above. How a null or empty list comes out is decided by
        /// that helper, not here.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds an indexing entity from the full contract. Null gives null. Otherwise a new
        /// entity gets InternalUID, an old-or-new marking derived from Id, every mapped field and
        /// the nested AdditionalIndexInfo. Id and VersionNumber are taken from the contract at the
        /// end.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData();

                ent.InternalUID = dc.InternalUID;

                // Only a strictly positive Id counts as an existing record. With Id 42 the entity
                // is marked old through MarkOld; with Id 0 or any negative Id the call is skipped
                // and the entity keeps the state it was constructed with. The test reads the
                // contract's Id because the entity's own Id is assigned only at the end of the
                // method.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // copy to entity
            // UniqueId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.UniqueId = dc.UniqueId;
            
            // NIEId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.NIEId = dc.NIEId;
            
            // NIEClassName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.NIEClassName = dc.NIEClassName;
            
            // Reference - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Reference != null)
            {
                
                // As in the other direction, guarded fields are skipped when the contract holds
                // null. A contract without a Reference therefore leaves the new entity's initial
                // value in place instead of clearing it.
                ent.Reference = dc.Reference;
                
            }
            
            // Description - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Description != null)
            {
                
                ent.Description = dc.Description;
                
            }
            
            // CreationDate - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.CreationDate != null)
            {
                
                // The contract's CreationDate is compared with null here. For a nullable value
                // this means the same as the HasValue check used in the entity-to-contract
                // direction.
                ent.CreationDate = dc.CreationDate;
                
            }
            
            // Type - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Type != null)
            {
                
                ent.Type = dc.Type;
                
            }
            
            // Package - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Package != null)
            {
                
                ent.Package = dc.Package;
                
            }
            
            // State - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.State != null)
            {
                
                ent.State = dc.State;
                
            }
            
            // CompanyCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.CompanyCode != null)
            {
                
                ent.CompanyCode = dc.CompanyCode;
                
            }
            
            // Data - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.Data = dc.Data;
            
            // Scope - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Scope != null)
            {
                
                ent.Scope = dc.Scope;
                
            }
            
            // Markets - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Markets != null)
            {
                
                ent.Markets = dc.Markets;
                
            }
            
            // ExternalFiles - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.ExternalFiles != null)
            {
                
                ent.ExternalFiles = dc.ExternalFiles;
                
            }
            
            // SystemId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.SystemId = dc.SystemId;
            
            // ResponsibleUserCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.ResponsibleUserCode = dc.ResponsibleUserCode;
            
            // ResponsibleUserName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.ResponsibleUserName = dc.ResponsibleUserName;
            
            
            
            // AdditionalIndexInfo - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.AdditionalIndexInfo != null)
            {
                
                // Converts the nested contract through the overload matching its type. That
                // overload applies its own Id > 0 test, so the nested entity is marked old or left
                // new independently of its parent.
                ent.AdditionalIndexInfo = Transform(dc.AdditionalIndexInfo)
                
                ;
                
            }
            
            
            
            ent.Id = dc.Id;

            // VersionNumber is taken from the contract exactly as sent, so the entity carries
            // onward whatever version the caller supplied.
            ent.VersionNumber = dc.VersionNumber;

        }

            return ent;
        }

        /// <summary>
        /// List form of the contract-to-entity conversion. It passes the full-contract Transform to
        /// TransformDataContractListToEntityList, which builds the EntityList. The per-element
        /// work, including the MarkOld decision, stays in the single-object method.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Converts the additional index information entity to its full contract.
        /// GlobalIndexSearchVisibilityType goes through one of the visibility enum converters
        /// further down, which throw NotSupportedException for a value outside their three known
        /// members, so one bad value fails the whole conversion. UserCodes is assigned as it
        /// stands, with no null guard.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoDataContract Transform(Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoDataContract();

                dc.InternalUID = ent.InternalUID;
                
                // set audit attributes
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // copy to data contract

            // GlobalIndexSearchVisibilityType - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                dc.GlobalIndexSearchVisibilityType = Transform(ent.GlobalIndexSearchVisibilityType);
            
            // UserCodes - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                dc.UserCodes = ent.UserCodes;
            // Id is copied as is. A positive value here is what the reverse conversion later uses
            // to decide whether to call MarkOld on the rebuilt entity.
            dc.Id = ent.Id;
            // AdditionalIndexInfoId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
            if (ent.AdditionalIndexInfoId.HasValue)
            {
                
                // AdditionalIndexInfoId is nullable. When the entity has none, the contract's
                // property is left untouched rather than being set to null.
                dc.AdditionalIndexInfoId = ent.AdditionalIndexInfoId;
                
            }
            
        }

            return dc;
        }

        /// <summary>
        /// List form for additional index information. The inherited helper receives the
        /// single-entity Transform and binds it to the overload that produces the full contract.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds the additional index information entity from the full contract. It mirrors the
        /// forward method: the enum goes through its converter, UserCodes is assigned, Id and the
        /// optional AdditionalIndexInfoId are copied, then VersionNumber.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo();

                ent.InternalUID = dc.InternalUID;

                // Same positive-Id rule as for the main record. For example, Id 7 triggers MarkOld
                // and Id 0 does not.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // copy to entity
            // GlobalIndexSearchVisibilityType - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                ent.GlobalIndexSearchVisibilityType = Transform(dc.GlobalIndexSearchVisibilityType);
            
            // UserCodes - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                ent.UserCodes = dc.UserCodes;
            
            ent.Id = dc.Id;
            
            // AdditionalIndexInfoId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
            if (dc.AdditionalIndexInfoId != null)
            {
                
                // Copied only when the contract has a value. A missing AdditionalIndexInfoId
                // leaves the new entity's value as it was constructed.
                ent.AdditionalIndexInfoId = dc.AdditionalIndexInfoId;
                
            }
            
            

            ent.VersionNumber = dc.VersionNumber;

        }

            return ent;
        }

        /// <summary>
        /// List form of the previous method. Element conversion and its null handling stay in the
        /// single-object Transform.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Produces the create contract from an entity, using the same field rules as the
        /// full-contract conversion: InternalUID, audit values, guarded and unguarded fields, and
        /// the nested part. Id is still copied, so an entity that already has an Id keeps it in the
        /// create contract.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract();

                dc.InternalUID = ent.InternalUID;
                
                // set audit attributes
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // copy to data contract
            // UniqueId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.UniqueId = ent.UniqueId;
            
            // NIEId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.NIEId = ent.NIEId;
            
            // NIEClassName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.NIEClassName = ent.NIEClassName;
            
            // Reference - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Reference != null)
            {
                
                dc.Reference = ent.Reference;
                
            }
            
            // Description - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Description != null)
            {
                
                dc.Description = ent.Description;
                
            }
            
            // CreationDate - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.CreationDate.HasValue)
            {
                
                dc.CreationDate = ent.CreationDate;
                
            }
            
            // Type - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Type != null)
            {
                
                dc.Type = ent.Type;
                
            }
            
            // Package - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Package != null)
            {
                
                dc.Package = ent.Package;
                
            }
            
            // State - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.State != null)
            {
                
                dc.State = ent.State;
                
            }
            
            // CompanyCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.CompanyCode != null)
            {
                
                dc.CompanyCode = ent.CompanyCode;
                
            }
            
            // Data - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.Data = ent.Data;
            
            // Scope - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Scope != null)
            {
                
                dc.Scope = ent.Scope;
                
            }
            
            // Markets - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Markets != null)
            {
                
                dc.Markets = ent.Markets;
                
            }
            
            // ExternalFiles - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.ExternalFiles != null)
            {
                
                dc.ExternalFiles = ent.ExternalFiles;
                
            }
            
            // SystemId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.SystemId = ent.SystemId;
            
            // ResponsibleUserCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.ResponsibleUserCode = ent.ResponsibleUserCode;
            
            // ResponsibleUserName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.ResponsibleUserName = ent.ResponsibleUserName;
            
            
            
            // AdditionalIndexInfo - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.AdditionalIndexInfo != null)
            {
                
                // The nested part is converted by the Transform overload picked by its argument
                // type. The TransformToCreateAttributeGroup overloads for the nested type are not
                // used here.
                dc.AdditionalIndexInfo = Transform(ent.AdditionalIndexInfo)
                
                ;
                
            }
            // Id is copied last. No VersionNumber is written to the create contract.
            dc.Id = ent.Id;
            
        }

            return dc;
        }

        /// <summary>
        /// List form of the create conversion. The method group TransformToCreateAttributeGroup
        /// binds to the single-entity overload through the helper's delegate type.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an indexing entity from a create contract, with the same field rules as the
        /// full-contract conversion. The Id &gt; 0 test still applies, so a create contract that
        /// carries a positive Id produces an entity marked old.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData();

                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // copy to entity
            // UniqueId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.UniqueId = dc.UniqueId;
            
            // NIEId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.NIEId = dc.NIEId;
            
            // NIEClassName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.NIEClassName = dc.NIEClassName;
            
            // Reference - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Reference != null)
            {
                
                ent.Reference = dc.Reference;
                
            }
            
            // Description - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Description != null)
            {
                
                ent.Description = dc.Description;
                
            }
            
            // CreationDate - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.CreationDate != null)
            {
                
                ent.CreationDate = dc.CreationDate;
                
            }
            
            // Type - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Type != null)
            {
                
                ent.Type = dc.Type;
                
            }
            
            // Package - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Package != null)
            {
                
                ent.Package = dc.Package;
                
            }
            
            // State - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.State != null)
            {
                
                ent.State = dc.State;
                
            }
            
            // CompanyCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.CompanyCode != null)
            {
                
                ent.CompanyCode = dc.CompanyCode;
                
            }
            
            // Data - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.Data = dc.Data;
            
            // Scope - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Scope != null)
            {
                
                ent.Scope = dc.Scope;
                
            }
            
            // Markets - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Markets != null)
            {
                
                ent.Markets = dc.Markets;
                
            }
            
            // ExternalFiles - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.ExternalFiles != null)
            {
                
                ent.ExternalFiles = dc.ExternalFiles;
                
            }
            
            // SystemId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.SystemId = dc.SystemId;
            
            // ResponsibleUserCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.ResponsibleUserCode = dc.ResponsibleUserCode;
            
            // ResponsibleUserName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.ResponsibleUserName = dc.ResponsibleUserName;
            
            
            
            // AdditionalIndexInfo - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.AdditionalIndexInfo != null)
            {
                
                ent.AdditionalIndexInfo = Transform(dc.AdditionalIndexInfo)
                
                ;
                
            }
            // Id is copied back. This conversion reads no VersionNumber, so the entity keeps the
            // version value it was constructed with.
            ent.Id = dc.Id;
            

        }

            return ent;
        }

        /// <summary>
        /// List form of the create-contract-to-entity conversion. This Transform overload is
        /// selected by the create contract type in the helper's delegate.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Produces the update contract from an entity. It uses the same copying rules as the
        /// create form and adds VersionNumber after Id.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract();

                dc.InternalUID = ent.InternalUID;
                
                // set audit attributes
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // copy to data contract
            // UniqueId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.UniqueId = ent.UniqueId;
            
            // NIEId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.NIEId = ent.NIEId;
            
            // NIEClassName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.NIEClassName = ent.NIEClassName;
            
            // Reference - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Reference != null)
            {
                
                dc.Reference = ent.Reference;
                
            }
            
            // Description - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Description != null)
            {
                
                dc.Description = ent.Description;
                
            }
            
            // CreationDate - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.CreationDate.HasValue)
            {
                
                dc.CreationDate = ent.CreationDate;
                
            }
            
            // Type - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Type != null)
            {
                
                dc.Type = ent.Type;
                
            }
            
            // Package - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Package != null)
            {
                
                dc.Package = ent.Package;
                
            }
            
            // State - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.State != null)
            {
                
                dc.State = ent.State;
                
            }
            
            // CompanyCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.CompanyCode != null)
            {
                
                dc.CompanyCode = ent.CompanyCode;
                
            }
            
            // Data - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.Data = ent.Data;
            
            // Scope - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Scope != null)
            {
                
                dc.Scope = ent.Scope;
                
            }
            
            // Markets - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.Markets != null)
            {
                
                dc.Markets = ent.Markets;
                
            }
            
            // ExternalFiles - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.ExternalFiles != null)
            {
                
                dc.ExternalFiles = ent.ExternalFiles;
                
            }
            
            // SystemId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.SystemId = ent.SystemId;
            
            // ResponsibleUserCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.ResponsibleUserCode = ent.ResponsibleUserCode;
            
            // ResponsibleUserName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                dc.ResponsibleUserName = ent.ResponsibleUserName;
            
            
            
            // AdditionalIndexInfo - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (ent.AdditionalIndexInfo != null)
            {
                
                dc.AdditionalIndexInfo = Transform(ent.AdditionalIndexInfo)
                
                ;
                
            }
            dc.Id = ent.Id;
            // VersionNumber travels in the update contract together with Id. The create contract
            // built above receives no VersionNumber.
            dc.VersionNumber = ent.VersionNumber;
        }

            return dc;
        }

        /// <summary>
        /// List form of the update conversion. TransformToUpdateAttributeGroup is also the method
        /// group passed to TransformEntityListToCUDDataContractList further down.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an indexing entity from an update contract. The steps match the full-contract
        /// conversion, ending with Id and VersionNumber taken from the contract.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData();

                ent.InternalUID = dc.InternalUID;

                // A positive Id marks the entity old. An update contract with Id 0 yields an
                // entity in its constructed state, just as a create contract with Id 0 does.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // copy to entity
            // UniqueId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.UniqueId = dc.UniqueId;
            
            // NIEId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.NIEId = dc.NIEId;
            
            // NIEClassName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.NIEClassName = dc.NIEClassName;
            
            // Reference - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Reference != null)
            {
                
                ent.Reference = dc.Reference;
                
            }
            
            // Description - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Description != null)
            {
                
                ent.Description = dc.Description;
                
            }
            
            // CreationDate - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.CreationDate != null)
            {
                
                ent.CreationDate = dc.CreationDate;
                
            }
            
            // Type - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Type != null)
            {
                
                ent.Type = dc.Type;
                
            }
            
            // Package - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Package != null)
            {
                
                ent.Package = dc.Package;
                
            }
            
            // State - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.State != null)
            {
                
                ent.State = dc.State;
                
            }
            
            // CompanyCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.CompanyCode != null)
            {
                
                ent.CompanyCode = dc.CompanyCode;
                
            }
            
            // Data - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.Data = dc.Data;
            
            // Scope - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Scope != null)
            {
                
                ent.Scope = dc.Scope;
                
            }
            
            // Markets - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.Markets != null)
            {
                
                ent.Markets = dc.Markets;
                
            }
            
            // ExternalFiles - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.ExternalFiles != null)
            {
                
                ent.ExternalFiles = dc.ExternalFiles;
                
            }
            
            // SystemId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.SystemId = dc.SystemId;
            
            // ResponsibleUserCode - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.ResponsibleUserCode = dc.ResponsibleUserCode;
            
            // ResponsibleUserName - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
                ent.ResponsibleUserName = dc.ResponsibleUserName;
            
            
            
            // AdditionalIndexInfo - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData
            
            if (dc.AdditionalIndexInfo != null)
            {
                
                ent.AdditionalIndexInfo = Transform(dc.AdditionalIndexInfo)
                
                ;
                
            }
            ent.Id = dc.Id;
            
            ent.VersionNumber = dc.VersionNumber;

        }

            return ent;
        }

        /// <summary>
        /// List form of the update-contract-to-entity conversion. It is built on the single-object
        /// Transform above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Update contract for additional index information. It copies the same values as the full
        /// form, plus VersionNumber after the optional AdditionalIndexInfoId.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract();

                dc.InternalUID = ent.InternalUID;
                
                // set audit attributes
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // copy to data contract
            // GlobalIndexSearchVisibilityType - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                dc.GlobalIndexSearchVisibilityType = Transform(ent.GlobalIndexSearchVisibilityType);
            
            // UserCodes - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                dc.UserCodes = ent.UserCodes;
            dc.Id = ent.Id;
            // AdditionalIndexInfoId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
            if (ent.AdditionalIndexInfoId.HasValue)
            {
                
                dc.AdditionalIndexInfoId = ent.AdditionalIndexInfoId;
                
            }
            dc.VersionNumber = ent.VersionNumber;
        }

            return dc;
        }

        /// <summary>
        /// List form of the additional-information update conversion. It is passed on to the CUD
        /// list helper further down.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds additional index information from its update contract. It copies the enum,
        /// UserCodes, Id and the optional AdditionalIndexInfoId, then VersionNumber.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo();

                ent.InternalUID = dc.InternalUID;

                // A positive Id marks the entity old. Zero or less leaves it as constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // copy to entity
            // GlobalIndexSearchVisibilityType - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                ent.GlobalIndexSearchVisibilityType = Transform(dc.GlobalIndexSearchVisibilityType);
            
            // UserCodes - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                ent.UserCodes = dc.UserCodes;
            
            ent.Id = dc.Id;
            
            // AdditionalIndexInfoId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
            if (dc.AdditionalIndexInfoId != null)
            {
                
                ent.AdditionalIndexInfoId = dc.AdditionalIndexInfoId;
                
            }
            
            

            ent.VersionNumber = dc.VersionNumber;

        }

            return ent;
        }

        /// <summary>
        /// List form of the update-contract-to-entity conversion for additional index information.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Create contract for additional index information. It copies the enum, UserCodes, Id and
        /// the optional AdditionalIndexInfoId.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract();

                dc.InternalUID = ent.InternalUID;
                
                // set audit attributes
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // copy to data contract
            // GlobalIndexSearchVisibilityType - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                dc.GlobalIndexSearchVisibilityType = Transform(ent.GlobalIndexSearchVisibilityType);
            
            // UserCodes - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                dc.UserCodes = ent.UserCodes;
            // Id is copied, but the create form writes no VersionNumber.
            dc.Id = ent.Id;
            // AdditionalIndexInfoId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
            if (ent.AdditionalIndexInfoId.HasValue)
            {
                
                dc.AdditionalIndexInfoId = ent.AdditionalIndexInfoId;
                
            }
            
        }

            return dc;
        }

        /// <summary>
        /// List form of the additional-information create conversion. The helper's delegate type
        /// selects the single-entity overload.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds additional index information from its create contract. It applies the same Id
        /// &gt; 0 MarkOld rule, and it reads no VersionNumber.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo();

                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // copy to entity
            // GlobalIndexSearchVisibilityType - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                ent.GlobalIndexSearchVisibilityType = Transform(dc.GlobalIndexSearchVisibilityType);
            
            // UserCodes - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
                ent.UserCodes = dc.UserCodes;
            
            ent.Id = dc.Id;
            
            // AdditionalIndexInfoId - Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo
            
            if (dc.AdditionalIndexInfoId != null)
            {
                
                ent.AdditionalIndexInfoId = dc.AdditionalIndexInfoId;
                
            }
            
            

        }

            return ent;
        }

        /// <summary>
        /// List form of the create-contract-to-entity conversion for additional index information.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Turns the GetAvailableIndexData request message into business transaction input. A null
        /// message gives null; otherwise a new input object is created and handed to Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.GetAvailableIndexDataBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.GetAvailableIndexDataRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.GetAvailableIndexDataBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.GetAvailableIndexDataBusinessTransactionInput();

                // Fill receives the freshly built input together with the message. Its body is
                // empty, so the input is returned with only its constructor-set values.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// The body is empty. The request message contributes nothing to the input beyond the null
        /// check that decided whether an input is created at all.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.GetAvailableIndexDataBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Indexing.GetAvailableIndexDataRequestMessage dc)
        {
            
        }
        /// <summary>
        /// Same shape for the MarkLogEntry2Index request: null yields null, and otherwise a new
        /// input goes through Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.MarkLogEntry2IndexBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.MarkLogEntry2IndexRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.MarkLogEntry2IndexBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.MarkLogEntry2IndexBusinessTransactionInput();

                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Empty like the other request Fill, so the MarkLogEntry2Index input keeps its default
        /// values.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.MarkLogEntry2IndexBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Indexing.MarkLogEntry2IndexRequestMessage dc)
        {
            
        }
        
        

        /// <summary>
        /// Builds the GetAvailableIndexData response from the business transaction output. A null
        /// output gives a null response.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.GetAvailableIndexDataResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.GetAvailableIndexDataBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Indexing.GetAvailableIndexDataResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Indexing.GetAvailableIndexDataResponseMessage();

                // Fill is reached from here only with non-null arguments. Fill has no guard of its
                // own, so calling it directly with a null btOutput would throw
                // NullReferenceException.
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Indexing.GetAvailableIndexDataResponseMessage dc, Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.GetAvailableIndexDataBusinessTransactionOuput btOutput)
        {
            
            
            
            // IndexData goes through the Transform overload matching its type. That overload also
            // decides what an absent or empty collection turns into.
            dc.IndexData = Transform(btOutput.IndexData);
            

            
            
            
            
            // Action is mapped through the action enum converters. A value other than Create,
            // ReIndex, Delete or None throws NotSupportedException, and the whole response
            // conversion fails with it.
            dc.Action = Transform(btOutput.Action);
            
        }
        /// <summary>
        /// Builds the MarkLogEntry2Index response. A null output gives null; otherwise a new
        /// response is filled from the output.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.MarkLogEntry2IndexResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.MarkLogEntry2IndexBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Indexing.MarkLogEntry2IndexResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Indexing.MarkLogEntry2IndexResponseMessage();

                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.Indexing.MarkLogEntry2IndexResponseMessage dc, Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions.MarkLogEntry2IndexBusinessTransactionOuput btOutput)
        {
            // NIELogId is copied only when the output has one. A missing id leaves the response's
            // property as constructed.
            if (btOutput.NIELogId.HasValue)
            {
                dc.NIELogId = btOutput.NIELogId;
            }
            
        }
        /// <summary>
        /// Converts a CUD list contract into an entity list. The inherited helper receives two
        /// converters: the first Transform binds to the create-contract overload and the second to
        /// the update-contract overload, each selected by the type of its delegate parameter.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData> Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData>(dc, Transform, Transform);
        }

        /// <summary>
        /// Converts an entity list into a CUD list contract. The only converter given to
        /// TransformEntityListToCUDDataContractList is TransformToUpdateAttributeGroup; the
        /// create-contract converter is not passed.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData> list)
        {
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataUpdateDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// CUD list contract for additional index information into an entity list. As above, the
        /// two Transform arguments bind to the create and update overloads by delegate type.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo> Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo>(dc, Transform, Transform);
        }

        /// <summary>
        /// Entity list of additional index information into its CUD list contract. Only the update
        /// converter is handed to the helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo> list)
        {
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexDataAdditionalIndexInfoUpdateDataContract, Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Maps the contract visibility enum to the entity enum member by member:
        /// GlobalAndManagement, Global and Management go to the members with the same names.
        /// Because it compares named members instead of casting, the two enums may number their
        /// members differently. Any value outside those three, such as an integer cast into the
        /// enum, throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.GlobalAndManagement)
            {
                return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.Global)
            {
                return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.Global;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.Management)
            {
                return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.Management;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: null maps to null with no comparisons. A present value goes through the
        /// same three checks and throws NotSupportedException when none of them matches.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.GlobalAndManagement)
                {
                    return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.Global)
                {
                    return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.Global;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.Management)
                {
                    return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.Management;
                }
                throw new NotSupportedException();
            }
            // The default of a nullable enum is null, so a missing contract value stays missing in
            // the entity.
            return default(Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum?);
        }

        /// <summary>
        /// Converts a contract list of visibility values into an entity list, carrying
        /// HasMoreEntities across unchanged.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract> enumDcListValue)
        { 
            CustomList<Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum> list = null;

            // Both null and empty input produce null, not an empty list. A contract with Count 0
            // returns null here, so callers must treat null as having no values.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum>();
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                
                // Count is read from the contract list itself, while the values come from its
                // Items. Each value goes through the non-nullable converter, so a single unknown
                // value throws and no partial list is returned.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    list.Add(Transform(enumDcValue));
                }
            }
            
            return list;
        }

        /// <summary>
        /// Maps the entity visibility enum to the contract enum by name, for the same three
        /// members. Anything else throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract Transform(Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum enumValue)
        {
            if (enumValue == Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.GlobalAndManagement;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.Global)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.Global;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.Management)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.Management;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable entity value to nullable contract value. Null passes through as null, and an
        /// unknown present value throws.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract? Transform(Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.GlobalAndManagement;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.Global)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.Global;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.Management)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract.Management;
                }
                throw new NotSupportedException();
            }
            return default(Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract?);
        }

        /// <summary>
        /// Converts an entity list of visibility values into a contract list, returning null for
        /// null or empty input.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum> enumList)
        { 
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract> dcList = null;

            // With two values, for example, this returns a new contract list whose new Items list
            // holds the two converted values. With zero values it returns null.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract>();

                // Items is created explicitly before any Add, so the loop below always has a list
                // to add to.
                dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.GlobalIndexSearchVisibilityTypeDataContract>();

                // HasMoreEntities is copied from the entity list, so the contract reports the same
                // flag.
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum enumValue in enumList)
                {
                    dcList.Items.Add(Transform(enumValue));
                }
            }

            return dcList;
        }
        /// <summary>
        /// Maps the contract action enum to the entity enum. Create, ReIndex, Delete and None each
        /// map to the member of the same name, and every other value throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.Create)
            {
                return Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.Create;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.ReIndex)
            {
                return Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.ReIndex;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.Delete)
            {
                return Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.Delete;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.None)
            {
                return Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.None;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable action: null maps to null. A present value is checked against the four known
        /// members and throws when none of them matches.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.Create)
                {
                    return Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.Create;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.ReIndex)
                {
                    return Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.ReIndex;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.Delete)
                {
                    return Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.Delete;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.None)
                {
                    return Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.None;
                }
                throw new NotSupportedException();
            }
            return default(Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum?);
        }

        /// <summary>
        /// Contract action list into an entity list. Null or empty gives null, HasMoreEntities is
        /// copied, and one unknown action aborts the whole list.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract> enumDcListValue)
        { 
            CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum> list = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum>();
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract enumDcValue in enumDcListValue.Items)
                {
                    list.Add(Transform(enumDcValue));
                }
            }
            
            return list;
        }

        /// <summary>
        /// Entity action enum to contract enum by name for the four known members. Any other value
        /// throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract Transform(Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum enumValue)
        {
            if (enumValue == Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.Create)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.Create;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.ReIndex)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.ReIndex;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.Delete)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.Delete;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.None)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.None;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable entity action to nullable contract action. Null stays null, and an unknown
        /// present value throws.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract? Transform(Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.Create)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.Create;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.ReIndex)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.ReIndex;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.Delete)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.Delete;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum.None)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract.None;
                }
                throw new NotSupportedException();
            }
            return default(Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract?);
        }

        /// <summary>
        /// Entity action list into a contract list with a new Items list. Null or empty input gives
        /// null, and HasMoreEntities is carried across.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum> enumList)
        { 
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract> dcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract>();

                dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Indexing.NIEIndexActionDataContract>();

                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexActionEnum enumValue in enumList)
                {
                    dcList.Items.Add(Transform(enumValue));
                }
            }

            return dcList;
        }
    }

    #pragma warning restore 649, 1591 
}
