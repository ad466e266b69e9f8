using System;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Contains complex object serialization methods.
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transform entity to data contract, based on user attribute mapping.
        /// </summary>
        /// <param name="ent">Source entity.</param>
        /// <returns>Constructed data contract for mapped service layer.</returns>
        public static FileCreateDataContract TransformToCreateAttributeGroup(File ent)
        {
            FileCreateDataContract dc = null;

            // A null entity yields a null contract rather than an empty one.
            if (ent != null)
            {
                dc = new FileCreateDataContract();

                dc.InternalUID = ent.InternalUID;

                // Audit fields are filled by the shared adapter before the mapped fields; none of
                // the later assignments touch them.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                // Optional fields are copied only when set, so a null leaves the contract's
                // default untouched rather than overwriting it with null. Name, Hash and Storage
                // are copied unconditionally and may carry null.
                if (ent.FileId != null)
                {
                    dc.FileId = ent.FileId;
                }

                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }

                dc.Hash = ent.Hash;
                if (ent.HashSha1 != null)
                {
                    dc.HashSha1 = ent.HashSha1;
                }

                if (ent.HashSha2 != null)
                {
                    dc.HashSha2 = ent.HashSha2;
                }

                // SHA2Type is nullable; the enum conversion runs only when a value is present, so
                // a missing type stays unset on the contract.
                if (ent.SHA2Type.HasValue)
                {
                    dc.SHA2Type = Transform(ent.SHA2Type);
                }

                dc.Storage = ent.Storage;
                // State has no null guard and is always converted, so every file sent out carries
                // a state.
                dc.State = Transform(ent.State);

                dc.Id = ent.Id;
                dc.DocumentFileId = ent.DocumentFileId;
            }

            return dc;
        }

        /// <summary>
        /// Transform entity to data contract, based on user attribute mapping.
        /// </summary>
        /// <param name="ents">Source entity.</param>
        /// <returns>Constructed data contract for mapped service layer.</returns>
        public static CustomListDataContract<FileCreateDataContract> TransformToCreateAttributeGroup(CustomList<File> ents)
        {
            // Each element goes through the single-item overload above; a null element would map
            // to null by that method's own guard.
            return TransformEntityListToDataContractList<FileCreateDataContract, File>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transform data contract to entity.
        /// </summary>
        /// <param name="dc">Source data contract.</param>
        /// <returns>Constructed entity for service bussiness layer.</returns>
        public static File Transform(FileCreateDataContract dc)
        {
            File ent = null;

            // A null contract yields a null entity.
            if (dc != null)
            {
                ent = new File();

                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    // A positive Id marks the rebuilt entity as already persisted, so saving it
                    // updates an existing row instead of inserting; Id zero or negative leaves it
                    // new. The check reads dc.Id, which is only copied onto the entity further
                    // down.
                    ent.MarkOld();
                }

                ent.Name = dc.Name;
                // Mirrors the outgoing mapping: a null optional field from the caller keeps the
                // entity default instead of clearing it. Audit fields are not read back from the
                // contract here.
                if (dc.FileId != null)
                {
                    ent.FileId = dc.FileId;
                }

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

                // The type enum is converted back only when the caller supplied one.
                if (dc.SHA2Type.HasValue)
                {
                    ent.SHA2Type = Transform(dc.SHA2Type);
                }

                ent.Storage = dc.Storage;
                ent.State = Transform(dc.State);

                ent.Id = dc.Id;
                ent.DocumentFileId = dc.DocumentFileId;
            }

            return ent;
        }

        /// <summary>
        /// Transform data contract to entity.
        /// </summary>
        /// <param name="dcs">Source data contract.</param>
        /// <returns>Constructed entity for service bussiness layer.</returns>
        public static EntityList<File> Transform(CustomListDataContract<FileCreateDataContract> dcs)
        {
            // Each contract in the list is rebuilt with the matching single-item Transform, so the
            // Id rule for marking old applies per element.
            return TransformDataContractListToEntityList<File, FileCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transform entity to data contract, based on user attribute mapping.
        /// </summary>
        /// <param name="ent">Source entity.</param>
        /// <returns>Constructed data contract for mapped service layer.</returns>
        public static FileUpdateDataContract TransformToUpdateAttributeGroup(File ent)
        {
            FileUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new FileUpdateDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                if (ent.FileId != null)
                {
                    dc.FileId = ent.FileId;
                }

                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }

                dc.Hash = ent.Hash;
                if (ent.HashSha1 != null)
                {
                    dc.HashSha1 = ent.HashSha1;
                }

                if (ent.HashSha2 != null)
                {
                    dc.HashSha2 = ent.HashSha2;
                }

                if (ent.SHA2Type.HasValue)
                {
                    dc.SHA2Type = Transform(ent.SHA2Type);
                }

                dc.Storage = ent.Storage;
                dc.State = Transform(ent.State);

                dc.Id = ent.Id;
                dc.DocumentFileId = ent.DocumentFileId;

                // VersionNumber is the only field the update shape adds over the create shape; it
                // is copied as is so the receiving side gets the version the entity was read at.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transform entity to data contract, based on user attribute mapping.
        /// </summary>
        /// <param name="ents">Source entity.</param>
        /// <returns>Constructed data contract for mapped service layer.</returns>
        public static CustomListDataContract<FileUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<File> ents)
        {
            // Uses the update overload, so every element also carries VersionNumber.
            return TransformEntityListToDataContractList<FileUpdateDataContract, File>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transform data contract to entity.
        /// </summary>
        /// <param name="dc">Source data contract.</param>
        /// <returns>Constructed entity for service bussiness layer.</returns>
        public static File Transform(FileUpdateDataContract dc)
        {
            File ent = null;

            if (dc != null)
            {
                ent = new File();

                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    // Same rule as the create path: only a positive Id from the caller makes this
                    // an existing record, so an update sent with Id zero would be treated as new.
                    ent.MarkOld();
                }

                ent.Name = dc.Name;
                if (dc.FileId != null)
                {
                    ent.FileId = dc.FileId;
                }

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

                if (dc.SHA2Type.HasValue)
                {
                    ent.SHA2Type = Transform(dc.SHA2Type);
                }

                ent.Storage = dc.Storage;
                ent.State = Transform(dc.State);

                ent.Id = dc.Id;
                ent.DocumentFileId = dc.DocumentFileId;

                // The caller's VersionNumber is carried onto the entity unchanged, so it reflects
                // whatever version the client last saw.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transform data contract to entity.
        /// </summary>
        /// <param name="dcs">Source data contract.</param>
        /// <returns>Constructed entity for service bussiness layer.</returns>
        public static EntityList<File> Transform(CustomListDataContract<FileUpdateDataContract> dcs)
        {
            // Each element passes through the update Transform, keeping the per-element Id and
            // VersionNumber handling.
            return TransformDataContractListToEntityList<File, FileUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transform entity to data contract, based on user attribute mapping.
        /// </summary>
        /// <param name="ent">Source entity.</param>
        /// <returns>Constructed data contract for mapped service layer.</returns>
        public static DocumentSimpleViewDataContract TransformToSimpleViewAttributeGroup(Document ent)
        {
            DocumentSimpleViewDataContract dc = null;

            if (ent != null)
            {
                dc = new DocumentSimpleViewDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Id = ent.Id;
                dc.Name = ent.Name;
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }

                dc.Type = ent.Type;
                dc.IsSigned = ent.IsSigned;
                // IsConfidential is nullable and copied only when it has a value, so an unknown
                // flag stays unset on the contract; IsSigned is always copied.
                if (ent.IsConfidential.HasValue)
                {
                    dc.IsConfidential = ent.IsConfidential;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform entity to data contract, based on user attribute mapping.
        /// </summary>
        /// <param name="ents">Source entity.</param>
        /// <returns>Constructed data contract for mapped service layer.</returns>
        public static CustomListDataContract<DocumentSimpleViewDataContract> TransformToSimpleViewAttributeGroup(CustomList<Document> ents)
        {
            // Uses the summary view overload, which maps only Id, name, description, type and the
            // two flags.
            return TransformEntityListToDataContractList<DocumentSimpleViewDataContract, Document>(ents, TransformToSimpleViewAttributeGroup);
        }

        /// <summary>
        /// Transform data contract to entity.
        /// </summary>
        /// <param name="dc">Source data contract.</param>
        /// <returns>Constructed entity for service bussiness layer.</returns>
        public static Document Transform(DocumentSimpleViewDataContract dc)
        {
            Document ent = null;

            if (dc != null)
            {
                ent = new Document();

                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    // A view contract carrying a positive Id yields an entity flagged as existing;
                    // this happens before any other field is copied.
                    ent.MarkOld();
                }

                ent.Id = dc.Id;
                ent.Name = dc.Name;
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }

                ent.Type = dc.Type;
                ent.IsSigned = dc.IsSigned;
                // An absent confidentiality flag leaves the entity default in place.
                if (dc.IsConfidential.HasValue)
                {
                    ent.IsConfidential = dc.IsConfidential;
                }
            }

            return ent;
        }

        /// <summary>
        /// Transform data contract to entity.
        /// </summary>
        /// <param name="dcs">Source data contract.</param>
        /// <returns>Constructed entity for service bussiness layer.</returns>
        public static EntityList<Document> Transform(CustomListDataContract<DocumentSimpleViewDataContract> dcs)
        {
            // Each view contract becomes a Document with only the summary fields set.
            return TransformDataContractListToEntityList<Document, DocumentSimpleViewDataContract>(dcs, Transform);
        }
    }
}
