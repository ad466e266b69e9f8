/*
 * Converts the messaging data contracts into their create and update counterparts by copying
 * properties one at a time. Each entity shape has a single-item overload and a list overload in
 * each direction. Each list overload walks its input in order and calls the matching single-item
 * overload for every element, so an entity's field mapping for one direction lives in one method.
 * Create results get the mapped properties but never VersionNumber, while update results also
 * carry VersionNumber. The class is static and keeps no state, so calls need no particular order;
 * null input gives null output, and an empty list also gives null rather than an empty container.
 */
using System;
using System.Web;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common.Logging;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// Adapter class that moves messages generated contract data into portal contract data representation
    /// </summary>
    public static class MessagesServiceContractsAdapter
    {
	    /// <summary>
	    /// Transforms a  MessageReaderDataContract into a MessageReaderCreateDataContract
	    /// </summary>
	    /// <param name="ent">MessageReaderDataContract instance to transform</param>
	    public static MessageReaderCreateDataContract TransformToCreateAttributeGroup(MessageReaderDataContract ent)
		{
			// Stays null unless a source is supplied, so a null ent comes back as null instead of
			// an empty MessageReaderCreateDataContract, and callers must check the result before
			// using it.
			MessageReaderCreateDataContract createEnt = null;

			if (ent != null)
			{
				createEnt = new MessageReaderCreateDataContract();
				
				if (ent != null)
				{
				createEnt.InternalUID = ent.InternalUID;
				}

				// Values are copied straight across with no conversion, defaulting or validation.
				// VersionNumber is not carried into the create shape, which is the only difference
				// from the reader update mapping further down.
				createEnt.CompanyCode = ent.CompanyCode;
				createEnt.UserCode = ent.UserCode;
				createEnt.ReadDate = ent.ReadDate;
				createEnt.MessageState = ent.MessageState;
				createEnt.Id = ent.Id;
				createEnt.MessageReadersId = ent.MessageReadersId;
			}

			// Returns either null, for a null source, or a fully populated new instance; the
			// source object is never modified by this method.
			return createEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageReaderDataContract to a CustomListDataContract of MessageReaderCreateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageReaderDataContract to be transformed</param>
        public static CustomListDataContract<MessageReaderCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageReaderDataContract> ents)
        {
            // Left null unless the input holds at least one element, so a null list and an empty
            // list both produce null; a caller that needs an empty page must build it itself.
            CustomListDataContract<MessageReaderCreateDataContract> createEnts = null;

            // The short-circuit && makes the null test run first, so Count is never read on a null
            // list.
            if (ents != null && ents.Count > 0)
            {
                createEnts = new CustomListDataContract<MessageReaderCreateDataContract>();
                // Items is given a fresh list before the loop, because every converted element is
                // appended through Items.Add below.
                createEnts.Items = new CustomList<MessageReaderCreateDataContract>();
                // The paging flag is taken from the source list, not computed here. For example,
                // three readers with HasMoreEntities true give a container of three create
                // contracts that still reports more entities. An empty source with HasMoreEntities
                // true gives null, so that flag is not passed on in that case.
                createEnts.HasMoreEntities = ents.HasMoreEntities;

                // Enumeration order is kept, and each source element yields exactly one output
                // element. A null element makes the single-item overload return null, and that
                // null is what gets passed to Add.
                foreach (MessageReaderDataContract ent in ents)
                {
                    // Overload resolution picks the MessageReaderDataContract version from the
                    // static type of ent, so the list method reuses the single-item mapping
                    // instead of repeating it.
                    createEnts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return createEnts;
        }


        /// <summary>
	    /// Transforms a  MessageReaderDataContract into a MessageReaderUpdateDataContract
	    /// </summary>
	    /// <param name="ent">MessageReaderDataContract instance to transform</param>
	    public static MessageReaderUpdateDataContract TransformToUpdateAttributeGroup(MessageReaderDataContract ent)
		{
			// Null in gives null out. Otherwise a new update contract is built and filled from
			// ent, leaving ent itself untouched.
			MessageReaderUpdateDataContract updateEnt = null;

			if (ent != null)
			{
				updateEnt = new MessageReaderUpdateDataContract();
				
				if (ent != null)
				{
				updateEnt.InternalUID = ent.InternalUID;
				}

				updateEnt.CompanyCode = ent.CompanyCode;
				updateEnt.UserCode = ent.UserCode;
				updateEnt.ReadDate = ent.ReadDate;
				updateEnt.MessageState = ent.MessageState;
				updateEnt.Id = ent.Id;
				updateEnt.MessageReadersId = ent.MessageReadersId;
				// VersionNumber is copied only in the update mappings. It is the one field this
				// overload adds beyond the reader create mapping, so any field added to one of the
				// two reader mappings must be added to the other by hand.
				updateEnt.VersionNumber = ent.VersionNumber;
			}

			return updateEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageReaderDataContract to a CustomListDataContract of MessageReaderUpdateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageReaderDataContract to be transformed</param>
        public static CustomListDataContract<MessageReaderUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MessageReaderDataContract> ents)
        {
            CustomListDataContract<MessageReaderUpdateDataContract> updateEnts = null;

            // Null or empty input returns null. With two readers and HasMoreEntities false, the
            // result holds two update contracts in the same order and reports HasMoreEntities
            // false.
            if (ents != null && ents.Count > 0)
            {
                updateEnts = new CustomListDataContract<MessageReaderUpdateDataContract>();
                updateEnts.Items = new CustomList<MessageReaderUpdateDataContract>();
                // The flag is copied from the source list before any element is converted; the
                // conversion itself never changes it.
                updateEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageReaderDataContract ent in ents)
                {
                    // Each element goes through the single-item update overload, so the
                    // VersionNumber copy happens once per element there.
                    updateEnts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return updateEnts;
        }

        /// <summary>
	    /// Transforms a  MessageRecipientDataContract into a MessageRecipientCreateDataContract
	    /// </summary>
	    /// <param name="ent">MessageRecipientDataContract instance to transform</param>
	    public static MessageRecipientCreateDataContract TransformToCreateAttributeGroup(MessageRecipientDataContract ent)
		{
			// A null recipient yields null, matching every other single-item transform in this
			// class.
			MessageRecipientCreateDataContract createEnt = null;

			if (ent != null)
			{
				createEnt = new MessageRecipientCreateDataContract();
				
				if (ent != null)
				{
				createEnt.InternalUID = ent.InternalUID;
				}

				// The recipient create mapping copies the box identifier, friendly name, company
				// code and both identifiers. VersionNumber is left out, as in all create mappings.
				createEnt.MessageBoxUniqueIdentifier = ent.MessageBoxUniqueIdentifier;
				createEnt.Friendlyname = ent.Friendlyname;
				createEnt.CompanyCode = ent.CompanyCode;
				createEnt.Id = ent.Id;
				createEnt.MessageRecipientsId = ent.MessageRecipientsId;
			}

			// The result is a new object each call; two calls with the same source give two
			// separate instances.
			return createEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageRecipientDataContract to a CustomListDataContract of MessageRecipientCreateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageRecipientDataContract to be transformed</param>
        public static CustomListDataContract<MessageRecipientCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageRecipientDataContract> ents)
        {
            // Null, not an empty container, is returned for a null or zero-length recipient list.
            CustomListDataContract<MessageRecipientCreateDataContract> createEnts = null;

            if (ents != null && ents.Count > 0)
            {
                createEnts = new CustomListDataContract<MessageRecipientCreateDataContract>();
                createEnts.Items = new CustomList<MessageRecipientCreateDataContract>();
                // The source list's HasMoreEntities is passed through unchanged, so paging
                // information survives the conversion whenever at least one recipient is present.
                createEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageRecipientDataContract ent in ents)
                {
                    // Calls the recipient create overload for each element; a null element
                    // therefore ends up as a null item in the output list.
                    createEnts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return createEnts;
        }


        /// <summary>
	    /// Transforms a  MessageRecipientDataContract into a MessageRecipientUpdateDataContract
	    /// </summary>
	    /// <param name="ent">MessageRecipientDataContract instance to transform</param>
	    public static MessageRecipientUpdateDataContract TransformToUpdateAttributeGroup(MessageRecipientDataContract ent)
		{
			// Same null contract as the create variant: null in, null out.
			MessageRecipientUpdateDataContract updateEnt = null;

			if (ent != null)
			{
				updateEnt = new MessageRecipientUpdateDataContract();
				
				if (ent != null)
				{
				updateEnt.InternalUID = ent.InternalUID;
				}

				updateEnt.MessageBoxUniqueIdentifier = ent.MessageBoxUniqueIdentifier;
				updateEnt.Friendlyname = ent.Friendlyname;
				updateEnt.CompanyCode = ent.CompanyCode;
				updateEnt.Id = ent.Id;
				updateEnt.MessageRecipientsId = ent.MessageRecipientsId;
				// The update mapping for recipients equals the create mapping plus VersionNumber.
				updateEnt.VersionNumber = ent.VersionNumber;
			}

			return updateEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageRecipientDataContract to a CustomListDataContract of MessageRecipientUpdateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageRecipientDataContract to be transformed</param>
        public static CustomListDataContract<MessageRecipientUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MessageRecipientDataContract> ents)
        {
            CustomListDataContract<MessageRecipientUpdateDataContract> updateEnts = null;

            // With one recipient, the output holds one update contract. With zero recipients, the
            // method returns null even when the source reports HasMoreEntities.
            if (ents != null && ents.Count > 0)
            {
                updateEnts = new CustomListDataContract<MessageRecipientUpdateDataContract>();
                updateEnts.Items = new CustomList<MessageRecipientUpdateDataContract>();
                updateEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageRecipientDataContract ent in ents)
                {
                    // Output order follows the order in which the source list enumerates its
                    // elements.
                    updateEnts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return updateEnts;
        }

        /// <summary>
	    /// Transforms a  MessageTemplateDataContract into a MessageTemplateCreateDataContract
	    /// </summary>
	    /// <param name="ent">MessageTemplateDataContract instance to transform</param>
	    public static MessageTemplateCreateDataContract TransformToCreateAttributeGroup(MessageTemplateDataContract ent)
		{
			// Null in gives null out, so a template list containing a null entry produces a null
			// item rather than an exception in this method.
			MessageTemplateCreateDataContract createEnt = null;

			if (ent != null)
			{
				createEnt = new MessageTemplateCreateDataContract();
				
				if (ent != null)
				{
				createEnt.InternalUID = ent.InternalUID;
				}

				// Name, Description, Body, Type, ActivationState and DefaultLanguage are assigned
				// without checks. An empty or null Name in the source stays empty or null in the
				// result.
				createEnt.Name = ent.Name;
				createEnt.Description = ent.Description;
				createEnt.Body = ent.Body;
				createEnt.CompanyCode = ent.CompanyCode;
				createEnt.Type = ent.Type;
				createEnt.Id = ent.Id;
				// ActivationState is copied as it stands; this adapter neither activates nor
				// deactivates a template.
				createEnt.ActivationState = ent.ActivationState;
				createEnt.DefaultLanguage = ent.DefaultLanguage;
			}

			return createEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageTemplateDataContract to a CustomListDataContract of MessageTemplateCreateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageTemplateDataContract to be transformed</param>
        public static CustomListDataContract<MessageTemplateCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageTemplateDataContract> ents)
        {
            // Starts as null, and stays null for null or empty input.
            CustomListDataContract<MessageTemplateCreateDataContract> createEnts = null;

            if (ents != null && ents.Count > 0)
            {
                createEnts = new CustomListDataContract<MessageTemplateCreateDataContract>();
                createEnts.Items = new CustomList<MessageTemplateCreateDataContract>();
                // HasMoreEntities comes from the source list, so a partial page keeps its flag
                // once converted.
                createEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageTemplateDataContract ent in ents)
                {
                    // Delegates to the template create overload chosen by the static type of ent.
                    createEnts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return createEnts;
        }


        /// <summary>
	    /// Transforms a  MessageTemplateDataContract into a MessageTemplateUpdateDataContract
	    /// </summary>
	    /// <param name="ent">MessageTemplateDataContract instance to transform</param>
	    public static MessageTemplateUpdateDataContract TransformToUpdateAttributeGroup(MessageTemplateDataContract ent)
		{
			// Returns null for a null template; otherwise returns a new update contract.
			MessageTemplateUpdateDataContract updateEnt = null;

			if (ent != null)
			{
				updateEnt = new MessageTemplateUpdateDataContract();
				
				if (ent != null)
				{
				updateEnt.InternalUID = ent.InternalUID;
				}

				updateEnt.Name = ent.Name;
				updateEnt.Description = ent.Description;
				updateEnt.Body = ent.Body;
				updateEnt.CompanyCode = ent.CompanyCode;
				updateEnt.Type = ent.Type;
				updateEnt.Id = ent.Id;
				updateEnt.ActivationState = ent.ActivationState;
				updateEnt.DefaultLanguage = ent.DefaultLanguage;
				// VersionNumber is the single field the template update mapping adds beyond the
				// template create mapping.
				updateEnt.VersionNumber = ent.VersionNumber;
			}

			return updateEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageTemplateDataContract to a CustomListDataContract of MessageTemplateUpdateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageTemplateDataContract to be transformed</param>
        public static CustomListDataContract<MessageTemplateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MessageTemplateDataContract> ents)
        {
            CustomListDataContract<MessageTemplateUpdateDataContract> updateEnts = null;

            // A null or empty template list produces null; a list of four templates produces four
            // update contracts in the same order.
            if (ents != null && ents.Count > 0)
            {
                updateEnts = new CustomListDataContract<MessageTemplateUpdateDataContract>();
                updateEnts.Items = new CustomList<MessageTemplateUpdateDataContract>();
                updateEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageTemplateDataContract ent in ents)
                {
                    // Each template is converted through the single-item update overload, so a
                    // change to that mapping also applies here.
                    updateEnts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return updateEnts;
        }

        /// <summary>
	    /// Transforms a  MessageBoxOwnerDataContract into a MessageBoxOwnerCreateDataContract
	    /// </summary>
	    /// <param name="ent">MessageBoxOwnerDataContract instance to transform</param>
	    public static MessageBoxOwnerCreateDataContract TransformToCreateAttributeGroup(MessageBoxOwnerDataContract ent)
		{
			// A null owner gives null; otherwise only a handful of fields are carried across.
			MessageBoxOwnerCreateDataContract createEnt = null;

			if (ent != null)
			{
				createEnt = new MessageBoxOwnerCreateDataContract();
				
				if (ent != null)
				{
				createEnt.InternalUID = ent.InternalUID;
				}

				// The owner create mapping copies OwnerCode, CompanyCode and Id, plus InternalUID
				// set above. Owners carry the fewest fields of the entities handled in this class.
				createEnt.OwnerCode = ent.OwnerCode;
				createEnt.CompanyCode = ent.CompanyCode;
				createEnt.Id = ent.Id;
			}

			// The returned object is new and independent of later changes to the reference held by
			// ent.
			return createEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageBoxOwnerDataContract to a CustomListDataContract of MessageBoxOwnerCreateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageBoxOwnerDataContract to be transformed</param>
        public static CustomListDataContract<MessageBoxOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageBoxOwnerDataContract> ents)
        {
            // Null until there is at least one owner to convert.
            CustomListDataContract<MessageBoxOwnerCreateDataContract> createEnts = null;

            if (ents != null && ents.Count > 0)
            {
                createEnts = new CustomListDataContract<MessageBoxOwnerCreateDataContract>();
                createEnts.Items = new CustomList<MessageBoxOwnerCreateDataContract>();
                // The paging flag is copied, not derived from how many owners are returned.
                createEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageBoxOwnerDataContract ent in ents)
                {
                    // One output item per owner, in enumeration order; null owners become null
                    // items.
                    createEnts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return createEnts;
        }


        /// <summary>
	    /// Transforms a  MessageBoxOwnerDataContract into a MessageBoxOwnerUpdateDataContract
	    /// </summary>
	    /// <param name="ent">MessageBoxOwnerDataContract instance to transform</param>
	    public static MessageBoxOwnerUpdateDataContract TransformToUpdateAttributeGroup(MessageBoxOwnerDataContract ent)
		{
			// Null in, null out, as in the create variant.
			MessageBoxOwnerUpdateDataContract updateEnt = null;

			if (ent != null)
			{
				updateEnt = new MessageBoxOwnerUpdateDataContract();
				
				if (ent != null)
				{
				updateEnt.InternalUID = ent.InternalUID;
				}

				updateEnt.OwnerCode = ent.OwnerCode;
				updateEnt.CompanyCode = ent.CompanyCode;
				updateEnt.Id = ent.Id;
				// The owner update mapping equals the owner create mapping plus VersionNumber.
				updateEnt.VersionNumber = ent.VersionNumber;
			}

			return updateEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageBoxOwnerDataContract to a CustomListDataContract of MessageBoxOwnerUpdateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageBoxOwnerDataContract to be transformed</param>
        public static CustomListDataContract<MessageBoxOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MessageBoxOwnerDataContract> ents)
        {
            CustomListDataContract<MessageBoxOwnerUpdateDataContract> updateEnts = null;

            // Returns null for null or empty input. For example, an owner list with Count 0 gives
            // null even when HasMoreEntities is true.
            if (ents != null && ents.Count > 0)
            {
                updateEnts = new CustomListDataContract<MessageBoxOwnerUpdateDataContract>();
                updateEnts.Items = new CustomList<MessageBoxOwnerUpdateDataContract>();
                updateEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageBoxOwnerDataContract ent in ents)
                {
                    // Each owner is mapped by the single-item update overload above.
                    updateEnts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return updateEnts;
        }

        /// <summary>
	    /// Transforms a  MessageBoxDataContract into a MessageBoxCreateDataContract
	    /// </summary>
	    /// <param name="ent">MessageBoxDataContract instance to transform</param>
	    public static MessageBoxCreateDataContract TransformToCreateAttributeGroup(MessageBoxDataContract ent)
		{
			// A null box yields null; otherwise a new create contract receives the box fields.
			MessageBoxCreateDataContract createEnt = null;

			if (ent != null)
			{
				createEnt = new MessageBoxCreateDataContract();
				
				if (ent != null)
				{
				createEnt.InternalUID = ent.InternalUID;
				}

				// Address, AddressFriendlyname, the owner code pair, MessageBoxType, ExtraInfo,
				// ReadType and DefaultMessageType are assigned as they are. ExtraInfo is not
				// parsed or checked here.
				createEnt.Address = ent.Address;
				createEnt.AddressFriendlyname = ent.AddressFriendlyname;
				createEnt.MessageBoxOwnerCode = ent.MessageBoxOwnerCode;
				createEnt.MessageBoxOwnerCompanyCode = ent.MessageBoxOwnerCompanyCode;
				createEnt.MessageBoxType = ent.MessageBoxType;
				createEnt.ExtraInfo = ent.ExtraInfo;
				createEnt.ReadType = ent.ReadType;
				createEnt.DefaultMessageType = ent.DefaultMessageType;
				createEnt.Id = ent.Id;
			}

			// A non-null result always has InternalUID and Id taken from ent.
			return createEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageBoxDataContract to a CustomListDataContract of MessageBoxCreateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageBoxDataContract to be transformed</param>
        public static CustomListDataContract<MessageBoxCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageBoxDataContract> ents)
        {
            // Null or empty input returns null instead of an empty container.
            CustomListDataContract<MessageBoxCreateDataContract> createEnts = null;

            if (ents != null && ents.Count > 0)
            {
                createEnts = new CustomListDataContract<MessageBoxCreateDataContract>();
                createEnts.Items = new CustomList<MessageBoxCreateDataContract>();
                // HasMoreEntities is passed through from the source list.
                createEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageBoxDataContract ent in ents)
                {
                    // The box create overload is chosen by the static type of ent,
                    // MessageBoxDataContract.
                    createEnts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return createEnts;
        }


        /// <summary>
	    /// Transforms a  MessageBoxDataContract into a MessageBoxUpdateDataContract
	    /// </summary>
	    /// <param name="ent">MessageBoxDataContract instance to transform</param>
	    public static MessageBoxUpdateDataContract TransformToUpdateAttributeGroup(MessageBoxDataContract ent)
		{
			// Null ent gives null; the update contract is built only for a real source.
			MessageBoxUpdateDataContract updateEnt = null;

			if (ent != null)
			{
				updateEnt = new MessageBoxUpdateDataContract();
				
				if (ent != null)
				{
				updateEnt.InternalUID = ent.InternalUID;
				}

				updateEnt.Address = ent.Address;
				updateEnt.AddressFriendlyname = ent.AddressFriendlyname;
				updateEnt.MessageBoxOwnerCode = ent.MessageBoxOwnerCode;
				updateEnt.MessageBoxOwnerCompanyCode = ent.MessageBoxOwnerCompanyCode;
				updateEnt.MessageBoxType = ent.MessageBoxType;
				updateEnt.ExtraInfo = ent.ExtraInfo;
				updateEnt.ReadType = ent.ReadType;
				updateEnt.DefaultMessageType = ent.DefaultMessageType;
				updateEnt.Id = ent.Id;
				// VersionNumber is the one field added beyond the box create mapping.
				updateEnt.VersionNumber = ent.VersionNumber;
			}

			return updateEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageBoxDataContract to a CustomListDataContract of MessageBoxUpdateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageBoxDataContract to be transformed</param>
        public static CustomListDataContract<MessageBoxUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MessageBoxDataContract> ents)
        {
            CustomListDataContract<MessageBoxUpdateDataContract> updateEnts = null;

            // Two boxes in give two update contracts out, in the same order; zero boxes give null.
            if (ents != null && ents.Count > 0)
            {
                updateEnts = new CustomListDataContract<MessageBoxUpdateDataContract>();
                updateEnts.Items = new CustomList<MessageBoxUpdateDataContract>();
                updateEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageBoxDataContract ent in ents)
                {
                    // Delegates each box to the single-item update overload, so null boxes become
                    // null items.
                    updateEnts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return updateEnts;
        }

        /// <summary>
	    /// Transforms a  MessageQuestionDataContract into a MessageQuestionCreateDataContract
	    /// </summary>
	    /// <param name="ent">MessageQuestionDataContract instance to transform</param>
	    public static MessageQuestionCreateDataContract TransformToCreateAttributeGroup(MessageQuestionDataContract ent)
		{
			// A null question gives null.
			MessageQuestionCreateDataContract createEnt = null;

			if (ent != null)
			{
				createEnt = new MessageQuestionCreateDataContract();
				
				if (ent != null)
				{
				createEnt.InternalUID = ent.InternalUID;
				}

				// The question fields are copied without conversion. AddMoreQuestions and
				// RemoveQuestion are taken as stored; this method does not act on them.
				createEnt.QuestionTypeUniqueIdentifier = ent.QuestionTypeUniqueIdentifier;
				createEnt.Description = ent.Description;
				createEnt.Reply = ent.Reply;
				createEnt.AddMoreQuestions = ent.AddMoreQuestions;
				createEnt.RemoveQuestion = ent.RemoveQuestion;
				createEnt.Id = ent.Id;
				createEnt.MessageQuestionsId = ent.MessageQuestionsId;
			}

			// Returns a new create contract or null; the source question is not modified.
			return createEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageQuestionDataContract to a CustomListDataContract of MessageQuestionCreateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageQuestionDataContract to be transformed</param>
        public static CustomListDataContract<MessageQuestionCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageQuestionDataContract> ents)
        {
            // Null unless at least one question is present.
            CustomListDataContract<MessageQuestionCreateDataContract> createEnts = null;

            if (ents != null && ents.Count > 0)
            {
                createEnts = new CustomListDataContract<MessageQuestionCreateDataContract>();
                createEnts.Items = new CustomList<MessageQuestionCreateDataContract>();
                // The question list's paging flag is kept on the container.
                createEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageQuestionDataContract ent in ents)
                {
                    // Each question is converted by the question create overload, keeping input
                    // order.
                    createEnts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return createEnts;
        }


        /// <summary>
	    /// Transforms a  MessageQuestionDataContract into a MessageQuestionUpdateDataContract
	    /// </summary>
	    /// <param name="ent">MessageQuestionDataContract instance to transform</param>
	    public static MessageQuestionUpdateDataContract TransformToUpdateAttributeGroup(MessageQuestionDataContract ent)
		{
			// Null in, null out.
			MessageQuestionUpdateDataContract updateEnt = null;

			if (ent != null)
			{
				updateEnt = new MessageQuestionUpdateDataContract();
				
				if (ent != null)
				{
				updateEnt.InternalUID = ent.InternalUID;
				}

				updateEnt.QuestionTypeUniqueIdentifier = ent.QuestionTypeUniqueIdentifier;
				updateEnt.Description = ent.Description;
				updateEnt.Reply = ent.Reply;
				updateEnt.AddMoreQuestions = ent.AddMoreQuestions;
				updateEnt.RemoveQuestion = ent.RemoveQuestion;
				updateEnt.Id = ent.Id;
				updateEnt.MessageQuestionsId = ent.MessageQuestionsId;
				// VersionNumber is the only field the question update mapping adds beyond the
				// question create mapping.
				updateEnt.VersionNumber = ent.VersionNumber;
			}

			return updateEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageQuestionDataContract to a CustomListDataContract of MessageQuestionUpdateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageQuestionDataContract to be transformed</param>
        public static CustomListDataContract<MessageQuestionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MessageQuestionDataContract> ents)
        {
            CustomListDataContract<MessageQuestionUpdateDataContract> updateEnts = null;

            // Null or empty input returns null; for three questions, three update contracts come
            // back.
            if (ents != null && ents.Count > 0)
            {
                updateEnts = new CustomListDataContract<MessageQuestionUpdateDataContract>();
                updateEnts.Items = new CustomList<MessageQuestionUpdateDataContract>();
                updateEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageQuestionDataContract ent in ents)
                {
                    // Uses the single-item question update overload for every element.
                    updateEnts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return updateEnts;
        }

        /// <summary>
	    /// Transforms a  MessageDataContract into a MessageCreateDataContract
	    /// </summary>
	    /// <param name="ent">MessageDataContract instance to transform</param>
	    public static MessageCreateDataContract TransformToCreateAttributeGroup(MessageDataContract ent)
		{
			// A null message gives null; otherwise every mapped message property is copied into a
			// new create contract.
			MessageCreateDataContract createEnt = null;

			if (ent != null)
			{
				createEnt = new MessageCreateDataContract();
				
				if (ent != null)
				{
				createEnt.InternalUID = ent.InternalUID;
				}

				// This is the largest mapping in the class. Every line is a plain property
				// assignment with no conversion, so a property added to MessageDataContract
				// reaches the create shape only if a line is added here, and likewise in the
				// message update mapping.
				createEnt.UniqueIdentifier = ent.UniqueIdentifier;
				createEnt.isSent = ent.isSent;
				createEnt.isRead = ent.isRead;
				createEnt.isSigned = ent.isSigned;
				createEnt.isPublic = ent.isPublic;
				createEnt.isReply = ent.isReply;
				createEnt.DisableReply = ent.DisableReply;
				createEnt.ShouldCreateReceipt = ent.ShouldCreateReceipt;
				createEnt.Market = ent.Market;
				createEnt.SignedMessageFilename = ent.SignedMessageFilename;
				createEnt.SignedMessageKey = ent.SignedMessageKey;
				createEnt.SignatureKey = ent.SignatureKey;
				createEnt.Subject = ent.Subject;
				createEnt.HasAttachments = ent.HasAttachments;
				createEnt.EnableAttachments = ent.EnableAttachments;
				createEnt.ObjectReference = ent.ObjectReference;
				createEnt.MessageType = ent.MessageType;
				createEnt.MessageBody = ent.MessageBody;
				createEnt.MessageDate = ent.MessageDate;
				createEnt.SentByCompanyCode = ent.SentByCompanyCode;
				createEnt.SentByUserCode = ent.SentByUserCode;
				createEnt.SignedByUserCode = ent.SignedByUserCode;
				createEnt.From = ent.From;
				createEnt.FromFriendlyname = ent.FromFriendlyname;
				createEnt.BuyerPPI = ent.BuyerPPI;
				createEnt.SupplierPPI = ent.SupplierPPI;
				createEnt.FirstViewerUserCode = ent.FirstViewerUserCode;
				// FirstViewerUserCode and FirstViewerDate are copied as found; nothing here
				// records a first view.
				createEnt.FirstViewerDate = ent.FirstViewerDate;
				createEnt.MessageSide = ent.MessageSide;
				createEnt.SendOptions = ent.SendOptions;
				createEnt.MessageState = ent.MessageState;
				createEnt.ProcedureUniqueIdentifier = ent.ProcedureUniqueIdentifier;
				createEnt.ProcedureReference = ent.ProcedureReference;
				createEnt.ProcedureDescrition = ent.ProcedureDescrition;
				createEnt.ProcedureLink = ent.ProcedureLink;
				createEnt.AditionalInfo = ent.AditionalInfo;
				// Recipients, SignedMessage, MessageRecipientsGroup and Questions are assigned as
				// they are. They are not passed through this class's recipient or question
				// transforms, so whatever they hold reaches the create contract as assigned.
				createEnt.Recipients = ent.Recipients;
				createEnt.SignedMessage = ent.SignedMessage;
				createEnt.OriginalMessageId = ent.OriginalMessageId;
				createEnt.MessageRecipientsGroup = ent.MessageRecipientsGroup;
				createEnt.AddQuestions = ent.AddQuestions;
				createEnt.Questions = ent.Questions;
				createEnt.ShouldValidateQuestionsFields = ent.ShouldValidateQuestionsFields;
				createEnt.DocumentRefID = ent.DocumentRefID;
				createEnt.CopiedFromContractNotice = ent.CopiedFromContractNotice;
				createEnt.DeadlineToReplyDate = ent.DeadlineToReplyDate;
				createEnt.AsynchronousDocument = ent.AsynchronousDocument;
				createEnt.AmendmentUniqueIdentifier = ent.AmendmentUniqueIdentifier;
				createEnt.Id = ent.Id;
				// Id and MessageBoxMessagesId are the last fields copied; VersionNumber is not
				// part of the create mapping.
				createEnt.MessageBoxMessagesId = ent.MessageBoxMessagesId;
			}

			return createEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageDataContract to a CustomListDataContract of MessageCreateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageDataContract to be transformed</param>
        public static CustomListDataContract<MessageCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageDataContract> ents)
        {
            // Null or empty message lists give null.
            CustomListDataContract<MessageCreateDataContract> createEnts = null;

            if (ents != null && ents.Count > 0)
            {
                createEnts = new CustomListDataContract<MessageCreateDataContract>();
                createEnts.Items = new CustomList<MessageCreateDataContract>();
                // HasMoreEntities is copied from the message list before the loop.
                createEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageDataContract ent in ents)
                {
                    // Each message goes through the message create overload, so the nested values
                    // on each message are assigned in the same way.
                    createEnts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return createEnts;
        }


        /// <summary>
	    /// Transforms a  MessageDataContract into a MessageUpdateDataContract
	    /// </summary>
	    /// <param name="ent">MessageDataContract instance to transform</param>
	    public static MessageUpdateDataContract TransformToUpdateAttributeGroup(MessageDataContract ent)
		{
			// A null message gives null.
			MessageUpdateDataContract updateEnt = null;

			if (ent != null)
			{
				updateEnt = new MessageUpdateDataContract();
				
				if (ent != null)
				{
				updateEnt.InternalUID = ent.InternalUID;
				}

				updateEnt.UniqueIdentifier = ent.UniqueIdentifier;
				updateEnt.isSent = ent.isSent;
				updateEnt.isRead = ent.isRead;
				updateEnt.isSigned = ent.isSigned;
				updateEnt.isPublic = ent.isPublic;
				updateEnt.isReply = ent.isReply;
				updateEnt.DisableReply = ent.DisableReply;
				updateEnt.ShouldCreateReceipt = ent.ShouldCreateReceipt;
				updateEnt.Market = ent.Market;
				updateEnt.SignedMessageFilename = ent.SignedMessageFilename;
				updateEnt.SignedMessageKey = ent.SignedMessageKey;
				updateEnt.SignatureKey = ent.SignatureKey;
				updateEnt.Subject = ent.Subject;
				updateEnt.HasAttachments = ent.HasAttachments;
				updateEnt.EnableAttachments = ent.EnableAttachments;
				updateEnt.ObjectReference = ent.ObjectReference;
				updateEnt.MessageType = ent.MessageType;
				updateEnt.MessageBody = ent.MessageBody;
				updateEnt.MessageDate = ent.MessageDate;
				updateEnt.SentByCompanyCode = ent.SentByCompanyCode;
				updateEnt.SentByUserCode = ent.SentByUserCode;
				updateEnt.SignedByUserCode = ent.SignedByUserCode;
				updateEnt.From = ent.From;
				updateEnt.FromFriendlyname = ent.FromFriendlyname;
				updateEnt.BuyerPPI = ent.BuyerPPI;
				updateEnt.SupplierPPI = ent.SupplierPPI;
				updateEnt.FirstViewerUserCode = ent.FirstViewerUserCode;
				updateEnt.FirstViewerDate = ent.FirstViewerDate;
				updateEnt.MessageSide = ent.MessageSide;
				updateEnt.SendOptions = ent.SendOptions;
				updateEnt.MessageState = ent.MessageState;
				updateEnt.ProcedureUniqueIdentifier = ent.ProcedureUniqueIdentifier;
				updateEnt.ProcedureReference = ent.ProcedureReference;
				updateEnt.ProcedureDescrition = ent.ProcedureDescrition;
				updateEnt.ProcedureLink = ent.ProcedureLink;
				updateEnt.AditionalInfo = ent.AditionalInfo;
				// As in the create mapping, the nested recipient, group and question values are
				// assigned directly, with no per-item conversion.
				updateEnt.Recipients = ent.Recipients;
				updateEnt.SignedMessage = ent.SignedMessage;
				updateEnt.OriginalMessageId = ent.OriginalMessageId;
				updateEnt.MessageRecipientsGroup = ent.MessageRecipientsGroup;
				updateEnt.AddQuestions = ent.AddQuestions;
				updateEnt.Questions = ent.Questions;
				updateEnt.ShouldValidateQuestionsFields = ent.ShouldValidateQuestionsFields;
				updateEnt.DocumentRefID = ent.DocumentRefID;
				updateEnt.CopiedFromContractNotice = ent.CopiedFromContractNotice;
				updateEnt.DeadlineToReplyDate = ent.DeadlineToReplyDate;
				updateEnt.AsynchronousDocument = ent.AsynchronousDocument;
				updateEnt.AmendmentUniqueIdentifier = ent.AmendmentUniqueIdentifier;
				updateEnt.Id = ent.Id;
				updateEnt.MessageBoxMessagesId = ent.MessageBoxMessagesId;
				// VersionNumber is the only field the message update mapping adds beyond the
				// message create mapping.
				updateEnt.VersionNumber = ent.VersionNumber;
			}

			return updateEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageDataContract to a CustomListDataContract of MessageUpdateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageDataContract to be transformed</param>
        public static CustomListDataContract<MessageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MessageDataContract> ents)
        {
            CustomListDataContract<MessageUpdateDataContract> updateEnts = null;

            // Five messages in give five update contracts out; zero messages give null.
            if (ents != null && ents.Count > 0)
            {
                updateEnts = new CustomListDataContract<MessageUpdateDataContract>();
                updateEnts.Items = new CustomList<MessageUpdateDataContract>();
                updateEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageDataContract ent in ents)
                {
                    // Every message is converted by the single-item update overload above, in
                    // enumeration order.
                    updateEnts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return updateEnts;
        }

        /// <summary>
	    /// Transforms a  MessageQueueItemDataContract into a MessageQueueItemCreateDataContract
	    /// </summary>
	    /// <param name="ent">MessageQueueItemDataContract instance to transform</param>
	    public static MessageQueueItemCreateDataContract TransformToCreateAttributeGroup(MessageQueueItemDataContract ent)
		{
			// A null queue item gives null.
			MessageQueueItemCreateDataContract createEnt = null;

			if (ent != null)
			{
				createEnt = new MessageQueueItemCreateDataContract();
				
				if (ent != null)
				{
				createEnt.InternalUID = ent.InternalUID;
				}

				// Type, Data, RetryCounter, UserCode, CompanyCode and Application are copied as
				// found. RetryCounter is neither reset nor incremented, so a value of 2 in the
				// source is still 2 in the result.
				createEnt.Type = ent.Type;
				createEnt.Data = ent.Data;
				createEnt.RetryCounter = ent.RetryCounter;
				createEnt.UserCode = ent.UserCode;
				createEnt.CompanyCode = ent.CompanyCode;
				createEnt.Application = ent.Application;
				createEnt.Id = ent.Id;
			}

			// Returns a new create contract or null.
			return createEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageQueueItemDataContract to a CustomListDataContract of MessageQueueItemCreateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageQueueItemDataContract to be transformed</param>
        public static CustomListDataContract<MessageQueueItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageQueueItemDataContract> ents)
        {
            // Null or empty input returns null.
            CustomListDataContract<MessageQueueItemCreateDataContract> createEnts = null;

            if (ents != null && ents.Count > 0)
            {
                createEnts = new CustomListDataContract<MessageQueueItemCreateDataContract>();
                createEnts.Items = new CustomList<MessageQueueItemCreateDataContract>();
                // The queue list's HasMoreEntities is carried across.
                createEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageQueueItemDataContract ent in ents)
                {
                    // Each queue item is mapped by the queue item create overload.
                    createEnts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return createEnts;
        }


        /// <summary>
	    /// Transforms a  MessageQueueItemDataContract into a MessageQueueItemUpdateDataContract
	    /// </summary>
	    /// <param name="ent">MessageQueueItemDataContract instance to transform</param>
	    public static MessageQueueItemUpdateDataContract TransformToUpdateAttributeGroup(MessageQueueItemDataContract ent)
		{
			// A null queue item gives null.
			MessageQueueItemUpdateDataContract updateEnt = null;

			if (ent != null)
			{
				updateEnt = new MessageQueueItemUpdateDataContract();
				
				if (ent != null)
				{
				updateEnt.InternalUID = ent.InternalUID;
				}

				updateEnt.Type = ent.Type;
				updateEnt.Data = ent.Data;
				updateEnt.RetryCounter = ent.RetryCounter;
				updateEnt.UserCode = ent.UserCode;
				updateEnt.CompanyCode = ent.CompanyCode;
				updateEnt.Application = ent.Application;
				updateEnt.Id = ent.Id;
				// VersionNumber is the only field the queue item update mapping adds beyond the
				// queue item create mapping.
				updateEnt.VersionNumber = ent.VersionNumber;
			}

			return updateEnt;
		}

		 /// <summary>
        /// Transforms a CustomList of MessageQueueItemDataContract to a CustomListDataContract of MessageQueueItemUpdateDataContract
        /// </summary>
        /// <param name="ents">CustomList of MessageQueueItemDataContract to be transformed</param>
        public static CustomListDataContract<MessageQueueItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MessageQueueItemDataContract> ents)
        {
            CustomListDataContract<MessageQueueItemUpdateDataContract> updateEnts = null;

            // One queue item in gives one update contract out; an empty list gives null.
            if (ents != null && ents.Count > 0)
            {
                updateEnts = new CustomListDataContract<MessageQueueItemUpdateDataContract>();
                updateEnts.Items = new CustomList<MessageQueueItemUpdateDataContract>();
                updateEnts.HasMoreEntities = ents.HasMoreEntities;

                foreach (MessageQueueItemDataContract ent in ents)
                {
                    // Delegates to the single-item queue item update overload, keeping input order
                    // and passing null elements through as null items.
                    updateEnts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return updateEnts;
        }

    }
}
