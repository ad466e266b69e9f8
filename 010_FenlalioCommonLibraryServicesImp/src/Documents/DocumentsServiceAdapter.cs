/*
 * Converts document-domain entities (users group entries, classification entries, tags and files)
 * to their service data contracts and back. Each type has four Transform overloads: entity to
 * contract, entity list to contract list, contract to entity, and contract list to entity list.
 * The list overloads hand each element to the single-item overload through a lambda passed to a
 * ServiceAdapterBase helper. Going to a contract copies audit fields through SOAAdapter, while
 * going back copies VersionNumber instead and calls MarkOld when Id is positive.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
	public partial class DocumentsServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// A null entity yields null. Optional fields are copied only when present, so a missing
		/// Identifier or Name leaves the contract's default rather than writing null. Id is always
		/// copied.
		/// </summary>
		public static UsersGroupEntryDataContract Transform(UsersGroupEntry ent)
		{
			UsersGroupEntryDataContract result = null;
			if (ent != null)
			{
				result = new UsersGroupEntryDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				if (ent.Identifier.HasValue) { result.Identifier = ent.Identifier; }
				if (ent.UniqueIdentifier != null) { result.UniqueIdentifier = ent.UniqueIdentifier; }
				if (ent.Name != null) { result.Name = ent.Name; }
				if (ent.Description != null) { result.Description = ent.Description; }
				result.Id = ent.Id;
			}
			return result;
		}

		public static SOA.CustomListDataContract<UsersGroupEntryDataContract> Transform(CustomList<UsersGroupEntry> ents)
		{
			// Each element goes through the single-entity overload above, so a null item is
			// handled the same way as a lone null entity.
			return (ServiceAdapterBase.TransformEntityListToDataContractList<UsersGroupEntryDataContract, UsersGroupEntry>(ents, (ent) => Transform(ent)));
		}

		/// <summary>
		/// Audit fields are not copied back; only VersionNumber travels in this direction. MarkOld
		/// depends only on the incoming Id: Id 5 calls it, while Id 0 or a negative Id leaves the
		/// new entity as constructed.
		/// </summary>
		public static UsersGroupEntry Transform(UsersGroupEntryDataContract dc)
		{
			UsersGroupEntry result = null;
			if (dc != null)
			{
				result = new UsersGroupEntry();
				result.InternalUID = dc.InternalUID;
				if (dc.Id > 0) { result.MarkOld(); }
				if (dc.Identifier.HasValue) { result.Identifier = dc.Identifier; }
				if (dc.UniqueIdentifier != null) { result.UniqueIdentifier = dc.UniqueIdentifier; }
				if (dc.Name != null) { result.Name = dc.Name; }
				if (dc.Description != null) { result.Description = dc.Description; }
				result.Id = dc.Id;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<UsersGroupEntry> Transform(CustomListDataContract<UsersGroupEntryDataContract> dcs)
		{
			return (ServiceAdapterBase.TransformDataContractListToEntityList<UsersGroupEntry, UsersGroupEntryDataContract>(dcs, (dc) => Transform(dc)));
		}

		/// <summary>
		/// Same pattern as the users group conversion, applied to the Ident, UIdent and Desc
		/// fields.
		/// </summary>
		public static DocClassificationEntryDataContract Transform(DocClassificationEntry ent)
		{
			DocClassificationEntryDataContract result = null;
			if (ent != null)
			{
				result = new DocClassificationEntryDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				if (ent.Ident.HasValue) { result.Ident = ent.Ident; }
				if (ent.UIdent != null) { result.UIdent = ent.UIdent; }
				if (ent.Desc != null) { result.Desc = ent.Desc; }
				result.Id = ent.Id;
			}
			return result;
		}

		public static SOA.CustomListDataContract<DocClassificationEntryDataContract> Transform(CustomList<DocClassificationEntry> ents)
		{
			return (ServiceAdapterBase.TransformEntityListToDataContractList<DocClassificationEntryDataContract, DocClassificationEntry>(ents, (ent) => Transform(ent)));
		}

		/// <summary>
		/// As with users group entries, MarkOld is called only when Id is above zero, and then
		/// VersionNumber is carried over.
		/// </summary>
		public static DocClassificationEntry Transform(DocClassificationEntryDataContract dc)
		{
			DocClassificationEntry result = null;
			if (dc != null)
			{
				result = new DocClassificationEntry();
				result.InternalUID = dc.InternalUID;
				if (dc.Id > 0) { result.MarkOld(); }
				if (dc.Ident.HasValue) { result.Ident = dc.Ident; }
				if (dc.UIdent != null) { result.UIdent = dc.UIdent; }
				if (dc.Desc != null) { result.Desc = dc.Desc; }
				result.Id = dc.Id;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<DocClassificationEntry> Transform(CustomListDataContract<DocClassificationEntryDataContract> dcs)
		{
			return (ServiceAdapterBase.TransformDataContractListToEntityList<DocClassificationEntry, DocClassificationEntryDataContract>(dcs, (dc) => Transform(dc)));
		}

		public static TagDataContract Transform(Tag ent)
		{
			TagDataContract result = null;
			if (ent != null)
			{
				result = new TagDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				// Name is copied unconditionally, so a null Name is passed through as null. Only
				// DocumentTagsId is guarded.
				result.Name = ent.Name;
				result.Id = ent.Id;
				if (ent.DocumentTagsId.HasValue) { result.DocumentTagsId = ent.DocumentTagsId; }
			}
			return result;
		}

		public static SOA.CustomListDataContract<TagDataContract> Transform(CustomList<Tag> ents)
		{
			return (ServiceAdapterBase.TransformEntityListToDataContractList<TagDataContract, Tag>(ents, (ent) => Transform(ent)));
		}

		public static Tag Transform(TagDataContract dc)
		{
			Tag result = null;
			if (dc != null)
			{
				result = new Tag();
				result.InternalUID = dc.InternalUID;
				if (dc.Id > 0) { result.MarkOld(); }
				// Name is copied as is here too, which mirrors the entity-to-contract direction.
				result.Name = dc.Name;
				result.Id = dc.Id;
				if (dc.DocumentTagsId.HasValue) { result.DocumentTagsId = dc.DocumentTagsId; }
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<Tag> Transform(CustomListDataContract<TagDataContract> dcs)
		{
			return (ServiceAdapterBase.TransformDataContractListToEntityList<Tag, TagDataContract>(dcs, (dc) => Transform(dc)));
		}

		/// <summary>
		/// File has two kinds of fields. Name, Hash, Storage, State and DocumentFileId are always
		/// assigned, while FileId, Description, HashSha1, HashSha2 and SHA2Type are set only when
		/// present.
		/// </summary>
		public static FileDataContract Transform(File ent)
		{
			FileDataContract result = null;
			if (ent != null)
			{
				result = new FileDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				result.Name = ent.Name;
				if (ent.FileId != null) { result.FileId = ent.FileId; }
				if (ent.Description != null) { result.Description = ent.Description; }
				result.Hash = ent.Hash;
				if (ent.HashSha1 != null) { result.HashSha1 = ent.HashSha1; }
				if (ent.HashSha2 != null) { result.HashSha2 = ent.HashSha2; }
				// SHA2Type is converted through the Transform overload for its own type, and only
				// when it has a value; otherwise the contract keeps its default.
				if (ent.SHA2Type.HasValue) { result.SHA2Type = Transform(ent.SHA2Type); }
				result.Storage = ent.Storage;
				// State always goes through its Transform overload, because it is not a nullable
				// check like SHA2Type.
				result.State = Transform(ent.State);
				result.Id = ent.Id;
				result.DocumentFileId = ent.DocumentFileId;
			}
			return result;
		}

		public static SOA.CustomListDataContract<FileDataContract> Transform(CustomList<File> ents)
		{
			return (ServiceAdapterBase.TransformEntityListToDataContractList<FileDataContract, File>(ents, (ent) => Transform(ent)));
		}

		public static File Transform(FileDataContract dc)
		{
			File result = null;
			if (dc != null)
			{
				result = new File();
				result.InternalUID = dc.InternalUID;
				// MarkOld runs before any field is assigned. Whether it is called depends solely
				// on dc.Id, not on the hashes or the state.
				if (dc.Id > 0) { result.MarkOld(); }
				result.Name = dc.Name;
				if (dc.FileId != null) { result.FileId = dc.FileId; }
				if (dc.Description != null) { result.Description = dc.Description; }
				result.Hash = dc.Hash;
				if (dc.HashSha1 != null) { result.HashSha1 = dc.HashSha1; }
				if (dc.HashSha2 != null) { result.HashSha2 = dc.HashSha2; }
				// The reverse SHA2Type conversion uses the matching overload, again only when a
				// value is present.
				if (dc.SHA2Type.HasValue) { result.SHA2Type = Transform(dc.SHA2Type); }
				result.Storage = dc.Storage;
				result.State = Transform(dc.State);
				result.Id = dc.Id;
				result.DocumentFileId = dc.DocumentFileId;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<File> Transform(CustomListDataContract<FileDataContract> dcs)
		{
			// Builds the entity list by calling the contract-to-entity overload on each element,
			// so every positive-Id item is marked with MarkOld individually.
			return (ServiceAdapterBase.TransformDataContractListToEntityList<File, FileDataContract>(dcs, (dc) => Transform(dc)));
		}
	}
}
