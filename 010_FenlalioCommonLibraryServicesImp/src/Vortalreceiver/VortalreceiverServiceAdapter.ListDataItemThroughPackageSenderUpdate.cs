/*
 * Converts three entity types (publish list items, document receivers and package senders) to
 * their update data contracts and back, both one item at a time and as whole lists.
 * Entity-to-contract methods copy audit fields through SOAAdapter and then the plain values.
 * Contract-to-entity methods call MarkOld when Id is positive and then copy the values back. List
 * overloads hand each element to the matching single-item method through the base class helpers.
 * Nested Envelopes, FenlalioReceipts and Document values are converted by other Transform
 * overloads rather than assigned directly.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver {
	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase {
		//2 update
		public static PublishListDataItemUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem ent) {
			// Stays null when ent is null, so a null entity yields a null contract rather than an
			// exception.
			PublishListDataItemUpdateDataContract result = null;
			if (ent != null) {
				// InternalUID is set in the initializer, before audit fields and values are copied
				// onto the new contract.
				result = new PublishListDataItemUpdateDataContract {
					InternalUID = ent.InternalUID
				};
				// Audit fields are copied only in this entity-to-contract direction; the reverse
				// Transform methods below never set them on the entity.
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				result.Position = ent.Position;
				result.ReplyUniqueIdentifier = ent.ReplyUniqueIdentifier;
				// The null check keeps null from reaching the nested Transform call and leaves
				// Envelopes as the contract was constructed.
				if (ent.Envelopes != null) {
					result.Envelopes = Transform(ent.Envelopes);
				}
				if (ent.FenlalioReceipts != null) {
					result.FenlalioReceipts = Transform(ent.FenlalioReceipts);
				}
				// Id and VersionNumber are copied in both directions, so an entity and its
				// contract carry the same version.
				result.Id = ent.Id;
				result.VersionNumber = ent.VersionNumber;
			}
			return result;
		}
		public static CustomListDataContract<PublishListDataItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem> ents) {
			// The lambda pins each element to the single-entity overload; the base helper builds
			// the contract list from those results.
			return TransformEntityListToDataContractList<PublishListDataItemUpdateDataContract, Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem>(ents, ent => TransformToUpdateAttributeGroup(ent));
		}
		public static Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem Transform(PublishListDataItemUpdateDataContract dc) {
			Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem result = null;
			// A null contract gives a null entity, mirroring the entity-to-contract method above.
			if (dc != null) {
				result = new Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem {
					InternalUID = dc.InternalUID
				};
				// This reads dc.Id because result.Id is not assigned until later. For example, Id
				// 42 calls MarkOld, while Id 0 or a negative Id leaves the entity in its
				// constructed state.
				if (dc.Id > 0) {
					result.MarkOld(); //To mark that all fields (that were not defined) should exists when store
				}
				result.Position = dc.Position;
				result.ReplyUniqueIdentifier = dc.ReplyUniqueIdentifier;
				// Nested collections convert through the list overloads, so a null dc.Envelopes
				// leaves the entity property untouched instead of being passed on.
				if (dc.Envelopes != null) {
					result.Envelopes = Transform(dc.Envelopes);
				}
				if (dc.FenlalioReceipts != null) {
					result.FenlalioReceipts = Transform(dc.FenlalioReceipts);
				}
				result.Id = dc.Id;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}
		public static EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem> Transform(CustomListDataContract<PublishListDataItemUpdateDataContract> dcs) {
			// Each contract goes through the single-item Transform above, so entities with a
			// positive Id come back already marked by MarkOld.
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem, PublishListDataItemUpdateDataContract>(dcs, dc => Transform(dc));
		}
		//2 update
		public static DocumentReceiverUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver ent) {
			DocumentReceiverUpdateDataContract result = null;
			if (ent != null) {
				result = new DocumentReceiverUpdateDataContract {
					InternalUID = ent.InternalUID
				};
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				// String fields are copied only when non-null, so a null on the entity leaves the
				// contract property as constructed rather than overwriting it.
				if (ent.UserCode != null) {
					result.UserCode = ent.UserCode;
				}
				if (ent.Country != null) {
					result.Country = ent.Country;
				}
				if (ent.CompanyCode != null) {
					result.CompanyCode = ent.CompanyCode;
				}
				if (ent.Username != null) {
					result.Username = ent.Username;
				}
				if (ent.Document != null) {
					// Document is converted by DocumentsServiceAdapter instead of this adapter.
					result.Document = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Document);
				}
				result.Id = ent.Id;
				result.VersionNumber = ent.VersionNumber;
			}
			return result;
		}
		public static CustomListDataContract<DocumentReceiverUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver> ents) {
			// Each receiver is mapped by the single-entity method above, with its null handling.
			return TransformEntityListToDataContractList<DocumentReceiverUpdateDataContract, Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver>(ents, ent => TransformToUpdateAttributeGroup(ent));
		}
		public static Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver Transform(DocumentReceiverUpdateDataContract dc) {
			Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver result = null;
			if (dc != null) {
				result = new Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver {
					InternalUID = dc.InternalUID
				};
				// The same positive-Id rule as the list item mapping applies: MarkOld runs before
				// any value is copied.
				if (dc.Id > 0) {
					result.MarkOld(); //To mark that all fields (that were not defined) should exists when store
				}
				if (dc.UserCode != null) {
					result.UserCode = dc.UserCode;
				}
				if (dc.Country != null) {
					result.Country = dc.Country;
				}
				if (dc.CompanyCode != null) {
					result.CompanyCode = dc.CompanyCode;
				}
				if (dc.Username != null) {
					result.Username = dc.Username;
				}
				if (dc.Document != null) {
					// DocumentsServiceAdapter converts the nested document back to an entity here
					// as well.
					result.Document = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Document);
				}
				result.Id = dc.Id;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}
		public static EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver> Transform(CustomListDataContract<DocumentReceiverUpdateDataContract> dcs) {
			// Each element is delegated to the single-contract overload, so MarkOld is applied per
			// item.
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver, DocumentReceiverUpdateDataContract>(dcs, dc => Transform(dc));
		}
		//2 update
		public static FenlalioPackageSenderUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender ent) {
			FenlalioPackageSenderUpdateDataContract result = null;
			if (ent != null) {
				result = new FenlalioPackageSenderUpdateDataContract {
					InternalUID = ent.InternalUID
				};
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				// PartyExternalId, PartyExternalIdType and PartyUniqueIdentifier are copied
				// without a null check, unlike PartyName, ProcedureProfileId, SenderCompanyCode
				// and SenderEmail.
				result.PartyExternalId = ent.PartyExternalId;
				result.PartyExternalIdType = ent.PartyExternalIdType;
				result.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
				if (ent.PartyName != null) {
					result.PartyName = ent.PartyName;
				}
				result.PartyCountry = ent.PartyCountry;
				if (ent.ProcedureProfileId != null) {
					result.ProcedureProfileId = ent.ProcedureProfileId;
				}
				result.SenderUserCode = ent.SenderUserCode;
				if (ent.SenderCompanyCode != null) {
					result.SenderCompanyCode = ent.SenderCompanyCode;
				}
				if (ent.SenderEmail != null) {
					result.SenderEmail = ent.SenderEmail;
				}
				result.Id = ent.Id;
				// FenlalioPackageFromId is copied here and again in the reverse method, so the
				// sender keeps the same value in both forms.
				result.FenlalioPackageFromId = ent.FenlalioPackageFromId;
				result.VersionNumber = ent.VersionNumber;
			}
			return result;
		}
		public static CustomListDataContract<FenlalioPackageSenderUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender> ents) {
			// The lambda sends each sender entity to the single-entity overload.
			return TransformEntityListToDataContractList<FenlalioPackageSenderUpdateDataContract, Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender>(ents, ent => TransformToUpdateAttributeGroup(ent));
		}
		public static Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender Transform(FenlalioPackageSenderUpdateDataContract dc) {
			Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender result = null;
			if (dc != null) {
				result = new Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender {
					InternalUID = dc.InternalUID
				};
				// For example, a contract with Id 7 produces an entity marked with MarkOld, while
				// Id 0 leaves it unmarked.
				if (dc.Id > 0) {
					result.MarkOld(); //To mark that all fields (that were not defined) should exists when store
				}
				result.PartyExternalId = dc.PartyExternalId;
				result.PartyExternalIdType = dc.PartyExternalIdType;
				result.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;
				if (dc.PartyName != null) {
					result.PartyName = dc.PartyName;
				}
				result.PartyCountry = dc.PartyCountry;
				if (dc.ProcedureProfileId != null) {
					result.ProcedureProfileId = dc.ProcedureProfileId;
				}
				// SenderUserCode and PartyCountry are assigned unconditionally, so a null in the
				// contract reaches the entity as null.
				result.SenderUserCode = dc.SenderUserCode;
				if (dc.SenderCompanyCode != null) {
					result.SenderCompanyCode = dc.SenderCompanyCode;
				}
				if (dc.SenderEmail != null) {
					result.SenderEmail = dc.SenderEmail;
				}
				result.Id = dc.Id;
				result.FenlalioPackageFromId = dc.FenlalioPackageFromId;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}
		public static EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender> Transform(CustomListDataContract<FenlalioPackageSenderUpdateDataContract> dcs) {
			// The base helper gathers each converted sender into the returned EntityList.
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender, FenlalioPackageSenderUpdateDataContract>(dcs, dc => Transform(dc));
		}
	}
}
