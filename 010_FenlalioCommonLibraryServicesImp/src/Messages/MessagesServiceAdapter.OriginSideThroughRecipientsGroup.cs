/*
 * Converts four messaging enum types between their service data-contract form and their domain
 * form, all as static Transform overloads on the adapter. Each type has a plain mapping that
 * switches case by case and throws NotSupportedException for any value it does not name. The
 * nullable overloads pass null through and otherwise apply the same switch. The list overloads
 * walk their input, call the plain overload per element and carry the HasMoreEntities flag across.
 * Which overload runs is fixed at compile time by the argument's static type, so callers choose
 * direction and nullability by what they pass. Recipients groups are converted here from data
 * contract to domain, in plain and nullable form.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        #region Transform code

        /// <summary>
        /// Maps the wire-level origin side to the domain one. The member names differ between the
        /// layers: BuyerSide becomes Buyer and SupplierSide becomes Supplier, so each pair is
        /// written out explicitly. An enum variable can hold any value of its underlying integer
        /// type. A number cast to this enum that matches no listed member therefore reaches the
        /// default branch and throws NotSupportedException instead of being passed on.
        /// </summary>
        public static MessageOriginSideEnum Transform(MessageOriginSideDataContract enumDcValue)
        { 
            switch(enumDcValue)
            {
				case MessageOriginSideDataContract.BuyerSide:
				    return MessageOriginSideEnum.Buyer;
				case MessageOriginSideDataContract.SupplierSide:
				    return MessageOriginSideEnum.Supplier;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable variant. A null input yields null instead of throwing, and a present value is
        /// mapped with the same pairs as the plain overload, so an unlisted value still throws.
        /// Example: BuyerSide gives Buyer, and null gives null.
        /// </summary>
        public static MessageOriginSideEnum? Transform(MessageOriginSideDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
				    case MessageOriginSideDataContract.BuyerSide:
				        return MessageOriginSideEnum.Buyer;
				    case MessageOriginSideDataContract.SupplierSide:
				        return MessageOriginSideEnum.Supplier;
				    default:
					    throw new NotSupportedException();
                }
            }

            // Reached only when the input has no value, because every branch of the switch above
            // either returns or throws.
            return null;
        }

        /// <summary>
        /// Converts a data-contract list element by element and copies HasMoreEntities, so a paging
        /// caller still learns that further entities exist beyond this batch.
        /// </summary>
        public static CustomList<MessageOriginSideEnum> Transform(CustomListDataContract<MessageOriginSideDataContract> enumDcListValue)
        {
            // Stays null both for a null input and for an input whose Count is zero, so callers
            // get null rather than an empty list in either case and must check for null before
            // iterating the result.
            CustomList<MessageOriginSideEnum> retList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retList = new CustomList<MessageOriginSideEnum>();
                retList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Elements are read from the contract's Items collection, while emptiness was
                // judged by the contract's own Count in the condition above.
                var dcSearchParamValueList = enumDcListValue.Items;

                foreach (MessageOriginSideDataContract dcValue in dcSearchParamValueList)
                {
                    // Inside the loop dcValue has the non-nullable type, so the plain mapping is
                    // chosen. An unlisted element throws NotSupportedException and abandons the
                    // whole conversion, and no partial list is returned. Example: Items holding
                    // SupplierSide then BuyerSide, with HasMoreEntities true, yields Supplier then
                    // Buyer and a true flag.
                    retList.Add(Transform(dcValue));
                }
            }

            return retList;
        }

        /// <summary>
        /// Reverse direction, from domain origin side to data contract. It uses the same name pairs
        /// as the inbound mapping, so a round trip returns the starting value; any other value
        /// throws NotSupportedException.
        /// </summary>
        public static MessageOriginSideDataContract Transform(MessageOriginSideEnum enumValue)
        {
            switch(enumValue)
            {
				case MessageOriginSideEnum.Buyer:
				    return MessageOriginSideDataContract.BuyerSide;
				case MessageOriginSideEnum.Supplier:
				    return MessageOriginSideDataContract.SupplierSide;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable counterpart of the outbound mapping: null maps to null, and a present value
        /// follows the same two pairs.
        /// </summary>
        public static MessageOriginSideDataContract? Transform(MessageOriginSideEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch(enumValue.Value)
                {
				    case MessageOriginSideEnum.Buyer:
				        return MessageOriginSideDataContract.BuyerSide;
				    case MessageOriginSideEnum.Supplier:
				        return MessageOriginSideDataContract.SupplierSide;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the outbound list wrapper with the flag copied from the domain list. A null or
        /// empty domain list yields null, not an empty wrapper, matching the inbound direction.
        /// </summary>
        public static CustomListDataContract<MessageOriginSideDataContract> Transform(CustomList<MessageOriginSideEnum> enumList)
        {
            CustomListDataContract<MessageOriginSideDataContract> dcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<MessageOriginSideDataContract>();
                // Items is given a fresh list here because the loop below adds every converted
                // value through dcList.Items.
                dcList.Items = new CustomList<MessageOriginSideDataContract>();

                dcList.HasMoreEntities = enumList.HasMoreEntities;
                // The domain list is enumerated directly, unlike the inbound direction, which
                // reads through Items. Element order is kept one to one.
                foreach (MessageOriginSideEnum enumValue in enumList)
                {
                    dcList.Items.Add(Transform(enumValue));
                }
            }

            return dcList;
        }

        /// <summary>
        /// Order parameters have the same member names in both layers, so each case maps a name
        /// onto its twin. The pairs must still be listed because the two enums are distinct types.
        /// A member added to either enum without a matching case here throws NotSupportedException
        /// as soon as it is converted.
        /// </summary>
        public static MessageTemplateSearchOrderParamEnum Transform(MessageTemplateSearchOrderParamDataContract enumDcValue)
        { 
            switch(enumDcValue)
            {
				case MessageTemplateSearchOrderParamDataContract.NameASC:
					return MessageTemplateSearchOrderParamEnum.NameASC;
				case MessageTemplateSearchOrderParamDataContract.NameDESC:
					return MessageTemplateSearchOrderParamEnum.NameDESC;
				case MessageTemplateSearchOrderParamDataContract.Name_CZ_ASC:
					return MessageTemplateSearchOrderParamEnum.Name_CZ_ASC;
				case MessageTemplateSearchOrderParamDataContract.Name_CZ_DESC:
					return MessageTemplateSearchOrderParamEnum.Name_CZ_DESC;
				case MessageTemplateSearchOrderParamDataContract.DescriptionASC:
					return MessageTemplateSearchOrderParamEnum.DescriptionASC;
				case MessageTemplateSearchOrderParamDataContract.DescriptionDESC:
					return MessageTemplateSearchOrderParamEnum.DescriptionDESC;
				case MessageTemplateSearchOrderParamDataContract.VersionDateASC:
					return MessageTemplateSearchOrderParamEnum.VersionDateASC;
				case MessageTemplateSearchOrderParamDataContract.VersionDateDESC:
					return MessageTemplateSearchOrderParamEnum.VersionDateDESC;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form for an optional sort order. Null passes through unchanged, and otherwise
        /// the same eight pairs as the plain overload apply, including the throw for an unlisted
        /// value.
        /// </summary>
        public static MessageTemplateSearchOrderParamEnum? Transform(MessageTemplateSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
				    case MessageTemplateSearchOrderParamDataContract.NameASC:
					    return MessageTemplateSearchOrderParamEnum.NameASC;
				    case MessageTemplateSearchOrderParamDataContract.NameDESC:
					    return MessageTemplateSearchOrderParamEnum.NameDESC;
				    case MessageTemplateSearchOrderParamDataContract.Name_CZ_ASC:
					    return MessageTemplateSearchOrderParamEnum.Name_CZ_ASC;
				    case MessageTemplateSearchOrderParamDataContract.Name_CZ_DESC:
					    return MessageTemplateSearchOrderParamEnum.Name_CZ_DESC;
				    case MessageTemplateSearchOrderParamDataContract.DescriptionASC:
					    return MessageTemplateSearchOrderParamEnum.DescriptionASC;
				    case MessageTemplateSearchOrderParamDataContract.DescriptionDESC:
					    return MessageTemplateSearchOrderParamEnum.DescriptionDESC;
				    case MessageTemplateSearchOrderParamDataContract.VersionDateASC:
					    return MessageTemplateSearchOrderParamEnum.VersionDateASC;
				    case MessageTemplateSearchOrderParamDataContract.VersionDateDESC:
					    return MessageTemplateSearchOrderParamEnum.VersionDateDESC;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Converts a list of sort orders. For example, a contract holding NameASC and
        /// VersionDateDESC becomes a domain list with those two values in that order and the same
        /// HasMoreEntities flag. A null or empty input gives null.
        /// </summary>
        public static CustomList<MessageTemplateSearchOrderParamEnum> Transform(CustomListDataContract<MessageTemplateSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<MessageTemplateSearchOrderParamEnum> retList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retList = new CustomList<MessageTemplateSearchOrderParamEnum>();
                retList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                var dcSearchParamValueList = enumDcListValue.Items;

                foreach (MessageTemplateSearchOrderParamDataContract dcValue in dcSearchParamValueList)
                {
                    // Resolves to the plain sort-order mapping, so one unknown order in the list
                    // aborts the conversion of the entire list.
                    retList.Add(Transform(dcValue));
                }
            }

            return retList;
        }

        /// <summary>
        /// Outbound sort-order mapping, the mirror of the inbound one. Each domain name returns the
        /// identically named contract member.
        /// </summary>
        public static MessageTemplateSearchOrderParamDataContract Transform(MessageTemplateSearchOrderParamEnum enumValue)
        {
            switch(enumValue)
            {
				case MessageTemplateSearchOrderParamEnum.NameASC:
					return MessageTemplateSearchOrderParamDataContract.NameASC;
				case MessageTemplateSearchOrderParamEnum.NameDESC:
					return MessageTemplateSearchOrderParamDataContract.NameDESC;
				case MessageTemplateSearchOrderParamEnum.Name_CZ_ASC:
					return MessageTemplateSearchOrderParamDataContract.Name_CZ_ASC;
				case MessageTemplateSearchOrderParamEnum.Name_CZ_DESC:
					return MessageTemplateSearchOrderParamDataContract.Name_CZ_DESC;
				case MessageTemplateSearchOrderParamEnum.DescriptionASC:
					return MessageTemplateSearchOrderParamDataContract.DescriptionASC;
				case MessageTemplateSearchOrderParamEnum.DescriptionDESC:
					return MessageTemplateSearchOrderParamDataContract.DescriptionDESC;
				case MessageTemplateSearchOrderParamEnum.VersionDateASC:
					return MessageTemplateSearchOrderParamDataContract.VersionDateASC;
				case MessageTemplateSearchOrderParamEnum.VersionDateDESC:
					return MessageTemplateSearchOrderParamDataContract.VersionDateDESC;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable outbound sort order: null yields null, and a present value maps with the same
        /// eight pairs or throws.
        /// </summary>
        public static MessageTemplateSearchOrderParamDataContract? Transform(MessageTemplateSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch(enumValue.Value)
                {
				    case MessageTemplateSearchOrderParamEnum.NameASC:
					    return MessageTemplateSearchOrderParamDataContract.NameASC;
				    case MessageTemplateSearchOrderParamEnum.NameDESC:
					    return MessageTemplateSearchOrderParamDataContract.NameDESC;
				    case MessageTemplateSearchOrderParamEnum.Name_CZ_ASC:
					    return MessageTemplateSearchOrderParamDataContract.Name_CZ_ASC;
				    case MessageTemplateSearchOrderParamEnum.Name_CZ_DESC:
					    return MessageTemplateSearchOrderParamDataContract.Name_CZ_DESC;
				    case MessageTemplateSearchOrderParamEnum.DescriptionASC:
					    return MessageTemplateSearchOrderParamDataContract.DescriptionASC;
				    case MessageTemplateSearchOrderParamEnum.DescriptionDESC:
					    return MessageTemplateSearchOrderParamDataContract.DescriptionDESC;
				    case MessageTemplateSearchOrderParamEnum.VersionDateASC:
					    return MessageTemplateSearchOrderParamDataContract.VersionDateASC;
				    case MessageTemplateSearchOrderParamEnum.VersionDateDESC:
					    return MessageTemplateSearchOrderParamDataContract.VersionDateDESC;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Outbound list of sort orders, with the same null-for-empty rule and HasMoreEntities copy
        /// as the other outbound list conversions.
        /// </summary>
        public static CustomListDataContract<MessageTemplateSearchOrderParamDataContract> Transform(CustomList<MessageTemplateSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<MessageTemplateSearchOrderParamDataContract> dcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<MessageTemplateSearchOrderParamDataContract>();
                dcList.Items = new CustomList<MessageTemplateSearchOrderParamDataContract>();

                dcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (MessageTemplateSearchOrderParamEnum enumValue in enumList)
                {
                    dcList.Items.Add(Transform(enumValue));
                }
            }

            return dcList;
        }

        /// <summary>
        /// Send options keep identical names across the layers: SendOnly, SignAndSendOnly and Both
        /// each map to their twin, and any other value throws NotSupportedException.
        /// </summary>
        public static SendOptionsEnum Transform(SendOptionsDataContract enumDcValue)
        { 
            switch(enumDcValue)
            {
				case SendOptionsDataContract.SendOnly:
					return SendOptionsEnum.SendOnly;
				case SendOptionsDataContract.SignAndSendOnly:
					return SendOptionsEnum.SignAndSendOnly;
				case SendOptionsDataContract.Both:
					return SendOptionsEnum.Both;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable send option: null passes through, and a present value follows the three pairs
        /// above.
        /// </summary>
        public static SendOptionsEnum? Transform(SendOptionsDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
				    case SendOptionsDataContract.SendOnly:
					    return SendOptionsEnum.SendOnly;
				    case SendOptionsDataContract.SignAndSendOnly:
					    return SendOptionsEnum.SignAndSendOnly;
				    case SendOptionsDataContract.Both:
					    return SendOptionsEnum.Both;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Inbound list of send options. Null or zero-count input returns null, and one unlisted
        /// element throws for the whole list.
        /// </summary>
        public static CustomList<SendOptionsEnum> Transform(CustomListDataContract<SendOptionsDataContract> enumDcListValue)
        {
            CustomList<SendOptionsEnum> retList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retList = new CustomList<SendOptionsEnum>();
                retList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                var dcSearchParamValueList = enumDcListValue.Items;

                foreach (SendOptionsDataContract dcValue in dcSearchParamValueList)
                {
                    retList.Add(Transform(dcValue));
                }
            }

            return retList;
        }

        /// <summary>
        /// Outbound send-option mapping with the same three identical-name pairs, so converting in
        /// and back out returns the starting value.
        /// </summary>
        public static SendOptionsDataContract Transform(SendOptionsEnum enumValue)
        {
            switch(enumValue)
            {
				case SendOptionsEnum.SendOnly:
					return SendOptionsDataContract.SendOnly;
				case SendOptionsEnum.SignAndSendOnly:
					return SendOptionsDataContract.SignAndSendOnly;
				case SendOptionsEnum.Both:
					return SendOptionsDataContract.Both;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable outbound send option: null stays null.
        /// </summary>
        public static SendOptionsDataContract? Transform(SendOptionsEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch(enumValue.Value)
                {
				    case SendOptionsEnum.SendOnly:
					    return SendOptionsDataContract.SendOnly;
				    case SendOptionsEnum.SignAndSendOnly:
					    return SendOptionsDataContract.SignAndSendOnly;
				    case SendOptionsEnum.Both:
					    return SendOptionsDataContract.Both;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Outbound list of send options. Items is created before the loop, order and the
        /// HasMoreEntities flag are preserved, and an empty input gives null.
        /// </summary>
        public static CustomListDataContract<SendOptionsDataContract> Transform(CustomList<SendOptionsEnum> enumList)
        {
            CustomListDataContract<SendOptionsDataContract> dcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<SendOptionsDataContract>();
                dcList.Items = new CustomList<SendOptionsDataContract>();

                dcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (SendOptionsEnum enumValue in enumList)
                {
                    dcList.Items.Add(Transform(enumValue));
                }
            }

            return dcList;
        }

        /// <summary>
        /// Maps each of the seven listed recipients-group names onto the identically named domain
        /// member, from Interested through Public. Any other value throws NotSupportedException.
        /// </summary>
        public static MessageRecipientsGroupEnum Transform(MessageRecipientsGroupDataContract enumDcValue)
        { 
            switch(enumDcValue)
            {
				case MessageRecipientsGroupDataContract.Interested:
					return MessageRecipientsGroupEnum.Interested;
				case MessageRecipientsGroupDataContract.Bidders:
					return MessageRecipientsGroupEnum.Bidders;
				case MessageRecipientsGroupDataContract.Awardees:
					return MessageRecipientsGroupEnum.Awardees;
				case MessageRecipientsGroupDataContract.BiddersNotAwarded:
					return MessageRecipientsGroupEnum.BiddersNotAwarded;
				case MessageRecipientsGroupDataContract.ManualSelection:
					return MessageRecipientsGroupEnum.ManualSelection;
				case MessageRecipientsGroupDataContract.AllInvited:
					return MessageRecipientsGroupEnum.AllInvited;
				case MessageRecipientsGroupDataContract.Public:
					return MessageRecipientsGroupEnum.Public;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable recipients-group mapping. Null yields null, and a present value uses the same
        /// seven pairs, so an unlisted value still throws.
        /// </summary>
        public static MessageRecipientsGroupEnum? Transform(MessageRecipientsGroupDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
				    case MessageRecipientsGroupDataContract.Interested:
					    return MessageRecipientsGroupEnum.Interested;
				    case MessageRecipientsGroupDataContract.Bidders:
					    return MessageRecipientsGroupEnum.Bidders;
				    case MessageRecipientsGroupDataContract.Awardees:
					    return MessageRecipientsGroupEnum.Awardees;
				    case MessageRecipientsGroupDataContract.BiddersNotAwarded:
					    return MessageRecipientsGroupEnum.BiddersNotAwarded;
				    case MessageRecipientsGroupDataContract.ManualSelection:
					    return MessageRecipientsGroupEnum.ManualSelection;
				    case MessageRecipientsGroupDataContract.AllInvited:
					    return MessageRecipientsGroupEnum.AllInvited;
				    case MessageRecipientsGroupDataContract.Public:
					    return MessageRecipientsGroupEnum.Public;
				    default:
					    throw new NotSupportedException();
                }
            }

            // Reached only for a null input, as in the other nullable overloads.
            return null;
        }

        #endregion
    }
}
