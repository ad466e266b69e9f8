namespace Fenlalio.Receiver.Services.Implementation.Documents
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Entities.Documents;
    using Fenlalio.Receiver.Services.Contracts.Documents;

    /// <summary>
    /// Class that represents the service adapter of the Documents business domain.
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        #region Entity To Data Contract

        /// <summary>
        /// Transforms a the mapped properties of the FileReceiver business entity to a 'FileReceiverUpdateDataContract'.
        /// </summary>
        /// <param name="ent">FileReceiver instance.</param>
        /// <returns>'FileReceiverUpdateDataContract' instance.</returns>
        public static FileReceiverUpdateDataContract TransformToUpdateAttributeGroup(FileReceiver ent)
        {
            // Returns null for a null entity, which lets the list overload map null items without
            // a separate check.
            FileReceiverUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new FileReceiverUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit fields are filled by the shared SOA helper in the entity-to-contract
                // direction. The matching Transform methods in this class do not read them back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;

                // Optional reference fields are copied only when set, so a null on the entity
                // leaves the contract's own default in place instead of writing null over it.
                if (ent.FileId != null)
                {
                    dc.FileId = ent.FileId;
                }

                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                // Hash is copied even when null, unlike HashSha1 and HashSha2, so a missing hash
                // on the entity does reach the contract.
                dc.Hash = ent.Hash;

                if (ent.HashSha1 != null)
                {
                    dc.HashSha1 = ent.HashSha1;
                }

                if (ent.HashSha2 != null)
                {
                    dc.HashSha2 = ent.HashSha2;
                }

                // The SHA-2 type is nullable and is converted only when present; an absent value
                // leaves the contract's default untouched.
                if (ent.SHA2Type.HasValue)
                {
                    dc.SHA2Type = Transform(ent.SHA2Type);
                }
                dc.Storage = ent.Storage;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of the mapped properties of the FileReceiver business entity to a list of 'FileReceiverUpdateDataContract'.
        /// </summary>
        /// <param name="ents">List of FileReceiver instances.</param>
        /// <returns>List of 'FileReceiverUpdateDataContract' instances.</returns>
        public static CustomListDataContract<FileReceiverUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FileReceiver> ents)
        {
            // The per-item mapping is passed to the shared base helper, which builds the list
            // contract. Each item goes through the single-entity method, including its null
            // handling.
            return TransformEntityListToDataContractList<FileReceiverUpdateDataContract, FileReceiver>(ents, TransformToUpdateAttributeGroup);
        }
        #endregion

        #region Data Contract To Entity

        /// <summary>
        /// Transforms the 'FileReceiverUpdateDataContract' data contract instance to the mapped 'FileReceiver' entity.
        /// </summary>
        /// <param name="dc">'FileReceiverUpdateDataContract' data contract instance.</param>
        /// <returns>FileReceiver instance.</returns>
        public static FileReceiver Transform(FileReceiverUpdateDataContract dc)
        {
            FileReceiver ent = null;

            if (dc != null)
            {
                // A null contract gives a null entity rather than an empty one, so the list
                // helpers and callers must expect null items.
                ent = new FileReceiver();
                ent.InternalUID = dc.InternalUID;

                // The existing-or-new decision comes only from the Id. VersionNumber is copied but
                // is not part of this check.
                if (dc.Id > 0)
                {
                    // Any positive Id means the record already exists, so it is marked old; an Id
                    // of zero or less leaves the entity in its new state. The update path depends
                    // on this to choose between insert and update.
                    ent.MarkOld();
                }
                ent.Name = dc.Name;

                if (dc.FileId != null)
                {
                    ent.FileId = dc.FileId;
                }

                // Description, FileId and the SHA hashes are assigned only when present, so a null
                // from the caller keeps the entity's default value.
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                ent.Hash = dc.Hash;

                if (dc.HashSha1 != null)
                {
                    ent.HashSha1 = dc.HashSha1;
                }

                if (dc.HashSha2 != null)
                {
                    ent.HashSha2 = dc.HashSha2;
                }

                // The SHA-2 type is converted only when the contract carries one, so the entity
                // keeps its default when the caller omits it.
                if (dc.SHA2Type.HasValue)
                {
                    ent.SHA2Type = Transform(dc.SHA2Type);
                }
                ent.Storage = dc.Storage;
                // Id is copied after the MarkOld check, which reads the contract's Id and not the
                // entity's. Moving this line does not change which records are marked old.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of 'FileReceiverUpdateDataContract' data contract instances to the list of mapped 'FileReceiver' business entities.
        /// </summary>
        /// <param name="dcs">List of 'FileReceiverUpdateDataContract' data contract instances.</param>
        /// <returns>FileReceiver instances.</returns>
        public static EntityList<FileReceiver> Transform(CustomListDataContract<FileReceiverUpdateDataContract> dcs)
        {
            // The shared base helper builds an EntityList by calling the single-contract Transform
            // on every item, so the Id-based new/old marking applies to each one.
            return TransformDataContractListToEntityList<FileReceiver, FileReceiverUpdateDataContract>(dcs, Transform);
        }
        #endregion

        #region Entity To Data Contract

        /// <summary>
        /// Transforms a the mapped properties of the DocumentRole business entity to a 'DocumentRoleCreateDataContract'.
        /// </summary>
        /// <param name="ent">DocumentRole instance.</param>
        /// <returns>'DocumentRoleCreateDataContract' instance.</returns>
        public static DocumentRoleCreateDataContract TransformToCreateAttributeGroup(DocumentRole ent)
        {
            DocumentRoleCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new DocumentRoleCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                // The role contract gets the same audit fields as every other contract in this
                // adapter, set by the shared SOA helper.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.DocName = ent.DocName;
                dc.DocId = ent.DocId;
                dc.IsEncrypted = ent.IsEncrypted;
                dc.Role = ent.Role;
                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of the mapped properties of the DocumentRole business entity to a list of 'DocumentRoleCreateDataContract'.
        /// </summary>
        /// <param name="ents">List of DocumentRole instances.</param>
        /// <returns>List of 'DocumentRoleCreateDataContract' instances.</returns>
        public static CustomListDataContract<DocumentRoleCreateDataContract> TransformToCreateAttributeGroup(CustomList<DocumentRole> ents)
        {
            // Roles are mapped one by one through the create mapping, keeping its null handling
            // for each item.
            return TransformEntityListToDataContractList<DocumentRoleCreateDataContract, DocumentRole>(ents, TransformToCreateAttributeGroup);
        }
        #endregion

        #region Data Contract To Entity

        /// <summary>
        /// Transforms the 'DocumentRoleCreateDataContract' data contract instance to the mapped 'DocumentRole' entity.
        /// </summary>
        /// <param name="dc">'DocumentRoleCreateDataContract' data contract instance.</param>
        /// <returns>DocumentRole instance.</returns>
        public static DocumentRole Transform(DocumentRoleCreateDataContract dc)
        {
            DocumentRole ent = null;

            if (dc != null)
            {
                ent = new DocumentRole();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    // A positive Id marks the role as already stored. With zero or a negative Id
                    // the role stays new, even though this is the create contract.
                    ent.MarkOld();
                }
                ent.DocName = dc.DocName;
                ent.DocId = dc.DocId;
                ent.IsEncrypted = dc.IsEncrypted;
                ent.Role = dc.Role;
                ent.Id = dc.Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of 'DocumentRoleCreateDataContract' data contract instances to the list of mapped 'DocumentRole' business entities.
        /// </summary>
        /// <param name="dcs">List of 'DocumentRoleCreateDataContract' data contract instances.</param>
        /// <returns>DocumentRole instances.</returns>
        public static EntityList<DocumentRole> Transform(CustomListDataContract<DocumentRoleCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DocumentRole, DocumentRoleCreateDataContract>(dcs, Transform);
        }
        #endregion

        #region Entity To Data Contract

        /// <summary>
        /// Transforms a the mapped properties of the DocumentSignature business entity to a 'DocumentSignatureUpdateDataContract'.
        /// </summary>
        /// <param name="ent">DocumentSignature instance.</param>
        /// <returns>'DocumentSignatureUpdateDataContract' instance.</returns>
        public static DocumentSignatureUpdateDataContract TransformToUpdateAttributeGroup(DocumentSignature ent)
        {
            DocumentSignatureUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new DocumentSignatureUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.SignatureFileId = ent.SignatureFileId;
                dc.Id = ent.Id;

                // The role signature list id is nullable and is copied only when it has a value;
                // otherwise the contract keeps its default.
                if (ent.DocumentRoleSignatureListId.HasValue)
                {
                    dc.DocumentRoleSignatureListId = ent.DocumentRoleSignatureListId;
                }
                // VersionNumber is copied on every update contract so the receiving side gets the
                // entity's current version together with the data.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of the mapped properties of the DocumentSignature business entity to a list of 'DocumentSignatureUpdateDataContract'.
        /// </summary>
        /// <param name="ents">List of DocumentSignature instances.</param>
        /// <returns>List of 'DocumentSignatureUpdateDataContract' instances.</returns>
        public static CustomListDataContract<DocumentSignatureUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DocumentSignature> ents)
        {
            return TransformEntityListToDataContractList<DocumentSignatureUpdateDataContract, DocumentSignature>(ents, TransformToUpdateAttributeGroup);
        }
        #endregion

        #region Data Contract To Entity

        /// <summary>
        /// Transforms the 'DocumentSignatureUpdateDataContract' data contract instance to the mapped 'DocumentSignature' entity.
        /// </summary>
        /// <param name="dc">'DocumentSignatureUpdateDataContract' data contract instance.</param>
        /// <returns>DocumentSignature instance.</returns>
        public static DocumentSignature Transform(DocumentSignatureUpdateDataContract dc)
        {
            DocumentSignature ent = null;

            if (dc != null)
            {
                ent = new DocumentSignature();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    // Same rule as the other entities: only a positive Id marks the signature as
                    // already stored.
                    ent.MarkOld();
                }
                ent.SignatureFileId = dc.SignatureFileId;
                ent.Id = dc.Id;

                // The role signature list id is copied only when the contract supplies one, so a
                // signature can stay unattached to a role list.
                if (dc.DocumentRoleSignatureListId.HasValue)
                {
                    ent.DocumentRoleSignatureListId = dc.DocumentRoleSignatureListId;
                }
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of 'DocumentSignatureUpdateDataContract' data contract instances to the list of mapped 'DocumentSignature' business entities.
        /// </summary>
        /// <param name="dcs">List of 'DocumentSignatureUpdateDataContract' data contract instances.</param>
        /// <returns>DocumentSignature instances.</returns>
        public static EntityList<DocumentSignature> Transform(CustomListDataContract<DocumentSignatureUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DocumentSignature, DocumentSignatureUpdateDataContract>(dcs, Transform);
        }
        #endregion

        #region Entity To Data Contract

        /// <summary>
        /// Transforms a the mapped properties of the FenlalioReceiverDocument business entity to a 'FenlalioReceiverDocumentCreateDataContract'.
        /// </summary>
        /// <param name="ent">FenlalioReceiverDocument instance.</param>
        /// <returns>'FenlalioReceiverDocumentCreateDataContract' instance.</returns>
        public static FenlalioReceiverDocumentCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverDocument ent)
        {
            FenlalioReceiverDocumentCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new FenlalioReceiverDocumentCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit fields are copied before the document's own fields, in the same order as
                // the other entity mappings.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.FileId = ent.FileId;
                dc.Name = ent.Name;

                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                dc.Type = ent.Type;
                dc.KeyLocation = ent.KeyLocation;
                dc.Size = ent.Size;
                dc.IsSigned = ent.IsSigned;
                dc.IsEncrypted = ent.IsEncrypted;
                dc.IsQuestionnaire = ent.IsQuestionnaire;
                dc.IsCompressed = ent.IsCompressed;
                dc.UploadedDateTime = ent.UploadedDateTime;

                // Country, CompanyCode and Username are optional and copied only when present, so
                // a null leaves the contract's default value in place.
                if (ent.Country != null)
                {
                    dc.Country = ent.Country;
                }

                if (ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }

                if (ent.Username != null)
                {
                    dc.Username = ent.Username;
                }
                // The stored file is converted through the overloads defined in this adapter,
                // which builds a nested contract and does not share the entity's object.
                dc.File = Transform(ent.File);

                // Signatures are converted only when the list exists, so a document without a
                // signature list leaves the contract's Signatures at its default.
                if (ent.Signatures != null)
                {
                    dc.Signatures = Transform(ent.Signatures);
                }
                // Id is copied last. The create contract carries no VersionNumber, so Id is the
                // only identity information sent with a new document.
                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of the mapped properties of the FenlalioReceiverDocument business entity to a list of 'FenlalioReceiverDocumentCreateDataContract'.
        /// </summary>
        /// <param name="ents">List of FenlalioReceiverDocument instances.</param>
        /// <returns>List of 'FenlalioReceiverDocumentCreateDataContract' instances.</returns>
        public static CustomListDataContract<FenlalioReceiverDocumentCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverDocument> ents)
        {
            // Each document goes through the single-document mapping, so its nested file and
            // signatures are converted per item as well.
            return TransformEntityListToDataContractList<FenlalioReceiverDocumentCreateDataContract, FenlalioReceiverDocument>(ents, TransformToCreateAttributeGroup);
        }
        #endregion
    }
}
