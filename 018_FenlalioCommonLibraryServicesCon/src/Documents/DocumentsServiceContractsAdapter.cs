/*
 * Converts read-form data contracts for document-related entities into their separate create and
 * update contract types, copying properties one by one with no validation, lookups or conversions.
 * Each entity region has four overloads: a single-item create copy, a list create copy, a
 * single-item update copy that also sets VersionNumber, and a list update copy. Each list overload
 * sends every element to the matching single-item overload, which the compiler picks from the
 * element type. It wraps the results in a CustomListDataContract that keeps the source list's
 * HasMoreEntities flag. The class is static and holds no state, so its methods can be called in
 * any order. A null item yields null, and a null or empty list also yields null rather than an
 * empty container.
 */
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    /// <summary>
    /// Every member shares one of two names, TransformToCreateAttributeGroup or
    /// TransformToUpdateAttributeGroup, and the overloads differ only by parameter type. A new
    /// entity therefore needs parameter types that differ from every existing overload, or calls
    /// will not compile or will bind to the wrong method.
    /// </summary>
    public static class DocumentsServiceContractsAdapter
    {
        #region UsersGroupEntryDataContract

        /// <summary>
        /// Builds a create contract by copying InternalUID, Identifier, UniqueIdentifier, Name,
        /// Description and Id from a users-group entry. VersionNumber is not set here; setting it
        /// is the only thing the update overload below does differently. A null entry returns null
        /// and allocates nothing.
        /// </summary>
        public static UsersGroupEntryCreateDataContract TransformToCreateAttributeGroup(UsersGroupEntryDataContract ent)
        {
            // Starts as null so that the null-input path falls straight through to the return
            // without creating a contract.
            UsersGroupEntryCreateDataContract res = null;

            if (null != ent)
            {

                res = new UsersGroupEntryCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                // The five assignments from here down are plain property copies, so any value the
                // source holds, including null strings, passes through unchanged.
                res.Identifier = ent.Identifier;
                res.UniqueIdentifier = ent.UniqueIdentifier;
                res.Name = ent.Name;
                res.Description = ent.Description;
                res.Id = ent.Id;
            }

            return res;
        }

        /// <summary>
        /// Returns null both for a null list and for a list whose Count is zero, so callers cannot
        /// tell the two apart and must null-check the result before reading Items. For a source of
        /// two entries, the result holds two create contracts in enumeration order, with
        /// HasMoreEntities copied from the source.
        /// </summary>
        public static CustomListDataContract<UsersGroupEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<UsersGroupEntryDataContract> ents)
        {
            CustomListDataContract<UsersGroupEntryCreateDataContract> contList = null;

            // The null test comes first, so Count is read only on a non-null list. The Count test
            // decides that an empty page produces no container at all.
            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<UsersGroupEntryCreateDataContract>();
                // Items is assigned explicitly because the code that follows calls Add on it right
                // away.
                contList.Items = new CustomList<UsersGroupEntryCreateDataContract>();

                // Copied before the loop so the flag survives even though every element is
                // rebuilt. Without it, a caller would lose the source's indication that more
                // entities exist.
                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (UsersGroupEntryDataContract ent in ents)
                {

                    // Overload resolution on the UsersGroupEntryDataContract loop variable selects
                    // the single-item create method above. A null element comes back as null and
                    // is passed to Add unchanged.
                    UsersGroupEntryCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// Performs the same property copy as the create overload for users-group entries and then
        /// sets VersionNumber from the source. A null entry returns null.
        /// </summary>
        public static UsersGroupEntryUpdateDataContract TransformToUpdateAttributeGroup(UsersGroupEntryDataContract ent)
        {
            UsersGroupEntryUpdateDataContract res = null;

            if (null != ent)
            {

                res = new UsersGroupEntryUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Identifier = ent.Identifier;
                res.UniqueIdentifier = ent.UniqueIdentifier;
                res.Name = ent.Name;
                res.Description = ent.Description;
                res.Id = ent.Id;
                // This is the one assignment that the update copy has and the create copy lacks
                // for this entity.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// Mirrors the create list overload but builds update contracts, so every produced item
        /// carries its source's VersionNumber. A null or empty input gives null, and
        /// HasMoreEntities is taken from the source list.
        /// </summary>
        public static CustomListDataContract<UsersGroupEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<UsersGroupEntryDataContract> ents)
        {
            CustomListDataContract<UsersGroupEntryUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<UsersGroupEntryUpdateDataContract>();
                contList.Items = new CustomList<UsersGroupEntryUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (UsersGroupEntryDataContract ent in ents)
                {

                    // Resolves to the single-item update overload because the element type is
                    // UsersGroupEntryDataContract. Changing the loop variable's declared type
                    // would change which overload runs.
                    UsersGroupEntryUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion UsersGroupEntryDataContract


        #region DocClassificationEntryDataContract

        /// <summary>
        /// Copies InternalUID, Ident, UIdent, Desc and Id into a classification create contract.
        /// The short property names are the ones both contract types use. A null entry gives null.
        /// </summary>
        public static DocClassificationEntryCreateDataContract TransformToCreateAttributeGroup(DocClassificationEntryDataContract ent)
        {
            DocClassificationEntryCreateDataContract res = null;

            if (null != ent)
            {

                res = new DocClassificationEntryCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                // Ident, UIdent and Desc have the same names on source and target, so the copy is
                // name-for-name with no renaming.
                res.Ident = ent.Ident;
                res.UIdent = ent.UIdent;
                res.Desc = ent.Desc;
                res.Id = ent.Id;
            }

            return res;
        }

        /// <summary>
        /// Wraps classification create copies in a list container. For a source of three entries
        /// with HasMoreEntities true, the result has three items and HasMoreEntities true. A null
        /// or zero-count source returns null.
        /// </summary>
        public static CustomListDataContract<DocClassificationEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<DocClassificationEntryDataContract> ents)
        {
            CustomListDataContract<DocClassificationEntryCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<DocClassificationEntryCreateDataContract>();
                contList.Items = new CustomList<DocClassificationEntryCreateDataContract>();

                // Keeps the source's HasMoreEntities, since the container is newly constructed and
                // would not otherwise carry it.
                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (DocClassificationEntryDataContract ent in ents)
                {

                    // Chooses the classification create overload by the static element type. A
                    // null element is passed on as null.
                    DocClassificationEntryCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// Adds VersionNumber to the classification copy made by the create overload, producing the
        /// update contract. Returns null for a null entry.
        /// </summary>
        public static DocClassificationEntryUpdateDataContract TransformToUpdateAttributeGroup(DocClassificationEntryDataContract ent)
        {
            DocClassificationEntryUpdateDataContract res = null;

            if (null != ent)
            {

                res = new DocClassificationEntryUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Ident = ent.Ident;
                res.UIdent = ent.UIdent;
                res.Desc = ent.Desc;
                res.Id = ent.Id;
                // The only extra assignment compared with the create copy of a classification
                // entry.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// Same loop and null-or-empty rule as the other list overloads. Each element becomes an
        /// update contract that carries its VersionNumber.
        /// </summary>
        public static CustomListDataContract<DocClassificationEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DocClassificationEntryDataContract> ents)
        {
            CustomListDataContract<DocClassificationEntryUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<DocClassificationEntryUpdateDataContract>();
                contList.Items = new CustomList<DocClassificationEntryUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (DocClassificationEntryDataContract ent in ents)
                {

                    // Binds to the single-item classification update overload through the
                    // element's declared type.
                    DocClassificationEntryUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion DocClassificationEntryDataContract


        #region TagDataContract

        /// <summary>
        /// Copies InternalUID, Name, Id and DocumentTagsId into a tag create contract.
        /// DocumentTagsId is carried as a plain value, and no document is looked up here. A null
        /// tag returns null.
        /// </summary>
        public static TagCreateDataContract TransformToCreateAttributeGroup(TagDataContract ent)
        {
            TagCreateDataContract res = null;

            if (null != ent)
            {

                res = new TagCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Name = ent.Name;
                res.Id = ent.Id;
                // The link value is copied as is, so a tag keeps whatever DocumentTagsId its
                // source held, including an unset one.
                res.DocumentTagsId = ent.DocumentTagsId;
            }

            return res;
        }

        /// <summary>
        /// Turns a tag list into a container of tag create contracts. An empty or null list returns
        /// null instead of a container with zero items.
        /// </summary>
        public static CustomListDataContract<TagCreateDataContract> TransformToCreateAttributeGroup(CustomList<TagDataContract> ents)
        {
            CustomListDataContract<TagCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<TagCreateDataContract>();
                contList.Items = new CustomList<TagCreateDataContract>();

                // The container's HasMoreEntities mirrors the source so that a tag page keeps its
                // flag.
                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (TagDataContract ent in ents)
                {

                    // Resolves to the tag create overload. The result is appended in the order the
                    // source list enumerates.
                    TagCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// Tag update copy: Name, Id, DocumentTagsId and InternalUID as in the create copy, plus
        /// VersionNumber. A null tag returns null.
        /// </summary>
        public static TagUpdateDataContract TransformToUpdateAttributeGroup(TagDataContract ent)
        {
            TagUpdateDataContract res = null;

            if (null != ent)
            {

                res = new TagUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Name = ent.Name;
                res.Id = ent.Id;
                res.DocumentTagsId = ent.DocumentTagsId;
                // VersionNumber is the only property the tag update copy sets beyond the create
                // copy.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// List form of the tag update copy. A null or zero-count list returns null, and otherwise
        /// every element is converted through the single-item update overload.
        /// </summary>
        public static CustomListDataContract<TagUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TagDataContract> ents)
        {
            CustomListDataContract<TagUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<TagUpdateDataContract>();
                contList.Items = new CustomList<TagUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (TagDataContract ent in ents)
                {

                    // The TagDataContract element type selects the single-item tag update
                    // overload.
                    TagUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion TagDataContract


        #region FileDataContract

        /// <summary>
        /// Copies file metadata into a create contract: name, FileId, description, the three hash
        /// values with SHA2Type, Storage, State, Id and DocumentFileId. No hash is computed or
        /// checked; the values pass through as stored on the source.
        /// </summary>
        public static FileCreateDataContract TransformToCreateAttributeGroup(FileDataContract ent)
        {
            FileCreateDataContract res = null;

            if (null != ent)
            {

                res = new FileCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Name = ent.Name;
                res.FileId = ent.FileId;
                res.Description = ent.Description;
                // Hash, HashSha1, HashSha2 and SHA2Type are copied independently, so a source with
                // only some of them set yields a target with the same gaps.
                res.Hash = ent.Hash;
                res.HashSha1 = ent.HashSha1;
                res.HashSha2 = ent.HashSha2;
                res.SHA2Type = ent.SHA2Type;
                res.Storage = ent.Storage;
                res.State = ent.State;
                res.Id = ent.Id;
                res.DocumentFileId = ent.DocumentFileId;
            }

            return res;
        }

        /// <summary>
        /// Wraps file create copies. For a source of one file, the result holds one item and
        /// HasMoreEntities matches the source. A null or empty list yields null.
        /// </summary>
        public static CustomListDataContract<FileCreateDataContract> TransformToCreateAttributeGroup(CustomList<FileDataContract> ents)
        {
            CustomListDataContract<FileCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<FileCreateDataContract>();
                contList.Items = new CustomList<FileCreateDataContract>();

                // Copied from the source list before the elements are converted, as in every list
                // overload of this class.
                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (FileDataContract ent in ents)
                {

                    // Overload resolution on FileDataContract picks the single-item file create
                    // method.
                    FileCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// File update copy: every property of the create copy plus VersionNumber. A null file
        /// returns null.
        /// </summary>
        public static FileUpdateDataContract TransformToUpdateAttributeGroup(FileDataContract ent)
        {
            FileUpdateDataContract res = null;

            if (null != ent)
            {

                res = new FileUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Name = ent.Name;
                res.FileId = ent.FileId;
                res.Description = ent.Description;
                res.Hash = ent.Hash;
                res.HashSha1 = ent.HashSha1;
                res.HashSha2 = ent.HashSha2;
                res.SHA2Type = ent.SHA2Type;
                res.Storage = ent.Storage;
                res.State = ent.State;
                res.Id = ent.Id;
                res.DocumentFileId = ent.DocumentFileId;
                // Only this assignment distinguishes the file update copy from the file create
                // copy.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// List form of the file update copy, with the same null-or-empty rule and HasMoreEntities
        /// pass-through as the other list overloads.
        /// </summary>
        public static CustomListDataContract<FileUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FileDataContract> ents)
        {
            CustomListDataContract<FileUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<FileUpdateDataContract>();
                contList.Items = new CustomList<FileUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (FileDataContract ent in ents)
                {

                    // The element's declared type routes each file to the single-item update
                    // overload.
                    FileUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion FileDataContract


        #region SignatureDataContract

        /// <summary>
        /// Copies the full set of signature properties into a create contract: signer and signing
        /// time, hashes and hash types, the validation fields (IsFileValid, LastValidation,
        /// ValidationError, Validity, ValidityWarning, OtherValidation), the certificate fields,
        /// and the OCSP fields. It ends with Id, UniqueIdentifier and the two parent link ids.
        /// Nothing is validated or recomputed. A null signature returns null.
        /// </summary>
        public static SignatureCreateDataContract TransformToCreateAttributeGroup(SignatureDataContract ent)
        {
            SignatureCreateDataContract res = null;

            if (null != ent)
            {

                res = new SignatureCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Name = ent.Name;
                res.FileId = ent.FileId;
                res.Description = ent.Description;
                // SignedOn and LastValidation are assigned as values, with no time-zone or format
                // change. FormatedDate is copied separately and is not derived from either of
                // them.
                res.SignedOn = ent.SignedOn;
                res.SignedBy = ent.SignedBy;
                res.Hash = ent.Hash;
                res.HashSha1 = ent.HashSha1;
                res.HashSha2 = ent.HashSha2;
                res.SHA2Type = ent.SHA2Type;
                res.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                res.IsTimeStamp = ent.IsTimeStamp;
                res.IsFileValid = ent.IsFileValid;
                res.LastValidation = ent.LastValidation;
                res.ValidationError = ent.ValidationError;
                res.Storage = ent.Storage;
                res.OCSPAddress = ent.OCSPAddress;
                res.OCSPRequest = ent.OCSPRequest;
                res.BusinessCertificate = ent.BusinessCertificate;
                res.CertificateIssuer = ent.CertificateIssuer;
                res.Validity = ent.Validity;
                res.FormatedDate = ent.FormatedDate;
                res.ValidityWarning = ent.ValidityWarning;
                res.OtherValidation = ent.OtherValidation;
                res.SignatureHash = ent.SignatureHash;
                res.SignatureVersion = ent.SignatureVersion;
                res.SignatureHashType = ent.SignatureHashType;
                res.Id = ent.Id;
                res.UniqueIdentifier = ent.UniqueIdentifier;
                // Both parent link ids, DocumentSignaturesId and
                // FenlalioReceiptAttachmentSignaturesId, are copied, so a signature keeps
                // whichever of the two links its source held.
                res.DocumentSignaturesId = ent.DocumentSignaturesId;
                res.FenlalioReceiptAttachmentSignaturesId = ent.FenlalioReceiptAttachmentSignaturesId;
            }

            return res;
        }

        /// <summary>
        /// Builds a container of signature create contracts. A null or zero-count list returns
        /// null, and otherwise HasMoreEntities is carried over and every element is converted in
        /// order.
        /// </summary>
        public static CustomListDataContract<SignatureCreateDataContract> TransformToCreateAttributeGroup(CustomList<SignatureDataContract> ents)
        {
            CustomListDataContract<SignatureCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<SignatureCreateDataContract>();
                contList.Items = new CustomList<SignatureCreateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (SignatureDataContract ent in ents)
                {

                    // Resolves to the single-item signature create overload by the
                    // SignatureDataContract element type.
                    SignatureCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// Signature update copy: the same property copy as the create overload plus VersionNumber.
        /// A null signature returns null.
        /// </summary>
        public static SignatureUpdateDataContract TransformToUpdateAttributeGroup(SignatureDataContract ent)
        {
            SignatureUpdateDataContract res = null;

            if (null != ent)
            {

                res = new SignatureUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Name = ent.Name;
                res.FileId = ent.FileId;
                res.Description = ent.Description;
                res.SignedOn = ent.SignedOn;
                res.SignedBy = ent.SignedBy;
                res.Hash = ent.Hash;
                res.HashSha1 = ent.HashSha1;
                res.HashSha2 = ent.HashSha2;
                res.SHA2Type = ent.SHA2Type;
                res.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                res.IsTimeStamp = ent.IsTimeStamp;
                res.IsFileValid = ent.IsFileValid;
                res.LastValidation = ent.LastValidation;
                res.ValidationError = ent.ValidationError;
                res.Storage = ent.Storage;
                res.OCSPAddress = ent.OCSPAddress;
                res.OCSPRequest = ent.OCSPRequest;
                res.BusinessCertificate = ent.BusinessCertificate;
                res.CertificateIssuer = ent.CertificateIssuer;
                res.Validity = ent.Validity;
                res.FormatedDate = ent.FormatedDate;
                res.ValidityWarning = ent.ValidityWarning;
                res.OtherValidation = ent.OtherValidation;
                res.SignatureHash = ent.SignatureHash;
                res.SignatureVersion = ent.SignatureVersion;
                res.SignatureHashType = ent.SignatureHashType;
                res.Id = ent.Id;
                res.UniqueIdentifier = ent.UniqueIdentifier;
                res.DocumentSignaturesId = ent.DocumentSignaturesId;
                res.FenlalioReceiptAttachmentSignaturesId = ent.FenlalioReceiptAttachmentSignaturesId;
                // VersionNumber is the only property that the signature update copy adds to the
                // create copy.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// List form of the signature update copy. A source of two signatures yields two update
        /// contracts, and an empty source yields null.
        /// </summary>
        public static CustomListDataContract<SignatureUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SignatureDataContract> ents)
        {
            CustomListDataContract<SignatureUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<SignatureUpdateDataContract>();
                contList.Items = new CustomList<SignatureUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (SignatureDataContract ent in ents)
                {

                    // The declared element type selects the single-item signature update overload.
                    SignatureUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion SignatureDataContract


        #region FileExtensionDataContract

        /// <summary>
        /// Copies InternalUID, Name, Extension, Icon, Restricted, Id and Code into a file-extension
        /// create contract. Restricted is passed through and is not interpreted here. A null entry
        /// returns null.
        /// </summary>
        public static FileExtensionCreateDataContract TransformToCreateAttributeGroup(FileExtensionDataContract ent)
        {
            FileExtensionCreateDataContract res = null;

            if (null != ent)
            {

                res = new FileExtensionCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Name = ent.Name;
                res.Extension = ent.Extension;
                res.Icon = ent.Icon;
                res.Restricted = ent.Restricted;
                res.Id = ent.Id;
                res.Code = ent.Code;
            }

            return res;
        }

        /// <summary>
        /// Wraps file-extension create copies with the source's HasMoreEntities. Null or empty
        /// input returns null.
        /// </summary>
        public static CustomListDataContract<FileExtensionCreateDataContract> TransformToCreateAttributeGroup(CustomList<FileExtensionDataContract> ents)
        {
            CustomListDataContract<FileExtensionCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<FileExtensionCreateDataContract>();
                contList.Items = new CustomList<FileExtensionCreateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (FileExtensionDataContract ent in ents)
                {

                    // Picks the file-extension create overload by the element type. Null elements
                    // stay null.
                    FileExtensionCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// File-extension update copy, equal to the create copy plus VersionNumber. A null entry
        /// returns null.
        /// </summary>
        public static FileExtensionUpdateDataContract TransformToUpdateAttributeGroup(FileExtensionDataContract ent)
        {
            FileExtensionUpdateDataContract res = null;

            if (null != ent)
            {

                res = new FileExtensionUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Name = ent.Name;
                res.Extension = ent.Extension;
                res.Icon = ent.Icon;
                res.Restricted = ent.Restricted;
                res.Id = ent.Id;
                res.Code = ent.Code;
                // The only extra assignment of the file-extension update copy.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// List form of the file-extension update copy, following the same null-or-empty rule as
        /// every list overload here.
        /// </summary>
        public static CustomListDataContract<FileExtensionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FileExtensionDataContract> ents)
        {
            CustomListDataContract<FileExtensionUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<FileExtensionUpdateDataContract>();
                contList.Items = new CustomList<FileExtensionUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (FileExtensionDataContract ent in ents)
                {

                    // The FileExtensionDataContract element type routes each item to the
                    // single-item update overload.
                    FileExtensionUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion FileExtensionDataContract


        #region BusinessUnitEntryDataContract

        /// <summary>
        /// Copies InternalUID, Identifier, UniqueIdentifier, Name, Description and Id into a
        /// business-unit create contract. These are the same properties the users-group create copy
        /// uses, but the types differ, so the two overloads stay distinct. A null entry returns
        /// null.
        /// </summary>
        public static BusinessUnitEntryCreateDataContract TransformToCreateAttributeGroup(BusinessUnitEntryDataContract ent)
        {
            BusinessUnitEntryCreateDataContract res = null;

            if (null != ent)
            {

                res = new BusinessUnitEntryCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Identifier = ent.Identifier;
                res.UniqueIdentifier = ent.UniqueIdentifier;
                res.Name = ent.Name;
                res.Description = ent.Description;
                res.Id = ent.Id;
            }

            return res;
        }

        /// <summary>
        /// Business-unit list create copy. A null or zero-count source returns null, and otherwise
        /// each entry becomes a create contract while the source's HasMoreEntities is kept.
        /// </summary>
        public static CustomListDataContract<BusinessUnitEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessUnitEntryDataContract> ents)
        {
            CustomListDataContract<BusinessUnitEntryCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<BusinessUnitEntryCreateDataContract>();
                contList.Items = new CustomList<BusinessUnitEntryCreateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (BusinessUnitEntryDataContract ent in ents)
                {

                    // Binds to the business-unit create overload because the element type is
                    // BusinessUnitEntryDataContract.
                    BusinessUnitEntryCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// Business-unit update copy, adding VersionNumber to the create copy. A null entry returns
        /// null.
        /// </summary>
        public static BusinessUnitEntryUpdateDataContract TransformToUpdateAttributeGroup(BusinessUnitEntryDataContract ent)
        {
            BusinessUnitEntryUpdateDataContract res = null;

            if (null != ent)
            {

                res = new BusinessUnitEntryUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Identifier = ent.Identifier;
                res.UniqueIdentifier = ent.UniqueIdentifier;
                res.Name = ent.Name;
                res.Description = ent.Description;
                res.Id = ent.Id;
                // VersionNumber is the one property the business-unit update copy adds.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// List form of the business-unit update copy, with HasMoreEntities carried and null
        /// returned for null or empty input.
        /// </summary>
        public static CustomListDataContract<BusinessUnitEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessUnitEntryDataContract> ents)
        {
            CustomListDataContract<BusinessUnitEntryUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<BusinessUnitEntryUpdateDataContract>();
                contList.Items = new CustomList<BusinessUnitEntryUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (BusinessUnitEntryDataContract ent in ents)
                {

                    // Selects the single-item business-unit update overload by the declared
                    // element type.
                    BusinessUnitEntryUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion BusinessUnitEntryDataContract


        #region UserEntryDataContract

        /// <summary>
        /// Copies InternalUID, Identifier, Code, DisplayName, EmailAddress and Id into a user
        /// create contract. The email value is passed through without any format check. A null
        /// entry returns null.
        /// </summary>
        public static UserEntryCreateDataContract TransformToCreateAttributeGroup(UserEntryDataContract ent)
        {
            UserEntryCreateDataContract res = null;

            if (null != ent)
            {

                res = new UserEntryCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Identifier = ent.Identifier;
                res.Code = ent.Code;
                res.DisplayName = ent.DisplayName;
                res.EmailAddress = ent.EmailAddress;
                res.Id = ent.Id;
            }

            return res;
        }

        /// <summary>
        /// User list create copy. A source of four users yields four create contracts in
        /// enumeration order, and an empty source yields null instead of an empty container.
        /// </summary>
        public static CustomListDataContract<UserEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<UserEntryDataContract> ents)
        {
            CustomListDataContract<UserEntryCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<UserEntryCreateDataContract>();
                contList.Items = new CustomList<UserEntryCreateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (UserEntryDataContract ent in ents)
                {

                    // Resolves to the user create overload. A null element produces a null item.
                    UserEntryCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// User update copy: the create copy's properties plus VersionNumber. A null entry returns
        /// null.
        /// </summary>
        public static UserEntryUpdateDataContract TransformToUpdateAttributeGroup(UserEntryDataContract ent)
        {
            UserEntryUpdateDataContract res = null;

            if (null != ent)
            {

                res = new UserEntryUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Identifier = ent.Identifier;
                res.Code = ent.Code;
                res.DisplayName = ent.DisplayName;
                res.EmailAddress = ent.EmailAddress;
                res.Id = ent.Id;
                // The only property that the user update copy sets beyond the create copy.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// List form of the user update copy, keeping the source's HasMoreEntities and returning
        /// null for null or empty input.
        /// </summary>
        public static CustomListDataContract<UserEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<UserEntryDataContract> ents)
        {
            CustomListDataContract<UserEntryUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<UserEntryUpdateDataContract>();
                contList.Items = new CustomList<UserEntryUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (UserEntryDataContract ent in ents)
                {

                    // The UserEntryDataContract element type selects the single-item user update
                    // overload.
                    UserEntryUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion UserEntryDataContract


        #region QuestionnaireDocumentsItemDataContract

        /// <summary>
        /// Copies a questionnaire document item into a create contract. Signatures is assigned
        /// directly, without going through this class's Signature overloads. The scalar properties
        /// (BusinessItemLineId, Question, Reference, DocumentId, IsEncrypted, Name, IsSigned,
        /// DivisionIdentifier, Id) are copied as values. A null item returns null.
        /// </summary>
        public static QuestionnaireDocumentsItemCreateDataContract TransformToCreateAttributeGroup(QuestionnaireDocumentsItemDataContract ent)
        {
            QuestionnaireDocumentsItemCreateDataContract res = null;

            if (null != ent)
            {

                res = new QuestionnaireDocumentsItemCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                // Signatures is taken as a single property value, and its elements are not
                // converted one by one.
                res.Signatures = ent.Signatures;
                res.BusinessItemLineId = ent.BusinessItemLineId;
                res.Question = ent.Question;
                res.Reference = ent.Reference;
                res.DocumentId = ent.DocumentId;
                res.IsEncrypted = ent.IsEncrypted;
                res.Name = ent.Name;
                res.IsSigned = ent.IsSigned;
                res.DivisionIdentifier = ent.DivisionIdentifier;
                res.Id = ent.Id;
            }

            return res;
        }

        /// <summary>
        /// Questionnaire item list create copy. A null or zero-count list returns null, and
        /// otherwise each element is converted through the single-item overload and HasMoreEntities
        /// is preserved.
        /// </summary>
        public static CustomListDataContract<QuestionnaireDocumentsItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<QuestionnaireDocumentsItemDataContract> ents)
        {
            CustomListDataContract<QuestionnaireDocumentsItemCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<QuestionnaireDocumentsItemCreateDataContract>();
                contList.Items = new CustomList<QuestionnaireDocumentsItemCreateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (QuestionnaireDocumentsItemDataContract ent in ents)
                {

                    // Chooses the questionnaire item create overload by the declared element type.
                    QuestionnaireDocumentsItemCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// Questionnaire item update copy, identical to the create copy plus VersionNumber, with
        /// Signatures again assigned directly. A null item returns null.
        /// </summary>
        public static QuestionnaireDocumentsItemUpdateDataContract TransformToUpdateAttributeGroup(QuestionnaireDocumentsItemDataContract ent)
        {
            QuestionnaireDocumentsItemUpdateDataContract res = null;

            if (null != ent)
            {

                res = new QuestionnaireDocumentsItemUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Signatures = ent.Signatures;
                res.BusinessItemLineId = ent.BusinessItemLineId;
                res.Question = ent.Question;
                res.Reference = ent.Reference;
                res.DocumentId = ent.DocumentId;
                res.IsEncrypted = ent.IsEncrypted;
                res.Name = ent.Name;
                res.IsSigned = ent.IsSigned;
                res.DivisionIdentifier = ent.DivisionIdentifier;
                res.Id = ent.Id;
                // VersionNumber is the only addition over the questionnaire item create copy.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// List form of the questionnaire item update copy, following the same null-or-empty rule
        /// and HasMoreEntities pass-through.
        /// </summary>
        public static CustomListDataContract<QuestionnaireDocumentsItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QuestionnaireDocumentsItemDataContract> ents)
        {
            CustomListDataContract<QuestionnaireDocumentsItemUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<QuestionnaireDocumentsItemUpdateDataContract>();
                contList.Items = new CustomList<QuestionnaireDocumentsItemUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (QuestionnaireDocumentsItemDataContract ent in ents)
                {

                    // The element type routes each questionnaire item to the single-item update
                    // overload.
                    QuestionnaireDocumentsItemUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion QuestionnaireDocumentsItemDataContract


        #region DocumentAsyncDataContract

        /// <summary>
        /// Copies an async document record into a create contract. This covers the processing flags
        /// (ProcessingFinished, DocumentGenerated, ToDelete), the GenerateDate and ExpirationDate
        /// values, the owner codes, DocumentUniqueIdentifier, Id and MessageAsynchronousDocumentId.
        /// No flag or date is evaluated here. A null record returns null.
        /// </summary>
        public static DocumentAsyncCreateDataContract TransformToCreateAttributeGroup(DocumentAsyncDataContract ent)
        {
            DocumentAsyncCreateDataContract res = null;

            if (null != ent)
            {

                res = new DocumentAsyncCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Reference = ent.Reference;
                res.Name = ent.Name;
                // ProcessingFinished, DocumentGenerated and ToDelete are copied as they stand, so
                // their state on the source decides their state on the contract.
                res.ProcessingFinished = ent.ProcessingFinished;
                res.DocumentType = ent.DocumentType;
                res.GenerateDate = ent.GenerateDate;
                res.ExpirationDate = ent.ExpirationDate;
                res.OwnerUserCode = ent.OwnerUserCode;
                res.DocumentUniqueIdentifier = ent.DocumentUniqueIdentifier;
                res.OwnerCompanyCode = ent.OwnerCompanyCode;
                res.DocumentGenerated = ent.DocumentGenerated;
                res.ToDelete = ent.ToDelete;
                res.Id = ent.Id;
                res.MessageAsynchronousDocumentId = ent.MessageAsynchronousDocumentId;
            }

            return res;
        }

        /// <summary>
        /// Async document list create copy. A null or empty list returns null, and otherwise each
        /// record is converted in order and HasMoreEntities follows the source.
        /// </summary>
        public static CustomListDataContract<DocumentAsyncCreateDataContract> TransformToCreateAttributeGroup(CustomList<DocumentAsyncDataContract> ents)
        {
            CustomListDataContract<DocumentAsyncCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<DocumentAsyncCreateDataContract>();
                contList.Items = new CustomList<DocumentAsyncCreateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (DocumentAsyncDataContract ent in ents)
                {

                    // Resolves to the async document create overload by the
                    // DocumentAsyncDataContract element type.
                    DocumentAsyncCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// Async document update copy, adding VersionNumber to the create copy. A null record
        /// returns null.
        /// </summary>
        public static DocumentAsyncUpdateDataContract TransformToUpdateAttributeGroup(DocumentAsyncDataContract ent)
        {
            DocumentAsyncUpdateDataContract res = null;

            if (null != ent)
            {

                res = new DocumentAsyncUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.Reference = ent.Reference;
                res.Name = ent.Name;
                res.ProcessingFinished = ent.ProcessingFinished;
                res.DocumentType = ent.DocumentType;
                res.GenerateDate = ent.GenerateDate;
                res.ExpirationDate = ent.ExpirationDate;
                res.OwnerUserCode = ent.OwnerUserCode;
                res.DocumentUniqueIdentifier = ent.DocumentUniqueIdentifier;
                res.OwnerCompanyCode = ent.OwnerCompanyCode;
                res.DocumentGenerated = ent.DocumentGenerated;
                res.ToDelete = ent.ToDelete;
                res.Id = ent.Id;
                res.MessageAsynchronousDocumentId = ent.MessageAsynchronousDocumentId;
                // The only assignment that the async document update copy has beyond the create
                // copy.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// List form of the async document update copy, with null returned for null or zero-count
        /// input.
        /// </summary>
        public static CustomListDataContract<DocumentAsyncUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DocumentAsyncDataContract> ents)
        {
            CustomListDataContract<DocumentAsyncUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<DocumentAsyncUpdateDataContract>();
                contList.Items = new CustomList<DocumentAsyncUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (DocumentAsyncDataContract ent in ents)
                {

                    // Selects the single-item async document update overload through the element's
                    // declared type.
                    DocumentAsyncUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion DocumentAsyncDataContract


        #region DocumentDataContract

        /// <summary>
        /// Copies a document into a create contract, covering file identity, the content flags, the
        /// privacy and confidentiality fields, the classification fields and several parent link
        /// ids. File, Signatures, Tags and Owners are assigned directly and are not passed through
        /// this class's File, Signature or Tag overloads. A null document returns null.
        /// </summary>
        public static DocumentCreateDataContract TransformToCreateAttributeGroup(DocumentDataContract ent)
        {
            DocumentCreateDataContract res = null;

            if (null != ent)
            {

                res = new DocumentCreateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.FileId = ent.FileId;
                res.Name = ent.Name;
                res.Description = ent.Description;
                res.Type = ent.Type;
                res.KeyLocation = ent.KeyLocation;
                res.Size = ent.Size;
                res.IsSigned = ent.IsSigned;
                res.IsEncrypted = ent.IsEncrypted;
                res.IsExternallyEncrypted = ent.IsExternallyEncrypted;
                res.HadOpeningProblems = ent.HadOpeningProblems;                
                res.IsCompressed = ent.IsCompressed;
                res.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                res.HasSerializedContent = ent.HasSerializedContent;
                res.UploadedDateTime = ent.UploadedDateTime;                              
                // These four nested properties are assigned as single values, so their contents
                // are not rebuilt per element as the list overloads do.
                res.File = ent.File;
                res.Signatures = ent.Signatures;
                res.Tags = ent.Tags;
                res.Owners = ent.Owners;
                res.PrivacyState = ent.PrivacyState;
                res.State = ent.State;
                res.IsConfidential = ent.IsConfidential;
                res.OrderNumber = ent.OrderNumber;
                res.SubmissionAlsoInPaper = ent.SubmissionAlsoInPaper;
                res.AdditionalInformation = ent.AdditionalInformation;
                res.OpeningProblems = ent.OpeningProblems;
                res.DivisionId = ent.DivisionId;
                res.RequestedConfidentiality = ent.RequestedConfidentiality;
                res.AcceptedConfidentiality = ent.AcceptedConfidentiality;
                res.InboxEnvelopeId = ent.InboxEnvelopeId;
                res.AlternativeUploaded = ent.AlternativeUploaded;
                res.SaveToCompanyDocs = ent.SaveToCompanyDocs;
                res.SupplierAddedDocument = ent.SupplierAddedDocument;
                // OriginalId and OriginalFileId are copied next to Id and FileId as independent
                // values, and neither pair is derived from the other.
                res.OriginalId = ent.OriginalId;
                res.OriginalFileId = ent.OriginalFileId;
                res.DocClassificationUI = ent.DocClassificationUI;
                res.DocClassificationDesc = ent.DocClassificationDesc;
                res.Id = ent.Id;
                res.UniqueIdentifier = ent.UniqueIdentifier;
                // The parent link ids that follow are each copied, so a document keeps every link
                // its source held, whichever of them are set.
                res.DocumentAsyncDocumentGeneratedId = ent.DocumentAsyncDocumentGeneratedId;
                res.MessageAttachmentsId = ent.MessageAttachmentsId;
                res.MessageSignedMessageId = ent.MessageSignedMessageId;
                res.FenlalioReceiptDocumentsId = ent.FenlalioReceiptDocumentsId;
                res.EnvelopeDocumentsId = ent.EnvelopeDocumentsId;
                res.DocumentReceiverDocumentId = ent.DocumentReceiverDocumentId;
            }

            return res;
        }

        /// <summary>
        /// Document list create copy. A source of five documents yields five create contracts with
        /// the source's HasMoreEntities, and a null or empty source yields null.
        /// </summary>
        public static CustomListDataContract<DocumentCreateDataContract> TransformToCreateAttributeGroup(CustomList<DocumentDataContract> ents)
        {
            CustomListDataContract<DocumentCreateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<DocumentCreateDataContract>();
                contList.Items = new CustomList<DocumentCreateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (DocumentDataContract ent in ents)
                {

                    // Overload resolution on DocumentDataContract picks the single-item document
                    // create method.
                    DocumentCreateDataContract entContract = TransformToCreateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        /// <summary>
        /// Document update copy: every property of the document create copy plus VersionNumber,
        /// with the nested File, Signatures, Tags and Owners again assigned directly. A null
        /// document returns null.
        /// </summary>
        public static DocumentUpdateDataContract TransformToUpdateAttributeGroup(DocumentDataContract ent)
        {
            DocumentUpdateDataContract res = null;

            if (null != ent)
            {

                res = new DocumentUpdateDataContract();

                if (null != ent)
                {
                    res.InternalUID = ent.InternalUID;
                }
                res.FileId = ent.FileId;
                res.Name = ent.Name;
                res.Description = ent.Description;
                res.Type = ent.Type;
                res.KeyLocation = ent.KeyLocation;
                res.Size = ent.Size;
                res.IsSigned = ent.IsSigned;
                res.IsEncrypted = ent.IsEncrypted;
                res.IsExternallyEncrypted = ent.IsExternallyEncrypted;
                res.HadOpeningProblems = ent.HadOpeningProblems;                
                res.IsCompressed = ent.IsCompressed;
                res.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                res.HasSerializedContent = ent.HasSerializedContent;
                res.UploadedDateTime = ent.UploadedDateTime;                              
                res.File = ent.File;
                res.Signatures = ent.Signatures;
                res.Tags = ent.Tags;
                res.Owners = ent.Owners;
                res.PrivacyState = ent.PrivacyState;
                res.State = ent.State;
                res.IsConfidential = ent.IsConfidential;
                res.OrderNumber = ent.OrderNumber;
                res.SubmissionAlsoInPaper = ent.SubmissionAlsoInPaper;
                res.AdditionalInformation = ent.AdditionalInformation;
                res.OpeningProblems = ent.OpeningProblems;
                res.DivisionId = ent.DivisionId;
                res.RequestedConfidentiality = ent.RequestedConfidentiality;
                res.AcceptedConfidentiality = ent.AcceptedConfidentiality;
                res.InboxEnvelopeId = ent.InboxEnvelopeId;
                res.AlternativeUploaded = ent.AlternativeUploaded;
                res.SaveToCompanyDocs = ent.SaveToCompanyDocs;
                res.SupplierAddedDocument = ent.SupplierAddedDocument;
                res.OriginalId = ent.OriginalId;
                res.OriginalFileId = ent.OriginalFileId;
                res.DocClassificationUI = ent.DocClassificationUI;
                res.DocClassificationDesc = ent.DocClassificationDesc;
                res.Id = ent.Id;
                res.UniqueIdentifier = ent.UniqueIdentifier;
                res.DocumentAsyncDocumentGeneratedId = ent.DocumentAsyncDocumentGeneratedId;
                res.MessageAttachmentsId = ent.MessageAttachmentsId;
                res.MessageSignedMessageId = ent.MessageSignedMessageId;
                res.FenlalioReceiptDocumentsId = ent.FenlalioReceiptDocumentsId;
                res.EnvelopeDocumentsId = ent.EnvelopeDocumentsId;
                res.DocumentReceiverDocumentId = ent.DocumentReceiverDocumentId;
                // VersionNumber is the only property that the document update copy sets beyond the
                // create copy.
                res.VersionNumber = ent.VersionNumber;
            }

            return res;
        }

        /// <summary>
        /// List form of the document update copy. A null or zero-count list returns null, and
        /// otherwise each document becomes an update contract while HasMoreEntities is preserved.
        /// </summary>
        public static CustomListDataContract<DocumentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DocumentDataContract> ents)
        {
            CustomListDataContract<DocumentUpdateDataContract> contList = null;

            if (null != ents && ents.Count > 0)
            {
                contList = new CustomListDataContract<DocumentUpdateDataContract>();
                contList.Items = new CustomList<DocumentUpdateDataContract>();

                contList.HasMoreEntities = ents.HasMoreEntities;

                foreach (DocumentDataContract ent in ents)
                {

                    // The declared element type routes each document to the single-item update
                    // overload, and its result is appended in enumeration order.
                    DocumentUpdateDataContract entContract = TransformToUpdateAttributeGroup(ent);
                    contList.Items.Add(entContract);
                }
            }

            return contList;
        }

        #endregion DocumentDataContract
    }
}
