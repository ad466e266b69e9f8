using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    /// <summary>
    /// Maps the messaging enums between their service-contract form and their domain form, one
    /// static Transform overload per type and direction. Each member is matched by name, not by
    /// numeric value, so the two enums may number their members differently. Any value without a
    /// case throws NotSupportedException instead of being passed through.
    /// </summary>
    public class MessagesServiceAdapter : ServiceAdapterBase
    {
        #region Transform code

        public static MessageOriginSideEnum Transform(MessageOriginSideDataContract enumDcValue)
        { 
            // A contract value can hold an integer that matches no named member, such as an
            // undefined number cast to the enum. That value falls to the default case and throws.
            switch(enumDcValue)
            {
				case MessageOriginSideDataContract.Internal:
					return MessageOriginSideEnum.Internal;
				case MessageOriginSideDataContract.External:
					return MessageOriginSideEnum.External;
				default:
					// Adding a member to either enum needs a new case here and in the nullable
					// overload below. Otherwise the new member throws at run time, because the
					// compiler does not check that a switch covers every member.
					throw new NotSupportedException();
            }
        }

        public static MessageOriginSideEnum? Transform(MessageOriginSideDataContract? enumDcValue)
        {
            // A null input gives null and raises no error. A non-null input follows the same
            // mapping and the same exception as the single-value overload.
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
				    case MessageOriginSideDataContract.Internal:
					    return MessageOriginSideEnum.Internal;
				    case MessageOriginSideDataContract.External:
					    return MessageOriginSideEnum.External;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        public static CustomList<MessageOriginSideEnum> Transform(CustomListDataContract<MessageOriginSideDataContract> enumDcListValue)
        {
            CustomList<MessageOriginSideEnum> retList = null;

            // A null list and an empty list both give null, not an empty list, so callers must
            // handle null even when they sent an empty list. Example: a contract list with Count 0
            // returns null.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retList = new CustomList<MessageOriginSideEnum>();
                // HasMoreEntities is copied so the paging flag survives the conversion. Without
                // it, a caller would read a partial page as the complete result.
                retList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // The check above reads Count on the contract wrapper, but the loop walks Items.
                var dcSearchParamValueList = enumDcListValue.Items;

                foreach (MessageOriginSideDataContract dcValue in dcSearchParamValueList)
                {
                    // One unknown element makes the whole call throw, and the partly built list is
                    // never returned.
                    retList.Add(Transform(dcValue));
                }
            }

            return retList;
        }

        public static MessageOriginSideDataContract Transform(MessageOriginSideEnum enumValue)
        {
            switch(enumValue)
            {
				case MessageOriginSideEnum.Internal:
					return MessageOriginSideDataContract.Internal;
				case MessageOriginSideEnum.External:
					return MessageOriginSideDataContract.External;
				default:
					throw new NotSupportedException();
            }
        }

        public static MessageOriginSideDataContract? Transform(MessageOriginSideEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch(enumValue.Value)
                {
				    case MessageOriginSideEnum.Internal:
					    return MessageOriginSideDataContract.Internal;
				    case MessageOriginSideEnum.External:
					    return MessageOriginSideDataContract.External;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// This is the reverse of the contract-to-domain list conversion. Null or empty input again
        /// gives null instead of an empty contract list.
        /// </summary>
        public static CustomListDataContract<MessageOriginSideDataContract> Transform(CustomList<MessageOriginSideEnum> enumList)
        {
            CustomListDataContract<MessageOriginSideDataContract> dcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<MessageOriginSideDataContract>();
                // Items is set here so the Add calls below have a list to append to.
                dcList.Items = new CustomList<MessageOriginSideDataContract>();

                // The paging flag is carried back out so the caller still knows more pages exist.
                dcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (MessageOriginSideEnum enumValue in enumList)
                {
                    // If any element has no mapping, the call throws and no contract list is
                    // returned.
                    dcList.Items.Add(Transform(enumValue));
                }
            }

            return dcList;
        }

        /// <summary>
        /// Each sort key and its Desc variant are separate members, and each maps to the member of
        /// the same name. The sort direction is carried by the member itself, not by a separate
        /// flag.
        /// </summary>
        public static MessageTemplateSearchOrderParamEnum Transform(MessageTemplateSearchOrderParamDataContract enumDcValue)
        { 
            switch(enumDcValue)
            {
				case MessageTemplateSearchOrderParamDataContract.Code:
					return MessageTemplateSearchOrderParamEnum.Code;
				case MessageTemplateSearchOrderParamDataContract.CodeDesc:
					return MessageTemplateSearchOrderParamEnum.CodeDesc;
				case MessageTemplateSearchOrderParamDataContract.SendOptions:
					return MessageTemplateSearchOrderParamEnum.SendOptions;
				case MessageTemplateSearchOrderParamDataContract.SendOptionsDesc:
					return MessageTemplateSearchOrderParamEnum.SendOptionsDesc;
				case MessageTemplateSearchOrderParamDataContract.RecipientsGroup:
					return MessageTemplateSearchOrderParamEnum.RecipientsGroup;
				case MessageTemplateSearchOrderParamDataContract.RecipientsGroupDesc:
					return MessageTemplateSearchOrderParamEnum.RecipientsGroupDesc;
				case MessageTemplateSearchOrderParamDataContract.Language:
					return MessageTemplateSearchOrderParamEnum.Language;
				case MessageTemplateSearchOrderParamDataContract.LanguageDesc:
					return MessageTemplateSearchOrderParamEnum.LanguageDesc;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// A null sort parameter gives null, so the caller decides what order to use when none was
        /// sent.
        /// </summary>
        public static MessageTemplateSearchOrderParamEnum? Transform(MessageTemplateSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
				    case MessageTemplateSearchOrderParamDataContract.Code:
					    return MessageTemplateSearchOrderParamEnum.Code;
				    case MessageTemplateSearchOrderParamDataContract.CodeDesc:
					    return MessageTemplateSearchOrderParamEnum.CodeDesc;
				    case MessageTemplateSearchOrderParamDataContract.SendOptions:
					    return MessageTemplateSearchOrderParamEnum.SendOptions;
				    case MessageTemplateSearchOrderParamDataContract.SendOptionsDesc:
					    return MessageTemplateSearchOrderParamEnum.SendOptionsDesc;
				    case MessageTemplateSearchOrderParamDataContract.RecipientsGroup:
					    return MessageTemplateSearchOrderParamEnum.RecipientsGroup;
				    case MessageTemplateSearchOrderParamDataContract.RecipientsGroupDesc:
					    return MessageTemplateSearchOrderParamEnum.RecipientsGroupDesc;
				    case MessageTemplateSearchOrderParamDataContract.Language:
					    return MessageTemplateSearchOrderParamEnum.Language;
				    case MessageTemplateSearchOrderParamDataContract.LanguageDesc:
					    return MessageTemplateSearchOrderParamEnum.LanguageDesc;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Null or empty input gives null. The order of the elements is kept, so the sort priority
        /// in a multi-key list is preserved.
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
                    retList.Add(Transform(dcValue));
                }
            }

            return retList;
        }

        /// <summary>
        /// Domain-to-contract mapping of the sort keys. It must stay a mirror of the
        /// contract-to-domain switch so that a round trip returns the same member.
        /// </summary>
        public static MessageTemplateSearchOrderParamDataContract Transform(MessageTemplateSearchOrderParamEnum enumValue)
        {
            switch(enumValue)
            {
				case MessageTemplateSearchOrderParamEnum.Code:
					return MessageTemplateSearchOrderParamDataContract.Code;
				case MessageTemplateSearchOrderParamEnum.CodeDesc:
					return MessageTemplateSearchOrderParamDataContract.CodeDesc;
				case MessageTemplateSearchOrderParamEnum.SendOptions:
					return MessageTemplateSearchOrderParamDataContract.SendOptions;
				case MessageTemplateSearchOrderParamEnum.SendOptionsDesc:
					return MessageTemplateSearchOrderParamDataContract.SendOptionsDesc;
				case MessageTemplateSearchOrderParamEnum.RecipientsGroup:
					return MessageTemplateSearchOrderParamDataContract.RecipientsGroup;
				case MessageTemplateSearchOrderParamEnum.RecipientsGroupDesc:
					return MessageTemplateSearchOrderParamDataContract.RecipientsGroupDesc;
				case MessageTemplateSearchOrderParamEnum.Language:
					return MessageTemplateSearchOrderParamDataContract.Language;
				case MessageTemplateSearchOrderParamEnum.LanguageDesc:
					return MessageTemplateSearchOrderParamDataContract.LanguageDesc;
				default:
					throw new NotSupportedException();
            }
        }

        public static MessageTemplateSearchOrderParamDataContract? Transform(MessageTemplateSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch(enumValue.Value)
                {
				    case MessageTemplateSearchOrderParamEnum.Code:
					    return MessageTemplateSearchOrderParamDataContract.Code;
				    case MessageTemplateSearchOrderParamEnum.CodeDesc:
					    return MessageTemplateSearchOrderParamDataContract.CodeDesc;
				    case MessageTemplateSearchOrderParamEnum.SendOptions:
					    return MessageTemplateSearchOrderParamDataContract.SendOptions;
				    case MessageTemplateSearchOrderParamEnum.SendOptionsDesc:
					    return MessageTemplateSearchOrderParamDataContract.SendOptionsDesc;
				    case MessageTemplateSearchOrderParamEnum.RecipientsGroup:
					    return MessageTemplateSearchOrderParamDataContract.RecipientsGroup;
				    case MessageTemplateSearchOrderParamEnum.RecipientsGroupDesc:
					    return MessageTemplateSearchOrderParamDataContract.RecipientsGroupDesc;
				    case MessageTemplateSearchOrderParamEnum.Language:
					    return MessageTemplateSearchOrderParamDataContract.Language;
				    case MessageTemplateSearchOrderParamEnum.LanguageDesc:
					    return MessageTemplateSearchOrderParamDataContract.LanguageDesc;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Null or empty input gives null. Element order and HasMoreEntities are kept.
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
        /// Sending-mode mapping. Disabled is a real member here and is not treated as a missing
        /// value. A missing value is expressed only through the nullable overload.
        /// </summary>
        public static SendOptionsEnum Transform(SendOptionsDataContract enumDcValue)
        { 
            switch(enumDcValue)
            {
				case SendOptionsDataContract.Disabled:
					return SendOptionsEnum.Disabled;
				case SendOptionsDataContract.Manual:
					return SendOptionsEnum.Manual;
				case SendOptionsDataContract.Auto:
					return SendOptionsEnum.Auto;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null in gives null out, which keeps "not specified" apart from Disabled.
        /// </summary>
        public static SendOptionsEnum? Transform(SendOptionsDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
				    case SendOptionsDataContract.Disabled:
					    return SendOptionsEnum.Disabled;
				    case SendOptionsDataContract.Manual:
					    return SendOptionsEnum.Manual;
				    case SendOptionsDataContract.Auto:
					    return SendOptionsEnum.Auto;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Null or empty input gives null, and any unmapped element throws.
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
        /// Must mirror the contract-to-domain sending-mode switch member for member.
        /// </summary>
        public static SendOptionsDataContract Transform(SendOptionsEnum enumValue)
        {
            switch(enumValue)
            {
				case SendOptionsEnum.Disabled:
					return SendOptionsDataContract.Disabled;
				case SendOptionsEnum.Manual:
					return SendOptionsDataContract.Manual;
				case SendOptionsEnum.Auto:
					return SendOptionsDataContract.Auto;
				default:
					throw new NotSupportedException();
            }
        }

        public static SendOptionsDataContract? Transform(SendOptionsEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch(enumValue.Value)
                {
				    case SendOptionsEnum.Disabled:
					    return SendOptionsDataContract.Disabled;
				    case SendOptionsEnum.Manual:
					    return SendOptionsDataContract.Manual;
				    case SendOptionsEnum.Auto:
					    return SendOptionsDataContract.Auto;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Null or empty input gives null. HasMoreEntities is copied onto the contract list.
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
        /// Only the contract-to-domain directions exist for recipient groups in this class, so
        /// there is no Transform overload from MessageRecipientsGroupEnum to the contract form
        /// here.
        /// </summary>
        public static MessageRecipientsGroupEnum Transform(MessageRecipientsGroupDataContract enumDcValue)
        { 
            switch(enumDcValue)
            {
				case MessageRecipientsGroupDataContract.InstitutionUsers:
					return MessageRecipientsGroupEnum.InstitutionUsers;
				case MessageRecipientsGroupDataContract.InstitutionAdministration:
					return MessageRecipientsGroupEnum.InstitutionAdministration;
				// InstitutionAll and GlobalAll are distinct members in their own right and are not
				// expanded into the narrower groups during mapping.
				case MessageRecipientsGroupDataContract.InstitutionAll:
					return MessageRecipientsGroupEnum.InstitutionAll;
				case MessageRecipientsGroupDataContract.GlobalAdministration:
					return MessageRecipientsGroupEnum.GlobalAdministration;
				case MessageRecipientsGroupDataContract.GlobalUsers:
					return MessageRecipientsGroupEnum.GlobalUsers;
				case MessageRecipientsGroupDataContract.GlobalAll:
					return MessageRecipientsGroupEnum.GlobalAll;
				case MessageRecipientsGroupDataContract.UserChoice:
					return MessageRecipientsGroupEnum.UserChoice;
				default:
					throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null gives null. Any other value follows the single-value mapping, including its
        /// exception for unmapped values.
        /// </summary>
        public static MessageRecipientsGroupEnum? Transform(MessageRecipientsGroupDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
				    case MessageRecipientsGroupDataContract.InstitutionUsers:
					    return MessageRecipientsGroupEnum.InstitutionUsers;
				    case MessageRecipientsGroupDataContract.InstitutionAdministration:
					    return MessageRecipientsGroupEnum.InstitutionAdministration;
				    case MessageRecipientsGroupDataContract.InstitutionAll:
					    return MessageRecipientsGroupEnum.InstitutionAll;
				    case MessageRecipientsGroupDataContract.GlobalAdministration:
					    return MessageRecipientsGroupEnum.GlobalAdministration;
				    case MessageRecipientsGroupDataContract.GlobalUsers:
					    return MessageRecipientsGroupEnum.GlobalUsers;
				    case MessageRecipientsGroupDataContract.GlobalAll:
					    return MessageRecipientsGroupEnum.GlobalAll;
				    case MessageRecipientsGroupDataContract.UserChoice:
					    return MessageRecipientsGroupEnum.UserChoice;
				    default:
					    throw new NotSupportedException();
                }
            }

            return null;
        }

        #endregion
    }
}
