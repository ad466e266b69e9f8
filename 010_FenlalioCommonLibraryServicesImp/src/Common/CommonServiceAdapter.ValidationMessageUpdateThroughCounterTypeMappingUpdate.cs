namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Provides services for the Common object group.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms a ValidationMessageObject entity to a ValidationMessageObjectUpdateDataContract data contract.
        /// </summary>
        /// <param name="ent">The ValidationMessageObject entity to transform to filter a ValidationMessageObjectUpdateDataContract data contract.</param>
        /// <returns>The resulting ValidationMessageObjectUpdateDataContract data contract.</returns>
        public static ValidationMessageObjectUpdateDataContract TransformToUpdateAttributeGroup(ValidationMessageObject ent)
        {
            // Returns null for a null entity, so callers and the list transform must allow null
            // results.
            ValidationMessageObjectUpdateDataContract updateAttributeGroupDataContract = null;

            if (ent != null)
            {
                updateAttributeGroupDataContract = new ValidationMessageObjectUpdateDataContract();
                updateAttributeGroupDataContract.InternalUID = ent.InternalUID;
                // Audit fields are copied by the shared SOA helper rather than field by field, so
                // every update contract fills them the same way.
                SOAAdapter.SetAuditFieldsInDataContract(ent, updateAttributeGroupDataContract);
                updateAttributeGroupDataContract.MessageText = ent.MessageText;
                // Type goes through the matching enum or nested Transform overload, because entity
                // and contract use different types for it.
                updateAttributeGroupDataContract.Type = Transform(ent.Type);
                updateAttributeGroupDataContract.Id = ent.Id;
                updateAttributeGroupDataContract.VersionNumber = ent.VersionNumber;
            }

            return updateAttributeGroupDataContract;
        }

        /// <summary>
        /// Transforms a list of ValidationMessageObject entities to an array of ValidationMessageObjectUpdateDataContract data contracts.
        /// </summary>
        /// <param name="ents">The ValidationMessageObject entity list to transform into a ValidationMessageObjectUpdateDataContract data contract array.</param>
        /// <returns>The resulting ValidationMessageObjectUpdateDataContract array.</returns>
        public static CustomListDataContract<ValidationMessageObjectUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ValidationMessageObject> ents)
        {
            CustomListDataContract<ValidationMessageObjectUpdateDataContract> dataContracts = null;
            // The shared base helper runs this single-item transform on each element of the list;
            // what it does with a null list is decided there.
            dataContracts = TransformEntityListToDataContractList<ValidationMessageObjectUpdateDataContract, ValidationMessageObject>(ents, (ent) => TransformToUpdateAttributeGroup(ent));
            return dataContracts;
        }

        /// <summary>
        /// Transforms a ValidationMessageObjectUpdateDataContract data contract to a ValidationMessageObject entity.
        /// </summary>
        /// <param name="dc">The ValidationMessageObjectUpdateDataContract data contract to transform to a ValidationMessageObject.</param>
        /// <returns>The resulting ValidationMessageObject entity.</returns>
        public static ValidationMessageObject Transform(ValidationMessageObjectUpdateDataContract dc)
        {
            // A null contract gives a null entity; no fields are read until the null check passes.
            ValidationMessageObject entity = null;
            if (dc != null)
            {
                entity = new ValidationMessageObject();
                entity.InternalUID = dc.InternalUID;
                // A positive Id means the record already exists, so MarkOld flags it for update
                // rather than insert; an Id of zero or below leaves the entity new. The flag is
                // set before the fields are copied, and Id is assigned only afterwards.
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }
                entity.MessageText = dc.MessageText;
                // Type is converted back with the opposite Transform overload from the one used
                // when building the contract.
                entity.Type = Transform(dc.Type);
                entity.Id = dc.Id;
                entity.VersionNumber = dc.VersionNumber;
            }

            return entity;
        }

        /// <summary>
        /// Transforms an array of ValidationMessageObjectUpdateDataContract data contracts to an EntityList of ValidationMessageObject entities.
        /// </summary>
        /// <param name="dcs">The ValidationMessageObjectUpdateDataContract data contract array to transform into an EntityList of 
        /// ValidationMessageObject entities.</param>
        /// <returns>The resulting EntityList of ValidationMessageObject entities.</returns>
        public static EntityList<ValidationMessageObject> Transform(CustomListDataContract<ValidationMessageObjectUpdateDataContract> dcs)
        {
            // Each contract in the list goes through the single-item Transform, so the Id rule
            // that calls MarkOld applies per element.
            return TransformDataContractListToEntityList<ValidationMessageObject, ValidationMessageObjectUpdateDataContract>(dcs, (dc) => Transform(dc));
        }

        /// <summary>
        /// Transforms a ViewModelValue entity to a ViewModelValueUpdateDataContract data contract.
        /// </summary>
        /// <param name="ent">The ViewModelValue entity to transform to filter a ViewModelValueUpdateDataContract data contract.</param>
        /// <returns>The resulting ViewModelValueUpdateDataContract data contract.</returns>
        public static ViewModelValueUpdateDataContract TransformToUpdateAttributeGroup(ViewModelValue ent)
        {
            ViewModelValueUpdateDataContract updateAttributeGroupDataContract = null;

            if (ent != null)
            {
                updateAttributeGroupDataContract = new ViewModelValueUpdateDataContract();
                updateAttributeGroupDataContract.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, updateAttributeGroupDataContract);
                updateAttributeGroupDataContract.PropertyName = ent.PropertyName;
                updateAttributeGroupDataContract.PropertyValue = ent.PropertyValue;
                // PropertyValueId is copied only when set, so a null on the entity leaves the
                // contract's own default in place instead of writing null over it.
                if (ent.PropertyValueId != null)
                    updateAttributeGroupDataContract.PropertyValueId = ent.PropertyValueId;
                updateAttributeGroupDataContract.Id = ent.Id;
                updateAttributeGroupDataContract.VersionNumber = ent.VersionNumber;
            }

            return updateAttributeGroupDataContract;
        }

        /// <summary>
        /// Transforms a list of ViewModelValue entities to an array of ViewModelValueUpdateDataContract data contracts.
        /// </summary>
        /// <param name="ents">The ViewModelValue entity list to transform into a ViewModelValueUpdateDataContract data contract array.</param>
        /// <returns>The resulting ViewModelValueUpdateDataContract array.</returns>
        public static CustomListDataContract<ViewModelValueUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ViewModelValue> ents)
        {
            CustomListDataContract<ViewModelValueUpdateDataContract> dataContracts = null;
            dataContracts = TransformEntityListToDataContractList<ViewModelValueUpdateDataContract, ViewModelValue>(ents, (ent) => TransformToUpdateAttributeGroup(ent));
            return dataContracts;
        }

        /// <summary>
        /// Transforms a ViewModelValueUpdateDataContract data contract to a ViewModelValue entity.
        /// </summary>
        /// <param name="dc">The ViewModelValueUpdateDataContract data contract to transform to a ViewModelValue.</param>
        /// <returns>The resulting ViewModelValue entity.</returns>
        public static ViewModelValue Transform(ViewModelValueUpdateDataContract dc)
        {
            ViewModelValue entity = null;
            if (dc != null)
            {
                entity = new ViewModelValue();
                entity.InternalUID = dc.InternalUID;
                // Same rule as the other inbound transforms: Id greater than zero marks the entity
                // as existing, so saving it updates rather than inserts.
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }
                entity.PropertyName = dc.PropertyName;
                entity.PropertyValue = dc.PropertyValue;
                // Null PropertyValueId on the contract is skipped, leaving the new entity's
                // default value rather than assigning null.
                if (dc.PropertyValueId != null)
                    entity.PropertyValueId = dc.PropertyValueId;
                entity.Id = dc.Id;
                entity.VersionNumber = dc.VersionNumber;
            }

            return entity;
        }

        /// <summary>
        /// Transforms an array of ViewModelValueUpdateDataContract data contracts to an EntityList of ViewModelValue entities.
        /// </summary>
        /// <param name="dcs">The ViewModelValueUpdateDataContract data contract array to transform into an EntityList of 
        /// ViewModelValue entities.</param>
        /// <returns>The resulting EntityList of ViewModelValue entities.</returns>
        public static EntityList<ViewModelValue> Transform(CustomListDataContract<ViewModelValueUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ViewModelValue, ViewModelValueUpdateDataContract>(dcs, (dc) => Transform(dc));
        }

        /// <summary>
        /// Transforms a ErrorsImport entity to a ErrorsImportUpdateDataContract data contract.
        /// </summary>
        /// <param name="ent">The ErrorsImport entity to transform to filter a ErrorsImportUpdateDataContract data contract.</param>
        /// <returns>The resulting ErrorsImportUpdateDataContract data contract.</returns>
        public static ErrorsImportUpdateDataContract TransformToUpdateAttributeGroup(ErrorsImport ent)
        {
            ErrorsImportUpdateDataContract updateAttributeGroupDataContract = null;

            if (ent != null)
            {
                updateAttributeGroupDataContract = new ErrorsImportUpdateDataContract();
                updateAttributeGroupDataContract.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, updateAttributeGroupDataContract);
                // IdError is a converted value, not a raw key, so it goes through its own
                // Transform overload.
                updateAttributeGroupDataContract.IdError = Transform(ent.IdError);
                updateAttributeGroupDataContract.ErrorValue = ent.ErrorValue;
                updateAttributeGroupDataContract.Id = ent.Id;
                updateAttributeGroupDataContract.VersionNumber = ent.VersionNumber;
            }

            return updateAttributeGroupDataContract;
        }

        /// <summary>
        /// Transforms a list of ErrorsImport entities to an array of ErrorsImportUpdateDataContract data contracts.
        /// </summary>
        /// <param name="ents">The ErrorsImport entity list to transform into a ErrorsImportUpdateDataContract data contract array.</param>
        /// <returns>The resulting ErrorsImportUpdateDataContract array.</returns>
        public static CustomListDataContract<ErrorsImportUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ErrorsImport> ents)
        {
            CustomListDataContract<ErrorsImportUpdateDataContract> dataContracts = null;
            dataContracts = TransformEntityListToDataContractList<ErrorsImportUpdateDataContract, ErrorsImport>(ents, (ent) => TransformToUpdateAttributeGroup(ent));
            return dataContracts;
        }

        /// <summary>
        /// Transforms a ErrorsImportUpdateDataContract data contract to a ErrorsImport entity.
        /// </summary>
        /// <param name="dc">The ErrorsImportUpdateDataContract data contract to transform to a ErrorsImport.</param>
        /// <returns>The resulting ErrorsImport entity.</returns>
        public static ErrorsImport Transform(ErrorsImportUpdateDataContract dc)
        {
            ErrorsImport entity = null;
            if (dc != null)
            {
                entity = new ErrorsImport();
                entity.InternalUID = dc.InternalUID;
                // Id greater than zero marks the import error as existing before its fields are
                // filled; zero or negative keeps it new for insertion.
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }
                // IdError is converted back from the contract type with the matching Transform
                // overload.
                entity.IdError = Transform(dc.IdError);
                entity.ErrorValue = dc.ErrorValue;
                entity.Id = dc.Id;
                entity.VersionNumber = dc.VersionNumber;
            }

            return entity;
        }

        /// <summary>
        /// Transforms an array of ErrorsImportUpdateDataContract data contracts to an EntityList of ErrorsImport entities.
        /// </summary>
        /// <param name="dcs">The ErrorsImportUpdateDataContract data contract array to transform into an EntityList of 
        /// ErrorsImport entities.</param>
        /// <returns>The resulting EntityList of ErrorsImport entities.</returns>
        public static EntityList<ErrorsImport> Transform(CustomListDataContract<ErrorsImportUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ErrorsImport, ErrorsImportUpdateDataContract>(dcs, (dc) => Transform(dc));
        }

        /// <summary>
        /// Transforms a MetaUserAction entity to a MetaUserActionCreateDataContract data contract.
        /// </summary>
        /// <param name="ent">The MetaUserAction entity to transform to filter a MetaUserActionCreateDataContract data contract.</param>
        /// <returns>The resulting MetaUserActionCreateDataContract data contract.</returns>
        public static MetaUserActionCreateDataContract TransformToCreateAttributeGroup(MetaUserAction ent)
        {
            // A null entity yields a null create contract.
            MetaUserActionCreateDataContract createAttributeGroupDataContract = null;

            if (ent != null)
            {
                createAttributeGroupDataContract = new MetaUserActionCreateDataContract();
                createAttributeGroupDataContract.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, createAttributeGroupDataContract);
                // Each optional field is copied only when it is not null, so a missing value keeps
                // the contract's default. EventLevel is always transformed, with no null check.
                if (ent.Event != null)
                    createAttributeGroupDataContract.Event = Transform(ent.Event);
                createAttributeGroupDataContract.EventLevel = Transform(ent.EventLevel);
                if (ent.ActionOrder != null)
                    createAttributeGroupDataContract.ActionOrder = Transform(ent.ActionOrder);
                if (ent.MetaUserAttributeId != null)
                    createAttributeGroupDataContract.MetaUserAttributeId = ent.MetaUserAttributeId;
                if (ent.MVCViewName != null)
                    createAttributeGroupDataContract.MVCViewName = ent.MVCViewName;
                if (ent.CompanyCode != null)
                    createAttributeGroupDataContract.CompanyCode = ent.CompanyCode;
                if (ent.MVCViewActionName != null)
                    createAttributeGroupDataContract.MVCViewActionName = ent.MVCViewActionName;
                if (ent.EventTarget != null)
                    createAttributeGroupDataContract.EventTarget = ent.EventTarget;
                if (ent.AssemblyLocation != null)
                    createAttributeGroupDataContract.AssemblyLocation = ent.AssemblyLocation;
                if (ent.AssemblyClass != null)
                    createAttributeGroupDataContract.AssemblyClass = ent.AssemblyClass;
                if (ent.AssemblyMethod != null)
                    createAttributeGroupDataContract.AssemblyMethod = ent.AssemblyMethod;
                createAttributeGroupDataContract.Id = ent.Id;
                // PlatformResourceMetaActionMetaActionId is copied without a null check, unlike
                // the optional fields above.
                createAttributeGroupDataContract.PlatformResourceMetaActionMetaActionId = ent.PlatformResourceMetaActionMetaActionId;
            }

            return createAttributeGroupDataContract;
        }

        /// <summary>
        /// Transforms a list of MetaUserAction entities to an array of MetaUserActionCreateDataContract data contracts.
        /// </summary>
        /// <param name="ents">The MetaUserAction entity list to transform into a MetaUserActionCreateDataContract data contract array.</param>
        /// <returns>The resulting MetaUserActionCreateDataContract array.</returns>
        public static CustomListDataContract<MetaUserActionCreateDataContract> TransformToCreateAttributeGroup(CustomList<MetaUserAction> ents)
        {
            CustomListDataContract<MetaUserActionCreateDataContract> dataContracts = null;
            dataContracts = TransformEntityListToDataContractList<MetaUserActionCreateDataContract, MetaUserAction>(ents, (ent) => TransformToCreateAttributeGroup(ent));
            return dataContracts;
        }

        /// <summary>
        /// Transforms a MetaUserActionCreateDataContract data contract to a MetaUserAction entity.
        /// </summary>
        /// <param name="dc">The MetaUserActionCreateDataContract data contract to transform to a MetaUserAction.</param>
        /// <returns>The resulting MetaUserAction entity.</returns>
        public static MetaUserAction Transform(MetaUserActionCreateDataContract dc)
        {
            MetaUserAction entity = null;
            if (dc != null)
            {
                entity = new MetaUserAction();
                entity.InternalUID = dc.InternalUID;
                // The create contract still carries Id, so a positive value makes the entity count
                // as existing here too; only Id of zero or below yields a new record.
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }
                // Optional fields are copied only when present on the contract; absent ones keep
                // the new entity's defaults. EventLevel and Id are always assigned.
                if (dc.Event != null)
                    entity.Event = Transform(dc.Event);
                entity.EventLevel = Transform(dc.EventLevel);
                if (dc.ActionOrder != null)
                    entity.ActionOrder = Transform(dc.ActionOrder);
                if (dc.MetaUserAttributeId != null)
                    entity.MetaUserAttributeId = dc.MetaUserAttributeId;
                if (dc.MVCViewName != null)
                    entity.MVCViewName = dc.MVCViewName;
                if (dc.CompanyCode != null)
                    entity.CompanyCode = dc.CompanyCode;
                if (dc.MVCViewActionName != null)
                    entity.MVCViewActionName = dc.MVCViewActionName;
                if (dc.EventTarget != null)
                    entity.EventTarget = dc.EventTarget;
                if (dc.AssemblyLocation != null)
                    entity.AssemblyLocation = dc.AssemblyLocation;
                if (dc.AssemblyClass != null)
                    entity.AssemblyClass = dc.AssemblyClass;
                if (dc.AssemblyMethod != null)
                    entity.AssemblyMethod = dc.AssemblyMethod;
                entity.Id = dc.Id;
                // Copied without a null check, so a null on the contract, if the type allows it,
                // overwrites the entity default.
                entity.PlatformResourceMetaActionMetaActionId = dc.PlatformResourceMetaActionMetaActionId;
            }

            return entity;
        }

        /// <summary>
        /// Transforms an array of MetaUserActionCreateDataContract data contracts to an EntityList of MetaUserAction entities.
        /// </summary>
        /// <param name="dcs">The MetaUserActionCreateDataContract data contract array to transform into an EntityList of 
        /// MetaUserAction entities.</param>
        /// <returns>The resulting EntityList of MetaUserAction entities.</returns>
        public static EntityList<MetaUserAction> Transform(CustomListDataContract<MetaUserActionCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MetaUserAction, MetaUserActionCreateDataContract>(dcs, (dc) => Transform(dc));
        }

        /// <summary>
        /// Transforms a CounterTypeMapping entity to a CounterTypeMappingUpdateDataContract data contract.
        /// </summary>
        /// <param name="ent">The CounterTypeMapping entity to transform to filter a CounterTypeMappingUpdateDataContract data contract.</param>
        /// <returns>The resulting CounterTypeMappingUpdateDataContract data contract.</returns>
        public static CounterTypeMappingUpdateDataContract TransformToUpdateAttributeGroup(CounterTypeMapping ent)
        {
            CounterTypeMappingUpdateDataContract updateAttributeGroupDataContract = null;

            if (ent != null)
            {
                updateAttributeGroupDataContract = new CounterTypeMappingUpdateDataContract();
                updateAttributeGroupDataContract.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, updateAttributeGroupDataContract);
                // CounterType, CounterObjectType and ActivationState each use their own Transform
                // overload between the entity and contract types.
                updateAttributeGroupDataContract.CounterType = Transform(ent.CounterType);
                updateAttributeGroupDataContract.CounterObjectType = Transform(ent.CounterObjectType);
                updateAttributeGroupDataContract.Id = ent.Id;
                updateAttributeGroupDataContract.ActivationState = Transform(ent.ActivationState);
                // VersionNumber goes back to the caller, which presumably returns it unchanged on
                // update.
                updateAttributeGroupDataContract.VersionNumber = ent.VersionNumber;
            }

            return updateAttributeGroupDataContract;
        }
    }
}
