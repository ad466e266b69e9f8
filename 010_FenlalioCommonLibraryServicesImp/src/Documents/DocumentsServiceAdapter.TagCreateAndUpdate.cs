/*
 * Converts between document-related service data contracts and domain entities in both directions:
 * documents and tags are rebuilt as entities from their contracts, while tags and user entries are
 * turned into create or update contracts. Every single-item method returns null for null input and
 * otherwise fills a new object member by member, copying nullable members only when they hold a
 * value. The list overloads pass the matching single-item method as a delegate to the list helpers
 * of ServiceAdapterBase, so the per-item rules apply to each element. Entities rebuilt from a
 * contract with a positive Id are marked old. The create and update contracts for the same tag
 * differ only in whether VersionNumber travels.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
	public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        //Implementatie van de Transform methodes om Datacontracten naar Entities om te zetten.
        //bvb transformeer van Service Data Contract/Class naar Entity/Object/Class

        public static Entities.Documents.Document Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract dc)
        {
            // Stays null when the contract is null, so callers get null back instead of an empty
            // Document.
            Entities.Documents.Document ent = null;

            if (dc != null)
            {
                ent = new Entities.Documents.Document();

                ent.InternalUID = dc.InternalUID;
                // Only a positive Id marks the entity old; an Id of 0 or below leaves it in the
                // state the constructor gave it. For example dc.Id = 42 calls MarkOld and later
                // sets Id to 42, while dc.Id = 0 skips MarkOld and sets Id to 0.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.FileId = dc.FileId;
                ent.Name = dc.Name;
                // Nullable members are copied only when the contract holds a value; otherwise the
                // fresh entity keeps the default it was constructed with, so no null is ever
                // assigned through the entity's setter.
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                ent.Type = dc.Type;
                ent.KeyLocation = dc.KeyLocation;
                ent.Size = dc.Size;
                ent.IsSigned = dc.IsSigned;
                ent.IsEncrypted = dc.IsEncrypted;
                ent.IsExternallyEncrypted = dc.IsExternallyEncrypted;
                ent.HadOpeningProblems = dc.HadOpeningProblems;
                ent.IsCompressed = dc.IsCompressed;
                ent.HasEmbeddedSignature = dc.HasEmbeddedSignature;
                ent.HasSerializedContent = dc.HasSerializedContent;
                ent.UploadedDateTime = dc.UploadedDateTime;
                // File here and State further down are passed to their own Transform overloads
                // unconditionally, so how a null is handled is up to those overloads; Signatures,
                // Tags, Owners and PrivacyState are transformed only when present.
                ent.File = Transform(dc.File);
                if (dc.Signatures != null)
                {
                    ent.Signatures = Transform(dc.Signatures);
                }
                if (dc.Tags != null)
                {
                    ent.Tags = Transform(dc.Tags);
                }
                if (dc.Owners != null)
                {
                    // Owners are converted by CommonServiceAdapter rather than by an overload in
                    // this class.
                    ent.Owners = CommonServiceAdapter.Transform(dc.Owners);
                }
                if (dc.PrivacyState != null)
                {
                    ent.PrivacyState = Transform(dc.PrivacyState);
                }
                ent.State = Transform(dc.State);

                if (dc.IsConfidential != null) //bit (nullable)
                {
                    ent.IsConfidential = dc.IsConfidential;
                }
                if (dc.OrderNumber != null) //bigint (nullable)
                {
                    ent.OrderNumber = dc.OrderNumber;
                }
                if (dc.SubmissionAlsoInPaper != null) //bit (nullable)
                {
                    ent.SubmissionAlsoInPaper = dc.SubmissionAlsoInPaper;
                }
                if (dc.AdditionalInformation != null)//varchar (bron is al nullable)
                {
                    ent.AdditionalInformation = dc.AdditionalInformation;
                }
                if (dc.OpeningProblems != null)//varchar (bron is al nullable)
                {
                    ent.OpeningProblems = dc.OpeningProblems;
                }
                if (dc.DivisionId != null)//bigint (nullable)
                {
                    ent.DivisionId = dc.DivisionId;
                }
                // Non-nullable members such as RequestedConfidentiality, SaveToCompanyDocs,
                // OriginalId and OriginalFileId are copied as they are, without a guard.
                ent.RequestedConfidentiality = dc.RequestedConfidentiality; //bit
                if (dc.AcceptedConfidentiality != null)//bit (nullable)
                {
                    ent.AcceptedConfidentiality = dc.AcceptedConfidentiality;
                }
                if (dc.InboxEnvelopeId != null)//bigint (nullable)
                {
                    ent.InboxEnvelopeId = dc.InboxEnvelopeId;
                }
                if (dc.AlternativeUploaded != null) //bit (nullable)
                {
                    ent.AlternativeUploaded = dc.AlternativeUploaded;
                }
                ent.SaveToCompanyDocs = dc.SaveToCompanyDocs; //bit
                if (dc.SupplierAddedDocument != null) //bit (nullable)
                {
                    ent.SupplierAddedDocument = dc.SupplierAddedDocument;
                }
                ent.OriginalId = dc.OriginalId; //bigint
                ent.OriginalFileId = dc.OriginalFileId; //uniqueidentifier
                if (dc.DocClassificationUI != null)//varchar (bron is al nullable)
                {
                    ent.DocClassificationUI = dc.DocClassificationUI;
                }
                if (dc.DocClassificationDesc != null)//varchar (bron is al nullable)
                {
                    ent.DocClassificationDesc = dc.DocClassificationDesc;
                }
                // Id is assigned from the same dc.Id that decided MarkOld at the start, so the
                // old/new state and the Id agree.
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                if (dc.DocumentAsyncDocumentGeneratedId != null)//bigint (nullable)
                {
                    ent.DocumentAsyncDocumentGeneratedId = dc.DocumentAsyncDocumentGeneratedId;
                }
                if (dc.MessageAttachmentsId != null)//bigint (nullable)
                {
                    ent.MessageAttachmentsId = dc.MessageAttachmentsId;
                }
                if (dc.MessageSignedMessageId != null)//bigint (nullable)
                {
                    ent.MessageSignedMessageId = dc.MessageSignedMessageId;
                }
                if (dc.FenlalioReceiptDocumentsId != null)//bigint (nullable)
                {
                    ent.FenlalioReceiptDocumentsId = dc.FenlalioReceiptDocumentsId;
                }
                if (dc.EnvelopeDocumentsId != null)//bigint (nullable)
                {
                    ent.EnvelopeDocumentsId = dc.EnvelopeDocumentsId;
                }
                if (dc.DocumentReceiverDocumentId != null)//bigint (nullable)
                {
                    ent.DocumentReceiverDocumentId = dc.DocumentReceiverDocumentId;
                }
                // The document's VersionNumber is carried over as well, so the entity holds the
                // contract's version value.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> dcs)
        {
            // The single-item Transform is passed as a delegate; the overload taking a
            // DocumentDataContract is chosen from the generic arguments, and every element goes
            // through the rules above.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Documents.Document, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract>(dcs, Transform);
        }

        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Documents.Tag ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract();

                //InternalUID wordt in infrastructuur gevuld met de private variabele van het ent
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied from the entity into the contract by SOAAdapter before
                // the tag's own members are set.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                // The create contract gets no VersionNumber; only TransformToUpdateAttributeGroup
                // sends it.
                dc.Id = ent.Id;
                if (ent.DocumentTagsId != null)//Document_Tags (nullable)
                {
                    dc.DocumentTagsId = ent.DocumentTagsId;
                }
            }

            return dc;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Documents.Tag> ents)
        {
            // Each tag in the list goes through the single-item create conversion above by way of
            // the base helper.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract, Fenlalio.CommonLibrary.Entities.Documents.Tag>(ents, TransformToCreateAttributeGroup);
        }

        public static Entities.Documents.Tag Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract dc)
        {
            Entities.Documents.Tag ent = null;

            if (dc != null)
            {
                ent = new Entities.Documents.Tag();

                ent.InternalUID = dc.InternalUID;
                // Same rule as for documents: a tag coming back with Id 7 is marked old, one with
                // Id 0 stays new.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.Name = dc.Name;
                // No VersionNumber is read because the create contract has none, so the entity
                // keeps its default version.
                ent.Id = dc.Id;
                if (dc.DocumentTagsId != null)
                {
                    ent.DocumentTagsId = dc.DocumentTagsId;
                }
            }

            return ent;
        }

        public static EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract> dcs)
        {
            // The overload taking a TagCreateDataContract is chosen for the delegate, so each
            // element is converted by the method above.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag, Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract>(dcs, Transform);
        }

        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Documents.Tag ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract();

                //InternalUID wordt in infrastructuur gevuld met de private variabele van het ent
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set the same way as for the create contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.Id = ent.Id;
                if (ent.DocumentTagsId != null)//Document_Tags (nullable)
                {
                    dc.DocumentTagsId = ent.DocumentTagsId;
                }
                // VersionNumber is the one member that separates this update contract from the
                // create contract built from the same Tag.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Documents.Tag> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.Tag>(ents, TransformToUpdateAttributeGroup);
        }

        public static Entities.Documents.Tag Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract dc)
        {
            Entities.Documents.Tag ent = null;

            if (dc != null)
            {
                ent = new Entities.Documents.Tag();

                ent.InternalUID = dc.InternalUID;
                // Mirrors the create-contract conversion and also reads VersionNumber, so it
                // restores the same members that TransformToUpdateAttributeGroup writes.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.Name = dc.Name;
                ent.Id = dc.Id;
                if (dc.DocumentTagsId != null)
                {
                    ent.DocumentTagsId = dc.DocumentTagsId;
                }
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract> dcs)
        {
            // Each update contract in the list is converted by the overload above.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag, Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract>(dcs, Transform);
        }

        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Documents.UserEntry ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCreateDataContract();

                //InternalUID wordt in infrastructuur gevuld met de private variabele van het ent
                dc.InternalUID = ent.InternalUID;
                // Audit fields come from the entity through SOAAdapter, as for tags.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Identifier, Code, DisplayName and EmailAddress are written only when the entity
                // holds a value, leaving the contract's defaults otherwise, while Id is copied
                // every time.
                if (ent.Identifier != null)//int (nullable)
                {
                    dc.Identifier = ent.Identifier;
                }
                if (ent.Code != null)//nvarchar (bron is al nullable)
                {
                    dc.Code = ent.Code;
                }
                if (ent.DisplayName != null)//nvarchar (bron is al nullable)
                {
                    dc.DisplayName = ent.DisplayName;
                }
                if (ent.EmailAddress != null)//nvarchar (bron is al nullable)
                {
                    dc.EmailAddress = ent.EmailAddress;
                }
                dc.Id = ent.Id;
            }

            return dc;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Documents.UserEntry> ents)
        {
            // A list of user entries becomes a list of create contracts, one per element, through
            // the single-item method above.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCreateDataContract, Fenlalio.CommonLibrary.Entities.Documents.UserEntry>(ents, TransformToCreateAttributeGroup);
        }

	}
}
