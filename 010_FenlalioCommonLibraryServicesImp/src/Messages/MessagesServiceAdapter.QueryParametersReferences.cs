/*
 * Converts message-related query parameter objects between the entity types used inside the
 * library and the data contract types used at the service boundary, through static Transform
 * overloads chosen by argument type. Each single-object overload returns null for null input.
 * Otherwise it builds a new target and copies fields across, calling nested Transform overloads
 * (here or on CommonServiceAdapter) for fields whose types differ between the two sides. The list
 * overloads hand a data contract list to TransformDataContractListToCustomList along with the
 * matching single-object overload. Most parameter kinds are converted both ways here, so a field
 * added to one direction needs the same handling in its mirror.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;

using MessageBoxSearchQueryParametersDataContractReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageBoxSearchQueryParametersDataContract;
using MessageBoxSearchQueryParametersReference = Fenlalio.CommonLibrary.Entities.Messages.MessageBoxSearchQueryParameters;
using MessageBoxSearchQueryParametersDataContractGeneratedReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageBoxSearchQueryParametersDataContractGenerated;

using GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContractReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract;
using GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersReference = Fenlalio.CommonLibrary.Entities.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParameters;
using GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract;
using GetLastMessageSentDateTimeByBuyerPPIQueryParametersReference = Fenlalio.CommonLibrary.Entities.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryParameters;
using GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract;
using GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersReference = Fenlalio.CommonLibrary.Entities.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryParameters;
using GetMessageByIdAndOwnerQueryParametersDataContractReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageByIdAndOwnerQueryParametersDataContract;
using GetMessageByIdAndOwnerQueryParametersReference = Fenlalio.CommonLibrary.Entities.Messages.GetMessageByIdAndOwnerQueryParameters;

using GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContractGeneratedReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContractGenerated;
using GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractGeneratedReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractGenerated;
using GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractGeneratedReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractGenerated;
using GetMessageByIdAndOwnerQueryParametersDataContractGeneratedReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.GetMessageByIdAndOwnerQueryParametersDataContractGenerated;

using MessageTemplateIndexedSearchQueryParametersDataContractReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateIndexedSearchQueryParametersDataContract;
using MessageTemplateIndexedSearchQueryParametersReference = Fenlalio.CommonLibrary.Entities.Messages.MessageTemplateIndexedSearchQueryParameters;
using MessageTemplateIndexedSearchQueryParametersDataContractGeneratedReference = Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageTemplateIndexedSearchQueryParametersDataContractGenerated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages {
    public partial class MessagesServiceAdapter : ServiceAdapterBase {
        /// <summary>
        /// Builds the service-side message box search criteria from an entity; only this direction
        /// exists here for this type. A null input yields null, not an empty contract.
        /// </summary>
        public static MessageBoxSearchQueryParametersDataContractReference Transform(MessageBoxSearchQueryParametersReference queryParams) {

            MessageBoxSearchQueryParametersDataContractReference dataContract = null;

            if (queryParams != null) {

                dataContract = new MessageBoxSearchQueryParametersDataContractReference();

                // MessageType has a different type on each side, so it goes through another
                // Transform overload, picked by the compile-time type of the property, instead of
                // being assigned.
                if (queryParams.MessageType != null)
                    dataContract.MessageType = Transform(queryParams.MessageType);

                // Each null-guarded copy skips the assignment when the source is null, leaving
                // whatever value the freshly built contract's constructor gave it. For example, a
                // null From keeps the contract's default From rather than overwriting it with
                // null.
                if (queryParams.From != null)
                    dataContract.From = queryParams.From;

                if (queryParams.FromFriendlyname != null)
                    dataContract.FromFriendlyname = queryParams.FromFriendlyname;

                if (queryParams.ObjectReference != null)
                    dataContract.ObjectReference = queryParams.ObjectReference;

                // ReceivedFrom/ReceivedUntil and SentFrom/SentUntil are each checked and copied on
                // their own, so one member of a pair may be set while the other keeps its default.
                if (queryParams.ReceivedFrom != null)
                    dataContract.ReceivedFrom = queryParams.ReceivedFrom;

                if (queryParams.ReceivedUntil != null)
                    dataContract.ReceivedUntil = queryParams.ReceivedUntil;

                if (queryParams.SentFrom != null)
                    dataContract.SentFrom = queryParams.SentFrom;

                if (queryParams.SentUntil != null)
                    dataContract.SentUntil = queryParams.SentUntil;

                if (queryParams.Subject != null)
                    dataContract.Subject = queryParams.Subject;

                // MessageBoxId is the only field here copied without a null check, so it is
                // carried over whatever its value.
                dataContract.MessageBoxId = queryParams.MessageBoxId;

                // MessageState, like MessageType above and OrderParam below, needs a type
                // conversion through a Transform overload rather than a plain assignment.
                if (queryParams.MessageState != null)
                    dataContract.MessageState = Transform(queryParams.MessageState);

                if (queryParams.Starred != null)
                    dataContract.Starred = queryParams.Starred;

                if (queryParams.CurrentUserCode != null)
                    dataContract.CurrentUserCode = queryParams.CurrentUserCode;

                if (queryParams.CurrentCompanyCode != null)
                    dataContract.CurrentCompanyCode = queryParams.CurrentCompanyCode;

                if (queryParams.NotInFavoritesView != null)
                    dataContract.NotInFavoritesView = queryParams.NotInFavoritesView;

                // StartIdx and EndIdx are copied independently. For example, StartIdx 0 with a
                // null EndIdx passes the first check, since 0 is not null, and gives a contract
                // with StartIdx 0 and EndIdx at its default.
                if (queryParams.StartIdx != null)
                    dataContract.StartIdx = queryParams.StartIdx;

                if (queryParams.EndIdx != null)
                    dataContract.EndIdx = queryParams.EndIdx;

                if (queryParams.OrderParam != null)
                    dataContract.OrderParam = Transform(queryParams.OrderParam);

                // AllWords2Search is copied as-is with no conversion, like the other plain
                // criteria.
                if (queryParams.AllWords2Search != null)
                    dataContract.AllWords2Search = queryParams.AllWords2Search;
            }

            return dataContract;
        }
        /// <summary>
        /// Turns an incoming data contract into its entity form, copying the same four fields as
        /// the outgoing overload further down; null in gives null out.
        /// </summary>
        public static GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersReference Transform(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContractReference dc) {

            GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersReference obj = null;

            if (dc != null) {

                obj = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersReference();

                // MessageBoxAddress and MessageTypes are assigned with no null check or
                // conversion, so a null in the contract is written as null into the entity. By
                // contrast, a null StartIdx or EndIdx below is skipped.
                obj.MessageBoxAddress = dc.MessageBoxAddress;
                obj.MessageTypes = dc.MessageTypes;
                if (dc.StartIdx != null)
                    obj.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null)
                    obj.EndIdx = dc.EndIdx;
            }

            return obj;
        }
        /// <summary>
        /// Converts a whole list by passing the single-item overload as the element converter.
        /// Overload resolution picks the Transform that takes this element's data contract type.
        /// TransformDataContractListToCustomList decides how null or empty lists are handled.
        /// </summary>
        public static CustomList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersReference> Transform(CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContractReference> dcs) {

            return TransformDataContractListToCustomList(dcs, Transform);
        }
        /// <summary>
        /// Outgoing mirror of the conversion above, with the same unconditional and guarded fields.
        /// Both must change together, or a field would survive only one direction of the round
        /// trip.
        /// </summary>
        public static GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContractReference Transform(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersReference queryParams) {

            GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContractReference dataContract = null;

            if (queryParams != null) {

                dataContract = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContractReference();

                dataContract.MessageBoxAddress = queryParams.MessageBoxAddress;
                dataContract.MessageTypes = queryParams.MessageTypes;
                if (queryParams.StartIdx != null)
                    dataContract.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null)
                    dataContract.EndIdx = queryParams.EndIdx;
            }

            return dataContract;
        }

        /// <summary>
        /// Same shape as the NotFromMessageTypes conversion, but with a single MessageType. Here it
        /// is assigned directly, unlike the message box search, where MessageType goes through a
        /// Transform overload.
        /// </summary>
        public static GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersReference Transform(GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractReference dc) {

            GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersReference obj = null;

            if (dc != null) {

                obj = new GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersReference();

                obj.MessageBoxAddress = dc.MessageBoxAddress;
                obj.MessageType = dc.MessageType;
                if (dc.StartIdx != null)
                    obj.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null)
                    obj.EndIdx = dc.EndIdx;
            }

            return obj;
        }
        /// <summary>
        /// Applies the single-item conversion above to each element of a data contract list through
        /// the shared list helper.
        /// </summary>
        public static CustomList<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersReference> Transform(CustomListDataContract<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractReference> dcs) {

            return TransformDataContractListToCustomList(dcs, Transform);
        }
        /// <summary>
        /// Outgoing mirror of the data contract to entity conversion above. MessageBoxAddress and
        /// MessageType are always written, while the index bounds are copied only when non-null.
        /// </summary>
        public static GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractReference Transform(GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersReference queryParams) {

            GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractReference dataContract = null;

            if (queryParams != null) {

                dataContract = new GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractReference();

                dataContract.MessageBoxAddress = queryParams.MessageBoxAddress;
                dataContract.MessageType = queryParams.MessageType;
                if (queryParams.StartIdx != null)
                    dataContract.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null)
                    dataContract.EndIdx = queryParams.EndIdx;
            }

            return dataContract;
        }

        /// <summary>
        /// MessageId and CurrentCompanyCode always carry over. CurrentUserCode and GetAuditFields
        /// are copied only when set, so the entity keeps its own defaults for those two when the
        /// contract leaves them null.
        /// </summary>
        public static GetMessageByIdAndOwnerQueryParametersReference Transform(GetMessageByIdAndOwnerQueryParametersDataContractReference dc) {

            GetMessageByIdAndOwnerQueryParametersReference obj = null;

            if (dc != null) {

                obj = new GetMessageByIdAndOwnerQueryParametersReference();

                obj.MessageId = dc.MessageId;
                if (dc.CurrentUserCode != null)
                    obj.CurrentUserCode = dc.CurrentUserCode;
                obj.CurrentCompanyCode = dc.CurrentCompanyCode;
                if (dc.GetAuditFields != null)
                    obj.GetAuditFields = dc.GetAuditFields;
            }

            return obj;
        }
        /// <summary>
        /// List form of the conversion above; the element overload is selected by its data contract
        /// parameter type.
        /// </summary>
        public static CustomList<GetMessageByIdAndOwnerQueryParametersReference> Transform(CustomListDataContract<GetMessageByIdAndOwnerQueryParametersDataContractReference> dcs) {

            return TransformDataContractListToCustomList(dcs, Transform);
        }
        /// <summary>
        /// Outgoing mirror with the same split: MessageId and CurrentCompanyCode unconditional,
        /// CurrentUserCode and GetAuditFields guarded.
        /// </summary>
        public static GetMessageByIdAndOwnerQueryParametersDataContractReference Transform(GetMessageByIdAndOwnerQueryParametersReference queryParams) {

            GetMessageByIdAndOwnerQueryParametersDataContractReference dataContract = null;

            if (queryParams != null) {

                dataContract = new GetMessageByIdAndOwnerQueryParametersDataContractReference();

                dataContract.MessageId = queryParams.MessageId;
                if (queryParams.CurrentUserCode != null)
                    dataContract.CurrentUserCode = queryParams.CurrentUserCode;
                dataContract.CurrentCompanyCode = queryParams.CurrentCompanyCode;
                if (queryParams.GetAuditFields != null)
                    dataContract.GetAuditFields = queryParams.GetAuditFields;
            }

            return dataContract;
        }
        /// <summary>
        /// Only BuyerPPI is carried across, and without a null check, so a contract whose BuyerPPI
        /// is null produces an entity whose BuyerPPI is null.
        /// </summary>
        public static GetLastMessageSentDateTimeByBuyerPPIQueryParametersReference Transform(GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractReference dc)
        {

            GetLastMessageSentDateTimeByBuyerPPIQueryParametersReference obj = null;

            if (dc != null)
            {

                obj = new GetLastMessageSentDateTimeByBuyerPPIQueryParametersReference();

                obj.BuyerPPI = dc.BuyerPPI;

            }

            return obj;
        }

        /// <summary>
        /// List form of the BuyerPPI conversion, delegating each element to the overload above.
        /// </summary>
        public static CustomList<GetLastMessageSentDateTimeByBuyerPPIQueryParametersReference> Transform(CustomListDataContract<GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractReference> dcs)
        {

            return TransformDataContractListToCustomList(dcs, Transform);
        }

        /// <summary>
        /// Outgoing mirror, again copying BuyerPPI alone and unconditionally; a null queryParams
        /// still returns null.
        /// </summary>
        public static GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractReference Transform(GetLastMessageSentDateTimeByBuyerPPIQueryParametersReference queryParams)
        {

            GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractReference dataContract = null;

            if (queryParams != null)
            {

                dataContract = new GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractReference();

                dataContract.BuyerPPI = queryParams.BuyerPPI;

            }

            return dataContract;
        }

        /// <summary>
        /// Converts incoming template search criteria. CompanyCode and OwnedOnly are always copied,
        /// while every other criterion is optional and copied only when non-null.
        /// </summary>
        public static MessageTemplateIndexedSearchQueryParametersReference Transform(MessageTemplateIndexedSearchQueryParametersDataContractReference dc) {

            MessageTemplateIndexedSearchQueryParametersReference obj = null;

            if (dc != null) {

                obj = new MessageTemplateIndexedSearchQueryParametersReference();

                obj.CompanyCode = dc.CompanyCode;
                obj.OwnedOnly = dc.OwnedOnly;
                if (dc.Name != null)
                    obj.Name = dc.Name;
                if (dc.Description != null)
                    obj.Description = dc.Description;
                // Type is converted by an overload of this adapter, but State goes through
                // CommonServiceAdapter. A change to either mapping belongs in a different class,
                // and both directions use the same split.
                if (dc.Type != null)
                    obj.Type = Transform(dc.Type);
                if (dc.State != null)
                    obj.State = CommonServiceAdapter.Transform(dc.State);
                if (dc.StartIdx != null)
                    obj.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null)
                    obj.EndIdx = dc.EndIdx;
                // OrderParam needs its own Transform overload, as in the message box search
                // conversion.
                if (dc.OrderParam != null)
                    obj.OrderParam = Transform(dc.OrderParam);
                if (dc.AllWords2Search != null)
                    obj.AllWords2Search = dc.AllWords2Search;
            }

            return obj;
        }
        /// <summary>
        /// List form of the template search conversion, passing the element overload to the shared
        /// helper.
        /// </summary>
        public static CustomList<MessageTemplateIndexedSearchQueryParametersReference> Transform(CustomListDataContract<MessageTemplateIndexedSearchQueryParametersDataContractReference> dcs) {

            return TransformDataContractListToCustomList(dcs, Transform);
        }
        /// <summary>
        /// Outgoing mirror of the template search conversion, with the same unconditional
        /// CompanyCode and OwnedOnly and the same guarded optional criteria.
        /// </summary>
        public static MessageTemplateIndexedSearchQueryParametersDataContractReference Transform(MessageTemplateIndexedSearchQueryParametersReference queryParams) {

            MessageTemplateIndexedSearchQueryParametersDataContractReference dataContract = null;

            if (queryParams != null) {

                dataContract = new MessageTemplateIndexedSearchQueryParametersDataContractReference();

                dataContract.CompanyCode = queryParams.CompanyCode;
                dataContract.OwnedOnly = queryParams.OwnedOnly;
                if (queryParams.Name != null)
                    dataContract.Name = queryParams.Name;
                if (queryParams.Description != null)
                    dataContract.Description = queryParams.Description;
                if (queryParams.Type != null)
                    dataContract.Type = Transform(queryParams.Type);
                // State is mapped by CommonServiceAdapter here too, matching the incoming
                // direction, so the two stay consistent.
                if (queryParams.State != null)
                    dataContract.State = CommonServiceAdapter.Transform(queryParams.State);
                if (queryParams.StartIdx != null)
                    dataContract.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null)
                    dataContract.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null)
                    dataContract.OrderParam = Transform(queryParams.OrderParam);
                if (queryParams.AllWords2Search != null)
                    dataContract.AllWords2Search = queryParams.AllWords2Search;
            }

            return dataContract;
        }
    }
}
