/*
 * Converts between service data contracts and entities for three kinds of record: business unit
 * entries (update contract to entity only), file extensions (entity to and from both the create
 * and update contracts) and async documents (entity to and from the create contract). Every
 * single-item method returns null for null input and otherwise builds a fresh object, copying
 * nullable or reference fields only when they hold a value. The list overloads pass the matching
 * single-item method to the shared list helpers. Which Transform overload runs is chosen at
 * compile time by the parameter type, so each contract type has its own path.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;

	using TFS = Fenlalio.CommonLibrary.Entities.Documents;
	using TDC = Fenlalio.CommonLibrary.Services.Contracts.Documents;

	public partial class DocumentsServiceAdapter : SOA.ServiceAdapterBase
	{
		#region BusinessUnitEntry
		static public TFS.BusinessUnitEntry Transform(TDC.BusinessUnitEntryUpdateDataContract dc)
		{
			// Stays null when the contract is null, so a missing input yields a missing entity
			// rather than an empty one.
			TFS.BusinessUnitEntry ent = null;
			if (dc != null)
			{
				ent = new TFS.BusinessUnitEntry();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as an existing record. For example, Id 7 leads to
                // MarkOld, while Id 0 or a negative Id leaves the entity in the state it was built
                // in.
                if (dc.Id > 0)
                    ent.MarkOld();

				// Optional fields are copied only when present, so an absent value leaves the new
				// entity's default in place instead of writing null over it.
				if (dc.Identifier.HasValue)
					ent.Identifier = dc.Identifier;
				if (dc.UniqueIdentifier != null)
					ent.UniqueIdentifier = dc.UniqueIdentifier;
				if (dc.Name != null)
					ent.Name = dc.Name;
				if (dc.Description != null)
					ent.Description = dc.Description;

				//Base properties
				ent.Id = dc.Id;
				// Id is assigned after MarkOld; the old/new decision reads only the contract's Id,
				// never the entity's.
				ent.VersionNumber = dc.VersionNumber;
                
			}
			return ent;
		}

		static public EntityList<TFS.BusinessUnitEntry> Transform(SOA.CustomListDataContract<TDC.BusinessUnitEntryUpdateDataContract> dcs)
		{
			// The method group binds to the single-item Transform whose parameter is the update
			// contract, matching the list's element type.
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		#endregion BusinessUnitEntry

		#region FileExtension
		static public TDC.FileExtensionCreateDataContract TransformToCreateAttributeGroup(TFS.FileExtension ent)
		{
			TDC.FileExtensionCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new TDC.FileExtensionCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled only in the entity-to-contract direction; none of the
                // contract-to-entity methods here copy them back.
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Name and Extension are copied even when null, while Icon and Code are copied
                // only when non-null.
                dc.Name = ent.Name;
                dc.Extension = ent.Extension;
                if (ent.Icon != null)
                    dc.Icon = ent.Icon;
                dc.Restricted = ent.Restricted;
                // The create contract carries Id but not VersionNumber; only the update mapping
                // copies the version.
                dc.Id = ent.Id;
                if (ent.Code != null)
                    dc.Code = ent.Code;
				
			}
			return dc;
		}
		static public SOA.CustomListDataContract<TDC.FileExtensionCreateDataContract> TransformToCreateAttributeGroup(CustomList<TFS.FileExtension> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}
		static public TFS.FileExtension Transform(TDC.FileExtensionCreateDataContract dc)
		{
			TFS.FileExtension ent = null;
			if (dc != null)
			{
				ent = new TFS.FileExtension();
                ent.InternalUID = dc.InternalUID;
                // Same rule as the other entity builders: Id 0 keeps the entity new, and any
                // positive Id marks it old before the fields are set.
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Name = dc.Name;
                ent.Extension = dc.Extension;
                if (dc.Icon != null)
                    ent.Icon = dc.Icon;
                ent.Restricted = dc.Restricted;

                //Base properties
                ent.Id = dc.Id;

                if (dc.Code != null)
                    ent.Code = dc.Code;
                
			}
			return ent;
		}
		static public EntityList<TFS.FileExtension> Transform(SOA.CustomListDataContract<TDC.FileExtensionCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}
		static public TDC.FileExtensionUpdateDataContract TransformToUpdateAttributeGroup(TFS.FileExtension ent)
		{
			TDC.FileExtensionUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new TDC.FileExtensionUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.Extension = ent.Extension;
                if (ent.Icon != null)
                    dc.Icon = ent.Icon;
                dc.Restricted = ent.Restricted;
                dc.Id = ent.Id;
                if (ent.Code != null)
                    dc.Code = ent.Code;
                // VersionNumber is the field that sets the update contract apart from the create
                // mapping above.
                dc.VersionNumber = ent.VersionNumber;
				
			}
			return dc;
		}
		static public SOA.CustomListDataContract<TDC.FileExtensionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TFS.FileExtension> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}
		static public TFS.FileExtension Transform(TDC.FileExtensionUpdateDataContract dc)
		{
			TFS.FileExtension ent = null;
			if (dc != null)
			{
				ent = new TFS.FileExtension();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Name = dc.Name;
                ent.Extension = dc.Extension;
                if (dc.Icon != null)
                    ent.Icon = dc.Icon;
                ent.Restricted = dc.Restricted;

                //Base properties
                ent.Id = dc.Id;

                if (dc.Code != null)
                    ent.Code = dc.Code;

				// Carries the version back onto the entity, which the create-contract Transform
				// does not do.
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}
		static public EntityList<TFS.FileExtension> Transform(SOA.CustomListDataContract<TDC.FileExtensionUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		#endregion FileExtension

		#region DocumentAsync
		static public TDC.DocumentAsyncCreateDataContract TransformToCreateAttributeGroup(TFS.DocumentAsync ent)
		{
			TDC.DocumentAsyncCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new TDC.DocumentAsyncCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Reference = ent.Reference;
                if (ent.Name != null)
                    dc.Name = ent.Name;
                dc.ProcessingFinished = ent.ProcessingFinished;
                // DocumentType is handed to its own Transform overload unconditionally, whereas
                // DocumentGenerated below is converted only when present.
                dc.DocumentType = Transform(ent.DocumentType);
                if (ent.GenerateDate.HasValue) 
					dc.GenerateDate = ent.GenerateDate;
                if (ent.ExpirationDate.HasValue)
                    dc.ExpirationDate = ent.ExpirationDate;
                dc.OwnerUserCode = ent.OwnerUserCode;
                dc.DocumentUniqueIdentifier = ent.DocumentUniqueIdentifier;
                dc.OwnerCompanyCode = ent.OwnerCompanyCode;
                if (ent.DocumentGenerated != null)
                    dc.DocumentGenerated = Transform(ent.DocumentGenerated);
                if (ent.ToDelete.HasValue)
                    dc.ToDelete = ent.ToDelete;
                dc.Id = ent.Id;
                // The message id is copied only when it has a value, so a null on the entity
                // leaves the contract's default.
                if (ent.MessageAsynchronousDocumentId.HasValue)
                    dc.MessageAsynchronousDocumentId = ent.MessageAsynchronousDocumentId;
				
			}
			return dc;
		}
		static public SOA.CustomListDataContract<TDC.DocumentAsyncCreateDataContract> TransformToCreateAttributeGroup(CustomList<TFS.DocumentAsync> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}
		static public TFS.DocumentAsync Transform(TDC.DocumentAsyncCreateDataContract dc)
		{
			TFS.DocumentAsync ent = null;
			if (dc != null)
			{
				ent = new TFS.DocumentAsync();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the document as existing; with Id 0 it stays as constructed.
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Reference = dc.Reference;
                if (dc.Name != null)
                    ent.Name = dc.Name;
                ent.ProcessingFinished = dc.ProcessingFinished;
                // Nested contracts are turned back into entities through the matching overloads in
                // this adapter, and DocumentGenerated is converted only when the contract supplies
                // it.
                ent.DocumentType = Transform(dc.DocumentType);                
                if (dc.GenerateDate.HasValue)
					ent.GenerateDate = dc.GenerateDate;
                if (dc.ExpirationDate.HasValue)
                    ent.ExpirationDate = dc.ExpirationDate;
                ent.OwnerUserCode = dc.OwnerUserCode;
                ent.DocumentUniqueIdentifier = dc.DocumentUniqueIdentifier;
                ent.OwnerCompanyCode = dc.OwnerCompanyCode;
                if (dc.DocumentGenerated != null)
                    ent.DocumentGenerated = Transform(dc.DocumentGenerated);
                if (dc.ToDelete.HasValue)
                    ent.ToDelete = dc.ToDelete;

                //Base properties
                ent.Id = dc.Id;

                if (dc.MessageAsynchronousDocumentId.HasValue)
                    ent.MessageAsynchronousDocumentId = dc.MessageAsynchronousDocumentId;
                
			}
			return ent;
		}
		static public EntityList<TFS.DocumentAsync> Transform(SOA.CustomListDataContract<TDC.DocumentAsyncCreateDataContract> dcs)
		{
			// Binds to the single-item Transform that takes a DocumentAsyncCreateDataContract, so
			// each list element goes through the same null and MarkOld rules.
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		#endregion DocumentAsync
	}
}
