/*
 * Converts an InboxItem entity to and from the create and update data contracts, and provides list
 * versions that pass each element to the single-item mappers through base-class helpers. Each
 * single-item mapper returns null for null input. Otherwise it builds a new object seeded with
 * InternalUID and copies the fields in a fixed order, sending enum and nested values such as
 * State, Recipients, Sender, ContentType and Priority through other Transform overloads. Nullable
 * and reference fields are mostly assigned only when set. The update mapping differs from the
 * create mapping only by also carrying VersionNumber, and the reverse mapping marks the entity old
 * when the contract already has a database Id.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region TransformToCreateUpdateAttributeGroup

        /// <summary>
        /// Entity to create contract: after construction, the entity and the new contract go to
        /// SOAAdapter.SetAuditFieldsInDataContract, and only then are the domain fields copied.
        /// </summary>
        public static InboxItemCreateDataContract TransformToCreateAttributeGroup(InboxItem ent)
        {
            InboxItemCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new InboxItemCreateDataContract { InternalUID = ent.InternalUID };
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.State = Transform(ent.State);
                dc.Timestamp = ent.Timestamp;
                dc.AcknowledgeType = Transform(ent.AcknowledgeType);
                dc.RetryCounter = ent.RetryCounter;
                // Null-guarded copy: when ErrorMessage is null the contract keeps whatever its own
                // initialization gave it instead of being set to null. Every guarded reference
                // field below follows the same rule.
                if(ent.ErrorMessage != null)
                {
                    dc.ErrorMessage = ent.ErrorMessage;
                }
                dc.GlobalIdentifier = ent.GlobalIdentifier;
                // Recipients and Sender are converted by their own Transform overloads, which are
                // reached only when the source is non-null.
                if(ent.Recipients != null)
                {
                    dc.Recipients = Transform(ent.Recipients);
                }
                if(ent.Sender != null)
                {
                    dc.Sender = Transform(ent.Sender);
                }
                if(ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if(ent.UserCode != null)
                {
                    dc.UserCode = ent.UserCode;
                }
                dc.ContentType = Transform(ent.ContentType);
                // OriginalContentType is nullable, so the nullable Transform overload is called
                // only when a value is present; otherwise the contract's property is not touched.
                if(ent.OriginalContentType.HasValue)
                {
                    dc.OriginalContentType = Transform(ent.OriginalContentType);
                }
                if(ent.ContentClassName != null)
                {
                    dc.ContentClassName = ent.ContentClassName;
                }
                // ContentData is assigned without a null check, unlike the neighbouring string
                // fields, so a null here does overwrite the target.
                dc.ContentData = ent.ContentData;
                dc.IsExternalTransaction = ent.IsExternalTransaction;
                if(ent.ObjectUniqueId != null)
                {
                    dc.ObjectUniqueId = ent.ObjectUniqueId;
                }
                if(ent.ExternalId != null)
                {
                    dc.ExternalId = ent.ExternalId;
                }
                if(ent.InternalId != null)
                {
                    dc.InternalId = ent.InternalId;
                }
                if(ent.EventDescription != null)
                {
                    dc.EventDescription = ent.EventDescription;
                }
                // EventType uses the same HasValue guard as OriginalContentType.
                if(ent.EventType.HasValue)
                {
                    dc.EventType = Transform(ent.EventType);
                }
                if(ent.ContentFilename != null)
                {
                    dc.ContentFilename = ent.ContentFilename;
                }
                dc.Priority = Transform(ent.Priority);
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
            }
            return dc;
        }

        /// <summary>
        /// List form: the single-item mapper is passed as a method group, and
        /// TransformEntityListToDataContractList applies it to the elements of the CustomList.
        /// </summary>
        public static CustomListDataContract<InboxItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<InboxItem> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Create contract to entity: this mirrors the create mapping field for field, but it skips
        /// the audit step and adds the MarkOld decision.
        /// </summary>
        public static InboxItem Transform(InboxItemCreateDataContract dc)
        {
            InboxItem ent = null;

            if (dc != null)
            {
                // Only InternalUID goes in the initializer, so MarkOld runs on an entity whose
                // other properties still hold their defaults.
                ent = new InboxItem { InternalUID = dc.InternalUID };
                // The check reads dc.Id because ent.Id is not assigned until the end. Example:
                // dc.Id = 42 calls MarkOld, while dc.Id = 0 or any negative value leaves the
                // entity as constructed.
                if (dc.Id > 0) // if object has database ID -> mark it as old (will prefer UPDATE SP before INSERT)
                {
                    ent.MarkOld();
                }
                ent.State = Transform(dc.State);
                ent.Timestamp = dc.Timestamp;
                ent.AcknowledgeType = Transform(dc.AcknowledgeType);
                ent.RetryCounter = dc.RetryCounter;
                if(dc.ErrorMessage != null)
                {
                    ent.ErrorMessage = dc.ErrorMessage;
                }
                ent.GlobalIdentifier = dc.GlobalIdentifier;
                if(dc.Recipients != null)
                {
                    ent.Recipients = Transform(dc.Recipients);
                }
                if(dc.Sender != null)
                {
                    ent.Sender = Transform(dc.Sender);
                }
                if(dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }
                if(dc.UserCode != null)
                {
                    ent.UserCode = dc.UserCode;
                }
                ent.ContentType = Transform(dc.ContentType);
                if(dc.OriginalContentType.HasValue)
                {
                    ent.OriginalContentType = Transform(dc.OriginalContentType);
                }
                if(dc.ContentClassName != null)
                {
                    ent.ContentClassName = dc.ContentClassName;
                }
                // ContentData and IsExternalTransaction are copied unconditionally, even when
                // ContentData is null.
                ent.ContentData = dc.ContentData;
                ent.IsExternalTransaction = dc.IsExternalTransaction;
                if(dc.ObjectUniqueId != null)
                {
                    ent.ObjectUniqueId = dc.ObjectUniqueId;
                }
                if(dc.ExternalId != null)
                {
                    ent.ExternalId = dc.ExternalId;
                }
                if(dc.InternalId != null)
                {
                    ent.InternalId = dc.InternalId;
                }
                if(dc.EventDescription != null)
                {
                    ent.EventDescription = dc.EventDescription;
                }
                if(dc.EventType.HasValue)
                {
                    ent.EventType = Transform(dc.EventType);
                }
                if(dc.ContentFilename != null)
                {
                    ent.ContentFilename = dc.ContentFilename;
                }
                ent.Priority = Transform(dc.Priority);
                // Id is copied last; by this point the old/new state has already been decided from
                // the contract's value, so reordering this line does not affect MarkOld.
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
            }
            return ent;
        }

        /// <summary>
        /// Reverse list mapping returns an EntityList rather than a CustomList. Each element goes
        /// through the Transform above, so every item with a positive Id comes back marked old.
        /// </summary>
        public static EntityList<InboxItem> Transform(CustomListDataContract<InboxItemCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        /// Entity to update contract: the same audit step and the same guarded copies as the create
        /// mapping. The only extra is VersionNumber at the end.
        /// </summary>
        public static InboxItemUpdateDataContract TransformToUpdateAttributeGroup(InboxItem ent)
        {
            InboxItemUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new InboxItemUpdateDataContract { InternalUID = ent.InternalUID };
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.State = Transform(ent.State);
                dc.Timestamp = ent.Timestamp;
                dc.AcknowledgeType = Transform(ent.AcknowledgeType);
                dc.RetryCounter = ent.RetryCounter;
                if(ent.ErrorMessage != null)
                {
                    dc.ErrorMessage = ent.ErrorMessage;
                }
                dc.GlobalIdentifier = ent.GlobalIdentifier;
                if(ent.Recipients != null)
                {
                    dc.Recipients = Transform(ent.Recipients);
                }
                if(ent.Sender != null)
                {
                    dc.Sender = Transform(ent.Sender);
                }
                if(ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if(ent.UserCode != null)
                {
                    dc.UserCode = ent.UserCode;
                }
                dc.ContentType = Transform(ent.ContentType);
                if(ent.OriginalContentType.HasValue)
                {
                    dc.OriginalContentType = Transform(ent.OriginalContentType);
                }
                if(ent.ContentClassName != null)
                {
                    dc.ContentClassName = ent.ContentClassName;
                }
                dc.ContentData = ent.ContentData;
                dc.IsExternalTransaction = ent.IsExternalTransaction;
                if(ent.ObjectUniqueId != null)
                {
                    dc.ObjectUniqueId = ent.ObjectUniqueId;
                }
                if(ent.ExternalId != null)
                {
                    dc.ExternalId = ent.ExternalId;
                }
                if(ent.InternalId != null)
                {
                    dc.InternalId = ent.InternalId;
                }
                if(ent.EventDescription != null)
                {
                    dc.EventDescription = ent.EventDescription;
                }
                if(ent.EventType.HasValue)
                {
                    dc.EventType = Transform(ent.EventType);
                }
                if(ent.ContentFilename != null)
                {
                    dc.ContentFilename = ent.ContentFilename;
                }
                dc.Priority = Transform(ent.Priority);
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                // VersionNumber is the one field the update contract carries that the create
                // contract does not, and it is copied without a guard.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// List form of the update mapping, delegating each element to the single-item
        /// TransformToUpdateAttributeGroup through the same base helper as the create list.
        /// </summary>
        public static CustomListDataContract<InboxItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<InboxItem> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
        #endregion
    }
}
