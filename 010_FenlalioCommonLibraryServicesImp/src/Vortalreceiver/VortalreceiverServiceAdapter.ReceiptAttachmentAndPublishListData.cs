/*
 * Converts two Vortalreceiver entity kinds, receipt attachments and publish-list data, to and from
 * their service data contracts, both singly and as lists. Each single-item Transform returns null
 * for null input and otherwise builds a new target and copies fields across. Null references and
 * empty nullable values are skipped, so the target keeps its defaults for them. Nested values are
 * passed to other Transform overloads or to CommonServiceAdapter and DocumentsServiceAdapter. The
 * list overloads hand the matching single-item overload to base-class helpers.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
	
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {

        #region Vortalreceiver_FenlalioReceiptAttachment Transformations

        /// <summary>
        /// Entity-to-contract direction: audit fields are copied through SOAAdapter right after
        /// InternalUID, then each business field is copied only when it has a value.
        /// </summary>
        public static FenlalioReceiptAttachmentDataContract Transform(Entities.Vortalreceiver.FenlalioReceiptAttachment ent)
        {
            FenlalioReceiptAttachmentDataContract dc = null;

            if (ent != null)
            {
                dc = new FenlalioReceiptAttachmentDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
 
                // AttachmentType is nullable, so it is converted only when set; the Transform
                // overload that fits its type does the conversion.
                if (ent.AttachmentType.HasValue) { dc.AttachmentType = Transform(ent.AttachmentType); }
                
                if (ent.ItemUniqueIdentifier != null) { dc.ItemUniqueIdentifier = ent.ItemUniqueIdentifier; }
                
                if (ent.ItemReference != null) { dc.ItemReference = ent.ItemReference; }
                
                if (ent.Name != null) { dc.Name = ent.Name; }
                
                if (ent.Description != null) { dc.Description = ent.Description; }
                
                if (ent.VAT != null) { dc.VAT = ent.VAT; }
                

                if (ent.ItemId.HasValue) { dc.ItemId = ent.ItemId; } 
                

                if (ent.ItemDate.HasValue) { dc.ItemDate = ent.ItemDate; } 
                

                // IsSigned and IsEncrypted are copied with no check, so the contract always
                // mirrors the entity's flags, including false.
                dc.IsSigned = ent.IsSigned; 
                

                dc.IsEncrypted = ent.IsEncrypted; 
                
                // SubmissionType and Signatures are converted by the common and documents adapters
                // rather than assigned directly, because their contract types differ from the
                // entity types.
                if (ent.SubmissionType != null) { dc.SubmissionType = CommonServiceAdapter.Transform(ent.SubmissionType); } 
                
                if (ent.Signatures != null) { dc.Signatures = DocumentsServiceAdapter.Transform(ent.Signatures); } 
                

                // Id is copied even when it is zero, so a new entity produces a contract with Id
                // 0.
                dc.Id = ent.Id; 
                

                if (ent.FenlalioReceiptAttachmentsId.HasValue) { dc.FenlalioReceiptAttachmentsId = ent.FenlalioReceiptAttachmentsId; } 
                
                

            }

            return dc;
        }

        public static CustomListDataContract<FenlalioReceiptAttachmentDataContract> Transform(Collections.CustomList<Entities.Vortalreceiver.FenlalioReceiptAttachment> ents)
        {
            // The single-item overload above is passed as the per-element converter.
            return TransformEntityListToDataContractList<FenlalioReceiptAttachmentDataContract, Entities.Vortalreceiver.FenlalioReceiptAttachment>(ents, Transform);
        }

        /// <summary>
        /// Contract-to-entity direction; unlike the other direction, it sets the entity's
        /// persistence state and version from the contract.
        /// </summary>
        public static Entities.Vortalreceiver.FenlalioReceiptAttachment Transform(FenlalioReceiptAttachmentDataContract dc)
        {
            Entities.Vortalreceiver.FenlalioReceiptAttachment ent = null;

            if (dc != null)
            {
                ent = new Entities.Vortalreceiver.FenlalioReceiptAttachment();

                ent.InternalUID = dc.InternalUID;

			// This check reads dc.Id, not ent.Id, so it works even though ent.Id is only assigned
			// further down. For example, Id 7 marks the entity old, while Id 0 or a negative Id
			// leaves it unmarked.
			if (dc.Id > 0) { ent.MarkOld(); }
 
                if (dc.AttachmentType.HasValue) { ent.AttachmentType = Transform(dc.AttachmentType); } 
                
                if (dc.ItemUniqueIdentifier != null) { ent.ItemUniqueIdentifier = dc.ItemUniqueIdentifier; } 
                
                if (dc.ItemReference != null) { ent.ItemReference = dc.ItemReference; } 
                
                if (dc.Name != null) { ent.Name = dc.Name; } 
                
                if (dc.Description != null) { ent.Description = dc.Description; } 
                
                if (dc.VAT != null) { ent.VAT = dc.VAT; } 
                

                if (dc.ItemId.HasValue) { ent.ItemId = dc.ItemId; } 
                

                if (dc.ItemDate.HasValue) { ent.ItemDate = dc.ItemDate; } 
                

                // The flags are assigned unconditionally, matching the entity-to-contract
                // direction.
                ent.IsSigned = dc.IsSigned; 
                

                ent.IsEncrypted = dc.IsEncrypted; 
                
                if (dc.SubmissionType != null) { ent.SubmissionType = CommonServiceAdapter.Transform(dc.SubmissionType); } 
                
                if (dc.Signatures != null) { ent.Signatures = DocumentsServiceAdapter.Transform(dc.Signatures); } 
                

                ent.Id = dc.Id; 
                

                if (dc.FenlalioReceiptAttachmentsId.HasValue) { ent.FenlalioReceiptAttachmentsId = dc.FenlalioReceiptAttachmentsId; } 
                
                
                // VersionNumber is taken from the contract on every call, so the entity carries
                // the version the caller sent.
                ent.VersionNumber = dc.VersionNumber; 
                
            }

            return ent;
        }

        public static EntityList<Entities.Vortalreceiver.FenlalioReceiptAttachment> Transform(CustomListDataContract<FenlalioReceiptAttachmentDataContract> dcs)
        {
            // Each contract in the list goes through the single-item overload above, so each one
            // gets the same MarkOld and VersionNumber handling.
            return TransformDataContractListToEntityList<Entities.Vortalreceiver.FenlalioReceiptAttachment, FenlalioReceiptAttachmentDataContract>(dcs, Transform);  
        }


        #endregion 


        #region Vortalreceiver_PublishListData Transformations

        /// <summary>
        /// Follows the same pattern as the attachment conversion: a null entity yields null, and
        /// audit fields are copied before the items.
        /// </summary>
        public static PublishListDataDataContract Transform(Entities.Vortalreceiver.PublishListData ent)
        {
            PublishListDataDataContract dc = null;

            if (ent != null)
            {
                dc = new PublishListDataDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
 
                // The item collection is converted by the Transform overload for its type, and a
                // null collection leaves the contract's default in place.
                if (ent.PublishListDataItems != null) { dc.PublishListDataItems = Transform(ent.PublishListDataItems); } 
                

                dc.Id = ent.Id; 
                
                

            }

            return dc;
        }

        public static CustomListDataContract<PublishListDataDataContract> Transform(Collections.CustomList<Entities.Vortalreceiver.PublishListData> ents)
        {
            // The list conversion uses the single PublishListData overload for each element.
            return TransformEntityListToDataContractList<PublishListDataDataContract, Entities.Vortalreceiver.PublishListData>(ents, Transform);
        }

        public static Entities.Vortalreceiver.PublishListData Transform(PublishListDataDataContract dc)
        {
            Entities.Vortalreceiver.PublishListData ent = null;

            if (dc != null)
            {
                ent = new Entities.Vortalreceiver.PublishListData();

                ent.InternalUID = dc.InternalUID;

			// As with attachments, a positive contract Id marks the entity old, and the check
			// reads dc.Id before ent.Id is assigned.
			if (dc.Id > 0) { ent.MarkOld(); }
 
                if (dc.PublishListDataItems != null) { ent.PublishListDataItems = Transform(dc.PublishListDataItems); } 
                


                ent.Id = dc.Id; 
                
                // The version is copied unconditionally, so it carries the contract's version even
                // when the item collection is null.
                ent.VersionNumber = dc.VersionNumber; 
                
            }

            return ent;
        }

        public static EntityList<Entities.Vortalreceiver.PublishListData> Transform(CustomListDataContract<PublishListDataDataContract> dcs)
        {
            // The conversion back to an EntityList uses the single-item overload, so each element
            // keeps the same Id and version handling.
            return TransformDataContractListToEntityList<Entities.Vortalreceiver.PublishListData, PublishListDataDataContract>(dcs, Transform);  
        }


        #endregion 


    }
}
