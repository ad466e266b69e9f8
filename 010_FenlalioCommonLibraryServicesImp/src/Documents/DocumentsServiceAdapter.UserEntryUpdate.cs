/*
 * Converts UserEntry objects between the domain entity and its update data contract, in both
 * directions, for single items and for lists. The single-item methods copy the fields. The list
 * overloads pass each element to those methods by method group through
 * TransformEntityListToDataContractList and TransformDataContractListToEntityList. A null single
 * input gives null, and Id and VersionNumber travel with every converted object.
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
		#region UserEntry
			#region Update

			/// <summary>
			/// Identifier is copied only when it has a value, and Code, DisplayName and
			/// EmailAddress only when they are non-null. A missing entity value therefore leaves
			/// the contract property as the new instance holds it. InternalUID, Id and
			/// VersionNumber are copied unconditionally.
			/// </summary>
			public static UserEntryUpdateDataContract TransformToUpdateAttributeGroup(Entities.Documents.UserEntry ent)
		   {
               UserEntryUpdateDataContract dc = null;
				if (ent != null)
				{
				    dc = new UserEntryUpdateDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					if (ent.Identifier.HasValue)
						dc.Identifier = ent.Identifier.Value;
					if (ent.Code != null)
						dc.Code = ent.Code;
					if (ent.DisplayName != null)
						dc.DisplayName = ent.DisplayName;
					if (ent.EmailAddress != null)
						dc.EmailAddress = ent.EmailAddress;
					//Id
					dc.Id = ent.Id;
					dc.VersionNumber = ent.VersionNumber;
				}
				return dc;
           }
			public static CustomListDataContract<UserEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Entities.Documents.UserEntry> ents)
           {
				return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
           }
			/// <summary>
			/// MarkOld is called only when Id is above zero. For example, Id 7 marks the entity
			/// old, while Id 0 leaves it in its constructed state. Optional fields are copied only
			/// when present, so an absent Code or EmailAddress keeps the entity's initial value.
			/// </summary>
			public static Entities.Documents.UserEntry Transform(UserEntryUpdateDataContract dc)
           {
				Entities.Documents.UserEntry ent = null;
				if (dc != null)
				{
					ent = new Entities.Documents.UserEntry();
					ent.InternalUID = dc.InternalUID;
					if(dc.Id > 0)
						ent.MarkOld();
					if (dc.Identifier.HasValue)
						ent.Identifier = dc.Identifier.Value;
					if (dc.Code != null)
						ent.Code = dc.Code;
					if (dc.DisplayName != null)
						ent.DisplayName = dc.DisplayName;
					if (dc.EmailAddress != null)
						ent.EmailAddress = dc.EmailAddress;
					//Id
					ent.Id = dc.Id;
					ent.VersionNumber = dc.VersionNumber;
				}
				return ent;
           }
			/// <summary>
			/// Each contract in dcs goes through the single-contract Transform overload above.
			/// </summary>
			public static EntityList<Entities.Documents.UserEntry> Transform(CustomListDataContract<UserEntryUpdateDataContract> dcs)
           {
				return TransformDataContractListToEntityList(dcs, Transform);
           }
			#endregion
		#endregion
    }
}
