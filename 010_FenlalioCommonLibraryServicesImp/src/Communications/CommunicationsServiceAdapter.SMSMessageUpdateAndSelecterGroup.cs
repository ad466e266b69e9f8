namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Communications;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Communications;

	/// <summary>
	/// Defines the data contract to entity mappings of the service layer.
	/// </summary>
	public partial class CommunicationsServiceAdapter : ServiceAdapterBase
	{

		#region 'InvitationNoticeUpdate' DataContract Transformations
		/// <summary>
		/// Translate an InvitationNoticeUpdateDataContract into the actual entity.
		/// </summary>
		/// <param name="dc">The dc.</param>
		/// <returns>InvitationNotice</returns>
		public static InvitationNotice Transform(InvitationNoticeUpdateDataContract dc)
		{
			// A null contract gives a null entity, so list callers can pass items through without
			// checking them first.
			InvitationNotice result = null;

			if (dc != null)
			{
				result = new InvitationNotice();
				result.InternalUID = dc.InternalUID;
				
				// An Id above zero means the notice already exists in the store, so it is marked
				// old and later saved as an update instead of an insert. With an Id of zero or
				// below, the entity keeps the default state set by its constructor.
				if (dc.Id > 0)
				{
					result.MarkOld();
				}

				
				// A null contract field is skipped, which leaves the entity's own default in
				// place. As a result, a null sent by the caller never clears a value here.
				if (dc.UniqueIdentifier != null)
				{
					result.UniqueIdentifier = dc.UniqueIdentifier;
				}
				
				if (dc.ContractIdentifier != null)
				{
					result.ContractIdentifier = dc.ContractIdentifier;
				}
				
				if (dc.PPI != null)
				{
					result.PPI = dc.PPI;
				}
				
				if (dc.ProcedureProfileName != null)
				{
					result.ProcedureProfileName = dc.ProcedureProfileName;
				}


				// ProcedureProfileVersion is copied without a null check, unlike the string fields
				// around it.
				result.ProcedureProfileVersion = dc.ProcedureProfileVersion;

				
				if (dc.NotificationMessage != null)
				{
					result.NotificationMessage = dc.NotificationMessage;
				}
				
				if (dc.ExtraInfo != null)
				{
					result.ExtraInfo = dc.ExtraInfo;
				}
				
				// Id and VersionNumber are copied last, after MarkOld has already been decided
				// from dc.Id. VersionNumber goes back with the entity so the version the caller
				// read can be compared on save.
				result.Id = dc.Id;
				result.VersionNumber = dc.VersionNumber;
			}

			return result;
		}

		/// <summary>
		/// Transform a list of InvitationNoticeUpdateDataContract to a list of entities.
		/// </summary>
		/// <param name="dcs">The list of dcs.</param>
		/// <returns>A list of entities.</returns>
		public static EntityList<InvitationNotice> Transform(CustomListDataContract<InvitationNoticeUpdateDataContract> dcs)
		{
			// The base helper applies the single-item Transform to each element, so a null element
			// comes back as a null entity.
			return TransformDataContractListToEntityList<InvitationNotice, InvitationNoticeUpdateDataContract>(
				dcs,
				Transform);
		}
		#endregion



		#region 'SMSMessageUpdate' DataContract Transformations
		#region DataContract Transformations
		/// <summary>
		/// Translate a SMSMessage entity instance into the corresponding data contract.
		/// </summary>
		/// <param name="ent">The ent.</param>
		/// <returns>SMSMessageUpdateDataContract</returns>
		public static SMSMessageUpdateDataContract TransformToUpdateAttributeGroup(SMSMessage ent)
		{
			SMSMessageUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageUpdateDataContract();
				dc.InternalUID = ent.InternalUID;

				// The audit fields are copied only in the entity-to-contract direction. The
				// reverse Transform does not read them back from the contract.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Sender and Receivers are copied even when null. Only Body is guarded.
				dc.Sender = ent.Sender;
				dc.Receivers = ent.Receivers;
				
				if (ent.Body != null)
				{
					dc.Body = ent.Body;
				}
				
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}
		/// <summary>
		/// Transform a list of SMSMessage into a list of SMSMessageUpdateDataContract.
		/// </summary>
		/// <param name="ents">The list of ents.</param>
		/// <returns>A list of SMSMessageUpdateDataContract.</returns>
		public static CustomListDataContract<SMSMessageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SMSMessage> ents)
		{
			return TransformEntityListToDataContractList<SMSMessageUpdateDataContract, SMSMessage>(
				ents,
				TransformToUpdateAttributeGroup);
		}
		#endregion



		/// <summary>
		/// Translate an SMSMessageUpdateDataContract into the actual entity.
		/// </summary>
		/// <param name="dc">The dc.</param>
		/// <returns>SMSMessage</returns>
		public static SMSMessage Transform(SMSMessageUpdateDataContract dc)
		{
			SMSMessage result = null;

			if (dc != null)
			{
				result = new SMSMessage();
				result.InternalUID = dc.InternalUID;
				
				// An Id above zero marks the message as already stored. Otherwise the default
				// state set by the constructor stays in place.
				if (dc.Id > 0)
				{
					result.MarkOld();
				}

				// Sender and Receivers are assigned even when null, so the entity always reflects
				// the contract for these two fields.
				result.Sender = dc.Sender;
				result.Receivers = dc.Receivers;
				
				if (dc.Body != null)
				{
					result.Body = dc.Body;
				}
				
				result.Id = dc.Id;
				result.VersionNumber = dc.VersionNumber;
			}

			return result;
		}

		/// <summary>
		/// Transform a list of SMSMessageUpdateDataContract to a list of entities.
		/// </summary>
		/// <param name="dcs">The list of dcs.</param>
		/// <returns>A list of entities.</returns>
		public static EntityList<SMSMessage> Transform(CustomListDataContract<SMSMessageUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<SMSMessage, SMSMessageUpdateDataContract>(
				dcs,
				Transform);
		}
		#endregion



		#region 'PlatformExternalItemSelecterGroup' AttributeGroup Transform methods.
		/// <summary>
		/// Translate a PlatformExternalItemSelecterGroupDataContract into the corresponding attribute group.
		/// </summary>
		/// <param name="dc">The dc.</param>
		/// <returns>PlatformExternalItemSelecterGroup</returns>
		public static PlatformExternalItemSelecterGroup TransformToPlatformExternalItemSelecterGroupAttributeGroup(PlatformExternalItemSelecterGroupDataContract dc)
		{
			PlatformExternalItemSelecterGroup result = null;

			if (dc != null)
			{
				result = new PlatformExternalItemSelecterGroup();
				// The attribute group has no MarkOld step. Its Id is copied directly, whatever its
				// value.
				result.InternalUID = dc.InternalUID;
				result.Id = dc.Id;
				
				if (dc.ErrorMessage != null)
				{
					result.ErrorMessage = dc.ErrorMessage;
				}
				
				// State goes through a separate Transform overload that converts between the
				// contract and entity forms of the state.
				result.State = Transform(dc.State);
				result.IntegrationName = dc.IntegrationName;
				result.VersionNumber = dc.VersionNumber;

				// VersionNumber is assigned twice; both assignments copy the same contract value,
				// so the result is the same as a single copy.
				result.VersionNumber = dc.VersionNumber;
			}

			return result;
		}

		/// <summary>
		/// Transform a list of PlatformExternalItemSelecterGroupDataContract to a list of attribute groups.
		/// </summary>
		/// <param name="dcs">The list of dcs.</param>
		/// <returns>A list of attribute groups.</returns>
		public static CustomList<PlatformExternalItemSelecterGroup> TransformToPlatformExternalItemSelecterGroupAttributeGroup(CustomListDataContract<PlatformExternalItemSelecterGroupDataContract> dcs)
		{
			// This builds a CustomList rather than an EntityList, because attribute groups carry
			// no MarkOld state.
			return TransformDataContractListToCustomList<PlatformExternalItemSelecterGroup, PlatformExternalItemSelecterGroupDataContract>(
				dcs,
				TransformToPlatformExternalItemSelecterGroupAttributeGroup);
		}
		/// <summary>
		/// Translate a PlatformExternalItemSelecterGroup attribute group to its corresponding data contract.
		/// </summary>
		/// <param name="ent">The ent.</param>
		/// <returns>PlatformExternalItemSelecterGroupDataContract</returns>
		public static PlatformExternalItemSelecterGroupDataContract TransformToPlatformExternalItemSelecterGroupAttributeGroup(PlatformExternalItemSelecterGroup ent)
		{
			PlatformExternalItemSelecterGroupDataContract dc = null;

			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemSelecterGroupDataContract();
				dc.InternalUID = ent.InternalUID;
				dc.Id = ent.Id;
				
				if (ent.ErrorMessage != null)
				{
					dc.ErrorMessage = ent.ErrorMessage;
				}

				dc.State = Transform(ent.State);
				dc.IntegrationName = ent.IntegrationName;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}
		/// <summary>
		/// Transform a list of PlatformExternalItemSelecterGroup into a list of PlatformExternalItemSelecterGroupDataContract.
		/// </summary>
		/// <param name="attGrps">The list of attGrps.</param>
		/// <returns>A list of PlatformExternalItemSelecterGroupDataContract.</returns>
		public static CustomListDataContract<PlatformExternalItemSelecterGroupDataContract> TransformToPlatformExternalItemSelecterGroupAttributeGroup(CustomList<PlatformExternalItemSelecterGroup> attGrps)
		{
			return TransformEntityListToDataContractList<PlatformExternalItemSelecterGroupDataContract, PlatformExternalItemSelecterGroup>(
				attGrps,
				TransformToPlatformExternalItemSelecterGroupAttributeGroup);
		}
		#endregion




		#region 'NegotiationNoticeUpdate' DataContract Transformations
		#region DataContract Transformations
		/// <summary>
		/// Translate a NegotiationNotice entity instance into the corresponding data contract.
		/// </summary>
		/// <param name="ent">The ent.</param>
		/// <returns>NegotiationNoticeUpdateDataContract</returns>
		public static NegotiationNoticeUpdateDataContract TransformToUpdateAttributeGroup(NegotiationNotice ent)
		{
			NegotiationNoticeUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.NegotiationNoticeUpdateDataContract();
				dc.InternalUID = ent.InternalUID;

				// The audit fields are copied from the entity into the contract before the other
				// fields.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				if (ent.UniqueIdentifier != null)
				{
					dc.UniqueIdentifier = ent.UniqueIdentifier;
				}
				
				if (ent.RoundNoticeIdentifier != null)
				{
					dc.RoundNoticeIdentifier = ent.RoundNoticeIdentifier;
				}
				
				if (ent.ProcedureRequestUniqueIdentifier != null)
				{
					dc.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
				}
				
				if (ent.PPI != null)
				{
					dc.PPI = ent.PPI;
				}
				
				if (ent.ProcedureProfileName != null)
				{
					dc.ProcedureProfileName = ent.ProcedureProfileName;
				}

				// ProcedureProfileVersion is copied unconditionally, while the string fields next
				// to it keep the contract default when the entity value is null.
				dc.ProcedureProfileVersion = ent.ProcedureProfileVersion;
				
				if (ent.RequestDocUniqueName != null)
				{
					dc.RequestDocUniqueName = ent.RequestDocUniqueName;
				}
				
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}
		/// <summary>
		/// Transform a list of NegotiationNotice into a list of NegotiationNoticeUpdateDataContract.
		/// </summary>
		/// <param name="ents">The list of ents.</param>
		/// <returns>A list of NegotiationNoticeUpdateDataContract.</returns>
		public static CustomListDataContract<NegotiationNoticeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NegotiationNotice> ents)
		{
			return TransformEntityListToDataContractList<NegotiationNoticeUpdateDataContract, NegotiationNotice>(
				ents,
				TransformToUpdateAttributeGroup);
		}
		#endregion



		/// <summary>
		/// Translate an NegotiationNoticeUpdateDataContract into the actual entity.
		/// </summary>
		/// <param name="dc">The dc.</param>
		/// <returns>NegotiationNotice</returns>
		public static NegotiationNotice Transform(NegotiationNoticeUpdateDataContract dc)
		{
			NegotiationNotice result = null;

			if (dc != null)
			{
				result = new NegotiationNotice();
				result.InternalUID = dc.InternalUID;
				
				// An Id above zero marks the notice as already stored, so saving it updates the
				// record instead of inserting it.
				if (dc.Id > 0)
				{
					result.MarkOld();
				}

				
				if (dc.UniqueIdentifier != null)
				{
					result.UniqueIdentifier = dc.UniqueIdentifier;
				}
				
				if (dc.RoundNoticeIdentifier != null)
				{
					result.RoundNoticeIdentifier = dc.RoundNoticeIdentifier;
				}
				
				if (dc.ProcedureRequestUniqueIdentifier != null)
				{
					result.ProcedureRequestUniqueIdentifier = dc.ProcedureRequestUniqueIdentifier;
				}
				
				if (dc.PPI != null)
				{
					result.PPI = dc.PPI;
				}
				
				if (dc.ProcedureProfileName != null)
				{
					result.ProcedureProfileName = dc.ProcedureProfileName;
				}


				// ProcedureProfileVersion is copied without a null check, unlike the surrounding
				// string fields.
				result.ProcedureProfileVersion = dc.ProcedureProfileVersion;

				
				if (dc.RequestDocUniqueName != null)
				{
					result.RequestDocUniqueName = dc.RequestDocUniqueName;
				}
				
				result.Id = dc.Id;
				result.VersionNumber = dc.VersionNumber;
			}

			return result;
		}

		/// <summary>
		/// Transform a list of NegotiationNoticeUpdateDataContract to a list of entities.
		/// </summary>
		/// <param name="dcs">The list of dcs.</param>
		/// <returns>A list of entities.</returns>
		public static EntityList<NegotiationNotice> Transform(CustomListDataContract<NegotiationNoticeUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<NegotiationNotice, NegotiationNoticeUpdateDataContract>(
				dcs,
				Transform);
		}
		#endregion

	}
}
