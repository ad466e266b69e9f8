/*
 * Converts Communications entities to and from their service data contracts: negotiation notices
 * in create form, outbox items in dashboard form, and invitation notices in create and update
 * form. Each single-item converter returns null for null input. Otherwise it builds a fresh
 * target, copies InternalUID and its listed fields, and, going from entity to contract, also lets
 * SOAAdapter fill the audit fields. Each list overload passes its single-item converter as a
 * method group to a base-class helper, so the per-item rules live only in the single-item methods.
 * Going from contract to entity, the notice converters mark the entity old when the incoming Id is
 * positive.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
		public partial class CommunicationsServiceAdapter : ServiceAdapterBase
		{
			/// <summary>
			/// Builds the create contract from a negotiation notice. Each field behind a null check
			/// is copied only when the entity has a value, so a null leaves whatever the new
			/// contract was constructed with; ProcedureProfileVersion and Id are copied without a
			/// check.
			/// </summary>
			public static Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.NegotiationNotice ent)
			{
				Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract dc = null; 
				if (ent != null)
				{
					dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract();
					dc.InternalUID = ent.InternalUID;
					// Audit fields come only through the shared adapter here; the matching
					// contract-to-entity Transform below does not copy them back.
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					if(ent.UniqueIdentifier != null)
						dc.UniqueIdentifier = ent.UniqueIdentifier;
					if(ent.RoundNoticeIdentifier != null)
						dc.RoundNoticeIdentifier = ent.RoundNoticeIdentifier;
					if(ent.ProcedureRequestUniqueIdentifier != null)
						dc.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
					if(ent.PPI != null)
						dc.PPI = ent.PPI;
					if(ent.ProcedureProfileName != null)
						dc.ProcedureProfileName = ent.ProcedureProfileName;
					dc.ProcedureProfileVersion = ent.ProcedureProfileVersion;
					if(ent.RequestDocUniqueName != null)
						dc.RequestDocUniqueName = ent.RequestDocUniqueName;

					dc.Id = ent.Id;

				}
				return dc;
			}

			/// <summary>
			/// The explicit generic arguments make the method group bind to the NegotiationNotice
			/// overload above rather than the InvitationNotice overload of the same name further
			/// down.
			/// </summary>
			public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.NegotiationNotice> ents)
			{
				return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract, Fenlalio.CommonLibrary.Entities.Communications.NegotiationNotice>(ents, TransformToCreateAttributeGroup);
			}

			/// <summary>
			/// Rebuilds a negotiation notice from its create contract, copying the same fields as
			/// the opposite direction, with the same null guards.
			/// </summary>
			public static Fenlalio.CommonLibrary.Entities.Communications.NegotiationNotice Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract dc)
			{
				Fenlalio.CommonLibrary.Entities.Communications.NegotiationNotice ent = null; 
				if (dc != null)
				{
					ent = new Fenlalio.CommonLibrary.Entities.Communications.NegotiationNotice();
                    ent.InternalUID = dc.InternalUID;

					// Only a positive Id calls MarkOld: with Id 0 or a negative Id the entity
					// stays as constructed, while Id 42 marks it old. The test reads dc.Id because
					// ent.Id is not assigned until the last step.
					if(dc.Id > 0)
						ent.MarkOld();
					if(dc.UniqueIdentifier != null)
						ent.UniqueIdentifier = dc.UniqueIdentifier;
					if(dc.RoundNoticeIdentifier != null)
						ent.RoundNoticeIdentifier = dc.RoundNoticeIdentifier;
					if(dc.ProcedureRequestUniqueIdentifier != null)
						ent.ProcedureRequestUniqueIdentifier = dc.ProcedureRequestUniqueIdentifier;
					if(dc.PPI != null)
						ent.PPI = dc.PPI;
					if(dc.ProcedureProfileName != null)
						ent.ProcedureProfileName = dc.ProcedureProfileName;
					// Copied without a null check, as in the opposite direction.
					ent.ProcedureProfileVersion = dc.ProcedureProfileVersion;
					if(dc.RequestDocUniqueName != null)
						ent.RequestDocUniqueName = dc.RequestDocUniqueName;


					ent.Id = dc.Id;
				}
				return ent;
			}

			public static EntityList<Fenlalio.CommonLibrary.Entities.Communications.NegotiationNotice> Transform(SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract> dcs)
			{
				// Resolves to the NegotiationNotice Transform overload through the generic
				// arguments, since several Transform overloads share this name.
				return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Communications.NegotiationNotice, Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeCreateDataContract>(	dcs, Transform);
			}
			/// <summary>
			/// Builds the dashboard view of an outbox item: the audit fields, state, content type,
			/// timestamp and retry count, but no Id.
			/// </summary>
			public static Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashBoardDataContract TransformToDashBoardAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.OutboxItem ent)
			{
				Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashBoardDataContract dc = null; 
				if (ent != null)
				{
					dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashBoardDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					// State and ContentType are not assigned directly; each goes through the
					// Transform overload for its own type.
					dc.State = Transform(ent.State);
					dc.ContentType = Transform(ent.ContentType);
					dc.Timestamp = ent.Timestamp;
					dc.RetryCounter = ent.RetryCounter;

				}
				return dc;
			}

			public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashBoardDataContract> TransformToDashBoardAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.OutboxItem> ents)
			{
				return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashBoardDataContract, Fenlalio.CommonLibrary.Entities.Communications.OutboxItem>(ents, TransformToDashBoardAttributeGroup);
			}

			/// <summary>
			/// Unlike the notice converters, this one neither copies an Id nor calls MarkOld, so
			/// every entity built here stays as constructed whatever the contract held.
			/// </summary>
			public static Fenlalio.CommonLibrary.Entities.Communications.OutboxItem Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashBoardDataContract dc)
			{
				Fenlalio.CommonLibrary.Entities.Communications.OutboxItem ent = null; 
				if (dc != null)
				{
					ent = new Fenlalio.CommonLibrary.Entities.Communications.OutboxItem();
                    ent.InternalUID = dc.InternalUID;

					// Converts the enumerated values back through their own Transform overloads,
					// the mirror of the dashboard conversion above.
					ent.State = Transform(dc.State);
					ent.ContentType = Transform(dc.ContentType);
					ent.Timestamp = dc.Timestamp;
					ent.RetryCounter = dc.RetryCounter;


				}
				return ent;
			}

			public static EntityList<Fenlalio.CommonLibrary.Entities.Communications.OutboxItem> Transform(SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashBoardDataContract> dcs)
			{
				return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Communications.OutboxItem, Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashBoardDataContract>(	dcs, Transform);
			}
			/// <summary>
			/// Builds the invitation create contract. It follows the negotiation notice pattern,
			/// but carries ContractIdentifier, NotificationMessage and ExtraInfo in place of the
			/// round, procedure request and request document fields.
			/// </summary>
			public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice ent)
			{
				Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract dc = null; 
				if (ent != null)
				{
					dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					if(ent.UniqueIdentifier != null)
						dc.UniqueIdentifier = ent.UniqueIdentifier;
					if(ent.ContractIdentifier != null)
						dc.ContractIdentifier = ent.ContractIdentifier;
					if(ent.PPI != null)
						dc.PPI = ent.PPI;
					if(ent.ProcedureProfileName != null)
						dc.ProcedureProfileName = ent.ProcedureProfileName;
					// Copied without a null check, like Id below.
					dc.ProcedureProfileVersion = ent.ProcedureProfileVersion;
					if(ent.NotificationMessage != null)
						dc.NotificationMessage = ent.NotificationMessage;
					if(ent.ExtraInfo != null)
						dc.ExtraInfo = ent.ExtraInfo;

					dc.Id = ent.Id;

				}
				return dc;
			}

			public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice> ents)
			{
				return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract, Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice>(ents, TransformToCreateAttributeGroup);
			}

			/// <summary>
			/// Rebuilds an invitation notice from its create contract, guarding each nullable field
			/// so a null in the contract leaves the entity's constructed value.
			/// </summary>
			public static Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract dc)
			{
				Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice ent = null; 
				if (dc != null)
				{
					ent = new Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice();
                    ent.InternalUID = dc.InternalUID;

					// Same rule as for negotiation notices: only dc.Id greater than zero marks the
					// entity old, and the check must come from the contract because ent.Id is set
					// last.
					if(dc.Id > 0)
						ent.MarkOld();
					if(dc.UniqueIdentifier != null)
						ent.UniqueIdentifier = dc.UniqueIdentifier;
					if(dc.ContractIdentifier != null)
						ent.ContractIdentifier = dc.ContractIdentifier;
					if(dc.PPI != null)
						ent.PPI = dc.PPI;
					if(dc.ProcedureProfileName != null)
						ent.ProcedureProfileName = dc.ProcedureProfileName;
					ent.ProcedureProfileVersion = dc.ProcedureProfileVersion;
					if(dc.NotificationMessage != null)
						ent.NotificationMessage = dc.NotificationMessage;
					if(dc.ExtraInfo != null)
						ent.ExtraInfo = dc.ExtraInfo;


					ent.Id = dc.Id;
				}
				return ent;
			}

			public static EntityList<Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice> Transform(SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract> dcs)
			{
				// The InvitationNotice generic arguments select the create-contract Transform
				// overload for each item.
				return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice, Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract>(	dcs, Transform);
			}
			/// <summary>
			/// Builds the update contract with the same field set and null guards as the create
			/// contract, plus VersionNumber.
			/// </summary>
			public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice ent)
			{
				Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract dc = null; 
				if (ent != null)
				{
					dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					if(ent.UniqueIdentifier != null)
						dc.UniqueIdentifier = ent.UniqueIdentifier;
					if(ent.ContractIdentifier != null)
						dc.ContractIdentifier = ent.ContractIdentifier;
					if(ent.PPI != null)
						dc.PPI = ent.PPI;
					if(ent.ProcedureProfileName != null)
						dc.ProcedureProfileName = ent.ProcedureProfileName;
					dc.ProcedureProfileVersion = ent.ProcedureProfileVersion;
					if(ent.NotificationMessage != null)
						dc.NotificationMessage = ent.NotificationMessage;
					if(ent.ExtraInfo != null)
						dc.ExtraInfo = ent.ExtraInfo;

					dc.Id = ent.Id;
					// VersionNumber appears only in the update form; neither create contract in
					// this class carries it.
					dc.VersionNumber = ent.VersionNumber;

				}
				return dc;
			}

			public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice> ents)
			{
				// List form of the update conversion, which hands each item to
				// TransformToUpdateAttributeGroup through the base-class helper.
				return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract, Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice>(ents, TransformToUpdateAttributeGroup);
			}
		}
}
