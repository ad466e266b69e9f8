using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using DC = Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
	/// <summary>
	/// Adapter for communication service context
	/// </summary>
	public partial class CommunicationsServiceAdapter : ServiceAdapterBase
	{
		#region DC <-> Entity

		#region DigestParameters
		/// <summary>
		/// Transforms the CUD list data contract to entity list
		/// </summary>
		/// <param name="dc">The data contract instance</param>
		/// <returns>The converted Entity</returns>
		public static EntityList<DigestParameters> Transform(DC.DigestParametersCUDListDataContract dc)
		{
			// The two Transform arguments are the per-item overloads for create and update
			// contracts, picked by overload resolution from the generic type arguments; each
			// per-item overload must exist for both contract types or this call will not compile.
			return TransformCUDDataContractListToEntityList<DC.DigestParametersCUDListDataContract, DC.DigestParametersCreateDataContract, DC.DigestParametersUpdateDataContract, DigestParameters>(dc, Transform, Transform);
		}

		/// <summary>
		/// Transforms the entity list to CUD list data contract
		/// </summary>
		/// <param name="list">The entity list</param>
		/// <returns>The converted data contract</returns>
		public static DC.DigestParametersCUDListDataContract Transform(EntityList<DigestParameters> list)
		{
			// The entity list is turned back into a CUD list by way of
			// TransformToUpdateAttributeGroup, which is passed as a method group and must resolve
			// for DigestParameters.
			return TransformEntityListToCUDDataContractList<DC.DigestParametersCUDListDataContract, DC.DigestParametersCreateDataContract, DC.DigestParametersUpdateDataContract, DigestParameters>(list, TransformToUpdateAttributeGroup);
		}
		#endregion

		#region Inboxitem
		/// <summary>
		/// Transforms the CUD list data contract to entity list
		/// </summary>
		/// <param name="dc">The data contract instance</param>
		/// <returns>The converted Entity</returns>
		public static EntityList<InboxItem> Transform(DC.InboxItemCUDListDataContract dc)
		{
			// Same pattern as the digest parameters conversion: the create and update item
			// overloads are chosen by the generic type arguments.
			return TransformCUDDataContractListToEntityList<DC.InboxItemCUDListDataContract, DC.InboxItemCreateDataContract, DC.InboxItemUpdateDataContract, InboxItem>(dc, Transform, Transform);
		}

		/// <summary>
		/// Transforms the entity list to CUD list data contract
		/// </summary>
		/// <param name="list">The entity list</param>
		/// <returns>The converted data contract</returns>
		public static DC.InboxItemCUDListDataContract Transform(EntityList<InboxItem> list)
		{
			// Conversion back to the CUD contract goes through TransformToUpdateAttributeGroup for
			// InboxItem.
			return TransformEntityListToCUDDataContractList<DC.InboxItemCUDListDataContract, DC.InboxItemCreateDataContract, DC.InboxItemUpdateDataContract, InboxItem>(list, TransformToUpdateAttributeGroup);
		}
		#endregion

		#region InvitationNotice
		/// <summary>
		/// Transforms the CUD list data contract to entity list
		/// </summary>
		/// <param name="dc">The data contract instance</param>
		/// <returns>The converted Entity</returns>
		public static EntityList<InvitationNotice> Transform(DC.InvitationNoticeCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<DC.InvitationNoticeCUDListDataContract, DC.InvitationNoticeCreateDataContract, DC.InvitationNoticeUpdateDataContract, InvitationNotice>(dc, Transform, Transform);
		}

		/// <summary>
		/// Transforms the entity list to CUD list data contract
		/// </summary>
		/// <param name="list">The entity list</param>
		/// <returns>The converted data contract</returns>
		public static DC.InvitationNoticeCUDListDataContract Transform(EntityList<InvitationNotice> list)
		{
			return TransformEntityListToCUDDataContractList<DC.InvitationNoticeCUDListDataContract, DC.InvitationNoticeCreateDataContract, DC.InvitationNoticeUpdateDataContract, InvitationNotice>(list, TransformToUpdateAttributeGroup);
		}
		#endregion

		#region OutboxItem
		/// <summary>
		/// Transforms the CUD list data contract to entity list
		/// </summary>
		/// <param name="dc">The data contract instance</param>
		/// <returns>The converted Entity</returns>
		public static EntityList<OutboxItem> Transform(DC.OutboxItemCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<DC.OutboxItemCUDListDataContract, DC.OutboxItemCreateDataContract, DC.OutboxItemUpdateDataContract, OutboxItem>(dc, Transform, Transform);
		}

		/// <summary>
		/// Transforms the entity list to CUD list data contract
		/// </summary>
		/// <param name="list">The entity list</param>
		/// <returns>The converted data contract</returns>
		public static DC.OutboxItemCUDListDataContract Transform(EntityList<OutboxItem> list)
		{
			return TransformEntityListToCUDDataContractList<DC.OutboxItemCUDListDataContract, DC.OutboxItemCreateDataContract, DC.OutboxItemUpdateDataContract, OutboxItem>(list, TransformToUpdateAttributeGroup);
		}
		#endregion

		#region OpportunitiesDigestItem
		/// <summary>
		/// Transforms the CUD list data contract to entity list
		/// </summary>
		/// <param name="dc">The data contract instance</param>
		/// <returns>The converted Entity</returns>
		public static EntityList<OpportunitiesDigestItem> Transform(DC.OpportunitiesDigestItemCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<DC.OpportunitiesDigestItemCUDListDataContract, DC.OpportunitiesDigestItemCreateDataContract, DC.OpportunitiesDigestItemUpdateDataContract, OpportunitiesDigestItem>(dc, Transform, Transform);
		}

		/// <summary>
		/// Transforms the entity list to CUD list data contract
		/// </summary>
		/// <param name="list">The entity list</param>
		/// <returns>The converted data contract</returns>
		public static DC.OpportunitiesDigestItemCUDListDataContract Transform(EntityList<OpportunitiesDigestItem> list)
		{
			return TransformEntityListToCUDDataContractList<DC.OpportunitiesDigestItemCUDListDataContract, DC.OpportunitiesDigestItemCreateDataContract, DC.OpportunitiesDigestItemUpdateDataContract, OpportunitiesDigestItem>(list, TransformToUpdateAttributeGroup);
		}
		#endregion

		#region CommunicationEnvelope
		/// <summary>
		/// Transforms the CUD list data contract to entity list
		/// </summary>
		/// <param name="dc">The data contract instance</param>
		/// <returns>The converted Entity</returns>
		public static EntityList<CommunicationEnvelope> Transform(DC.CommunicationEnvelopeCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<DC.CommunicationEnvelopeCUDListDataContract, DC.CommunicationEnvelopeCreateDataContract, DC.CommunicationEnvelopeUpdateDataContract, CommunicationEnvelope>(dc, Transform, Transform);
		}

		/// <summary>
		/// Transforms the entity list to CUD list data contract
		/// </summary>
		/// <param name="list">The entity list</param>
		/// <returns>The converted data contract</returns>
		public static DC.CommunicationEnvelopeCUDListDataContract Transform(EntityList<CommunicationEnvelope> list)
		{
			return TransformEntityListToCUDDataContractList<DC.CommunicationEnvelopeCUDListDataContract, DC.CommunicationEnvelopeCreateDataContract, DC.CommunicationEnvelopeUpdateDataContract, CommunicationEnvelope>(list, TransformToUpdateAttributeGroup);
		}
		#endregion

		#region Enum - MailPriority
		/// <summary>
		/// Converts the Data Contract enum value to the entity enum
		/// </summary>
		/// <param name="enumDcValue">Data Contract enum value</param>
		/// <returns>Entities enum value</returns>
		public static MailPriorityEnum Transform(DC.MailPriorityDataContract enumDcValue)
		{
			// The single-value conversions compare by member name, so renumbering either enum does
			// not change the result.
			if (enumDcValue == DC.MailPriorityDataContract.Low)
			{
				return MailPriorityEnum.Low;
			}
			if (enumDcValue == DC.MailPriorityDataContract.Normal)
			{
				return MailPriorityEnum.Normal;
			}
			if (enumDcValue == DC.MailPriorityDataContract.High)
			{
				return MailPriorityEnum.High;
			}		
			// Each member is matched by name, not by numeric value, so adding a member to the data
			// contract enum without adding a branch here makes every message carrying that value
			// fail with NotSupportedException instead of passing through.
			throw new NotSupportedException(); 
		}

		/// <summary>
		/// Converts the Data Contract nullable enum value to the entity nullable enum
		/// </summary>
		/// <param name="enumDcValue">Data Contract nullable enum value</param>
		/// <returns>Entities nullable enum value</returns>
		public static MailPriorityEnum? Transform(DC.MailPriorityDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
			if (enumDcValue == DC.MailPriorityDataContract.Low)
			{
				return MailPriorityEnum.Low;
			}
			if (enumDcValue == DC.MailPriorityDataContract.Normal)
			{
				return MailPriorityEnum.Normal;
			}
			if (enumDcValue == DC.MailPriorityDataContract.High)
			{
				return MailPriorityEnum.High;
			}		
			// A null value maps to null, but a non-null value that matches no known member still
			// throws, exactly like the non-nullable overload.
			throw new NotSupportedException(); 
			}
			return null;
		}

		/// <summary>
		/// Converts the Data Contract enum list value to the entity enum list
		/// </summary>
		/// <param name="enumDcListValue">Data Contract enum value</param>
		/// <returns>Entities enum list</returns>
		public static CustomList<MailPriorityEnum> Transform(CustomListDataContract<DC.MailPriorityDataContract> enumDcListValue)
		{
			CustomList<MailPriorityEnum> enumList = null;
			// An empty list is treated like a null list: the result is null rather than an empty
			// CustomList, so callers must check for null even when the sender sent a list with no
			// items.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumList = new CustomList<MailPriorityEnum>();
				// HasMoreEntities is copied before the items so that the paging flag survives the
				// conversion; it is lost whenever the input is empty, because no list is created
				// at all.
				enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// The loop reads Items while the guard checks Count on the list itself; both must
				// describe the same items for the conversion to include everything.
				foreach(var enumDcValue in enumDcListValue.Items)
				{
					// Each item goes through the single-value overload, so one unknown member
					// throws and aborts the whole list; no partial list is returned.
					enumList.Add(Transform(enumDcValue));
				}
			}
			return enumList;
		}

		/// <summary>
		/// Converts the entity enum value to the data contract enum
		/// </summary>
		/// <param name="enumValue">Entity enum value</param>
		/// <returns>Data contract enum value</returns>
		public static DC.MailPriorityDataContract Transform(MailPriorityEnum enumValue)
		{
			if (enumValue == MailPriorityEnum.Low)
			{
				return DC.MailPriorityDataContract.Low;
			}
			if (enumValue == MailPriorityEnum.Normal)
			{
				return DC.MailPriorityDataContract.Normal;
			}
			if (enumValue == MailPriorityEnum.High)
			{
				return DC.MailPriorityDataContract.High;
			}		
			// Keep this mapping the exact inverse of the data contract to entity overload above; a
			// member mapped in only one direction cannot round-trip.
			throw new NotSupportedException(); 
		}

		/// <summary>
		/// Converts the entity nullable enum value to the data contract nullable enum
		/// </summary>
		/// <param name="enumValue">Entity nullable enum value</param>
		/// <returns>Data contract nullable enum value</returns>
		public static DC.MailPriorityDataContract? Transform(MailPriorityEnum? enumValue)
		{
			if (enumValue != null)
			{
			if (enumValue == MailPriorityEnum.Low)
			{
				return DC.MailPriorityDataContract.Low;
			}
			if (enumValue == MailPriorityEnum.Normal)
			{
				return DC.MailPriorityDataContract.Normal;
			}
			if (enumValue == MailPriorityEnum.High)
			{
				return DC.MailPriorityDataContract.High;
			}		
			// Null passes through as null; any non-null member without a branch throws, the same
			// as the non-nullable overload.
			throw new NotSupportedException(); 
			}
			return null;
		}

		/// <summary>
		/// Converts the entity enum list value to the data contract enum list
		/// </summary>
		/// <param name="enumList">Entity enum list value</param>
		/// <returns>Data contract enum list value</returns>
		public static CustomListDataContract<DC.MailPriorityDataContract> Transform(CustomList<MailPriorityEnum> enumList)
		{
			CustomListDataContract<DC.MailPriorityDataContract> enumDcList = null;
			// On the way out an empty entity list also becomes null, so an empty list and an
			// absent list look the same on the wire.
			if (enumList != null && enumList.Count > 0)
			{
				enumDcList = new CustomListDataContract<DC.MailPriorityDataContract>();
				// Items has to be created here, before HasMoreEntities is set and values are
				// added, because the loop below adds to Items directly.
				enumDcList.Items = new CustomList<DC.MailPriorityDataContract>();
				enumDcList.HasMoreEntities = enumList.HasMoreEntities;
				foreach(var enumValue in enumList)
				{
					// Each value is converted one at a time in the original order, and any
					// unmapped member throws for the whole list.
					enumDcList.Items.Add(Transform(enumValue));
				}
			}
			return enumDcList;
		}
		#endregion

		#region Enum - CommunicationAddressState
		/// <summary>
		/// Converts the Data Contract enum value to the entity enum
		/// </summary>
		/// <param name="enumDcValue">Data Contract enum value</param>
		/// <returns>Entities enum value</returns>
		public static CommunicationAddressStateEnum Transform(DC.CommunicationAddressStateDataContract enumDcValue)
		{
			if (enumDcValue == DC.CommunicationAddressStateDataContract.Standby)
			{
				return CommunicationAddressStateEnum.Standby;
			}
			if (enumDcValue == DC.CommunicationAddressStateDataContract.Success)
			{
				return CommunicationAddressStateEnum.Success;
			}
			if (enumDcValue == DC.CommunicationAddressStateDataContract.Error)
			{
				return CommunicationAddressStateEnum.Error;
			}		
			// The address state mapping only knows Active, Deactivated and Deleted; any other
			// value, including one added to the contract later, throws here.
			throw new NotSupportedException(); 
		}

		/// <summary>
		/// Converts the Data Contract nullable enum value to the entity nullable enum
		/// </summary>
		/// <param name="enumDcValue">Data Contract nullable enum value</param>
		/// <returns>Entities nullable enum value</returns>
		public static CommunicationAddressStateEnum? Transform(DC.CommunicationAddressStateDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
			if (enumDcValue == DC.CommunicationAddressStateDataContract.Standby)
			{
				return CommunicationAddressStateEnum.Standby;
			}
			if (enumDcValue == DC.CommunicationAddressStateDataContract.Success)
			{
				return CommunicationAddressStateEnum.Success;
			}
			if (enumDcValue == DC.CommunicationAddressStateDataContract.Error)
			{
				return CommunicationAddressStateEnum.Error;
			}		
			throw new NotSupportedException(); 
			}
			return null;
		}

		/// <summary>
		/// Converts the Data Contract enum list value to the entity enum list
		/// </summary>
		/// <param name="enumDcListValue">Data Contract enum value</param>
		/// <returns>Entities enum list</returns>
		public static CustomList<CommunicationAddressStateEnum> Transform(CustomListDataContract<DC.CommunicationAddressStateDataContract> enumDcListValue)
		{
			CustomList<CommunicationAddressStateEnum> enumList = null;
			// As with mail priority, a null or empty list yields null, and HasMoreEntities is kept
			// only when at least one item is present.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumList = new CustomList<CommunicationAddressStateEnum>();
				enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach(var enumDcValue in enumDcListValue.Items)
				{
					// One unsupported state anywhere in the list makes the whole conversion throw.
					enumList.Add(Transform(enumDcValue));
				}
			}
			return enumList;
		}

		/// <summary>
		/// Converts the entity enum value to the data contract enum
		/// </summary>
		/// <param name="enumValue">Entity enum value</param>
		/// <returns>Data contract enum value</returns>
		public static DC.CommunicationAddressStateDataContract Transform(CommunicationAddressStateEnum enumValue)
		{
			if (enumValue == CommunicationAddressStateEnum.Standby)
			{
				return DC.CommunicationAddressStateDataContract.Standby;
			}
			if (enumValue == CommunicationAddressStateEnum.Success)
			{
				return DC.CommunicationAddressStateDataContract.Success;
			}
			if (enumValue == CommunicationAddressStateEnum.Error)
			{
				return DC.CommunicationAddressStateDataContract.Error;
			}		
			// This must stay the inverse of the data contract to entity mapping for address state,
			// or values will not survive a round trip.
			throw new NotSupportedException(); 
		}

		/// <summary>
		/// Converts the entity nullable enum value to the data contract nullable enum
		/// </summary>
		/// <param name="enumValue">Entity nullable enum value</param>
		/// <returns>Data contract nullable enum value</returns>
		public static DC.CommunicationAddressStateDataContract? Transform(CommunicationAddressStateEnum? enumValue)
		{
			if (enumValue != null)
			{
			if (enumValue == CommunicationAddressStateEnum.Standby)
			{
				return DC.CommunicationAddressStateDataContract.Standby;
			}
			if (enumValue == CommunicationAddressStateEnum.Success)
			{
				return DC.CommunicationAddressStateDataContract.Success;
			}
			if (enumValue == CommunicationAddressStateEnum.Error)
			{
				return DC.CommunicationAddressStateDataContract.Error;
			}		
			throw new NotSupportedException(); 
			}
			return null;
		}

		/// <summary>
		/// Converts the entity enum list value to the data contract enum list
		/// </summary>
		/// <param name="enumList">Entity enum list value</param>
		/// <returns>Data contract enum list value</returns>
		public static CustomListDataContract<DC.CommunicationAddressStateDataContract> Transform(CustomList<CommunicationAddressStateEnum> enumList)
		{
			CustomListDataContract<DC.CommunicationAddressStateDataContract> enumDcList = null;
			// An empty entity list gives null rather than an empty data contract list.
			if (enumList != null && enumList.Count > 0)
			{
				enumDcList = new CustomListDataContract<DC.CommunicationAddressStateDataContract>();
				// Items must exist before the loop adds to it.
				enumDcList.Items = new CustomList<DC.CommunicationAddressStateDataContract>();
				enumDcList.HasMoreEntities = enumList.HasMoreEntities;
				foreach(var enumValue in enumList)
				{
					enumDcList.Items.Add(Transform(enumValue));
				}
			}
			return enumDcList;
		}
		#endregion

		#region Enum - InboxState
		/// <summary>
		/// Converts the Data Contract enum value to the entity enum
		/// </summary>
		/// <param name="enumDcValue">Data Contract enum value</param>
		/// <returns>Entities enum value</returns>
		public static InboxStateEnum Transform(DC.InboxStateDataContract enumDcValue)
		{
			if (enumDcValue == DC.InboxStateDataContract.Received)
			{
				return InboxStateEnum.Received;
			}
			if (enumDcValue == DC.InboxStateDataContract.Processed)
			{
				return InboxStateEnum.Processed;
			}
			if (enumDcValue == DC.InboxStateDataContract.Failed)
			{
				return InboxStateEnum.Failed;
			}
			if (enumDcValue == DC.InboxStateDataContract.Receiving)
			{
				return InboxStateEnum.Receiving;
			}
			if (enumDcValue == DC.InboxStateDataContract.InProcess)
			{
				return InboxStateEnum.InProcess;
			}
			if (enumDcValue == DC.InboxStateDataContract.Ignore)
			{
				return InboxStateEnum.Ignore;
			}		
			// Inbox state has six members mapped one to one by name; a new member on either side
			// needs a branch here and in the nullable overload below, or it throws
			// NotSupportedException.
			throw new NotSupportedException(); 
		}

		/// <summary>
		/// Converts the Data Contract nullable enum value to the entity nullable enum
		/// </summary>
		/// <param name="enumDcValue">Data Contract nullable enum value</param>
		/// <returns>Entities nullable enum value</returns>
		public static InboxStateEnum? Transform(DC.InboxStateDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
			if (enumDcValue == DC.InboxStateDataContract.Received)
			{
				return InboxStateEnum.Received;
			}
			if (enumDcValue == DC.InboxStateDataContract.Processed)
			{
				return InboxStateEnum.Processed;
			}
			if (enumDcValue == DC.InboxStateDataContract.Failed)
			{
				return InboxStateEnum.Failed;
			}
			if (enumDcValue == DC.InboxStateDataContract.Receiving)
			{
				return InboxStateEnum.Receiving;
			}
			if (enumDcValue == DC.InboxStateDataContract.InProcess)
			{
				return InboxStateEnum.InProcess;
			}
			if (enumDcValue == DC.InboxStateDataContract.Ignore)
			{
				return InboxStateEnum.Ignore;
			}		
			// Only null maps to null; an unknown non-null state throws.
			throw new NotSupportedException(); 
			}
			return null;
		}
		#endregion

		#endregion
	}
}
