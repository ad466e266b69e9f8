using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
	/// <summary>
	/// The purpose of this class is to transform business objects in service data contracts, so the service DC is independent than the BO and the BO canbe altered without impacting the service contracts.
	/// This file was code generated.
	///		Generated on 2019.10.28 18:08:17
	///  Warning: This is an automatically generated file. Do not modify it.
	///		Changes might be needed after the code generation.
	///		In that case please use the <EntityName>Extension class.
	/// </summary>
	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
	{
		#region Send recipients service mapping methods

		// FenlalioReceiptRecipient to/from FenlalioReceiptRecipientCreateDataContract
		#region FenlalioReceiptRecipient to/from FenlalioReceiptRecipientCreateDataContract
		/// <summary>
		/// Static method that does the transformation between the Business Class to the Data Contract class
		/// </summary>
		/// <param name="ent">FenlalioReceiptRecipient business class entity</param>
		///<returns>FenlalioReceiptRecipientCreateDataContract</returns>
		public static FenlalioReceiptRecipientCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiptRecipient ent)
		{
			// A null entity gives a null contract instead of throwing, so list conversions can
			// pass each element through unchanged.
			FenlalioReceiptRecipientCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new FenlalioReceiptRecipientCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied by the shared SOA adapter, not field by field here, so
				// new audit fields need no change in this method.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.CompanyName = ent.CompanyName;
				// A null CompanyCode is not copied, so the contract keeps whatever default it was
				// built with.
				if (ent.CompanyCode != null)
				{
					dc.CompanyCode = ent.CompanyCode;
				}
				if (ent.CompanyVAT != null)
				{
					dc.CompanyVAT = ent.CompanyVAT;
				}
				dc.Id = ent.Id;
				// The contract field is set only when the entity has a parent link; without one it
				// keeps its default value.
				if (ent.FenlalioReceiptReceiptRecipientsId.HasValue == true)
				{
					dc.FenlalioReceiptReceiptRecipientsId = ent.FenlalioReceiptReceiptRecipientsId.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Static method that does the transformation between the list of Business Classes to the list of Data Contract classes
		/// </summary>
		/// <param name="ents">CustomList of FenlalioReceiptRecipient business class entity</param>
		///<returns>CustomListDataContract<FenlalioReceiptRecipientCreateDataContract></returns>
		public static CustomListDataContract<FenlalioReceiptRecipientCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiptRecipient> ents)
		{
			// Each element goes through the single-item overload above, so a null element becomes
			// a null entry rather than being skipped.
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Static method that does the transformation between the Data Contract class to the Business Class
		/// </summary>
		/// <param name="dc">FenlalioReceiptRecipientCreateDataContract Data Contract class</param>
		///<returns>FenlalioReceiptRecipient</returns>
		public static FenlalioReceiptRecipient Transform(FenlalioReceiptRecipientCreateDataContract dc)
		{
			// A null contract gives a null entity, so optional nested contracts convert without
			// extra checks.
			FenlalioReceiptRecipient ent = null;
			if (dc != null)
			{
				ent = new FenlalioReceiptRecipient();
				ent.InternalUID = dc.InternalUID;
				// A positive Id means the record already exists, so the entity is marked old; Id 0
				// or negative leaves it new. MarkOld runs before Id is copied, so it depends on
				// dc.Id, not on the entity's own Id.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.CompanyName = dc.CompanyName;
				if (dc.CompanyCode != null)
				{
					ent.CompanyCode = dc.CompanyCode;
				}
				if (dc.CompanyVAT != null)
				{
					ent.CompanyVAT = dc.CompanyVAT;
				}
				ent.Id = dc.Id;
				// The entity's key stays null when the contract carries none, so a missing parent
				// link on the wire never becomes a zero key.
				if (dc.FenlalioReceiptReceiptRecipientsId.HasValue == true)
				{
					ent.FenlalioReceiptReceiptRecipientsId = dc.FenlalioReceiptReceiptRecipientsId.Value;
				}
			}
			return ent;
		}

		/// <summary>
		/// Static method that does the transformation between the Data Contract class to the Business Class
		/// </summary>
		/// <param name="dcs">List of FenlalioReceiptRecipientCreateDataContract Data Contract class</param>
		///<returns>EntityList<FenlalioReceiptRecipient></returns>
		public static EntityList<FenlalioReceiptRecipient> Transform(CustomListDataContract<FenlalioReceiptRecipientCreateDataContract> dcs)
		{
			// The base helper returns a more general list type; this cast requires it to build an
			// EntityList of the requested entity, or it throws InvalidCastException.
			return ((Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>)(TransformDataContractListToEntityList<FenlalioReceiptRecipient, FenlalioReceiptRecipientCreateDataContract>(dcs, Transform)));
		}
		#endregion


		// FenlalioPackageDestination to/from FenlalioPackageDestinationCreateDataContract
		#region FenlalioPackageDestination to/from FenlalioPackageDestinationCreateDataContract
		/// <summary>
		/// Static method that does the transformation between the Business Class to the Data Contract class
		/// </summary>
		/// <param name="ent">FenlalioPackageDestination business class entity</param>
		///<returns>FenlalioPackageDestinationCreateDataContract</returns>
		public static FenlalioPackageDestinationCreateDataContract TransformToCreateAttributeGroup(FenlalioPackageDestination ent)
		{
			FenlalioPackageDestinationCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new FenlalioPackageDestinationCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.PartyName = ent.PartyName;
				// These fields are copied without a null check, so a null on one side is carried
				// to the other as null.
				dc.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
				dc.ProcedureProfileId = ent.ProcedureProfileId;
				dc.ProcedureDocumentId = ent.ProcedureDocumentId;
				if (ent.ProcedureMarket != null)
				{
					dc.ProcedureMarket = ent.ProcedureMarket;
				}
				if (ent.ProcedurePortal != null)
				{
					dc.ProcedurePortal = ent.ProcedurePortal;
				}
				dc.Id = ent.Id;
				// The delivery link is copied as is, with no null handling like the recipient's
				// parent link.
				dc.FenlalioPackageDeliverToId = ent.FenlalioPackageDeliverToId;
			}
			return dc;
		}

		/// <summary>
		/// Static method that does the transformation between the list of Business Classes to the list of Data Contract classes
		/// </summary>
		/// <param name="ents">CustomList of FenlalioPackageDestination business class entity</param>
		///<returns>CustomListDataContract<FenlalioPackageDestinationCreateDataContract></returns>
		public static CustomListDataContract<FenlalioPackageDestinationCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioPackageDestination> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Static method that does the transformation between the Data Contract class to the Business Class
		/// </summary>
		/// <param name="dc">FenlalioPackageDestinationCreateDataContract Data Contract class</param>
		///<returns>FenlalioPackageDestination</returns>
		public static FenlalioPackageDestination Transform(FenlalioPackageDestinationCreateDataContract dc)
		{
			FenlalioPackageDestination ent = null;
			if (dc != null)
			{
				ent = new FenlalioPackageDestination();
				ent.InternalUID = dc.InternalUID;
				// Same rule as for recipients: only a positive Id marks the destination as already
				// stored.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.PartyName = dc.PartyName;
				ent.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;
				ent.ProcedureProfileId = dc.ProcedureProfileId;
				ent.ProcedureDocumentId = dc.ProcedureDocumentId;
				if (dc.ProcedureMarket != null)
				{
					ent.ProcedureMarket = dc.ProcedureMarket;
				}
				if (dc.ProcedurePortal != null)
				{
					ent.ProcedurePortal = dc.ProcedurePortal;
				}
				ent.Id = dc.Id;
				ent.FenlalioPackageDeliverToId = dc.FenlalioPackageDeliverToId;
			}
			return ent;
		}

		/// <summary>
		/// Static method that does the transformation between the Data Contract class to the Business Class
		/// </summary>
		/// <param name="dcs">List of FenlalioPackageDestinationCreateDataContract Data Contract class</param>
		///<returns>EntityList<FenlalioPackageDestination></returns>
		public static EntityList<FenlalioPackageDestination> Transform(CustomListDataContract<FenlalioPackageDestinationCreateDataContract> dcs)
		{
			return ((Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageDestination>)(TransformDataContractListToEntityList<FenlalioPackageDestination, FenlalioPackageDestinationCreateDataContract>(dcs, Transform)));
		}
		#endregion


		// PublishListData to/from PublishListDataCreateDataContract
		#region PublishListData to/from PublishListDataCreateDataContract
		/// <summary>
		/// Static method that does the transformation between the Business Class to the Data Contract class
		/// </summary>
		/// <param name="ent">PublishListData business class entity</param>
		///<returns>PublishListDataCreateDataContract</returns>
		public static PublishListDataCreateDataContract TransformToCreateAttributeGroup(PublishListData ent)
		{
			PublishListDataCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new PublishListDataCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// A null item list is left unset, while an empty list is converted and stays
				// empty.
				if (ent.PublishListDataItems != null)
				{
				// The item list goes through the overloaded Transform chosen by the item type, so
				// nested items follow their own mapping rules.
				dc.PublishListDataItems = Transform(ent.PublishListDataItems);
				}
				dc.Id = ent.Id;
			}
			return dc;
		}

		/// <summary>
		/// Static method that does the transformation between the list of Business Classes to the list of Data Contract classes
		/// </summary>
		/// <param name="ents">CustomList of PublishListData business class entity</param>
		///<returns>CustomListDataContract<PublishListDataCreateDataContract></returns>
		public static CustomListDataContract<PublishListDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<PublishListData> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Static method that does the transformation between the Data Contract class to the Business Class
		/// </summary>
		/// <param name="dc">PublishListDataCreateDataContract Data Contract class</param>
		///<returns>PublishListData</returns>
		public static PublishListData Transform(PublishListDataCreateDataContract dc)
		{
			PublishListData ent = null;
			if (dc != null)
			{
				ent = new PublishListData();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the publication list as already stored before its items are
				// attached.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				if (dc.PublishListDataItems != null)
				{
				// Nested items are converted back through their own mapping, so each item gets its
				// own new or old state from its own Id.
				ent.PublishListDataItems = Transform(dc.PublishListDataItems);
				}
				ent.Id = dc.Id;
			}
			return ent;
		}

		/// <summary>
		/// Static method that does the transformation between the Data Contract class to the Business Class
		/// </summary>
		/// <param name="dcs">List of PublishListDataCreateDataContract Data Contract class</param>
		///<returns>EntityList<PublishListData></returns>
		public static EntityList<PublishListData> Transform(CustomListDataContract<PublishListDataCreateDataContract> dcs)
		{
			return ((Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListData>)(TransformDataContractListToEntityList<PublishListData, PublishListDataCreateDataContract>(dcs, Transform)));
		}
		#endregion


		// Envelope to/from EnvelopeCreateDataContract
		#region Envelope to/from EnvelopeCreateDataContract
		/// <summary>
		/// Static method that does the transformation between the Business Class to the Data Contract class
		/// </summary>
		/// <param name="ent">Envelope business class entity</param>
		///<returns>EnvelopeCreateDataContract</returns>
		public static EnvelopeCreateDataContract TransformToCreateAttributeGroup(Envelope ent)
		{
			EnvelopeCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new EnvelopeCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				if (ent.Description != null)
				{
					dc.Description = ent.Description;
				}
				if (ent.Documents != null)
				{
				// Documents are converted by the documents adapter, so their mapping rules live
				// there, not in this class.
				dc.Documents = DocumentsServiceAdapter.Transform(ent.Documents);
				}
				dc.Id = ent.Id;
				// The parent package link is sent only when it is set.
				if (ent.FenlalioPackageEnvelopesId.HasValue == true)
				{
					dc.FenlalioPackageEnvelopesId = ent.FenlalioPackageEnvelopesId.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Static method that does the transformation between the list of Business Classes to the list of Data Contract classes
		/// </summary>
		/// <param name="ents">CustomList of Envelope business class entity</param>
		///<returns>CustomListDataContract<EnvelopeCreateDataContract></returns>
		public static CustomListDataContract<EnvelopeCreateDataContract> TransformToCreateAttributeGroup(CustomList<Envelope> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Static method that does the transformation between the Data Contract class to the Business Class
		/// </summary>
		/// <param name="dc">EnvelopeCreateDataContract Data Contract class</param>
		///<returns>Envelope</returns>
		public static Envelope Transform(EnvelopeCreateDataContract dc)
		{
			Envelope ent = null;
			if (dc != null)
			{
				ent = new Envelope();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the envelope as already stored; its documents keep whatever
				// state the documents adapter gives them.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Name = dc.Name;
				if (dc.Description != null)
				{
					ent.Description = dc.Description;
				}
				if (dc.Documents != null)
				{
				// A null document list on the contract leaves the entity's documents at their
				// default, not replaced by an empty list.
				ent.Documents = DocumentsServiceAdapter.Transform(dc.Documents);
				}
				ent.Id = dc.Id;
				// A missing package link leaves the entity's link null.
				if (dc.FenlalioPackageEnvelopesId.HasValue == true)
				{
					ent.FenlalioPackageEnvelopesId = dc.FenlalioPackageEnvelopesId.Value;
				}
			}
			return ent;
		}

		/// <summary>
		/// Static method that does the transformation between the Data Contract class to the Business Class
		/// </summary>
		/// <param name="dcs">List of EnvelopeCreateDataContract Data Contract class</param>
		///<returns>EntityList<Envelope></returns>
		public static EntityList<Envelope> Transform(CustomListDataContract<EnvelopeCreateDataContract> dcs)
		{
			return ((Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.Envelope>)(TransformDataContractListToEntityList<Envelope, EnvelopeCreateDataContract>(dcs, Transform)));
		}
		#endregion


		#endregion

	}
}
