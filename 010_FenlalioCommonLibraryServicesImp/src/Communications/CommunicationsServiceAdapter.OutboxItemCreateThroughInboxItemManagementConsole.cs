using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
    	#region TransformToCreateAttributeGroup

        /// <summary>
        /// Transforms an instance of OutboxItem to a OutboxItemCreateDataContract instance.
        /// </summary>
        /// <param name="ent">The instance of OutboxItem that is to be transformed.</param>
        /// <returns>An instance of OutboxItemCreateDataContract.</returns>
        public static OutboxItemCreateDataContract TransformToCreateAttributeGroup(OutboxItem ent)
        {
			// Returns null for a null entity, so list conversions can pass each element through
			// without checking it first.
			OutboxItemCreateDataContract dc = null;
            if(ent != null)
            {
                dc = new OutboxItemCreateDataContract();
            	dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the shared SOA helper rather than field by field, so
                // any change to which audit values travel over the service layer is made there.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // State, acknowledge type, content type and priority always go through the enum
                // converters. These fields are required, so they are mapped without a presence
                // check.
                dc.State = Transform(ent.State);
                dc.Timestamp = ent.Timestamp;
                dc.AcknowledgeType = Transform(ent.AcknowledgeType);
                dc.RetryCounter = ent.RetryCounter;
                // Optional reference fields are copied only when non-null. A null leaves the
                // contract's own default in place rather than explicitly writing null.
                if(ent.ErrorMessage != null) {
                    dc.ErrorMessage = ent.ErrorMessage;
                }
                dc.GlobalIdentifier = ent.GlobalIdentifier;
                // Recipients and Sender are converted by their own overloads only when present, so
                // those converters are never called with null.
                if(ent.Recipients != null) {
                    dc.Recipients = Transform(ent.Recipients);
                }
                if(ent.Sender != null) {
                    dc.Sender = Transform(ent.Sender);
                }
                if(ent.CompanyCode != null) {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if(ent.UserCode != null) {
                    dc.UserCode = ent.UserCode;
                }
                dc.ContentType = Transform(ent.ContentType);
                // OriginalContentType is nullable. It is converted only when it has a value, so a
                // missing value stays unset on the contract instead of being mapped as an enum
                // default.
                if(ent.OriginalContentType.HasValue) {
                    dc.OriginalContentType = Transform(ent.OriginalContentType);
                }
                if(ent.ContentClassName != null) {
                    dc.ContentClassName = ent.ContentClassName;
                }
                // ContentData and IsExternalTransaction are always copied, including when empty or
                // false.
                dc.ContentData = ent.ContentData;
                dc.IsExternalTransaction = ent.IsExternalTransaction;
                if(ent.ObjectUniqueId != null) {
                    dc.ObjectUniqueId = ent.ObjectUniqueId;
                }
                if(ent.ExternalId != null) {
                    dc.ExternalId = ent.ExternalId;
                }
                if(ent.InternalId != null) {
                    dc.InternalId = ent.InternalId;
                }
                if(ent.EventDescription != null) {
                    dc.EventDescription = ent.EventDescription;
                }
                // EventType is optional in the same way. Only a present value goes through the
                // enum conversion.
                if(ent.EventType.HasValue) {
                    dc.EventType = Transform(ent.EventType);
                }
                if(ent.ContentFilename != null) {
                    dc.ContentFilename = ent.ContentFilename;
                }
                dc.Priority = Transform(ent.Priority);
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;

            }
            return dc;
        }

        /// <summary>
        /// Transforms a custom list of OutboxItem to a list of OutboxItemCreateDataContract.
        /// </summary>
        /// <param name="ents">The custom list of the OutboxItem to be transformed into a list of OutboxItemCreateDataContract.</param>
        /// <returns>An instance of CustomListDataContract that contains a list of OutboxItemCreateDataContract.</returns>
        public static CustomListDataContract<OutboxItemCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<OutboxItem> ents)
        {
        	// The base helper applies the single-item conversion to each element, so null handling
        	// per element follows the method above.
        	return TransformEntityListToDataContractList<OutboxItemCreateDataContract, OutboxItem>(ents, TransformToCreateAttributeGroup);
        }
        
        #endregion
        #region Transform

        /// <summary>
        /// Converts an incoming create contract back into an outbox entity. It copies the same
        /// fields as the outbound mapping, in the same order.
        /// </summary>
        public static OutboxItem Transform(OutboxItemCreateDataContract dc)
        {
            // Returns null for a null contract. The list overload relies on this for every
            // element.
            OutboxItem result = null;
            if (dc != null)
            {
                result = new OutboxItem();
                result.InternalUID = dc.InternalUID;
                // An incoming item with a positive Id is marked as already existing, so it is
                // treated as an update of a stored record. An Id of zero or below leaves the new
                // object in its default state, so it is treated as a new record.
                if (dc.Id > 0)
                    result.MarkOld();
                result.State = Transform(dc.State);
                result.Timestamp = dc.Timestamp;
                result.AcknowledgeType = Transform(dc.AcknowledgeType);
                result.RetryCounter = dc.RetryCounter;
                // Mirrors the outbound mapping. Optional text and list fields are assigned only
                // when present, so a null in the contract never overwrites an entity default.
                if (dc.ErrorMessage != null)
                    result.ErrorMessage = dc.ErrorMessage;
                result.GlobalIdentifier = dc.GlobalIdentifier;
                if(dc.Recipients != null)
                    result.Recipients = Transform(dc.Recipients);
                if(dc.Sender != null)
                    result.Sender = Transform(dc.Sender);
                if (dc.CompanyCode != null)
                    result.CompanyCode = dc.CompanyCode;
                if (dc.UserCode != null)
                    result.UserCode = dc.UserCode;
                result.ContentType = Transform(dc.ContentType);
                // A null here means the sender left the original content type out. The entity then
                // keeps whatever value it was constructed with.
                if (dc.OriginalContentType != null)
                    result.OriginalContentType = Transform(dc.OriginalContentType);
                if (dc.ContentClassName != null)
                    result.ContentClassName = dc.ContentClassName;
                result.ContentData = dc.ContentData;
                result.IsExternalTransaction = dc.IsExternalTransaction;
                if (dc.ObjectUniqueId != null)
                    result.ObjectUniqueId = dc.ObjectUniqueId;
                if (dc.ExternalId != null)
                    result.ExternalId = dc.ExternalId;
                if (dc.InternalId != null)
                    result.InternalId = dc.InternalId;
                if (dc.EventDescription != null)
                    result.EventDescription = dc.EventDescription;
                if (dc.EventType != null)
                    result.EventType = Transform(dc.EventType);
                if (dc.ContentFilename != null)
                    result.ContentFilename = dc.ContentFilename;
                result.Priority = Transform(dc.Priority);
                // Id is copied near the end. Whether the object counts as existing was already
                // decided above from the contract's Id, not from this assignment.
                result.Id = dc.Id;
                result.UniqueIdentifier = dc.UniqueIdentifier;
            }
            return result;
        }

        public static EntityList<OutboxItem> Transform(CustomListDataContract<OutboxItemCreateDataContract> dcs)
        {
            // Returns the entity list form used by the business layer. Each element goes through
            // the single-contract conversion above.
            return ServiceAdapterBase.TransformDataContractListToEntityList<OutboxItem, OutboxItemCreateDataContract>(dcs, Transform);
        }
    	#endregion
    	#region TransformToPlatformExternalItemInternalViewAttributeGroup
    
        /// <summary>
        /// Transforms an instance of PlatformExternalItemInternalViewDataContract to a PlatformExternalItemInternalView instance.
        /// </summary>
        /// <param name="dc">The instance of PlatformExternalItemInternalViewDataContract that is to be transformed.</param>
        /// <returns>An instance of PlatformExternalItemInternalView.</returns>
        public static PlatformExternalItemInternalView TransformToPlatformExternalItemInternalViewAttributeGroup(PlatformExternalItemInternalViewDataContract dc)
        {
        	// Returns null for a null contract. Only a non-null contract produces a view object.
        	PlatformExternalItemInternalView ent = null;
            if(dc != null)
            {
            	ent = new PlatformExternalItemInternalView();
            	ent.InternalUID = dc.InternalUID;
               	
               	ent.Id = dc.Id;
               	ent.InternalIdentifier = dc.InternalIdentifier;
               	ent.OperationUniqueName = dc.OperationUniqueName;
               	ent.InternalData = dc.InternalData;
               	// Response is optional. It is assigned only when the contract carries one, while
               	// the other fields are always copied.
               	if(dc.Response != null)
               	{
               		ent.Response = dc.Response;
               	}
               	ent.State = Transform(dc.State);
               	ent.IntegrationName = dc.IntegrationName;
                ent.VersionNumber = dc.VersionNumber;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        /// <summary>
        /// Transforms a custom list of PlatformExternalItemInternalViewDataContract to a list of PlatformExternalItemInternalView.
        /// </summary>
        /// <param name="dcs">The custom list of the PlatformExternalItemInternalViewDataContract to be transformed into a list of CustomList instances of PlatformExternalItemInternalView.</param>
        /// <returns>An instance of CustomList that contains a list of PlatformExternalItemInternalView.</returns>
        public static Fenlalio.CommonLibrary.Collections.CustomList<PlatformExternalItemInternalView> TransformToPlatformExternalItemInternalViewAttributeGroup(CustomListDataContract<PlatformExternalItemInternalViewDataContract> dcs)
        {
            // Produces a CustomList rather than an EntityList, matching the list type accepted by
            // the reverse overload below.
            return TransformDataContractListToCustomList<PlatformExternalItemInternalView, PlatformExternalItemInternalViewDataContract>(dcs, TransformToPlatformExternalItemInternalViewAttributeGroup);
        }
        
        /// <summary>
        /// Transforms an instance of PlatformExternalItemInternalView to a PlatformExternalItemInternalViewDataContract instance.
        /// </summary>
        /// <param name="ent">The instance of PlatformExternalItemInternalView that is to be transformed.</param>
        /// <returns>An instance of PlatformExternalItemInternalViewDataContract.</returns>
        public static PlatformExternalItemInternalViewDataContract TransformToPlatformExternalItemInternalViewAttributeGroup(PlatformExternalItemInternalView ent)
        {
			PlatformExternalItemInternalViewDataContract dc = null;
            if(ent != null)
            {
                dc = new PlatformExternalItemInternalViewDataContract();
                dc.InternalUID = ent.InternalUID;
                dc.Id = ent.Id;
                dc.InternalIdentifier = ent.InternalIdentifier;
                dc.OperationUniqueName = ent.OperationUniqueName;
                dc.InternalData = ent.InternalData;
                if(ent.Response != null)
                {
                    dc.Response = ent.Response;
                }
                dc.State = Transform(ent.State);
                dc.IntegrationName = ent.IntegrationName;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Transforms a custom list of PlatformExternalItemInternalView to a list of PlatformExternalItemInternalViewDataContract.
        /// </summary>
        /// <param name="attGrps">The custom list of the PlatformExternalItemInternalView to be transformed into a list of PlatformExternalItemInternalViewDataContract.</param>
        /// <returns>An instance of CustomListDataContract that contains a list of PlatformExternalItemInternalViewDataContract.</returns>
        public static CustomListDataContract<PlatformExternalItemInternalViewDataContract> TransformToPlatformExternalItemInternalViewAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<PlatformExternalItemInternalView> attGrps)
        {
        	// Each element goes through the single-view conversion, so a null element yields a
        	// null contract entry.
        	return TransformEntityListToDataContractList<PlatformExternalItemInternalViewDataContract, PlatformExternalItemInternalView>(attGrps, TransformToPlatformExternalItemInternalViewAttributeGroup);
        }
        
        #endregion
    	#region TransformToManagementConsoleAttributeGroup
    
        /// <summary>
        /// Transforms an instance of InboxItem to a InboxItemManagementConsoleDataContract instance.
        /// </summary>
        /// <param name="ent">The instance of InboxItem that is to be transformed.</param>
        /// <returns>An instance of InboxItemManagementConsoleDataContract.</returns>
        public static InboxItemManagementConsoleDataContract TransformToManagementConsoleAttributeGroup(InboxItem ent)
        {
			InboxItemManagementConsoleDataContract dc = null;
            if(ent != null)
            {
                dc = new InboxItemManagementConsoleDataContract();
            	dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the same shared helper as the outbox create contract,
                // so both contracts carry identical audit information.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Id = ent.Id;
                dc.State = Transform(ent.State);
                dc.Timestamp = ent.Timestamp;
                dc.AcknowledgeType = Transform(ent.AcknowledgeType);
                dc.ContentType = Transform(ent.ContentType);
                // ContentClassName is optional. It is copied only when set, while the enum fields
                // are always converted.
                if(ent.ContentClassName != null)
                {
                    dc.ContentClassName = ent.ContentClassName;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms a custom list of InboxItem to a list of InboxItemManagementConsoleDataContract.
        /// </summary>
        /// <param name="ents">The custom list of the InboxItem to be transformed into a list of InboxItemManagementConsoleDataContract.</param>
        /// <returns>An instance of CustomListDataContract that contains a list of InboxItemManagementConsoleDataContract.</returns>
        public static CustomListDataContract<InboxItemManagementConsoleDataContract> TransformToManagementConsoleAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<InboxItem> ents)
        {
        	// Converts a whole inbox list for the management console using the single-item mapping
        	// above.
        	return TransformEntityListToDataContractList<InboxItemManagementConsoleDataContract, InboxItem>(ents, TransformToManagementConsoleAttributeGroup);
        }
        
        #endregion
    }
}
