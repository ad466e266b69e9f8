/*
 * Converts DocClassificationEntry objects between the domain entity and its update data contract,
 * in both directions, for single items and for lists. The single-item methods do all the field
 * copying. The list overloads pass each element to them by method group through the shared helpers
 * TransformEntityListToDataContractList and TransformDataContractListToEntityList. A null single
 * input gives a null result rather than an empty object.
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
		#region DocClassificationEntry
			#region Update

			/// <summary>
			/// Ident is copied only when it has a value, and UIdent and Desc only when they are
			/// non-null. An absent value therefore leaves whatever the new contract already holds.
			/// InternalUID, Id and VersionNumber are copied unconditionally, so the contract keeps
			/// the version the entity was loaded with.
			/// </summary>
			public static DocClassificationEntryUpdateDataContract TransformToUpdateAttributeGroup(Entities.Documents.DocClassificationEntry ent)
		   {
               DocClassificationEntryUpdateDataContract dc = null;
				if (ent != null)
				{
				    dc = new DocClassificationEntryUpdateDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					if (ent.Ident.HasValue)
						dc.Ident = ent.Ident.Value;
					if (ent.UIdent != null)
						dc.UIdent = ent.UIdent;
					if (ent.Desc != null)
						dc.Desc = ent.Desc;
					//Id
					dc.Id = ent.Id;
					dc.VersionNumber = ent.VersionNumber;
				}
				return dc;
           }
			/// <summary>
			/// Shares its name with the single-entity overload, which the helper applies to each
			/// element of ents.
			/// </summary>
			public static CustomListDataContract<DocClassificationEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Entities.Documents.DocClassificationEntry> ents)
           {
				return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
           }
			/// <summary>
			/// The Id check decides whether MarkOld runs. For example, Id 42 marks the new entity
			/// old, while Id 0 or a negative Id skips MarkOld and keeps the entity as constructed.
			/// The optional fields follow the same null and HasValue rules as the reverse
			/// direction.
			/// </summary>
			public static Entities.Documents.DocClassificationEntry Transform(DocClassificationEntryUpdateDataContract dc)
           {
				Entities.Documents.DocClassificationEntry ent = null;
				if (dc != null)
				{
					ent = new Entities.Documents.DocClassificationEntry();
					ent.InternalUID = dc.InternalUID;
					if(dc.Id > 0)
						ent.MarkOld();
					if (dc.Ident.HasValue)
						ent.Ident = dc.Ident.Value;
					if (dc.UIdent != null)
						ent.UIdent = dc.UIdent;
					if (dc.Desc != null)
						ent.Desc = dc.Desc;
					//Id
					ent.Id = dc.Id;
					ent.VersionNumber = dc.VersionNumber;
				}
				return ent;
           }
			public static EntityList<Entities.Documents.DocClassificationEntry> Transform(CustomListDataContract<DocClassificationEntryUpdateDataContract> dcs)
           {
				return TransformDataContractListToEntityList(dcs, Transform);
           }
			#endregion
		#endregion
    }
}
