/*
 * Converts between the library's communications enumerations (InboxStateEnum,
 * CustomMailContactOwnerTypeEnum, MailOwnerSideEnum) and their service data-contract counterparts.
 * Every conversion is a static Transform overload chosen by argument type, so callers never name a
 * direction. The list overloads walk their input and call the matching single-value overload for
 * each element. The single-value mappings compare member by member instead of casting, so a value
 * no branch recognises raises NotSupportedException. Nullable overloads turn null into null, and
 * list overloads return null for both null and empty input while copying HasMoreEntities across;
 * no state is kept between calls.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Communications;
using ColDef = Fenlalio.CommonLibrary.Collections;
using ConEntities = Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Configuration;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    #region CommunicationsServiceAdapter class
    /// <summary>
    /// Communications service adapter
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        // Using partial class for adding this file manually
        
        #region Methods

        #region Enumerations

        #region InboxStateEnum
		public static ColDef.CustomList<InboxStateEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract> enumDcListValue)
        {
            // Stays null unless the incoming list has at least one element, so callers get null
            // rather than an empty list for both null and empty input and must check for null
            // before iterating.
            ColDef.CustomList<InboxStateEnum> enumList = null;
            // The Count test reads the contract wrapper while the loop walks its Items collection;
            // because && short-circuits, a null or zero-count input returns null without Items
            // being read.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new ColDef.CustomList<InboxStateEnum>();
                // The paging flag is copied from the source, so a partial page keeps reporting
                // that more entities exist; for example an input of [Received, Failed] with
                // HasMoreEntities true yields a two-element list whose HasMoreEntities is true.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Elements are appended in source order, so each position in the result matches
                // the same position in Items.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract item in enumDcListValue.Items)
                {
                    // Each element goes through the Transform overload that takes a single
                    // InboxStateDataContract; if that call throws, the exception leaves this
                    // method and the partly built list is never returned.
                    enumList.Add(Transform(item));
                }
            }

            return enumList;
        }		

        /// <summary>
        /// Maps a local inbox state to the contract member of the same name, so the two enums are
        /// matched by name and their underlying numbers need not line up.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract Transform(InboxStateEnum enumValue)
        {
            // Branches are tested top to bottom. An underlying value of 666, which none of the
            // named tests matches, is passed through unchanged by an integer cast; any other
            // unmatched value throws NotSupportedException. A member added to InboxStateEnum needs
            // a branch here and in the nullable overload below, or it will reach the throw.
            if (enumValue == InboxStateEnum.Received)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Received;
            else if (enumValue == InboxStateEnum.Processed)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Processed;
            else if (enumValue == InboxStateEnum.Failed)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Failed;
            else if (enumValue == InboxStateEnum.Receiving)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Receiving;
            else if (enumValue == InboxStateEnum.InProcess)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.InProcess;
            else if (enumValue == InboxStateEnum.Ignore)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Ignore;
			else if ((int)enumValue == 666)
                return (Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract)666;
            else
                throw new NotSupportedException();
        }

		/// <summary>
		/// Nullable form of the mapping above: null in gives null out, and a non-null value follows
		/// the same chain, including the 666 pass-through and the NotSupportedException for
		/// anything else.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract? Transform(InboxStateEnum? enumValue)
        {
            // The null test has to come first, because reading Value on an empty nullable throws
            // InvalidOperationException.
            if (enumValue != null)
            {
                // This chain repeats the one in the non-nullable overload instead of calling it,
                // so both copies must be changed together when members are added or renamed.
                if (enumValue.Value == InboxStateEnum.Received)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Received;
                else if (enumValue.Value == InboxStateEnum.Processed)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Processed;
                else if (enumValue.Value == InboxStateEnum.Failed)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Failed;
                else if (enumValue.Value == InboxStateEnum.Receiving)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Receiving;
                else if (enumValue.Value == InboxStateEnum.InProcess)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.InProcess;
                else if (enumValue.Value == InboxStateEnum.Ignore)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract.Ignore;
				else if ((int)enumValue.Value == 666)
                    return (Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract)666;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }
		
        /// <summary>
        /// Builds a contract list from a local list, converting each element with the non-nullable
        /// single-value overload.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract> Transform( ColDef.CustomList<InboxStateEnum> enumList)
        {
            // Remains null for null or empty input, which is what the caller receives in those
            // cases.
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                // The wrapper and its Items list are created only once there is at least one
                // element to convert.
                enumDcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract>();
                // Items gets a fresh list here so that the loop below can add into it.
                enumDcList.Items = new ColDef.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxStateDataContract>();
                // Carries the paging flag over; for example a local list [Processed] with the flag
                // false becomes a contract whose Items holds one Processed entry and whose
                // HasMoreEntities is false.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (InboxStateEnum enumItem in enumList)
                {
                    // An unmapped state throws from the single-value overload, so a contract with
                    // only some of the elements converted is never returned.
                    enumDcList.Items.Add(Transform(enumItem));
                }
            }

            // Either null or a wrapper holding exactly as many items as the input, in the same
            // order.
            return enumDcList;
        }		
        #endregion

		#region CustomMailContactOwnerTypeEnum
        //adapter from service acual to local acual
        public static CustomMailContactOwnerTypeEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract enumDcValue)
        {
            // Maps a contract owner type to the local member of the same name. Twelve members are
            // tested in order and anything else throws NotSupportedException; unlike the
            // inbox-state mapping there is no numeric pass-through, so a member added to the
            // contract enum needs a branch here before it can be received.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.Company)
                return CustomMailContactOwnerTypeEnum.Company;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserMarkedInterestOpportunity)
                return CustomMailContactOwnerTypeEnum.UserMarkedInterestOpportunity;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.OpeningWorkflow)
                return CustomMailContactOwnerTypeEnum.OpeningWorkflow;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmissionRequest)
                return CustomMailContactOwnerTypeEnum.UserSubmissionRequest;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmitedReplies)
                return CustomMailContactOwnerTypeEnum.UserSubmitedReplies;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.InterestResponsibles)
                return CustomMailContactOwnerTypeEnum.InterestResponsibles;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.SpecificAddress)
                return CustomMailContactOwnerTypeEnum.SpecificAddress;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserFinalReportSent)
                return CustomMailContactOwnerTypeEnum.UserFinalReportSent;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserProcurementContractSent)
                return CustomMailContactOwnerTypeEnum.UserProcurementContractSent;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.ContractWorkflow)
                return CustomMailContactOwnerTypeEnum.ContractWorkflow;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmittedSpecificReply)
                return CustomMailContactOwnerTypeEnum.UserSubmittedSpecificReply;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserAcknowledgedSalesContract)
                return CustomMailContactOwnerTypeEnum.UserAcknowledgedSalesContract;
            else
                throw new NotSupportedException();
        }

		/// <summary>
		/// Nullable counterpart of the contract-to-local owner-type mapping: null returns null,
		/// otherwise the value is matched against the same twelve members.
		/// </summary>
		public static CustomMailContactOwnerTypeEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract? enumDcValue)
        {
            // Checked before Value is read, since reading Value on a null nullable throws.
            if (enumDcValue != null)
            {
                // The chain duplicates the non-nullable overload rather than delegating to it, so
                // new or renamed members must be added in both places.
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.Company)
                    return CustomMailContactOwnerTypeEnum.Company;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserMarkedInterestOpportunity)
                    return CustomMailContactOwnerTypeEnum.UserMarkedInterestOpportunity;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.OpeningWorkflow)
                    return CustomMailContactOwnerTypeEnum.OpeningWorkflow;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmissionRequest)
                    return CustomMailContactOwnerTypeEnum.UserSubmissionRequest;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmitedReplies)
                    return CustomMailContactOwnerTypeEnum.UserSubmitedReplies;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.InterestResponsibles)
                    return CustomMailContactOwnerTypeEnum.InterestResponsibles;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.SpecificAddress)
                    return CustomMailContactOwnerTypeEnum.SpecificAddress;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserFinalReportSent)
                    return CustomMailContactOwnerTypeEnum.UserFinalReportSent;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserProcurementContractSent)
                    return CustomMailContactOwnerTypeEnum.UserProcurementContractSent;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.ContractWorkflow)
                    return CustomMailContactOwnerTypeEnum.ContractWorkflow;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmittedSpecificReply)
                    return CustomMailContactOwnerTypeEnum.UserSubmittedSpecificReply;
				else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserAcknowledgedSalesContract)
                    return CustomMailContactOwnerTypeEnum.UserAcknowledgedSalesContract;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }
		
		/// <summary>
		/// Converts a contract list of owner types into a local list, returning null for a null or
		/// empty input instead of an empty list.
		/// </summary>
		public static ColDef.CustomList<CustomMailContactOwnerTypeEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract> enumDcListValue)
        {
            ColDef.CustomList<CustomMailContactOwnerTypeEnum> enumList = null;
            // The zero-count case is treated like null, so an empty contract list never produces
            // an empty local list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new ColDef.CustomList<CustomMailContactOwnerTypeEnum>();
                // Copies the paging flag first; for example a contract list [Company,
                // SpecificAddress] with HasMoreEntities true becomes a local list of those two
                // members with the flag still true.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract item in enumDcListValue.Items)
                {
                    // Calls the non-nullable contract-to-local overload per item; an unknown item
                    // throws out of this method and the partial list is dropped.
                    enumList.Add(Transform(item));
                }
            }

            // Null, or a list matching the input element for element.
            return enumList;
        }		

        /// <summary>
        /// Local-to-contract owner-type mapping by member name over the same twelve members; any
        /// other value, including a numeric value with no named member, throws
        /// NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract Transform(CustomMailContactOwnerTypeEnum enumValue)
        {
            // Order of the tests does not change the result because each branch compares against a
            // different member; only the final else decides what happens to unrecognised values.
            if (enumValue == CustomMailContactOwnerTypeEnum.Company)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.Company;
            else if (enumValue == CustomMailContactOwnerTypeEnum.UserMarkedInterestOpportunity)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserMarkedInterestOpportunity;
            else if (enumValue == CustomMailContactOwnerTypeEnum.OpeningWorkflow)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.OpeningWorkflow;
            else if (enumValue == CustomMailContactOwnerTypeEnum.UserSubmissionRequest)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmissionRequest;
            else if (enumValue == CustomMailContactOwnerTypeEnum.UserSubmitedReplies)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmitedReplies;
            else if (enumValue == CustomMailContactOwnerTypeEnum.InterestResponsibles)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.InterestResponsibles;
            else if (enumValue == CustomMailContactOwnerTypeEnum.SpecificAddress)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.SpecificAddress;
            else if (enumValue == CustomMailContactOwnerTypeEnum.UserFinalReportSent)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserFinalReportSent;
            else if (enumValue == CustomMailContactOwnerTypeEnum.UserProcurementContractSent)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserProcurementContractSent;
            else if (enumValue == CustomMailContactOwnerTypeEnum.ContractWorkflow)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.ContractWorkflow;
            else if (enumValue == CustomMailContactOwnerTypeEnum.UserSubmittedSpecificReply)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmittedSpecificReply;
            else if (enumValue == CustomMailContactOwnerTypeEnum.UserAcknowledgedSalesContract)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserAcknowledgedSalesContract;
            else
                throw new NotSupportedException();
        }
		
		/// <summary>
		/// Nullable local-to-contract owner-type mapping: null passes through as null, and non-null
		/// values use the same branch list as the non-nullable overload.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract? Transform(CustomMailContactOwnerTypeEnum? enumValue)
        {
            // Guards the Value reads below, which would throw on an empty nullable.
            if (enumValue != null)
            {
                // Kept in step by hand with the non-nullable chain; a member present in one chain
                // and not the other would convert in one overload and throw in the other.
                if (enumValue.Value == CustomMailContactOwnerTypeEnum.Company)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.Company;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.UserMarkedInterestOpportunity)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserMarkedInterestOpportunity;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.OpeningWorkflow)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.OpeningWorkflow;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.UserSubmissionRequest)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmissionRequest;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.UserSubmitedReplies)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmitedReplies;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.InterestResponsibles)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.InterestResponsibles;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.SpecificAddress)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.SpecificAddress;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.UserFinalReportSent)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserFinalReportSent;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.UserProcurementContractSent)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserProcurementContractSent;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.ContractWorkflow)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.ContractWorkflow;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.UserSubmittedSpecificReply)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserSubmittedSpecificReply;
				else if (enumValue.Value == CustomMailContactOwnerTypeEnum.UserAcknowledgedSalesContract)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract.UserAcknowledgedSalesContract;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }
		
        /// <summary>
        /// Converts a local owner-type list into a contract list, giving null for null or empty
        /// input.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract> Transform( ColDef.CustomList<CustomMailContactOwnerTypeEnum> enumList)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract>();
                // Items is given its own list before the loop writes into it.
                enumDcList.Items = new ColDef.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract>();
                // Preserves the paging flag; for example a local list of three owner types with
                // HasMoreEntities false yields a contract with three Items and the flag false.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (CustomMailContactOwnerTypeEnum enumItem in enumList)
                {
                    // Each element goes through the non-nullable local-to-contract overload, so
                    // one unmapped value aborts the whole conversion with NotSupportedException.
                    enumDcList.Items.Add(Transform(enumItem));
                }
            }

            // Null when the input was null or empty, otherwise a contract whose item order matches
            // the input.
            return enumDcList;
        }		
        #endregion

		#region MailOwnerSideEnum
        //adapter from service acual to local acual
        public static MailOwnerSideEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract enumDcValue)
        {
            // Maps the three contract owner sides, Buyer, Supplier and None, to the local members
            // of the same names; any other value throws NotSupportedException rather than falling
            // back to None.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.Buyer)
                return MailOwnerSideEnum.Buyer;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.Supplier)
                return MailOwnerSideEnum.Supplier;
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.None)
                return MailOwnerSideEnum.None;
            else
                throw new NotSupportedException();
        }

		/// <summary>
		/// Nullable form of the contract-to-local owner-side mapping: null gives null, otherwise
		/// the same three-way match applies.
		/// </summary>
		public static MailOwnerSideEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract? enumDcValue)
        {
            // Must precede the Value reads below, which throw InvalidOperationException on an
            // empty nullable.
            if (enumDcValue != null)
            {
                // Repeats the non-nullable chain, so both must list the same members.
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.Buyer)
                    return MailOwnerSideEnum.Buyer;
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.Supplier)
                    return MailOwnerSideEnum.Supplier;
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.None)
                    return MailOwnerSideEnum.None;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }
		
		/// <summary>
		/// Converts a contract list of owner sides into a local list, with null for both a null
		/// input and a zero-count input.
		/// </summary>
		public static ColDef.CustomList<MailOwnerSideEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract> enumDcListValue)
        {
            ColDef.CustomList<MailOwnerSideEnum> enumList = null;
            // Short-circuit evaluation means Count is read only on a non-null wrapper, and Items
            // only when Count is above zero.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new ColDef.CustomList<MailOwnerSideEnum>();
                // The paging flag carries over; for example [Buyer, None] with HasMoreEntities
                // true becomes a two-element local list flagged true.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract item in enumDcListValue.Items)
                {
                    // Per-item conversion uses the non-nullable contract-to-local overload, so one
                    // unknown side throws and nothing is returned.
                    enumList.Add(Transform(item));
                }
            }

            // Either null or a list with the same count and order as the input items.
            return enumList;
        }		

        /// <summary>
        /// Local-to-contract owner-side mapping by member name: Buyer, Supplier and None each map
        /// to the matching contract member.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract Transform(MailOwnerSideEnum enumValue)
        {
            // Anything other than these three, such as an undefined cast value, throws
            // NotSupportedException instead of being passed through.
            if (enumValue == MailOwnerSideEnum.Buyer)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.Buyer;
            else if (enumValue == MailOwnerSideEnum.Supplier)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.Supplier;
            else if (enumValue == MailOwnerSideEnum.None)
                return Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.None;
            else
                throw new NotSupportedException();
        }
		
		/// <summary>
		/// Nullable local-to-contract owner-side mapping: null is returned as null, and non-null
		/// values use the three-way match.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract? Transform(MailOwnerSideEnum? enumValue)
        {
            // The Value reads below are only reached when a value is present, since reading Value
            // on an empty nullable throws.
            if (enumValue != null)
            {
                // Duplicates the non-nullable chain; a member added to MailOwnerSideEnum must be
                // added here as well.
                if (enumValue.Value == MailOwnerSideEnum.Buyer)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.Buyer;
                else if (enumValue.Value == MailOwnerSideEnum.Supplier)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.Supplier;
                else if (enumValue.Value == MailOwnerSideEnum.None)
                    return Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract.None;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }
		
        /// <summary>
        /// Converts a local owner-side list into a contract list, returning null for null or empty
        /// input.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract> Transform( ColDef.CustomList<MailOwnerSideEnum> enumList)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract> enumDcList = null;
            // An empty local list is treated the same as null, so callers never receive an empty
            // contract list.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract>();
                // Fresh Items list that the loop fills in input order.
                enumDcList.Items = new ColDef.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract>();
                // Keeps the paging flag; for example [Supplier] with HasMoreEntities false becomes
                // a contract with one Supplier item and the flag false.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (MailOwnerSideEnum enumItem in enumList)
                {
                    // Uses the non-nullable local-to-contract overload, so an unmapped side aborts
                    // the conversion with NotSupportedException.
                    enumDcList.Items.Add(Transform(enumItem));
                }
            }

            // Null, or a contract holding one converted item per input element.
            return enumDcList;
        }		
        #endregion

        #endregion

        #endregion
    }
    #endregion
}
