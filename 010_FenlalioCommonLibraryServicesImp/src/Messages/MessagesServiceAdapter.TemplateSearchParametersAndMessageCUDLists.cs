using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    /// <summary>
    /// Adapter Class for Messages entities.
    ///
    /// It's responsible to transform data coming from the entity to the dataContract structure and the other way around too.
    ///
    /// </summary>
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        #region GetMessagesByMessageBoxAddressQueryParameters

        /// <summary>
        /// Transforms a given GetMessagesByMessageBoxAddressQueryParametersDataContract instance into a GetMessagesByMessageBoxAddressQueryParameters entity.
        /// </summary>
        /// <param name="dc">
        ///    The GetMessagesByMessageBoxAddressQueryParametersDataContract instance to transform.
        /// </param>
        /// <returns>
        /// The GetMessagesByMessageBoxAddressQueryParameters entity instance.
        /// </returns>
        public static GetMessagesByMessageBoxAddressQueryParameters Transform(GetMessagesByMessageBoxAddressQueryParametersDataContract dc)
        {
            // A null contract yields a null entity rather than an empty one. Callers must handle a
            // null result.
            GetMessagesByMessageBoxAddressQueryParameters result = null;

            if (dc != null)
            {
                result = new GetMessagesByMessageBoxAddressQueryParameters();
                // MessageBoxAddress is copied as is, even when null. StartIdx and EndIdx are only
                // set when present, so the entity's defaults survive a missing range.
                result.MessageBoxAddress = dc.MessageBoxAddress;
                if (dc.StartIdx != null)
                {
                    result.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    result.EndIdx = dc.EndIdx;
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms a given CustomListDataContract of GetMessagesByMessageBoxAddressQueryParametersDataContract type into a given CustomList of GetMessagesByMessageBoxAddressQueryParameters.
        /// </summary>
        /// <param name="dcs">
        /// The list of GetMessagesByMessageBoxAddressQueryParametersDataContract to transform.
        /// </param>
        /// <returns>
        /// The list of GetMessagesByMessageBoxAddressQueryParameters.
        /// </returns>
        public static CustomList<GetMessagesByMessageBoxAddressQueryParameters> Transform(CustomListDataContract<GetMessagesByMessageBoxAddressQueryParametersDataContract> dcs)
        {
            // Each element is converted with the single-item overload above. How null or empty
            // lists are handled depends on the shared base method.
            return TransformDataContractListToCustomList(dcs, new Func<GetMessagesByMessageBoxAddressQueryParametersDataContract, GetMessagesByMessageBoxAddressQueryParameters>(Transform));
        }

        /// <summary>
        /// Transforms a given GetMessagesByMessageBoxAddressQueryParameters instance into a GetMessagesByMessageBoxAddressQueryParametersDataContract entity.
        /// </summary>
        /// <param name="queryParams">
        ///    The GetMessagesByMessageBoxAddressQueryParameters instance to transform.
        /// </param>
        /// <returns>
        /// The GetMessagesByMessageBoxAddressQueryParametersDataContract entity instance.
        /// </returns>
        public static GetMessagesByMessageBoxAddressQueryParametersDataContract Transform(GetMessagesByMessageBoxAddressQueryParameters queryParams)
        {
            // A null entity maps to a null contract, matching the inbound direction.
            GetMessagesByMessageBoxAddressQueryParametersDataContract result = null;

            if (queryParams != null)
            {
                result = new GetMessagesByMessageBoxAddressQueryParametersDataContract();
                // As inbound, the address is always copied, while null StartIdx and EndIdx leave
                // the contract's defaults untouched.
                result.MessageBoxAddress = queryParams.MessageBoxAddress;
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
            }

            return result;
        }

        #endregion

        #region GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters

        /// <summary>
        /// Transforms a given GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract instance into a GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters entity.
        /// </summary>
        /// <param name="dc">
        ///    The GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract instance to transform.
        /// </param>
        /// <returns>
        /// The GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters entity instance.
        /// </returns>
        public static GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters Transform(GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract dc)
        {
            // A null contract gives a null entity. Only BuyerPPI is carried across.
            GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters result = null;

            if (dc != null)
            {
                result = new GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters();
                // BuyerPPI is copied even when null. There is no other field to default.
                result.BuyerPPI = dc.BuyerPPI;
            }

            return result;
        }

        /// <summary>
        /// Transforms a given CustomListDataContract of GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract type into a given CustomList of GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters.
        /// </summary>
        /// <param name="dcs">
        /// The list of GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract to transform.
        /// </param>
        /// <returns>
        /// The list of GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters.
        /// </returns>
        public static CustomList<GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters> Transform(CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract> dcs)
        {
            // Elements are converted through the single-item overload for this parameter type.
            return TransformDataContractListToCustomList(dcs, new Func<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract, GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters>(Transform));
        }

        /// <summary>
        /// Transforms a given GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters instance into a GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract entity.
        /// </summary>
        /// <param name="queryParams">
        ///    The GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters instance to transform.
        /// </param>
        /// <returns>
        /// The GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract entity instance.
        /// </returns>
        public static GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract Transform(GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters queryParams)
        {
            // A null entity returns null. Otherwise only BuyerPPI is copied.
            GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract result = null;

            if (queryParams != null)
            {
                result = new GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract();
                result.BuyerPPI = queryParams.BuyerPPI;
            }

            return result;
        }

        #endregion

        #region MessageTemplateSearchQueryParameters

        /// <summary>
        /// Transforms a given MessageTemplateSearchQueryParametersDataContract instance into a MessageTemplateSearchQueryParameters entity.
        /// </summary>
        /// <param name="dc">
        ///    The MessageTemplateSearchQueryParametersDataContract instance to transform.
        /// </param>
        /// <returns>
        /// The MessageTemplateSearchQueryParameters entity instance.
        /// </returns>
        public static MessageTemplateSearchQueryParameters Transform(MessageTemplateSearchQueryParametersDataContract dc)
        {
            // A null contract produces a null entity. Otherwise a new entity is filled field by
            // field.
            MessageTemplateSearchQueryParameters result = null;

            if (dc != null)
            {
                result = new MessageTemplateSearchQueryParameters();
                // CompanyCode and OwnedOnly are copied without a null check, so they always
                // overwrite the new instance's defaults, even with null.
                result.CompanyCode = dc.CompanyCode;
                result.OwnedOnly = dc.OwnedOnly;
                // Each optional field below is assigned only when the contract value is not null.
                // When it is null, the entity keeps whatever value its constructor gives it, which
                // is not necessarily null.
                if (dc.AllWords2Search != null)
                {
                    result.AllWords2Search = dc.AllWords2Search;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    result.ExactPhrase2Search = dc.ExactPhrase2Search;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    result.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    result.WordsToExclude2Search = dc.WordsToExclude2Search;
                }
                if (dc.Name != null)
                {
                    result.Name = dc.Name;
                }
                if (dc.Description != null)
                {
                    result.Description = dc.Description;
                }
                if (dc.Type != null)
                {
                    // Type is a nested object and is converted through its own Transform overload,
                    // chosen by the static type of dc.Type, rather than being assigned directly.
                    result.Type = Transform(dc.Type);
                }
                if (dc.StartIdx != null)
                {
                    result.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    result.EndIdx = dc.EndIdx;
                }
                if (dc.OrderParam != null)
                {
                    // OrderParam is converted through a separate overload in the same way as Type.
                    // A null OrderParam is never passed to it, so the entity keeps whatever its
                    // constructor sets.
                    result.OrderParam = Transform(dc.OrderParam);
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms a given CustomListDataContract of MessageTemplateSearchQueryParametersDataContract type into a given CustomList of MessageTemplateSearchQueryParameters.
        /// </summary>
        /// <param name="dcs">
        /// The list of MessageTemplateSearchQueryParametersDataContract to transform.
        /// </param>
        /// <returns>
        /// The list of MessageTemplateSearchQueryParameters.
        /// </returns>
        public static CustomList<MessageTemplateSearchQueryParameters> Transform(CustomListDataContract<MessageTemplateSearchQueryParametersDataContract> dcs)
        {
            // List conversion delegates each element to the single-item overload above.
            return TransformDataContractListToCustomList(dcs, new Func<MessageTemplateSearchQueryParametersDataContract, MessageTemplateSearchQueryParameters>(Transform));
        }

        /// <summary>
        /// Transforms a given MessageTemplateSearchQueryParameters instance into a MessageTemplateSearchQueryParametersDataContract entity.
        /// </summary>
        /// <param name="queryParams">
        ///    The MessageTemplateSearchQueryParameters instance to transform.
        /// </param>
        /// <returns>
        /// The MessageTemplateSearchQueryParametersDataContract entity instance.
        /// </returns>
        public static MessageTemplateSearchQueryParametersDataContract Transform(MessageTemplateSearchQueryParameters queryParams)
        {
            // A null entity produces a null contract.
            MessageTemplateSearchQueryParametersDataContract result = null;

            if (queryParams != null)
            {
                result = new MessageTemplateSearchQueryParametersDataContract();
                // CompanyCode and OwnedOnly are copied unconditionally here too. Every other field
                // is only assigned when it is not null.
                result.CompanyCode = queryParams.CompanyCode;
                result.OwnedOnly = queryParams.OwnedOnly;
                // Null entity values are skipped, so the contract keeps its own defaults for those
                // members. This mirrors the inbound conversion above.
                if (queryParams.AllWords2Search != null)
                {
                    result.AllWords2Search = queryParams.AllWords2Search;
                }
                if (queryParams.ExactPhrase2Search != null)
                {
                    result.ExactPhrase2Search = queryParams.ExactPhrase2Search;
                }
                if (queryParams.OneOrMoreWords2Search != null)
                {
                    result.OneOrMoreWords2Search = queryParams.OneOrMoreWords2Search;
                }
                if (queryParams.WordsToExclude2Search != null)
                {
                    result.WordsToExclude2Search = queryParams.WordsToExclude2Search;
                }
                if (queryParams.Name != null)
                {
                    result.Name = queryParams.Name;
                }
                if (queryParams.Description != null)
                {
                    result.Description = queryParams.Description;
                }
                if (queryParams.Type != null)
                {
                    // The entity's Type is converted back through the matching overload, chosen by
                    // the static type of queryParams.Type. A null Type leaves the contract's
                    // default value in place.
                    result.Type = Transform(queryParams.Type);
                }
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    // OrderParam is converted back with its own overload and is skipped when null,
                    // mirroring the inbound direction.
                    result.OrderParam = Transform(queryParams.OrderParam);
                }
            }

            return result;
        }

        #endregion

        #region MessageTemplate

        /// <summary>
        /// Transforms a given MessageTemplateCUDListDataContract into a given EntityList&lt;MessageTemplate&gt;.
        /// </summary>
        /// <param name="dc">
        ///    List of MessageTemplateCUDListDataContract containing the update, create and delete MessageTemplateUpdateDataContract/MessageTemplateCreateDataContract
        ///		 occurrences for the given transformation.
        /// </param>
        /// <returns>
        /// EntityList&lt;MessageTemplate&gt; version of the given MessageTemplateCUDListDataContract.
        /// </returns>
        public static EntityList<MessageTemplate> Transform(MessageTemplateCUDListDataContract dc)
        {
            // The explicit Func casts choose the Transform overloads by their signatures: one
            // takes a CustomListDataContract of create contracts, the other a
            // CustomListDataContract of update contracts. Each returns an EntityList of
            // MessageTemplate. If either overload is renamed or its parameter type changes, this
            // line stops compiling instead of binding to another overload.
            return TransformCUDDataContractListToEntityList<MessageTemplateCUDListDataContract, MessageTemplateCreateDataContract, MessageTemplateUpdateDataContract, MessageTemplate>(dc, new Func<CustomListDataContract<MessageTemplateCreateDataContract>, EntityList<MessageTemplate>>(Transform), new Func<CustomListDataContract<MessageTemplateUpdateDataContract>, EntityList<MessageTemplate>>(Transform));
        }

        /// <summary>
        /// Transforms a given EntityList&lt;MessageTemplate&gt; into a given MessageTemplateCUDListDataContract.
        /// </summary>
        /// <param name="list">
        ///    EntityList&lt;MessageTemplate&gt; containing the items to create/update or delete
        /// </param>
        /// <returns>
        /// MessageTemplateCUDListDataContract version of the given EntityList.
        /// </returns>
        public static MessageTemplateCUDListDataContract Transform(EntityList<MessageTemplate> list)
        {
            // The update contract builder, TransformToUpdateAttributeGroup, is the only per-item
            // converter passed here. Any other per-item work for this direction happens in the
            // shared base method.
            return TransformEntityListToCUDDataContractList<MessageTemplateCUDListDataContract, MessageTemplateCreateDataContract, MessageTemplateUpdateDataContract, MessageTemplate>(list, new Func<MessageTemplate, MessageTemplateUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion

        #region Message

        /// <summary>
        /// Transforms a given MessageCUDListDataContract into a given EntityList&lt;Message&gt;.
        /// </summary>
        /// <param name="dc">
        ///    List of MessageCUDListDataContract containing the update, create and delete MessageUpdateDataContract/MessageCreateDataContract
        ///		 occurrences for the given transformation.
        /// </param>
        /// <returns>
        /// EntityList&lt;Message&gt; version of the given MessageCUDListDataContract.
        /// </returns>
        public static EntityList<Message> Transform(MessageCUDListDataContract dc)
        {
            // The same pattern as for templates applies. Each Func signature selects the
            // create-list or update-list overload for Message, so both must keep those exact
            // parameter and return types.
            return TransformCUDDataContractListToEntityList<MessageCUDListDataContract, MessageCreateDataContract, MessageUpdateDataContract, Message>(dc, new Func<CustomListDataContract<MessageCreateDataContract>, EntityList<Message>>(Transform), new Func<CustomListDataContract<MessageUpdateDataContract>, EntityList<Message>>(Transform));
        }

        /// <summary>
        /// Transforms a given EntityList&lt;Message&gt; into a given MessageCUDListDataContract.
        /// </summary>
        /// <param name="list">
        ///    EntityList&lt;Message&gt; containing the items to create/update or delete
        /// </param>
        /// <returns>
        /// MessageCUDListDataContract version of the given EntityList.
        /// </returns>
        public static MessageCUDListDataContract Transform(EntityList<Message> list)
        {
            // Only the update converter is passed as a delegate. The generic arguments must name
            // the matching CUD list, create, update and entity types, or the base method cannot
            // build the contract list.
            return TransformEntityListToCUDDataContractList<MessageCUDListDataContract, MessageCreateDataContract, MessageUpdateDataContract, Message>(list, new Func<Message, MessageUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion

        #region MessageQueueItem

        /// <summary>
        /// Transforms a given MessageQueueItemCUDListDataContract into a given EntityList&lt;MessageQueueItem&gt;.
        /// </summary>
        /// <param name="dc">
        ///    List of MessageQueueItemCUDListDataContract containing the update, create and delete MessageQueueItemUpdateDataContract/MessageQueueItemCreateDataContract
        ///		 occurrences for the given transformation.
        /// </param>
        /// <returns>
        /// EntityList&lt;MessageQueueItem&gt; version of the given MessageQueueItemCUDListDataContract.
        /// </returns>
        public static EntityList<MessageQueueItem> Transform(MessageQueueItemCUDListDataContract dc)
        {
            // The Func casts select the queue item overloads for create lists and update lists.
            // The four generic arguments must stay in the order list contract, create contract,
            // update contract, entity.
            return TransformCUDDataContractListToEntityList<MessageQueueItemCUDListDataContract, MessageQueueItemCreateDataContract, MessageQueueItemUpdateDataContract, MessageQueueItem>(dc, new Func<CustomListDataContract<MessageQueueItemCreateDataContract>, EntityList<MessageQueueItem>>(Transform), new Func<CustomListDataContract<MessageQueueItemUpdateDataContract>, EntityList<MessageQueueItem>>(Transform));
        }

        /// <summary>
        /// Transforms a given EntityList&lt;MessageQueueItem&gt; into a given MessageQueueItemCUDListDataContract.
        /// </summary>
        /// <param name="list">
        ///    EntityList&lt;MessageQueueItem&gt; containing the items to create/update or delete
        /// </param>
        /// <returns>
        /// MessageQueueItemCUDListDataContract version of the given EntityList.
        /// </returns>
        public static MessageQueueItemCUDListDataContract Transform(EntityList<MessageQueueItem> list)
        {
            // TransformToUpdateAttributeGroup is resolved here by its MessageQueueItem parameter.
            // Removing that overload breaks this line even if overloads for other entities remain.
            return TransformEntityListToCUDDataContractList<MessageQueueItemCUDListDataContract, MessageQueueItemCreateDataContract, MessageQueueItemUpdateDataContract, MessageQueueItem>(list, new Func<MessageQueueItem, MessageQueueItemUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion

        #region MessageRecipient

        /// <summary>
        /// Transforms a given MessageRecipientCUDListDataContract into a given EntityList&lt;MessageRecipient&gt;.
        /// </summary>
        /// <param name="dc">
        ///    List of MessageRecipientCUDListDataContract containing the update, create and delete MessageRecipientUpdateDataContract/MessageRecipientCreateDataContract
        ///		 occurrences for the given transformation.
        /// </param>
        /// <returns>
        /// EntityList&lt;MessageRecipient&gt; version of the given MessageRecipientCUDListDataContract.
        /// </returns>
        public static EntityList<MessageRecipient> Transform(MessageRecipientCUDListDataContract dc)
        {
            // The recipient create and update list overloads are chosen through the Func
            // signatures. The generic argument order matches the other CUD conversions in this
            // class.
            return TransformCUDDataContractListToEntityList<MessageRecipientCUDListDataContract, MessageRecipientCreateDataContract, MessageRecipientUpdateDataContract, MessageRecipient>(dc, new Func<CustomListDataContract<MessageRecipientCreateDataContract>, EntityList<MessageRecipient>>(Transform), new Func<CustomListDataContract<MessageRecipientUpdateDataContract>, EntityList<MessageRecipient>>(Transform));
        }

        /// <summary>
        /// Transforms a given EntityList&lt;MessageRecipient&gt; into a given MessageRecipientCUDListDataContract.
        /// </summary>
        /// <param name="list">
        ///    EntityList&lt;MessageRecipient&gt; containing the items to create/update or delete
        /// </param>
        /// <returns>
        /// MessageRecipientCUDListDataContract version of the given EntityList.
        /// </returns>
        public static MessageRecipientCUDListDataContract Transform(EntityList<MessageRecipient> list)
        {
            // The delegate type fixes which TransformToUpdateAttributeGroup overload is used: the
            // one taking MessageRecipient and returning its update contract.
            return TransformEntityListToCUDDataContractList<MessageRecipientCUDListDataContract, MessageRecipientCreateDataContract, MessageRecipientUpdateDataContract, MessageRecipient>(list, new Func<MessageRecipient, MessageRecipientUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion

        #region MessageReader

        /// <summary>
        /// Transforms a given MessageReaderCUDListDataContract into a given EntityList&lt;MessageReader&gt;.
        /// </summary>
        /// <param name="dc">
        ///    List of MessageReaderCUDListDataContract containing the update, create and delete MessageReaderUpdateDataContract/MessageReaderCreateDataContract
        ///		 occurrences for the given transformation.
        /// </param>
        /// <returns>
        /// EntityList&lt;MessageReader&gt; version of the given MessageReaderCUDListDataContract.
        /// </returns>
        public static EntityList<MessageReader> Transform(MessageReaderCUDListDataContract dc)
        {
            // The reader create and update list overloads are picked by the delegate signatures.
            // Both must return EntityList of MessageReader for the generic call to compile.
            return TransformCUDDataContractListToEntityList<MessageReaderCUDListDataContract, MessageReaderCreateDataContract, MessageReaderUpdateDataContract, MessageReader>(dc, new Func<CustomListDataContract<MessageReaderCreateDataContract>, EntityList<MessageReader>>(Transform), new Func<CustomListDataContract<MessageReaderUpdateDataContract>, EntityList<MessageReader>>(Transform));
        }

        /// <summary>
        /// Transforms a given EntityList&lt;MessageReader&gt; into a given MessageReaderCUDListDataContract.
        /// </summary>
        /// <param name="list">
        ///    EntityList&lt;MessageReader&gt; containing the items to create/update or delete
        /// </param>
        /// <returns>
        /// MessageReaderCUDListDataContract version of the given EntityList.
        /// </returns>
        public static MessageReaderCUDListDataContract Transform(EntityList<MessageReader> list)
        {
            // The update converter is bound by its MessageReader parameter. The generic arguments
            // must agree with that delegate's types.
            return TransformEntityListToCUDDataContractList<MessageReaderCUDListDataContract, MessageReaderCreateDataContract, MessageReaderUpdateDataContract, MessageReader>(list, new Func<MessageReader, MessageReaderUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion

        #region MessageBox

        /// <summary>
        /// Transforms a given MessageBoxCUDListDataContract into a given EntityList&lt;MessageBox&gt;.
        /// </summary>
        /// <param name="dc">
        ///    List of MessageBoxCUDListDataContract containing the update, create and delete MessageBoxUpdateDataContract/MessageBoxCreateDataContract
        ///		 occurrences for the given transformation.
        /// </param>
        /// <returns>
        /// EntityList&lt;MessageBox&gt; version of the given MessageBoxCUDListDataContract.
        /// </returns>
        public static EntityList<MessageBox> Transform(MessageBoxCUDListDataContract dc)
        {
            // The mailbox create and update list overloads are selected by the Func signatures.
            // The generic arguments follow the order list contract, create contract, update
            // contract, entity.
            return TransformCUDDataContractListToEntityList<MessageBoxCUDListDataContract, MessageBoxCreateDataContract, MessageBoxUpdateDataContract, MessageBox>(dc, new Func<CustomListDataContract<MessageBoxCreateDataContract>, EntityList<MessageBox>>(Transform), new Func<CustomListDataContract<MessageBoxUpdateDataContract>, EntityList<MessageBox>>(Transform));
        }

        /// <summary>
        /// Transforms a given EntityList&lt;MessageBox&gt; into a given MessageBoxCUDListDataContract.
        /// </summary>
        /// <param name="list">
        ///    EntityList&lt;MessageBox&gt; containing the items to create/update or delete
        /// </param>
        /// <returns>
        /// MessageBoxCUDListDataContract version of the given EntityList.
        /// </returns>
        public static MessageBoxCUDListDataContract Transform(EntityList<MessageBox> list)
        {
            // TransformToUpdateAttributeGroup is resolved for MessageBox through the explicit
            // delegate type.
            return TransformEntityListToCUDDataContractList<MessageBoxCUDListDataContract, MessageBoxCreateDataContract, MessageBoxUpdateDataContract, MessageBox>(list, new Func<MessageBox, MessageBoxUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion

        #region MessageQuestion

        /// <summary>
        /// Transforms a given MessageQuestionCUDListDataContract into a given EntityList&lt;MessageQuestion&gt;.
        /// </summary>
        /// <param name="dc">
        ///    List of MessageQuestionCUDListDataContract containing the update, create and delete MessageQuestionUpdateDataContract/MessageQuestionCreateDataContract
        ///		 occurrences for the given transformation.
        /// </param>
        /// <returns>
        /// EntityList&lt;MessageQuestion&gt; version of the given MessageQuestionCUDListDataContract.
        /// </returns>
        public static EntityList<MessageQuestion> Transform(MessageQuestionCUDListDataContract dc)
        {
            // The question create and update list overloads are chosen by the delegate signatures,
            // as for the other entity kinds.
            return TransformCUDDataContractListToEntityList<MessageQuestionCUDListDataContract, MessageQuestionCreateDataContract, MessageQuestionUpdateDataContract, MessageQuestion>(dc, new Func<CustomListDataContract<MessageQuestionCreateDataContract>, EntityList<MessageQuestion>>(Transform), new Func<CustomListDataContract<MessageQuestionUpdateDataContract>, EntityList<MessageQuestion>>(Transform));
        }

        #endregion
    }
}
