/*
 * Converts UsersGroupEntry objects between the domain entity and two data contracts, one for
 * create and one for update, in both directions and for lists. The create and update pairs copy
 * the same fields, Identifier, UniqueIdentifier, Name, Description, InternalUID and Id. Only the
 * update pair also carries VersionNumber. The list overloads pass each element by method group to
 * the matching single-item method through TransformEntityListToDataContractList and
 * TransformDataContractListToEntityList. Overload resolution on the contract type picks between
 * the create and update Transform methods. A null single input gives null in every direction.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using GenericFilters = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
		#region UsersGroupEntry
			#region Create
			
			/// <summary>
			/// Identifier is copied only when it has a value, and UniqueIdentifier, Name and
			/// Description only when they are non-null. Absent values therefore leave the new
			/// contract's initial values untouched. No VersionNumber is set here, unlike the update
			/// method below.
			/// </summary>
			public static UsersGroupEntryCreateDataContract TransformToCreateAttributeGroup(Entities.Documents.UsersGroupEntry ent)
		   {
               UsersGroupEntryCreateDataContract dc = null;
				if (ent != null)
				{
				    dc = new UsersGroupEntryCreateDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					if (ent.Identifier.HasValue)
						dc.Identifier = ent.Identifier.Value;
					if (ent.UniqueIdentifier != null)
						dc.UniqueIdentifier = ent.UniqueIdentifier;
					if (ent.Name != null)
						dc.Name = ent.Name;
					if (ent.Description != null)
						dc.Description = ent.Description;
					//Id
					dc.Id = ent.Id;
				}
				return dc;
           }


			
			/// <summary>
			/// Uses the create-contract overload for each element, so the resulting contracts carry
			/// no VersionNumber.
			/// </summary>
			public static CustomListDataContract<UsersGroupEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<Entities.Documents.UsersGroupEntry> ents)
           {
				return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
           }
			
			/// <summary>
			/// A positive Id, for example 15, makes the entity MarkOld. Id 0 or below leaves it as
			/// constructed. VersionNumber is not assigned here, so the entity keeps whatever value
			/// its constructor gives.
			/// </summary>
			public static Entities.Documents.UsersGroupEntry Transform(UsersGroupEntryCreateDataContract dc)
           {
				Entities.Documents.UsersGroupEntry ent = null;
				if (dc != null)
				{
					ent = new Entities.Documents.UsersGroupEntry();
					ent.InternalUID = dc.InternalUID;
					if(dc.Id > 0)
						ent.MarkOld();
					if (dc.Identifier.HasValue)
						ent.Identifier = dc.Identifier.Value;
					if (dc.UniqueIdentifier != null)
						ent.UniqueIdentifier = dc.UniqueIdentifier;
					if (dc.Name != null)
						ent.Name = dc.Name;
					if (dc.Description != null)
						ent.Description = dc.Description;
					//Id
					ent.Id = dc.Id;
				}
				return ent;
           }

			/// <summary>
			/// The parameter's element type selects the create-contract Transform overload for each
			/// item.
			/// </summary>
			public static EntityList<Entities.Documents.UsersGroupEntry> Transform(CustomListDataContract<UsersGroupEntryCreateDataContract> dcs)
           {
				return TransformDataContractListToEntityList(dcs, Transform);
           }

			#endregion
			#region Update

			/// <summary>
			/// Copies the same optional fields under the same HasValue and null rules as the create
			/// method. It also sets VersionNumber from the entity.
			/// </summary>
			public static UsersGroupEntryUpdateDataContract TransformToUpdateAttributeGroup(Entities.Documents.UsersGroupEntry ent)
		   {
               UsersGroupEntryUpdateDataContract dc = null;
				if (ent != null)
				{
				    dc = new UsersGroupEntryUpdateDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					if (ent.Identifier.HasValue)
						dc.Identifier = ent.Identifier.Value;
					if (ent.UniqueIdentifier != null)
						dc.UniqueIdentifier = ent.UniqueIdentifier;
					if (ent.Name != null)
						dc.Name = ent.Name;
					if (ent.Description != null)
						dc.Description = ent.Description;
					//Id
					dc.Id = ent.Id;
					dc.VersionNumber = ent.VersionNumber;
				}
				return dc;
           }
			public static CustomListDataContract<UsersGroupEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Entities.Documents.UsersGroupEntry> ents)
           {
				return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
           }
			/// <summary>
			/// Mirrors the create-contract Transform, including MarkOld only for Id above zero. It
			/// also restores VersionNumber from the contract.
			/// </summary>
			public static Entities.Documents.UsersGroupEntry Transform(UsersGroupEntryUpdateDataContract dc)
           {
				Entities.Documents.UsersGroupEntry ent = null;
				if (dc != null)
				{
					ent = new Entities.Documents.UsersGroupEntry();
					ent.InternalUID = dc.InternalUID;
					if(dc.Id > 0)
						ent.MarkOld();
					if (dc.Identifier.HasValue)
						ent.Identifier = dc.Identifier.Value;
					if (dc.UniqueIdentifier != null)
						ent.UniqueIdentifier = dc.UniqueIdentifier;
					if (dc.Name != null)
						ent.Name = dc.Name;
					if (dc.Description != null)
						ent.Description = dc.Description;
					//Id
					ent.Id = dc.Id;
					ent.VersionNumber = dc.VersionNumber;
				}
				return ent;
           }
			/// <summary>
			/// Applies the update-contract Transform to each element, so every resulting entity
			/// gets its VersionNumber.
			/// </summary>
			public static EntityList<Entities.Documents.UsersGroupEntry> Transform(CustomListDataContract<UsersGroupEntryUpdateDataContract> dcs)
           {
				return TransformDataContractListToEntityList(dcs, Transform);
           }
			#endregion
		#endregion
    }
}
