/*
 * Converts message query result sets and query parameters between the service contract types under
 * Services.Contracts.Messages and the entity types under Entities.Messages, through one family of
 * static Transform overloads. Each single-object overload returns null for null input; otherwise
 * it builds a fresh target and copies members one by one. Members with differing contract and
 * entity types, such as MessageState, MessageType and OrderParam, go through further Transform
 * overloads. List conversions reuse the single-object ones: inbound lists go through the shared
 * TransformDataContractListToCustomList helper, while outbound lists are built here by a loop that
 * also carries the HasMoreEntities paging flag. Since every method is named Transform, the
 * compiler picks the overload from the static argument type, so any new pair must differ in
 * parameter types.
 */
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Maps one inbound message-list row from its contract to its entity. A null contract
        /// yields null, not an empty entity, so callers of this overload must be ready for a null
        /// result.
        /// </summary>
        public static Entities.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet Transform(Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract dc)
        {
            Entities.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet = null;
            if (dc != null)
            {
                customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet = new Entities.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet();
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.Id = dc.Id;
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.UniqueIdentifier = dc.UniqueIdentifier;
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.Subject = dc.Subject;
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.MessageDate = dc.MessageDate;
                 // MessageState and MessageType are not assigned directly but passed through other
                 // Transform overloads, because the contract and entity declare them with
                 // different types; every other member is a plain copy of the same-named property.
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.MessageState = Transform(dc.MessageState);
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.MessageType = Transform(dc.MessageType);
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.ObjectReference = dc.ObjectReference;
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.SenderUserCode = dc.SenderUserCode;
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.SenderCompanyCode = dc.SenderCompanyCode;
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.From = dc.From;
                 customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.IsReply = dc.IsReply;
            }
            return customGetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet;
        }

        /// <summary>
        /// Inbound list conversion is left to TransformDataContractListToCustomList, with the
        /// Transform method group as the per-item converter; the compiler settles which overload
        /// that means from the helper's delegate parameter, which here must accept the row contract
        /// and return the row entity.
        /// </summary>
        public static Collections.CustomList<Entities.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet> Transform(CustomListDataContract<Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<Entities.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet, Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the inbound row mapping, with the same eleven members in the same order; a
        /// member added to one direction and not the other is silently lost on the round trip.
        /// </summary>
        public static Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract Transform(Entities.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet customResultSet)
        {
            Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract resultSetDataContract = null;
            if (customResultSet != null)
            {
                resultSetDataContract = new Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract();
                 resultSetDataContract.Id = customResultSet.Id;
                 resultSetDataContract.UniqueIdentifier = customResultSet.UniqueIdentifier;
                 resultSetDataContract.Subject = customResultSet.Subject;
                 resultSetDataContract.MessageDate = customResultSet.MessageDate;
                 resultSetDataContract.MessageState = Transform(customResultSet.MessageState);
                 resultSetDataContract.MessageType = Transform(customResultSet.MessageType);
                 resultSetDataContract.ObjectReference = customResultSet.ObjectReference;
                 resultSetDataContract.SenderUserCode = customResultSet.SenderUserCode;
                 resultSetDataContract.SenderCompanyCode = customResultSet.SenderCompanyCode;
                 resultSetDataContract.From = customResultSet.From;
                 resultSetDataContract.IsReply = customResultSet.IsReply;
            }
            return resultSetDataContract;
        }

        /// <summary>
        /// Builds the outbound contract list by hand rather than through a helper. Null input and
        /// an empty list both give null, not an empty container. For example, three entities with
        /// HasMoreEntities true give a container whose Items holds three contracts and whose
        /// HasMoreEntities is true. Zero entities give null, and the flag is dropped with them.
        /// </summary>
        public static CustomListDataContract<Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract> Transform(Collections.CustomList<Entities.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet> customResultSets)
        {
            CustomListDataContract<Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract> customListDataContract = null;
            if (customResultSets != null && customResultSets.Count > 0)
            {
                customListDataContract = new CustomListDataContract<Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract>();
                customListDataContract.Items = new Collections.CustomList<Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract>();
                // The paging flag is read from the source list itself, not derived from its count,
                // so it passes through unchanged whatever the number of items.
                customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach(var item in customResultSets)
                {
                    // Each element goes through the single-object overload, so a null entry in the
                    // source list becomes a null entry in Items. Order is kept, since items are
                    // appended in enumeration order.
                    customListDataContract.Items.Add(Transform(item));
                }
            }
            return customListDataContract;
        }

        	/// <summary>
        	/// A one-member result set: only LastMessageSentDateTime is carried across, and null
        	/// input again gives null.
        	/// </summary>
        	public static Entities.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSet Transform(Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract dc)
		{
			Entities.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSet customGetLastMessageSentDateTimeByBuyerPPIQueryResultSet = null;
			if (dc != null)
			{
				customGetLastMessageSentDateTimeByBuyerPPIQueryResultSet = new Entities.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSet();
				customGetLastMessageSentDateTimeByBuyerPPIQueryResultSet.LastMessageSentDateTime = dc.LastMessageSentDateTime;
			}
			return customGetLastMessageSentDateTimeByBuyerPPIQueryResultSet;
		}

		/// <summary>
		/// Same helper-based inbound list pattern as for the message rows, bound to the
		/// last-sent-date result types.
		/// </summary>
		public static Collections.CustomList<Entities.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSet> Transform(CustomListDataContract<Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<Entities.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSet, Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Outbound counterpart of the last-sent-date mapping, copying the single
		/// LastMessageSentDateTime member.
		/// </summary>
		public static Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract Transform(Entities.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSet customResultSet)
		{
			Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract resultSetDataContract = null;
			if (customResultSet != null)
			{
				resultSetDataContract = new Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract();
				resultSetDataContract.LastMessageSentDateTime = customResultSet.LastMessageSentDateTime;
			}
			return resultSetDataContract;
		}

		/// <summary>
		/// Same shape as the outbound message-row list: null or empty input gives null; otherwise
		/// HasMoreEntities is copied and each element is converted in order, nulls included.
		/// </summary>
		public static CustomListDataContract<Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract> Transform(Collections.CustomList<Entities.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSet> customResultSets)
		{
			CustomListDataContract<Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract> customListDataContract = null;
			if (customResultSets != null && customResultSets.Count > 0)
			{
				customListDataContract = new CustomListDataContract<Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract>();
				customListDataContract.Items = new Collections.CustomList<Services.Contracts.Messages.GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract>();
				customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach(var item in customResultSets)
				{
					customListDataContract.Items.Add(Transform(item));
				}
			}
			return customListDataContract;
		}
        	/// <summary>
        	/// Count result set; MessagesTotal is the only member carried, copied as is with no
        	/// conversion.
        	/// </summary>
        	public static Entities.Messages.CountMessagesReceivedByBuyerPPIQueryResultSet Transform(Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract dc)
		{
			Entities.Messages.CountMessagesReceivedByBuyerPPIQueryResultSet customCountMessagesReceivedByBuyerPPIQueryResultSet = null;
			if (dc != null)
			{
				customCountMessagesReceivedByBuyerPPIQueryResultSet = new Entities.Messages.CountMessagesReceivedByBuyerPPIQueryResultSet();
				customCountMessagesReceivedByBuyerPPIQueryResultSet.MessagesTotal = dc.MessagesTotal;
			}
			return customCountMessagesReceivedByBuyerPPIQueryResultSet;
		}

		/// <summary>
		/// Inbound list of count result sets, delegated to the shared helper with the matching
		/// single-object Transform.
		/// </summary>
		public static Collections.CustomList<Entities.Messages.CountMessagesReceivedByBuyerPPIQueryResultSet> Transform(CustomListDataContract<Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<Entities.Messages.CountMessagesReceivedByBuyerPPIQueryResultSet, Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Outbound counterpart of the count mapping; MessagesTotal is copied unchanged.
		/// </summary>
		public static Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract Transform(Entities.Messages.CountMessagesReceivedByBuyerPPIQueryResultSet customResultSet)
		{
			Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract resultSetDataContract = null;
			if (customResultSet != null)
			{
				resultSetDataContract = new Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract();
				resultSetDataContract.MessagesTotal = customResultSet.MessagesTotal;
			}
			return resultSetDataContract;
		}

		/// <summary>
		/// Outbound list of count result sets: null or empty gives null; otherwise the paging flag
		/// and each converted element are carried over.
		/// </summary>
		public static CustomListDataContract<Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract> Transform(Collections.CustomList<Entities.Messages.CountMessagesReceivedByBuyerPPIQueryResultSet> customResultSets)
		{
			CustomListDataContract<Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract> customListDataContract = null;
			if (customResultSets != null && customResultSets.Count > 0)
			{
				customListDataContract = new CustomListDataContract<Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract>();
				customListDataContract.Items = new Collections.CustomList<Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryResultSetDataContract>();
				customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach(var item in customResultSets)
				{
					customListDataContract.Items.Add(Transform(item));
				}
			}
			return customListDataContract;
		}

        /// <summary>
        /// Inbound parameters for the received-message count; BuyerPPI is the only member, and null
        /// input gives null.
        /// </summary>
        public static Entities.Messages.CountMessagesReceivedByBuyerPPIQueryParameters Transform(Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryParametersDataContract dc)
		{
			Entities.Messages.CountMessagesReceivedByBuyerPPIQueryParameters customCountMessagesReceivedByBuyerPPIQueryParameters = null;
			if (dc != null)
			{
				customCountMessagesReceivedByBuyerPPIQueryParameters = new Entities.Messages.CountMessagesReceivedByBuyerPPIQueryParameters();
				customCountMessagesReceivedByBuyerPPIQueryParameters.BuyerPPI = dc.BuyerPPI;
			}
			return customCountMessagesReceivedByBuyerPPIQueryParameters;
		}

		/// <summary>
		/// Inbound list of count parameters, converted element by element through the shared
		/// helper.
		/// </summary>
		public static Collections.CustomList<Entities.Messages.CountMessagesReceivedByBuyerPPIQueryParameters> Transform(CustomListDataContract<Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryParametersDataContract> dcs)
		{
			return TransformDataContractListToCustomList<Entities.Messages.CountMessagesReceivedByBuyerPPIQueryParameters, Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryParametersDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Outbound single-object counterpart for the count parameters, copying BuyerPPI the same
		/// way.
		/// </summary>
		public static Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryParametersDataContract Transform(Entities.Messages.CountMessagesReceivedByBuyerPPIQueryParameters queryParams)
		{
			Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryParametersDataContract queryParamsDataContract = null;
			if (queryParams != null)
			{
				queryParamsDataContract = new Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIQueryParametersDataContract();
				queryParamsDataContract.BuyerPPI = queryParams.BuyerPPI;
			}
			return queryParamsDataContract;
		}


        /// <summary>
        /// Inbound search parameters for a message box. Each optional filter is copied only when it
        /// holds something: HasValue for nullable value types, a non-null check for references. An
        /// unset filter therefore leaves the new entity's member as constructed instead of
        /// assigning null over it. These search parameters are converted in the inbound direction
        /// only.
        /// </summary>
        public static Entities.Messages.MessageBoxSearchQueryParameters Transform(Services.Contracts.Messages.MessageBoxSearchQueryParametersDataContract dc)
        {
            Entities.Messages.MessageBoxSearchQueryParameters messageBoxSearchQueryParameters = null;
            if (dc != null)
            {
                messageBoxSearchQueryParameters = new Entities.Messages.MessageBoxSearchQueryParameters();
                 // The guard means the MessageType conversion overload is called only when a type
                 // filter was actually supplied.
                 if (dc.MessageType.HasValue)
                 {
                     messageBoxSearchQueryParameters.MessageType = Transform(dc.MessageType);
                 }
                 if (dc.From != null)
                 {
                 messageBoxSearchQueryParameters.From = dc.From;
                 }
                 if (dc.FromFriendlyname != null)
                 {
                 messageBoxSearchQueryParameters.FromFriendlyname = dc.FromFriendlyname;
                 }
                 if (dc.ObjectReference != null)
                 {
                 messageBoxSearchQueryParameters.ObjectReference = dc.ObjectReference;
                 }
                 // The four date bounds are copied independently, so a range can be open on either
                 // side. For example, only ReceivedFrom set gives a received-after filter with no
                 // ReceivedUntil.
                 if (dc.ReceivedFrom.HasValue)
                 {
                 messageBoxSearchQueryParameters.ReceivedFrom = dc.ReceivedFrom;
                 }
                 if (dc.ReceivedUntil.HasValue)
                 {
                 messageBoxSearchQueryParameters.ReceivedUntil = dc.ReceivedUntil;
                 }
                 if (dc.SentFrom.HasValue)
                 {
                 messageBoxSearchQueryParameters.SentFrom = dc.SentFrom;
                 }
                 if (dc.SentUntil.HasValue)
                 {
                messageBoxSearchQueryParameters.SentUntil = dc.SentUntil;
                 }
                 if (dc.Subject != null)
                 {
                 messageBoxSearchQueryParameters.Subject = dc.Subject;
                 }
                 // MessageBoxId is the one member copied without a guard, so it always reaches the
                 // entity, even when the contract holds its default value.
                 messageBoxSearchQueryParameters.MessageBoxId = dc.MessageBoxId;
                 // MessageState is guarded and converted exactly like MessageType, through its own
                 // Transform overload.
                 if (dc.MessageState.HasValue)
                 {
                     messageBoxSearchQueryParameters.MessageState = Transform(dc.MessageState);
                 }
                 if (dc.Starred.HasValue)
                 {
                 messageBoxSearchQueryParameters.Starred = dc.Starred;
                 }
                 if (dc.CurrentUserCode != null)
                 {
                 messageBoxSearchQueryParameters.CurrentUserCode = dc.CurrentUserCode;
                 }
                 if (dc.CurrentCompanyCode != null)
                 {
                 messageBoxSearchQueryParameters.CurrentCompanyCode = dc.CurrentCompanyCode;
                 }
                 if (dc.NotInFavoritesView.HasValue)
                 {
                 messageBoxSearchQueryParameters.NotInFavoritesView = dc.NotInFavoritesView;
                 }
                 // StartIdx and EndIdx are copied separately, with no check that both are present
                 // or that StartIdx does not exceed EndIdx. For example, StartIdx 20 with no
                 // EndIdx reaches the entity exactly as given.
                 if (dc.StartIdx.HasValue)
                 {
                     messageBoxSearchQueryParameters.StartIdx = dc.StartIdx;
                 }
                 if (dc.EndIdx.HasValue)
                 {
                     messageBoxSearchQueryParameters.EndIdx = dc.EndIdx;
                 }
                 // OrderParam differs in type between contract and entity, so like the state and
                 // type filters it goes through a Transform overload, and only when set.
                 if (dc.OrderParam.HasValue)
                 {
                     messageBoxSearchQueryParameters.OrderParam = Transform(dc.OrderParam);
                 }
                 // AllWords2Search gets only the null check; no trimming, splitting or other
                 // processing of the search text happens in this mapping.
                 if (dc.AllWords2Search != null)
                 {
                 messageBoxSearchQueryParameters.AllWords2Search = dc.AllWords2Search;
                 }
            }
            return messageBoxSearchQueryParameters;
        }

        /// <summary>
        /// Inbound list of search parameters; each element goes through the guarded single-object
        /// mapping above by way of the shared helper.
        /// </summary>
        public static Collections.CustomList<Entities.Messages.MessageBoxSearchQueryParameters> Transform(CustomListDataContract<Services.Contracts.Messages.MessageBoxSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<Entities.Messages.MessageBoxSearchQueryParameters, Services.Contracts.Messages.MessageBoxSearchQueryParametersDataContract>(dcs, Transform);
        }
    }
}
