/*
 * Converts lists and sort-order values between the receiver service's data contracts and its
 * domain entities, in both directions. Each entity region pairs a contract-to-entity overload with
 * an entity-to-contract overload, and both only hand type arguments and conversion delegates to
 * generic helpers on ServiceAdapterBase. The search-order region maps the two unique-identifier
 * sort directions between the contract enum and the domain enum, in single, nullable and list
 * forms. A value outside those two directions throws NotSupportedException instead of getting a
 * default.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{

	#region vortalreceiverServiceAdapter

	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
	{

		#region FenlalioReceiptCUDListDataContract

		/// <summary>
		/// Builds a create/update/delete list contract from receipt entities by passing them to the
		/// generic base helper. Each entity is converted by the receipt overload of
		/// TransformToUpdateAttributeGroup. The explicit Func wrapper is needed because that method
		/// name is heavily overloaded, and the delegate's signature is what picks the overload for
		/// this entity type. The receipt region holds only this entity-to-contract direction.
		/// </summary>
		public static FenlalioReceiptCUDListDataContract Transform(EntityList<FenlalioReceipt> list)
		{
			// The type arguments must stay in the order list contract, create contract, update
			// contract, entity, because the helper's constraints tie each slot to its role.
			return TransformEntityListToCUDDataContractList<FenlalioReceiptCUDListDataContract, FenlalioReceiptCreateDataContract, FenlalioReceiptUpdateDataContract, FenlalioReceipt>(
				list,
				new Func<FenlalioReceipt, FenlalioReceiptUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion FenlalioReceiptCUDListDataContract


		#region FenlalioPackageLotCUDListDataContract

		/// <summary>
		/// Turns a package-lot list contract into an entity list. The generic helper receives two
		/// conversion delegates, one for the create sub-list and one for the update sub-list. Both
		/// delegates point at overloads named Transform, and each Func type selects the overload by
		/// its parameter type. Swapping the two delegates or their element types would bind the
		/// wrong overload or fail to compile.
		/// </summary>
		public static EntityList<FenlalioPackageLot> Transform(FenlalioPackageLotCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<FenlalioPackageLotCUDListDataContract, FenlalioPackageLotCreateDataContract, FenlalioPackageLotUpdateDataContract, FenlalioPackageLot>(
				dc,
				new Func<CustomListDataContract<FenlalioPackageLotCreateDataContract>, EntityList<FenlalioPackageLot>>(Transform),
				new Func<CustomListDataContract<FenlalioPackageLotUpdateDataContract>, EntityList<FenlalioPackageLot>>(Transform));
		}

		/// <summary>
		/// Reverse direction for package lots. Each entity becomes an update contract through the
		/// matching TransformToUpdateAttributeGroup overload, and the base helper assembles the
		/// list contract.
		/// </summary>
		public static FenlalioPackageLotCUDListDataContract Transform(EntityList<FenlalioPackageLot> list)
		{
			return TransformEntityListToCUDDataContractList<FenlalioPackageLotCUDListDataContract, FenlalioPackageLotCreateDataContract, FenlalioPackageLotUpdateDataContract, FenlalioPackageLot>(
				list,
				new Func<FenlalioPackageLot, FenlalioPackageLotUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion FenlalioPackageLotCUDListDataContract


		#region FenlalioPackageCUDListDataContract

		/// <summary>
		/// Same contract-to-entity pattern as package lots, with the package create and update list
		/// overloads passed as delegates.
		/// </summary>
		public static EntityList<FenlalioPackage> Transform(FenlalioPackageCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<FenlalioPackageCUDListDataContract, FenlalioPackageCreateDataContract, FenlalioPackageUpdateDataContract, FenlalioPackage>(
				dc,
				new Func<CustomListDataContract<FenlalioPackageCreateDataContract>, EntityList<FenlalioPackage>>(Transform),
				new Func<CustomListDataContract<FenlalioPackageUpdateDataContract>, EntityList<FenlalioPackage>>(Transform));
		}

		/// <summary>
		/// Entity-to-contract direction for packages, using the package overload of
		/// TransformToUpdateAttributeGroup.
		/// </summary>
		public static FenlalioPackageCUDListDataContract Transform(EntityList<FenlalioPackage> list)
		{
			return TransformEntityListToCUDDataContractList<FenlalioPackageCUDListDataContract, FenlalioPackageCreateDataContract, FenlalioPackageUpdateDataContract, FenlalioPackage>(
				list,
				new Func<FenlalioPackage, FenlalioPackageUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion FenlalioPackageCUDListDataContract


		#region PublishListDataItemCUDListDataContract

		/// <summary>
		/// Contract-to-entity conversion for publish-list data items. The delegate types keep
		/// overload resolution on the PublishListDataItem variants rather than the PublishListData
		/// ones that share the Transform name.
		/// </summary>
		public static EntityList<PublishListDataItem> Transform(PublishListDataItemCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<PublishListDataItemCUDListDataContract, PublishListDataItemCreateDataContract, PublishListDataItemUpdateDataContract, PublishListDataItem>(
				dc,
				new Func<CustomListDataContract<PublishListDataItemCreateDataContract>, EntityList<PublishListDataItem>>(Transform),
				new Func<CustomListDataContract<PublishListDataItemUpdateDataContract>, EntityList<PublishListDataItem>>(Transform));
		}

		/// <summary>
		/// Entity-to-contract conversion for publish-list data items.
		/// </summary>
		public static PublishListDataItemCUDListDataContract Transform(EntityList<PublishListDataItem> list)
		{
			return TransformEntityListToCUDDataContractList<PublishListDataItemCUDListDataContract, PublishListDataItemCreateDataContract, PublishListDataItemUpdateDataContract, PublishListDataItem>(
				list,
				new Func<PublishListDataItem, PublishListDataItemUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion PublishListDataItemCUDListDataContract


		#region FenlalioReceiptRecipientCUDListDataContract

		/// <summary>
		/// Contract-to-entity conversion for receipt recipients, using the same two-delegate
		/// pattern.
		/// </summary>
		public static EntityList<FenlalioReceiptRecipient> Transform(FenlalioReceiptRecipientCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<FenlalioReceiptRecipientCUDListDataContract, FenlalioReceiptRecipientCreateDataContract, FenlalioReceiptRecipientUpdateDataContract, FenlalioReceiptRecipient>(
				dc,
				new Func<CustomListDataContract<FenlalioReceiptRecipientCreateDataContract>, EntityList<FenlalioReceiptRecipient>>(Transform),
				new Func<CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract>, EntityList<FenlalioReceiptRecipient>>(Transform));
		}

		/// <summary>
		/// Entity-to-contract conversion for receipt recipients.
		/// </summary>
		public static FenlalioReceiptRecipientCUDListDataContract Transform(EntityList<FenlalioReceiptRecipient> list)
		{
			return TransformEntityListToCUDDataContractList<FenlalioReceiptRecipientCUDListDataContract, FenlalioReceiptRecipientCreateDataContract, FenlalioReceiptRecipientUpdateDataContract, FenlalioReceiptRecipient>(
				list,
				new Func<FenlalioReceiptRecipient, FenlalioReceiptRecipientUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion FenlalioReceiptRecipientCUDListDataContract


		#region EnvelopeCUDListDataContract

		/// <summary>
		/// Contract-to-entity conversion for envelopes.
		/// </summary>
		public static EntityList<Envelope> Transform(EnvelopeCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<EnvelopeCUDListDataContract, EnvelopeCreateDataContract, EnvelopeUpdateDataContract, Envelope>(
				dc,
				new Func<CustomListDataContract<EnvelopeCreateDataContract>, EntityList<Envelope>>(Transform),
				new Func<CustomListDataContract<EnvelopeUpdateDataContract>, EntityList<Envelope>>(Transform));
		}

		/// <summary>
		/// Entity-to-contract conversion for envelopes.
		/// </summary>
		public static EnvelopeCUDListDataContract Transform(EntityList<Envelope> list)
		{
			return TransformEntityListToCUDDataContractList<EnvelopeCUDListDataContract, EnvelopeCreateDataContract, EnvelopeUpdateDataContract, Envelope>(
				list,
				new Func<Envelope, EnvelopeUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion EnvelopeCUDListDataContract


		#region PublishListDataCUDListDataContract

		/// <summary>
		/// Contract-to-entity conversion for publish-list data, distinct from the item-level
		/// conversion above.
		/// </summary>
		public static EntityList<PublishListData> Transform(PublishListDataCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<PublishListDataCUDListDataContract, PublishListDataCreateDataContract, PublishListDataUpdateDataContract, PublishListData>(
				dc,
				new Func<CustomListDataContract<PublishListDataCreateDataContract>, EntityList<PublishListData>>(Transform),
				new Func<CustomListDataContract<PublishListDataUpdateDataContract>, EntityList<PublishListData>>(Transform));
		}

		/// <summary>
		/// Entity-to-contract conversion for publish-list data.
		/// </summary>
		public static PublishListDataCUDListDataContract Transform(EntityList<PublishListData> list)
		{
			return TransformEntityListToCUDDataContractList<PublishListDataCUDListDataContract, PublishListDataCreateDataContract, PublishListDataUpdateDataContract, PublishListData>(
				list,
				new Func<PublishListData, PublishListDataUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion PublishListDataCUDListDataContract


		#region FenlalioReceiptAttachmentCUDListDataContract

		/// <summary>
		/// Contract-to-entity conversion for receipt attachments.
		/// </summary>
		public static EntityList<FenlalioReceiptAttachment> Transform(FenlalioReceiptAttachmentCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<FenlalioReceiptAttachmentCUDListDataContract, FenlalioReceiptAttachmentCreateDataContract, FenlalioReceiptAttachmentUpdateDataContract, FenlalioReceiptAttachment>(
				dc,
				new Func<CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract>, EntityList<FenlalioReceiptAttachment>>(Transform),
				new Func<CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract>, EntityList<FenlalioReceiptAttachment>>(Transform));
		}

		/// <summary>
		/// Entity-to-contract conversion for receipt attachments.
		/// </summary>
		public static FenlalioReceiptAttachmentCUDListDataContract Transform(EntityList<FenlalioReceiptAttachment> list)
		{
			return TransformEntityListToCUDDataContractList<FenlalioReceiptAttachmentCUDListDataContract, FenlalioReceiptAttachmentCreateDataContract, FenlalioReceiptAttachmentUpdateDataContract, FenlalioReceiptAttachment>(
				list,
				new Func<FenlalioReceiptAttachment, FenlalioReceiptAttachmentUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion FenlalioReceiptAttachmentCUDListDataContract


		#region FenlalioPackageSenderCUDListDataContract

		/// <summary>
		/// Contract-to-entity conversion for package senders.
		/// </summary>
		public static EntityList<FenlalioPackageSender> Transform(FenlalioPackageSenderCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<FenlalioPackageSenderCUDListDataContract, FenlalioPackageSenderCreateDataContract, FenlalioPackageSenderUpdateDataContract, FenlalioPackageSender>(
				dc,
				new Func<CustomListDataContract<FenlalioPackageSenderCreateDataContract>, EntityList<FenlalioPackageSender>>(Transform),
				new Func<CustomListDataContract<FenlalioPackageSenderUpdateDataContract>, EntityList<FenlalioPackageSender>>(Transform));
		}

		/// <summary>
		/// Entity-to-contract conversion for package senders.
		/// </summary>
		public static FenlalioPackageSenderCUDListDataContract Transform(EntityList<FenlalioPackageSender> list)
		{
			return TransformEntityListToCUDDataContractList<FenlalioPackageSenderCUDListDataContract, FenlalioPackageSenderCreateDataContract, FenlalioPackageSenderUpdateDataContract, FenlalioPackageSender>(
				list,
				new Func<FenlalioPackageSender, FenlalioPackageSenderUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion FenlalioPackageSenderCUDListDataContract


		#region DocumentReceiverCUDListDataContract

		/// <summary>
		/// Contract-to-entity conversion for document receivers.
		/// </summary>
		public static EntityList<DocumentReceiver> Transform(DocumentReceiverCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<DocumentReceiverCUDListDataContract, DocumentReceiverCreateDataContract, DocumentReceiverUpdateDataContract, DocumentReceiver>(
				dc,
				new Func<CustomListDataContract<DocumentReceiverCreateDataContract>, EntityList<DocumentReceiver>>(Transform),
				new Func<CustomListDataContract<DocumentReceiverUpdateDataContract>, EntityList<DocumentReceiver>>(Transform));
		}

		/// <summary>
		/// Entity-to-contract conversion for document receivers.
		/// </summary>
		public static DocumentReceiverCUDListDataContract Transform(EntityList<DocumentReceiver> list)
		{
			return TransformEntityListToCUDDataContractList<DocumentReceiverCUDListDataContract, DocumentReceiverCreateDataContract, DocumentReceiverUpdateDataContract, DocumentReceiver>(
				list,
				new Func<DocumentReceiver, DocumentReceiverUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		#endregion DocumentReceiverCUDListDataContract


		#region FenlalioReceiptSearchOrderParamDataContract

		/// <summary>
		/// Maps a contract sort value to the domain enum by explicit comparison rather than a
		/// numeric cast, so the two enums may number their members differently. A new member added
		/// to the contract enum, or an undefined number cast into it, reaches the throw until a
		/// branch is added here.
		/// </summary>
		public static FenlalioReceiptSearchOrderParamEnum Transform(FenlalioReceiptSearchOrderParamDataContract enumDcValue)
		{
			if (enumDcValue == FenlalioReceiptSearchOrderParamDataContract.UniqueIdentifierASC)
			{
				return FenlalioReceiptSearchOrderParamEnum.UniqueIdentifierASC;
			}
			if (enumDcValue == FenlalioReceiptSearchOrderParamDataContract.UniqueIdentifierDESC)
			{
				return FenlalioReceiptSearchOrderParamEnum.UniqueIdentifierDESC;
			}
			throw new NotSupportedException();
		}

		/// <summary>
		/// Null in gives null out. A non-null value goes through the same two comparisons as the
		/// non-nullable overload, repeated inline, so both overloads need updating together when
		/// members change.
		/// </summary>
		public static FenlalioReceiptSearchOrderParamEnum? Transform(FenlalioReceiptSearchOrderParamDataContract? enumDcValue)
		{
			if (enumDcValue.HasValue)
			{
				if (enumDcValue.Value == FenlalioReceiptSearchOrderParamDataContract.UniqueIdentifierASC)
				{
					return FenlalioReceiptSearchOrderParamEnum.UniqueIdentifierASC;
				}
				if (enumDcValue.Value == FenlalioReceiptSearchOrderParamDataContract.UniqueIdentifierDESC)
				{
					return FenlalioReceiptSearchOrderParamEnum.UniqueIdentifierDESC;
				}
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts a contract list of sort values into a domain list while keeping item order and
		/// the HasMoreEntities flag. Both a null list and an empty list return null, not an empty
		/// list, so callers must handle null. For example, Items [DESC, ASC] with HasMoreEntities
		/// true yields a domain list [DESC, ASC] with HasMoreEntities true.
		/// </summary>
		public static CustomList<FenlalioReceiptSearchOrderParamEnum> Transform(CustomListDataContract<FenlalioReceiptSearchOrderParamDataContract> enumDcListValue)
		{
			CustomList<FenlalioReceiptSearchOrderParamEnum> result = null;
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				result = new CustomList<FenlalioReceiptSearchOrderParamEnum>();
				result.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// Iterates the contract's Items collection. An unsupported item throws from the
				// single-value overload, so no partial list is returned.
				foreach (FenlalioReceiptSearchOrderParamDataContract item in enumDcListValue.Items)
				{
					// The item is a non-nullable contract value, so this call binds to the
					// non-nullable overload.
					result.Add(Transform(item));
				}
			}
			return result;
		}

		/// <summary>
		/// Maps a domain sort value back to the contract enum, member by member. Any value without
		/// a branch throws NotSupportedException.
		/// </summary>
		public static FenlalioReceiptSearchOrderParamDataContract Transform(FenlalioReceiptSearchOrderParamEnum enumValue)
		{
			if (enumValue == FenlalioReceiptSearchOrderParamEnum.UniqueIdentifierASC)
			{
				return FenlalioReceiptSearchOrderParamDataContract.UniqueIdentifierASC;
			}
			if (enumValue == FenlalioReceiptSearchOrderParamEnum.UniqueIdentifierDESC)
			{
				return FenlalioReceiptSearchOrderParamDataContract.UniqueIdentifierDESC;
			}
			throw new NotSupportedException();
		}

		/// <summary>
		/// Nullable counterpart: null maps to null, and other values repeat the comparisons of the
		/// non-nullable overload.
		/// </summary>
		public static FenlalioReceiptSearchOrderParamDataContract? Transform(FenlalioReceiptSearchOrderParamEnum? enumValue)
		{
			if (enumValue.HasValue)
			{
				if (enumValue.Value == FenlalioReceiptSearchOrderParamEnum.UniqueIdentifierASC)
				{
					return FenlalioReceiptSearchOrderParamDataContract.UniqueIdentifierASC;
				}
				if (enumValue.Value == FenlalioReceiptSearchOrderParamEnum.UniqueIdentifierDESC)
				{
					return FenlalioReceiptSearchOrderParamDataContract.UniqueIdentifierDESC;
				}
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Builds a contract list from a domain list, again returning null for null or empty input
		/// and copying HasMoreEntities. Unlike the reverse direction, the domain list is enumerated
		/// directly because it has no Items wrapper.
		/// </summary>
		public static CustomListDataContract<FenlalioReceiptSearchOrderParamDataContract> Transform(CustomList<FenlalioReceiptSearchOrderParamEnum> enumList)
		{
			CustomListDataContract<FenlalioReceiptSearchOrderParamDataContract> result = null;
			if (enumList != null && enumList.Count > 0)
			{
				result = new CustomListDataContract<FenlalioReceiptSearchOrderParamDataContract>();
				// Items must be created before the loop, because the new contract does not get a
				// collection assigned anywhere else in this method, and Add is called on it below.
				result.Items = new CustomList<FenlalioReceiptSearchOrderParamDataContract>();
				result.HasMoreEntities = enumList.HasMoreEntities;
				foreach (FenlalioReceiptSearchOrderParamEnum item in enumList)
				{
					// The item is a non-nullable domain value, so this binds to the non-nullable
					// overload, and an unsupported value aborts the whole conversion.
					result.Items.Add(Transform(item));
				}
			}
			return result;
		}

		#endregion FenlalioReceiptSearchOrderParamDataContract

	}

	#endregion vortalreceiverServiceAdapter

}
