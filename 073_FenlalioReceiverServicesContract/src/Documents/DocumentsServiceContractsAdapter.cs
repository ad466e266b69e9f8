/*
 * Converts read contracts for document signatures, document roles, receiver documents, file
 * receivers and receiver signatures into their create and update forms by copying fields one at a
 * time. Each entity type has four static overloads: single create, list create, single update and
 * list update. Each list overload wraps its input in a CustomListDataContract and calls the
 * single-item overload of the same name for every element, with C# overload resolution picking
 * that overload from the element's static type. Create results carry the source Id but no
 * VersionNumber, while update results also copy VersionNumber. A null input yields null, and so
 * does an empty list.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
    /// <summary>
    /// Has no fields, so no call depends on an earlier one and the overloads can be used in any
    /// order.
    /// </summary>
    public static class DocumentsServiceContractsAdapter
    {
        #region DocumentSignature

        /// <summary>
        /// Copies InternalUID, SignatureFileId, Id and DocumentRoleSignatureListId into a new
        /// create contract; a null ent returns null and creates nothing.
        /// </summary>
        public static DocumentSignatureCreateDataContract TransformToCreateAttributeGroup(DocumentSignatureDataContract ent)
        {
            // Stays null unless ent is non-null, which is how every single-item overload keeps its
            // null-in, null-out rule.
            DocumentSignatureCreateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new DocumentSignatureCreateDataContract();
                // ent is already known to be non-null inside the outer check, so InternalUID is
                // copied in every case that reaches this line.
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.SignatureFileId = ent.SignatureFileId;
                // Id goes into the create form too, so a create request carries whatever Id the
                // source held.
                dataContract.Id = ent.Id;
                dataContract.DocumentRoleSignatureListId = ent.DocumentRoleSignatureListId;
            }
            return dataContract;
        }

        /// <summary>
        /// Converts a page of signatures to create contracts, keeping the paging flag.
        /// </summary>
        public static CustomListDataContract<DocumentSignatureCreateDataContract> TransformToCreateAttributeGroup(CustomList<DocumentSignatureDataContract> ents)
        {
            CustomListDataContract<DocumentSignatureCreateDataContract> dataContract = null;
            // A null list and a list with Count 0 both fall through to return null; for example,
            // an empty page whose HasMoreEntities is true still comes back as null, so the caller
            // never sees that flag.
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<DocumentSignatureCreateDataContract>();
                // Items gets a new list of its own, so adding converted entries never touches
                // ents.
                dataContract.Items = new CustomList<DocumentSignatureCreateDataContract>();
                // Carries the paging flag over unchanged: three input items with HasMoreEntities
                // true give a result with three items that also reports true.
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                // Entries are appended in the order the input list enumerates them.
                foreach (DocumentSignatureDataContract ent in ents)
                {
                    // A null element maps to null through the single-item overload, and that null
                    // is handed to Add as it is.
                    dataContract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Update mapping for a signature: the same fields as the create mapping plus
        /// VersionNumber. A null ent gives null.
        /// </summary>
        public static DocumentSignatureUpdateDataContract TransformToUpdateAttributeGroup(DocumentSignatureDataContract ent)
        {
            DocumentSignatureUpdateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new DocumentSignatureUpdateDataContract();
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.SignatureFileId = ent.SignatureFileId;
                dataContract.Id = ent.Id;
                dataContract.DocumentRoleSignatureListId = ent.DocumentRoleSignatureListId;
                // VersionNumber is the only field that separates this update form from the create
                // form.
                dataContract.VersionNumber = ent.VersionNumber;
            }
            return dataContract;
        }

        /// <summary>
        /// Mirrors the list create overload but calls the single update mapping for each element; a
        /// null or empty list gives null.
        /// </summary>
        public static CustomListDataContract<DocumentSignatureUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DocumentSignatureDataContract> ents)
        {
            CustomListDataContract<DocumentSignatureUpdateDataContract> dataContract = null;
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<DocumentSignatureUpdateDataContract>();
                dataContract.Items = new CustomList<DocumentSignatureUpdateDataContract>();
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                foreach (DocumentSignatureDataContract ent in ents)
                {
                    dataContract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return dataContract;
        }
        #endregion

        #region DocumentRole

        /// <summary>
        /// Maps a document role to its create form by copying InternalUID, DocName, DocId,
        /// IsEncrypted, Role and Id; null in gives null out.
        /// </summary>
        public static DocumentRoleCreateDataContract TransformToCreateAttributeGroup(DocumentRoleDataContract ent)
        {
            DocumentRoleCreateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new DocumentRoleCreateDataContract();
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.DocName = ent.DocName;
                dataContract.DocId = ent.DocId;
                dataContract.IsEncrypted = ent.IsEncrypted;
                dataContract.Role = ent.Role;
                dataContract.Id = ent.Id;
            }
            return dataContract;
        }

        /// <summary>
        /// Same wrapping as the other list overloads: a null list or Count 0 gives null; otherwise
        /// there is one converted entry per element, and HasMoreEntities is carried over.
        /// </summary>
        public static CustomListDataContract<DocumentRoleCreateDataContract> TransformToCreateAttributeGroup(CustomList<DocumentRoleDataContract> ents)
        {
            CustomListDataContract<DocumentRoleCreateDataContract> dataContract = null;
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<DocumentRoleCreateDataContract>();
                dataContract.Items = new CustomList<DocumentRoleCreateDataContract>();
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                foreach (DocumentRoleDataContract ent in ents)
                {
                    dataContract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Copies the same role fields as the create mapping, then adds VersionNumber.
        /// </summary>
        public static DocumentRoleUpdateDataContract TransformToUpdateAttributeGroup(DocumentRoleDataContract ent)
        {
            DocumentRoleUpdateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new DocumentRoleUpdateDataContract();
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.DocName = ent.DocName;
                dataContract.DocId = ent.DocId;
                dataContract.IsEncrypted = ent.IsEncrypted;
                dataContract.Role = ent.Role;
                dataContract.Id = ent.Id;
                dataContract.VersionNumber = ent.VersionNumber;
            }
            return dataContract;
        }

        /// <summary>
        /// Per-element update conversion of a role page, with the same null and empty rules as
        /// every list overload here.
        /// </summary>
        public static CustomListDataContract<DocumentRoleUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DocumentRoleDataContract> ents)
        {
            CustomListDataContract<DocumentRoleUpdateDataContract> dataContract = null;
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<DocumentRoleUpdateDataContract>();
                dataContract.Items = new CustomList<DocumentRoleUpdateDataContract>();
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                foreach (DocumentRoleDataContract ent in ents)
                {
                    dataContract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return dataContract;
        }
        #endregion

        #region FenlalioReceiverDocument

        /// <summary>
        /// Builds the create form of a receiver document by copying metadata, flags, upload time,
        /// origin fields, File, Signatures and Id; a null ent gives null.
        /// </summary>
        public static FenlalioReceiverDocumentCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverDocumentDataContract ent)
        {
            FenlalioReceiverDocumentCreateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new FenlalioReceiverDocumentCreateDataContract();
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.FileId = ent.FileId;
                dataContract.Name = ent.Name;
                dataContract.Description = ent.Description;
                dataContract.Type = ent.Type;
                dataContract.KeyLocation = ent.KeyLocation;
                dataContract.Size = ent.Size;
                dataContract.IsSigned = ent.IsSigned;
                dataContract.IsEncrypted = ent.IsEncrypted;
                dataContract.IsQuestionnaire = ent.IsQuestionnaire;
                dataContract.IsCompressed = ent.IsCompressed;
                dataContract.UploadedDateTime = ent.UploadedDateTime;
                dataContract.Country = ent.Country;
                dataContract.CompanyCode = ent.CompanyCode;
                dataContract.Username = ent.Username;
                // File and Signatures are assigned directly rather than passed through this
                // adapter's own overloads, so no nested conversion happens.
                dataContract.File = ent.File;
                dataContract.Signatures = ent.Signatures;
                dataContract.Id = ent.Id;
            }
            return dataContract;
        }

        /// <summary>
        /// List form of the receiver document create mapping; null or Count 0 returns null rather
        /// than an empty container.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverDocumentCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverDocumentDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiverDocumentCreateDataContract> dataContract = null;
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<FenlalioReceiverDocumentCreateDataContract>();
                dataContract.Items = new CustomList<FenlalioReceiverDocumentCreateDataContract>();
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                foreach (FenlalioReceiverDocumentDataContract ent in ents)
                {
                    dataContract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Copies the same fields as the document create mapping, then VersionNumber.
        /// </summary>
        public static FenlalioReceiverDocumentUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverDocumentDataContract ent)
        {
            FenlalioReceiverDocumentUpdateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new FenlalioReceiverDocumentUpdateDataContract();
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.FileId = ent.FileId;
                dataContract.Name = ent.Name;
                dataContract.Description = ent.Description;
                dataContract.Type = ent.Type;
                dataContract.KeyLocation = ent.KeyLocation;
                dataContract.Size = ent.Size;
                dataContract.IsSigned = ent.IsSigned;
                dataContract.IsEncrypted = ent.IsEncrypted;
                dataContract.IsQuestionnaire = ent.IsQuestionnaire;
                dataContract.IsCompressed = ent.IsCompressed;
                dataContract.UploadedDateTime = ent.UploadedDateTime;
                dataContract.Country = ent.Country;
                dataContract.CompanyCode = ent.CompanyCode;
                dataContract.Username = ent.Username;
                dataContract.File = ent.File;
                // As in the create mapping, Signatures is passed on as it stands and is not turned
                // into signature update contracts.
                dataContract.Signatures = ent.Signatures;
                dataContract.Id = ent.Id;
                dataContract.VersionNumber = ent.VersionNumber;
            }
            return dataContract;
        }

        /// <summary>
        /// Converts a page of receiver documents for update, keeping HasMoreEntities; null or empty
        /// input returns null.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverDocumentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverDocumentDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiverDocumentUpdateDataContract> dataContract = null;
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<FenlalioReceiverDocumentUpdateDataContract>();
                dataContract.Items = new CustomList<FenlalioReceiverDocumentUpdateDataContract>();
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                foreach (FenlalioReceiverDocumentDataContract ent in ents)
                {
                    dataContract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return dataContract;
        }
        #endregion

        #region FileReceiver

        /// <summary>
        /// Maps a file receiver to its create form. No field is checked here, so Name, Hash and
        /// Storage are copied even when null, although the target contract marks them required.
        /// </summary>
        public static FileReceiverCreateDataContract TransformToCreateAttributeGroup(FileReceiverDataContract ent)
        {
            FileReceiverCreateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new FileReceiverCreateDataContract();
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.Name = ent.Name;
                dataContract.FileId = ent.FileId;
                dataContract.Description = ent.Description;
                // The three hash strings and SHA2Type are copied independently of one another.
                dataContract.Hash = ent.Hash;
                dataContract.HashSha1 = ent.HashSha1;
                dataContract.HashSha2 = ent.HashSha2;
                // SHA2Type is nullable on both sides, so a missing hash type stays null instead of
                // taking the enum's default value.
                dataContract.SHA2Type = ent.SHA2Type;
                dataContract.Storage = ent.Storage;
                dataContract.Id = ent.Id;
            }
            return dataContract;
        }

        /// <summary>
        /// List create conversion for file receivers; a null or empty list gives null, otherwise
        /// one entry per element.
        /// </summary>
        public static CustomListDataContract<FileReceiverCreateDataContract> TransformToCreateAttributeGroup(CustomList<FileReceiverDataContract> ents)
        {
            CustomListDataContract<FileReceiverCreateDataContract> dataContract = null;
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<FileReceiverCreateDataContract>();
                dataContract.Items = new CustomList<FileReceiverCreateDataContract>();
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                foreach (FileReceiverDataContract ent in ents)
                {
                    dataContract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Same copy as the file receiver create mapping, plus VersionNumber, which
        /// FileReceiverUpdateDataContractGenerated marks required.
        /// </summary>
        public static FileReceiverUpdateDataContract TransformToUpdateAttributeGroup(FileReceiverDataContract ent)
        {
            FileReceiverUpdateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new FileReceiverUpdateDataContract();
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.Name = ent.Name;
                dataContract.FileId = ent.FileId;
                dataContract.Description = ent.Description;
                dataContract.Hash = ent.Hash;
                dataContract.HashSha1 = ent.HashSha1;
                dataContract.HashSha2 = ent.HashSha2;
                dataContract.SHA2Type = ent.SHA2Type;
                dataContract.Storage = ent.Storage;
                dataContract.Id = ent.Id;
                dataContract.VersionNumber = ent.VersionNumber;
            }
            return dataContract;
        }

        /// <summary>
        /// Converts a page of file receivers for update with the same null, empty and paging rules
        /// as the other list overloads.
        /// </summary>
        public static CustomListDataContract<FileReceiverUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FileReceiverDataContract> ents)
        {
            CustomListDataContract<FileReceiverUpdateDataContract> dataContract = null;
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<FileReceiverUpdateDataContract>();
                dataContract.Items = new CustomList<FileReceiverUpdateDataContract>();
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                foreach (FileReceiverDataContract ent in ents)
                {
                    dataContract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return dataContract;
        }
        #endregion

        #region FenlalioReceiverSignature

        /// <summary>
        /// Maps a receiver signature to its create form, copying file identity, hashes, signer, the
        /// embedded and timestamp flags, validation results, storage, OCSP data and certificate,
        /// then Id.
        /// </summary>
        public static FenlalioReceiverSignatureCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverSignatureDataContract ent)
        {
            FenlalioReceiverSignatureCreateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new FenlalioReceiverSignatureCreateDataContract();
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.Name = ent.Name;
                dataContract.FileId = ent.FileId;
                dataContract.Description = ent.Description;
                dataContract.SignedBy = ent.SignedBy;
                dataContract.Hash = ent.Hash;
                dataContract.HashSha1 = ent.HashSha1;
                dataContract.HashSha2 = ent.HashSha2;
                dataContract.SHA2Type = ent.SHA2Type;
                dataContract.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                dataContract.IsTimeStamp = ent.IsTimeStamp;
                // IsFileValid, LastValidation and ValidationError are carried over as they are; no
                // validation is run here.
                dataContract.IsFileValid = ent.IsFileValid;
                dataContract.LastValidation = ent.LastValidation;
                dataContract.ValidationError = ent.ValidationError;
                dataContract.Storage = ent.Storage;
                dataContract.OCSPAddress = ent.OCSPAddress;
                // OCSPAddress and OCSPRequest are only copied as data; this method sends no
                // request.
                dataContract.OCSPRequest = ent.OCSPRequest;
                dataContract.BusinessCertificate = ent.BusinessCertificate;
                dataContract.Id = ent.Id;
            }
            return dataContract;
        }

        /// <summary>
        /// List create conversion for receiver signatures; null or Count 0 yields null and loses
        /// HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverSignatureCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverSignatureDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiverSignatureCreateDataContract> dataContract = null;
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<FenlalioReceiverSignatureCreateDataContract>();
                dataContract.Items = new CustomList<FenlalioReceiverSignatureCreateDataContract>();
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                foreach (FenlalioReceiverSignatureDataContract ent in ents)
                {
                    dataContract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Update form of the receiver signature mapping: every create field plus VersionNumber,
        /// with null giving null.
        /// </summary>
        public static FenlalioReceiverSignatureUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverSignatureDataContract ent)
        {
            FenlalioReceiverSignatureUpdateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new FenlalioReceiverSignatureUpdateDataContract();
                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }
                dataContract.Name = ent.Name;
                dataContract.FileId = ent.FileId;
                dataContract.Description = ent.Description;
                dataContract.SignedBy = ent.SignedBy;
                dataContract.Hash = ent.Hash;
                dataContract.HashSha1 = ent.HashSha1;
                dataContract.HashSha2 = ent.HashSha2;
                dataContract.SHA2Type = ent.SHA2Type;
                dataContract.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                dataContract.IsTimeStamp = ent.IsTimeStamp;
                dataContract.IsFileValid = ent.IsFileValid;
                dataContract.LastValidation = ent.LastValidation;
                dataContract.ValidationError = ent.ValidationError;
                dataContract.Storage = ent.Storage;
                dataContract.OCSPAddress = ent.OCSPAddress;
                dataContract.OCSPRequest = ent.OCSPRequest;
                dataContract.BusinessCertificate = ent.BusinessCertificate;
                dataContract.Id = ent.Id;
                dataContract.VersionNumber = ent.VersionNumber;
            }
            return dataContract;
        }

        /// <summary>
        /// Converts a page of receiver signatures for update, one entry per element in enumeration
        /// order.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverSignatureDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract> dataContract = null;
            if (ents != null && ents.Count > 0)
            {
                dataContract = new CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract>();
                dataContract.Items = new CustomList<FenlalioReceiverSignatureUpdateDataContract>();
                dataContract.HasMoreEntities = ents.HasMoreEntities;
                foreach (FenlalioReceiverSignatureDataContract ent in ents)
                {
                    dataContract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return dataContract;
        }
        #endregion
    }
}
