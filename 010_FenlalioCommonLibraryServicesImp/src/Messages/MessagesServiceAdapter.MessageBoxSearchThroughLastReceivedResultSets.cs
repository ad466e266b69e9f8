/*
 * Converts message query result rows between the entity classes used inside the service layer and
 * the data contract classes returned across the service boundary. Three of the five row kinds are
 * mapped in both directions. Each row kind has a single-row Transform that returns null for null
 * input and otherwise copies properties one by one, passing enum-like values to other Transform
 * overloads that the compiler picks from the argument type. List overloads build on the single-row
 * ones: entity lists are wrapped in a CustomListDataContract by an explicit loop, while data
 * contract lists go to ServiceAdapterBase.TransformDataContractListToCustomList with the matching
 * single-row Transform as a method group. Every member is static and no state is shared, so the
 * calls can be made in any order.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

using Fenlalio.CommonLibrary.Services.Implementation.Common;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Entities.Messages;

#endregion


namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="customResultSet">The custom result set.</param>
        /// <returns>MessageBoxSearchQueryResultSetDataContract.</returns>
        public new static MessageBoxSearchQueryResultSetDataContract Transform(MessageBoxSearchQueryResultSet customResultSet)
        {
            // Starts as null so that a null input falls straight through to the return and the
            // caller receives null rather than an empty contract with default values.
            MessageBoxSearchQueryResultSetDataContract dataContract = null;

		    if (customResultSet != null)
            {
                dataContract = new MessageBoxSearchQueryResultSetDataContract();
                
                // Values such as Id, Subject and the flags are assigned as they are; the entity
                // and the contract are expected to carry the same value for each of these fields.
                dataContract.Id = customResultSet.Id;
                dataContract.UniqueIdentifier = customResultSet.UniqueIdentifier;
                dataContract.HasAttachments = customResultSet.HasAttachments;
                dataContract.From = customResultSet.From;
                dataContract.ObjectReference = customResultSet.ObjectReference;
                // MessageType and MessageState are converted by other Transform overloads chosen
                // from their property types, so a change to either type also changes which
                // overload this line binds to.
                dataContract.MessageType = Transform(customResultSet.MessageType);
                dataContract.Subject = customResultSet.Subject;
                dataContract.MessageDate = customResultSet.MessageDate;
                dataContract.MessageState = Transform(customResultSet.MessageState);
                dataContract.ProcedureUniqueIdentifier = customResultSet.ProcedureUniqueIdentifier;
                // Starred and StarredInFavoritesView are copied as separate flags, and nothing
                // here derives one from the other.
                dataContract.Starred = customResultSet.Starred;
                dataContract.StarredInFavoritesView = customResultSet.StarredInFavoritesView;
                dataContract.IsReply = customResultSet.IsReply;
            }

            return dataContract;
        }
       

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="customResultSets">The custom result sets.</param>
        /// <returns>CustomListDataContract&lt;MessageBoxSearchQueryResultSetDataContract&gt;.</returns>
        public new static CustomListDataContract<MessageBoxSearchQueryResultSetDataContract> Transform(CustomList<MessageBoxSearchQueryResultSet> customResultSets)
        {
            // Remains null unless the input holds at least one row.
            CustomListDataContract<MessageBoxSearchQueryResultSetDataContract> dataContractResult = null;

            // An empty list is handled the same way as null, so a caller that passes zero rows
            // gets null back, not a contract with an empty Items list.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dataContractResult = new CustomListDataContract<MessageBoxSearchQueryResultSetDataContract>();
                // Items gets a fresh list that the loop below fills, so the contract never shares
                // the list instance of the input.
                dataContractResult.Items = new CustomList<MessageBoxSearchQueryResultSetDataContract>();
                // HasMoreEntities is carried over unchanged, so the caller can still see the flag
                // that was set on the input list.
                dataContractResult.HasMoreEntities = customResultSets.HasMoreEntities;

                // Rows are added in enumeration order. For example, three entities with
                // HasMoreEntities true give a contract whose Items holds three mapped rows in the
                // same order, with HasMoreEntities true.
                foreach (MessageBoxSearchQueryResultSet entity in customResultSets)
                {
                    // A null row becomes a null item because the single-row Transform returns null
                    // for it, so the item count always equals the input count.
                    dataContractResult.Items.Add(Transform(entity));
                }

            }

            return dataContractResult;
        }
      
        #region transform MessageTemplateIndexedSearchQueryResultSet

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>MessageTemplateIndexedSearchQueryResultSet.</returns>
        public static MessageTemplateIndexedSearchQueryResultSet Transform(MessageTemplateIndexedSearchQueryResultSetDataContract dc)
        {
            // A null dc yields null, and no exception is raised for missing input.
            MessageTemplateIndexedSearchQueryResultSet customResultSet = null;

		    if (dc != null)
            {
                customResultSet = new MessageTemplateIndexedSearchQueryResultSet();
                
                customResultSet.Id = dc.Id;
                customResultSet.CompanyCode = dc.CompanyCode;
                customResultSet.Name = dc.Name;
                customResultSet.Description = dc.Description;
                // Type goes through another Transform overload resolved from its property type;
                // the remaining values are assigned directly.
                customResultSet.Type = Transform(dc.Type);
                customResultSet.VersionDate = dc.VersionDate;
                // ActivationState is mapped by CommonServiceAdapter and named in full because that
                // static method belongs to another class, and an unqualified Transform call here
                // would only search the overloads visible from MessagesServiceAdapter.
                customResultSet.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.ActivationState);
            }

            return customResultSet;
        }

       
        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="dcs">The DCS.</param>
        /// <returns>CustomList&lt;MessageTemplateIndexedSearchQueryResultSet&gt;.</returns>
        public static CustomList<MessageTemplateIndexedSearchQueryResultSet> Transform(CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract> dcs)
        {
            // The generic arguments fix the delegate's parameter and return types, so the method
            // group Transform binds to the single-row overload that takes a
            // MessageTemplateIndexedSearchQueryResultSetDataContract. Changing those arguments
            // changes which overload is passed.
            return ServiceAdapterBase.TransformDataContractListToCustomList<MessageTemplateIndexedSearchQueryResultSet, MessageTemplateIndexedSearchQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="customResultSet">The custom result set.</param>
        /// <returns>MessageTemplateIndexedSearchQueryResultSetDataContract.</returns>
        public static MessageTemplateIndexedSearchQueryResultSetDataContract Transform(MessageTemplateIndexedSearchQueryResultSet customResultSet)
        {
            // Reverses the mapping above and copies the same seven properties from entity to
            // contract. A property added in one direction has to be added in the other as well, or
            // it is lost on a round trip.
            MessageTemplateIndexedSearchQueryResultSetDataContract dataContract = null;

		    if (customResultSet != null)
            {
                dataContract = new MessageTemplateIndexedSearchQueryResultSetDataContract();
                
                dataContract.Id = customResultSet.Id;
                dataContract.CompanyCode = customResultSet.CompanyCode;
                dataContract.Name = customResultSet.Name;
                dataContract.Description = customResultSet.Description;
                dataContract.Type = Transform(customResultSet.Type);
                dataContract.VersionDate = customResultSet.VersionDate;
                // Uses the same CommonServiceAdapter conversion as the inbound overload, so
                // ActivationState keeps its meaning in both directions.
                dataContract.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(customResultSet.ActivationState);
            }

            return dataContract;
        }
       

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="customResultSets">The custom result sets.</param>
        /// <returns>CustomListDataContract&lt;MessageTemplateIndexedSearchQueryResultSetDataContract&gt;.</returns>
        public static CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract> Transform(CustomList<MessageTemplateIndexedSearchQueryResultSet> customResultSets)
        {
            CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract> dataContractResult = null;

            // Null and empty lists both give null. Otherwise Items ends up with as many entries as
            // the input, so this overload never returns a contract with an empty Items list.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dataContractResult = new CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract>();
                dataContractResult.Items = new CustomList<MessageTemplateIndexedSearchQueryResultSetDataContract>();
                // The flag is copied before any row is transformed, but nothing in the loop
                // depends on it.
                dataContractResult.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (MessageTemplateIndexedSearchQueryResultSet entity in customResultSets)
                {
                    dataContractResult.Items.Add(Transform(entity));
                }

            }

            return dataContractResult;
        }
      
        #endregion

        #region transform GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet.</returns>
        public static GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet Transform(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract dc)
        {
            GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet customResultSet = null;

		    // A null dc returns null straight away, without allocating a result row.
		    if (dc != null)
            {
                customResultSet = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet();
                
                // Twelve properties are copied. MessageState and MessageType are converted by
                // their own Transform overloads, and all the others, including SenderUserCode,
                // SenderCompanyCode and CompanyIsActive, are assigned unchanged.
                customResultSet.Id = dc.Id;
                customResultSet.UniqueIdentifier = dc.UniqueIdentifier;
                customResultSet.Subject = dc.Subject;
                customResultSet.MessageDate = dc.MessageDate;
                customResultSet.MessageState = Transform(dc.MessageState);
                customResultSet.MessageType = Transform(dc.MessageType);
                customResultSet.ObjectReference = dc.ObjectReference;
                customResultSet.SenderUserCode = dc.SenderUserCode;
                customResultSet.SenderCompanyCode = dc.SenderCompanyCode;
                customResultSet.From = dc.From;
                customResultSet.CompanyIsActive = dc.CompanyIsActive;
                customResultSet.IsReply = dc.IsReply;
            }

            return customResultSet;
        }

       
        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="dcs">The DCS.</param>
        /// <returns>CustomList&lt;GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet&gt;.</returns>
        public static CustomList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet> Transform(CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract> dcs)
        {
            // Uses the same list helper as the message templates, with the method group resolved
            // to the single-row overload that reads a
            // GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract.
            return ServiceAdapterBase.TransformDataContractListToCustomList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="customResultSet">The custom result set.</param>
        /// <returns>GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract.</returns>
        public static GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract Transform(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet customResultSet)
        {
            GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract dataContract = null;

		    if (customResultSet != null)
            {
                dataContract = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract();
                
                // Mirrors the inbound overload field for field and in the same order, so a
                // line-by-line comparison of the two blocks shows at once any property that is
                // copied only one way.
                dataContract.Id = customResultSet.Id;
                dataContract.UniqueIdentifier = customResultSet.UniqueIdentifier;
                dataContract.Subject = customResultSet.Subject;
                dataContract.MessageDate = customResultSet.MessageDate;
                // MessageState and MessageType are converted here as well, each through the
                // overload matching its entity-side property type.
                dataContract.MessageState = Transform(customResultSet.MessageState);
                dataContract.MessageType = Transform(customResultSet.MessageType);
                dataContract.ObjectReference = customResultSet.ObjectReference;
                dataContract.SenderUserCode = customResultSet.SenderUserCode;
                dataContract.SenderCompanyCode = customResultSet.SenderCompanyCode;
                dataContract.From = customResultSet.From;
                dataContract.CompanyIsActive = customResultSet.CompanyIsActive;
                dataContract.IsReply = customResultSet.IsReply;
            }

            return dataContract;
        }
       

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="customResultSets">The custom result sets.</param>
        /// <returns>CustomListDataContract&lt;GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract&gt;.</returns>
        public static CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract> Transform(CustomList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract> dataContractResult = null;

            // For example, a list of two rows with HasMoreEntities false yields a contract with
            // two items and HasMoreEntities false, while a list of zero rows yields null.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dataContractResult = new CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract>();
                dataContractResult.Items = new CustomList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract>();
                dataContractResult.HasMoreEntities = customResultSets.HasMoreEntities;

                // Each element is mapped by the single-row overload just above, and input order is
                // kept.
                foreach (GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet entity in customResultSets)
                {
                    dataContractResult.Items.Add(Transform(entity));
                }

            }

            return dataContractResult;
        }
      
        #endregion

        #region transform CountSentOrReceivedMessagesByOwnerCodeQueryResultSet

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>CountSentOrReceivedMessagesByOwnerCodeQueryResultSet.</returns>
        public static CountSentOrReceivedMessagesByOwnerCodeQueryResultSet Transform(CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract dc)
        {
            // This row carries only one value, so the whole mapping is one assignment guarded by
            // the null check.
            CountSentOrReceivedMessagesByOwnerCodeQueryResultSet customResultSet = null;

		    if (dc != null)
            {
                customResultSet = new CountSentOrReceivedMessagesByOwnerCodeQueryResultSet();
                
                customResultSet.MessagesTotal = dc.MessagesTotal;
            }

            return customResultSet;
        }

       
        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="dcs">The DCS.</param>
        /// <returns>CustomList&lt;CountSentOrReceivedMessagesByOwnerCodeQueryResultSet&gt;.</returns>
        public static CustomList<CountSentOrReceivedMessagesByOwnerCodeQueryResultSet> Transform(CustomListDataContract<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract> dcs)
        {
            // Delegates to the shared list helper, which decides what a null or empty contract
            // list produces.
            return ServiceAdapterBase.TransformDataContractListToCustomList<CountSentOrReceivedMessagesByOwnerCodeQueryResultSet, CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="customResultSet">The custom result set.</param>
        /// <returns>CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract.</returns>
        public static CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract Transform(CountSentOrReceivedMessagesByOwnerCodeQueryResultSet customResultSet)
        {
            // A null row comes back as null rather than as a row with a zero MessagesTotal, so
            // callers must check for null before reading the total.
            CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract dataContract = null;

		    if (customResultSet != null)
            {
                dataContract = new CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract();
                
                // MessagesTotal is the only property copied, and it is assigned unchanged.
                dataContract.MessagesTotal = customResultSet.MessagesTotal;
            }

            return dataContract;
        }
       

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="customResultSets">The custom result sets.</param>
        /// <returns>CustomListDataContract&lt;CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract&gt;.</returns>
        public static CustomListDataContract<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract> Transform(CustomList<CountSentOrReceivedMessagesByOwnerCodeQueryResultSet> customResultSets)
        {
            CustomListDataContract<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract> dataContractResult = null;

            // As with the other entity list overloads, a null or empty list gives null, which a
            // caller expecting a total has to treat as having no rows.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dataContractResult = new CustomListDataContract<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract>();
                dataContractResult.Items = new CustomList<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract>();
                dataContractResult.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (CountSentOrReceivedMessagesByOwnerCodeQueryResultSet entity in customResultSets)
                {
                    // Every element, null or not, adds one item to the result.
                    dataContractResult.Items.Add(Transform(entity));
                }

            }

            return dataContractResult;
        }
      
        #endregion

        #region transform GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet

        /// <summary>
        /// Transform.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet.</returns>
        public static GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet Transform(GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract dc)
        {
            // Starts as null and is only replaced when dc is present.
            GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet customResultSet = null;

		    if (dc != null)
            {
                customResultSet = new GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet();
                
                // LastMessageReceivedDateTime is the only value copied. A null dc yields null
                // rather than a row holding a default date, so a missing contract stays
                // distinguishable from a real timestamp.
                customResultSet.LastMessageReceivedDateTime = dc.LastMessageReceivedDateTime;
            }

            return customResultSet;
        }

       
        #endregion
    }
}
