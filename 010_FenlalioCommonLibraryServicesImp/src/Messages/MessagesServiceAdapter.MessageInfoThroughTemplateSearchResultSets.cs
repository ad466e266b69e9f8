/*
 * Converts four kinds of message query results between entity result sets and their WCF data
 * contracts, in both directions. The four are the last-received time by buyer, message info by id,
 * messages by message box address, and message template search. Each single-item Transform returns
 * null for null input and otherwise builds a new object, copying fields one by one. Fields with
 * their own types (MessageState, MessageType, Type) go through other Transform overloads of this
 * partial class. Contract lists become entity lists through TransformDataContractListToCustomList,
 * which is handed the matching single-item Transform. Entity lists become contract lists by
 * copying the paging flag and converting items in order.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities.Messages;
	using Fenlalio.CommonLibrary.Services.Contracts.Messages;
	using Fenlalio.CommonLibrary.SOA;

	public partial class MessagesServiceAdapter : ServiceAdapterBase
	{
        /// <summary>
        /// Converts a contract list back to entity result sets. The bare Transform method group is
        /// resolved by the compiler to the overload whose parameter and return types fit the
        /// helper's converter delegate, here the one taking the data contract item.
        /// </summary>
        public static CustomList<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet> Transform(CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet, GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract>(dcs, Transform);
        }
        public static GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract Transform(GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet customResultSet)
        {
            // Starts as null so a null input result set yields a null contract instead of an empty
            // one.
            GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract();
                dc.LastMessageReceivedDateTime = customResultSet.LastMessageReceivedDateTime;
            }

            return dc;
        }
        public static CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract> Transform(CustomList<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract> dcs = null;

            // A null list and an empty list both return null rather than an empty contract list.
            // For example, Count 0 with HasMoreEntities true returns null, so the paging flag is
            // lost and callers must treat null as "no results".
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract>();
                // Copied before the items so the receiver still knows whether further pages exist
                // beyond this batch.
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet customResultSet in customResultSets)
                {
                    // Items are added in source order, and a null entry stays as a null entry
                    // because the single-item Transform returns null for it. So [a, null, b]
                    // becomes three contract items with the middle one null.
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
        public static GetMessageInfoByIdQueryQueryResultSet Transform(GetMessageInfoByIdQueryQueryResultSetDataContract dc)
        {
            // A null input contract yields null here too, so converting to and from contracts
            // keeps null as null.
            GetMessageInfoByIdQueryQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new GetMessageInfoByIdQueryQueryResultSet();
                customResultSet.UniqueIdentifier = dc.UniqueIdentifier;
                // BuyerPPI and SupplierPPI are only assigned when present. When absent, the new
                // result set keeps whatever value its own initialisation gives those properties.
                if (dc.BuyerPPI != null) { customResultSet.BuyerPPI = dc.BuyerPPI; }
                if (dc.SupplierPPI != null) { customResultSet.SupplierPPI = dc.SupplierPPI; }
            }

            return customResultSet;
        }
        public static CustomList<GetMessageInfoByIdQueryQueryResultSet> Transform(CustomListDataContract<GetMessageInfoByIdQueryQueryResultSetDataContract> dcs)
        {
            // Same handoff to the shared list helper as the other contract-list overloads, here
            // with the message-info item converter selected by the delegate types.
            return TransformDataContractListToCustomList<GetMessageInfoByIdQueryQueryResultSet, GetMessageInfoByIdQueryQueryResultSetDataContract>(dcs, Transform);
        }
        public static GetMessageInfoByIdQueryQueryResultSetDataContract Transform(GetMessageInfoByIdQueryQueryResultSet customResultSet)
        {
            GetMessageInfoByIdQueryQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetMessageInfoByIdQueryQueryResultSetDataContract();
                dc.UniqueIdentifier = customResultSet.UniqueIdentifier;
                // Mirrors the contract-to-entity direction: PPI values are only copied when not
                // null, so a missing value leaves the contract's initial value in place.
                if (customResultSet.BuyerPPI != null) { dc.BuyerPPI = customResultSet.BuyerPPI; }
                if (customResultSet.SupplierPPI != null) { dc.SupplierPPI = customResultSet.SupplierPPI; }
            }

            return dc;
        }
        public static CustomListDataContract<GetMessageInfoByIdQueryQueryResultSetDataContract> Transform(CustomList<GetMessageInfoByIdQueryQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetMessageInfoByIdQueryQueryResultSetDataContract> dcs = null;

            // Same rule as the other list conversions: null or empty input gives a null result
            // rather than an empty contract list.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<GetMessageInfoByIdQueryQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetMessageInfoByIdQueryQueryResultSetDataContract>();
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (GetMessageInfoByIdQueryQueryResultSet customResultSet in customResultSets)
                {
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
        public static GetMessagesByMessageBoxAddressQueryResultSet Transform(GetMessagesByMessageBoxAddressQueryResultSetDataContract dc)
        {
            GetMessagesByMessageBoxAddressQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new GetMessagesByMessageBoxAddressQueryResultSet();
                // Plain fields are copied as they are. Only MessageState and MessageType need
                // conversion, because their contract and entity types differ.
                customResultSet.Id = dc.Id;
                customResultSet.UniqueIdentifier = dc.UniqueIdentifier;
                customResultSet.Subject = dc.Subject;
                customResultSet.MessageDate = dc.MessageDate;
                // This overload is picked by the static type of dc.MessageState, and the same
                // holds for MessageType on the next line. Those converters decide how unmatched or
                // default values come across.
                customResultSet.MessageState = Transform(dc.MessageState);
                customResultSet.MessageType = Transform(dc.MessageType);
                customResultSet.ObjectReference = dc.ObjectReference;
                customResultSet.SenderUserCode = dc.SenderUserCode;
                customResultSet.SenderCompanyCode = dc.SenderCompanyCode;
                customResultSet.From = dc.From;
                customResultSet.CompanyIsActive = dc.CompanyIsActive;
                customResultSet.IsReply = dc.IsReply;
                // MessageBoxMessages is nullable and is only copied when it holds a value. For
                // example, a contract carrying 3 sets it to 3, while a contract without a value
                // leaves the entity's initial value untouched.
                if (dc.MessageBoxMessages.HasValue) { customResultSet.MessageBoxMessages = dc.MessageBoxMessages; }
                customResultSet.DocumentRefID = dc.DocumentRefID;
            }

            return customResultSet;
        }
        public static CustomList<GetMessagesByMessageBoxAddressQueryResultSet> Transform(CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> dcs)
        {
            // Reuses the shared list helper with the message-by-box item converter, chosen through
            // the helper's generic delegate types.
            return TransformDataContractListToCustomList<GetMessagesByMessageBoxAddressQueryResultSet, GetMessagesByMessageBoxAddressQueryResultSetDataContract>(dcs, Transform);
        }
        public static GetMessagesByMessageBoxAddressQueryResultSetDataContract Transform(GetMessagesByMessageBoxAddressQueryResultSet customResultSet)
        {
            GetMessagesByMessageBoxAddressQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetMessagesByMessageBoxAddressQueryResultSetDataContract();
                dc.Id = customResultSet.Id;
                dc.UniqueIdentifier = customResultSet.UniqueIdentifier;
                dc.Subject = customResultSet.Subject;
                dc.MessageDate = customResultSet.MessageDate;
                // The reverse direction of the state and type conversion, so a value sent out and
                // read back goes through a matching pair of overloads.
                dc.MessageState = Transform(customResultSet.MessageState);
                dc.MessageType = Transform(customResultSet.MessageType);
                dc.ObjectReference = customResultSet.ObjectReference;
                dc.SenderUserCode = customResultSet.SenderUserCode;
                dc.SenderCompanyCode = customResultSet.SenderCompanyCode;
                dc.From = customResultSet.From;
                dc.CompanyIsActive = customResultSet.CompanyIsActive;
                dc.IsReply = customResultSet.IsReply;
                // Guarded the same way as on the way in, so an entity without a MessageBoxMessages
                // value never overwrites the contract's initial value.
                if (customResultSet.MessageBoxMessages.HasValue) { dc.MessageBoxMessages = customResultSet.MessageBoxMessages; }
                dc.DocumentRefID = customResultSet.DocumentRefID;
            }

            return dc;
        }
        public static CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> Transform(CustomList<GetMessagesByMessageBoxAddressQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> dcs = null;

            // An empty page of mailbox messages comes back as null, not as a contract list with
            // zero items.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetMessagesByMessageBoxAddressQueryResultSetDataContract>();
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (GetMessagesByMessageBoxAddressQueryResultSet customResultSet in customResultSets)
                {
                    // Each message is converted independently, so the output count always equals
                    // the input count.
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
        public static MessageTemplateSearchQueryResultSet Transform(MessageTemplateSearchQueryResultSetDataContract dc)
        {
            MessageTemplateSearchQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new MessageTemplateSearchQueryResultSet();
                // Template search rows copy identifiers, text and VersionDate unchanged. Only Type
                // goes through a converter.
                customResultSet.Id = dc.Id;
                customResultSet.CompanyCode = dc.CompanyCode;
                customResultSet.Name = dc.Name;
                customResultSet.Description = dc.Description;
                // The template type has its own Transform overload, chosen by the static type of
                // dc.Type and defined elsewhere in the partial class.
                customResultSet.Type = Transform(dc.Type);
                customResultSet.VersionDate = dc.VersionDate;
            }

            return customResultSet;
        }
        public static CustomList<MessageTemplateSearchQueryResultSet> Transform(CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract> dcs)
        {
            // Converts a page of template contracts to entities through the shared helper, with
            // the template item converter as the per-item function.
            return TransformDataContractListToCustomList<MessageTemplateSearchQueryResultSet, MessageTemplateSearchQueryResultSetDataContract>(dcs, Transform);
        }
        public static MessageTemplateSearchQueryResultSetDataContract Transform(MessageTemplateSearchQueryResultSet customResultSet)
        {
            MessageTemplateSearchQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new MessageTemplateSearchQueryResultSetDataContract();
                dc.Id = customResultSet.Id;
                dc.CompanyCode = customResultSet.CompanyCode;
                dc.Name = customResultSet.Name;
                dc.Description = customResultSet.Description;
                // Converts the entity template type back to its contract form with the matching
                // overload from the other direction.
                dc.Type = Transform(customResultSet.Type);
                dc.VersionDate = customResultSet.VersionDate;
            }

            return dc;
        }
        public static CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract> Transform(CustomList<MessageTemplateSearchQueryResultSet> customResultSets)
        {
            CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract> dcs = null;

            // As with the other result sets, a null or empty template list gives null and
            // HasMoreEntities is not carried over in that case.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<MessageTemplateSearchQueryResultSetDataContract>();
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (MessageTemplateSearchQueryResultSet customResultSet in customResultSets)
                {
                    // Template rows keep their order, so any ordering from the search query
                    // reaches the caller unchanged.
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
	}
}
