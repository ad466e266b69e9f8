/*
 * Converts message states and message types between the domain enums (MessageStateEnum,
 * MessageTypeEnum) and their data contract enums, for single values, nullable values and lists.
 * Each single-value overload maps one member to the same-named member through an if/else chain and
 * throws NotSupportedException for anything else. The nullable overloads return null for null and
 * otherwise apply the same mapping. The list overloads call the single-value overload for each
 * item and carry HasMoreEntities across, so a member added to either enum needs a new branch in
 * every chain for that pair.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a domain list from a data contract list, converting each item with the
        /// single-value Transform overload for MessageStateDataContract. A null or empty input
        /// returns null, not an empty list, so callers must check for null.
        /// </summary>
        public static CustomList<MessageStateEnum> Transform(CustomListDataContract<MessageStateDataContract> enumDcListValue)
        {
            CustomList<MessageStateEnum> enumList = null;
            // Count is read from the contract, but the loop enumerates its Items. A contract whose
            // Count is zero yields null even if Items were set.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<MessageStateEnum>();
                // The paging flag is copied before the loop, so a list of [New, Read] with
                // HasMoreEntities true becomes a two-item domain list that still reports more
                // entities.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // An item outside the mapped members makes the per-item Transform throw partway
                // through, and the partly built list is then discarded.
                foreach (MessageStateDataContract enumDcValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Maps the five known states by name. Because an enum variable can hold any integer of its
        /// underlying type, an undefined value such as one cast from an unknown number reaches the
        /// final else and throws.
        /// </summary>
        public static MessageStateDataContract Transform(MessageStateEnum enumValue)
        {
            if (enumValue == MessageStateEnum.New)
            {
                return MessageStateDataContract.New;
            }
            else if (enumValue == MessageStateEnum.Read)
            {
                return MessageStateDataContract.Read;
            }
            else if (enumValue == MessageStateEnum.Sent)
            {
                return MessageStateDataContract.Sent;
            }
            else if (enumValue == MessageStateEnum.Draft)
            {
                return MessageStateDataContract.Draft;
            }
            else if (enumValue == MessageStateEnum.Replied)
            {
                return MessageStateDataContract.Replied;
            }
            else
            {
                // Throwing here means an unmapped state cannot pass silently as a default contract
                // value.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Mirrors the non-nullable chain instead of calling it, so both chains must be edited
        /// together when a state is added.
        /// </summary>
        public static MessageStateDataContract? Transform(MessageStateEnum? enumValue)
        {
            // A null input skips the mapping and returns null, so null is never treated as an
            // unsupported value.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == MessageStateEnum.New)
                {
                    return MessageStateDataContract.New;
                }
                else if (enumValue.Value == MessageStateEnum.Read)
                {
                    return MessageStateDataContract.Read;
                }
                else if (enumValue.Value == MessageStateEnum.Sent)
                {
                    return MessageStateDataContract.Sent;
                }
                else if (enumValue.Value == MessageStateEnum.Draft)
                {
                    return MessageStateDataContract.Draft;
                }
                else if (enumValue.Value == MessageStateEnum.Replied)
                {
                    return MessageStateDataContract.Replied;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            // Reached only when the input has no value.
            return null;
        }

        /// <summary>
        /// The reverse of the contract-to-domain list conversion. A null or empty domain list gives
        /// null, and otherwise the result gets a fresh Items list.
        /// </summary>
        public static CustomListDataContract<MessageStateDataContract> Transform(CustomList<MessageStateEnum> enumList)
        {
            CustomListDataContract<MessageStateDataContract> enumDcList = null;
            // When an empty list comes back as null, the caller cannot tell an empty list from a
            // missing one.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<MessageStateDataContract>();
                // Items is created here before any Add call, because the loop below writes into
                // it.
                enumDcList.Items = new CustomList<MessageStateDataContract>();
                // The paging flag travels with the items, so a paged list keeps its "more to
                // fetch" marker in the contract form.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (MessageStateEnum enumValue in enumList)
                {
                    // enumValue is a non-nullable MessageStateEnum, so C# overload resolution
                    // picks the non-nullable Transform, which throws on unmapped values rather
                    // than returning null.
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Maps each of the twelve message type contract members to the domain member with the same
        /// name. Order in the chain does not matter because each branch tests one distinct value.
        /// </summary>
        public static MessageTypeEnum Transform(MessageTypeDataContract enumDcValue)
        {
            if (enumDcValue == MessageTypeDataContract.FinalReport)
            {
                return MessageTypeEnum.FinalReport;
            }
            else if (enumDcValue == MessageTypeDataContract.ErrorsAndOmissions)
            {
                return MessageTypeEnum.ErrorsAndOmissions;
            }
            else if (enumDcValue == MessageTypeDataContract.Clarifications)
            {
                return MessageTypeEnum.Clarifications;
            }
            else if (enumDcValue == MessageTypeDataContract.General)
            {
                return MessageTypeEnum.General;
            }
            else if (enumDcValue == MessageTypeDataContract.PreliminaryReport)
            {
                return MessageTypeEnum.PreliminaryReport;
            }
            else if (enumDcValue == MessageTypeDataContract.Objections)
            {
                return MessageTypeEnum.Objections;
            }
            else if (enumDcValue == MessageTypeDataContract.Announcements)
            {
                return MessageTypeEnum.Announcements;
            }
            else if (enumDcValue == MessageTypeDataContract.ProcedureDocuments)
            {
                return MessageTypeEnum.ProcedureDocuments;
            }
            else if (enumDcValue == MessageTypeDataContract.ProcedureAssessmentReport)
            {
                return MessageTypeEnum.ProcedureAssessmentReport;
            }
            else if (enumDcValue == MessageTypeDataContract.WorkflowApproval)
            {
                return MessageTypeEnum.WorkflowApproval;
            }
            else if (enumDcValue == MessageTypeDataContract.APPWorkflowApproval)
            {
                return MessageTypeEnum.APPWorkflowApproval;
            }
            else if (enumDcValue == MessageTypeDataContract.APPPublish)
            {
                return MessageTypeEnum.APPPublish;
            }
            else
            {
                // Any contract value not listed above, including undefined integers, raises
                // NotSupportedException instead of falling back to a default type.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the contract-to-domain type mapping. It repeats the twelve branches of
        /// the non-nullable overload, so a new type must be added to both.
        /// </summary>
        public static MessageTypeEnum? Transform(MessageTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == MessageTypeDataContract.FinalReport)
                {
                    return MessageTypeEnum.FinalReport;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.ErrorsAndOmissions)
                {
                    return MessageTypeEnum.ErrorsAndOmissions;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.Clarifications)
                {
                    return MessageTypeEnum.Clarifications;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.General)
                {
                    return MessageTypeEnum.General;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.PreliminaryReport)
                {
                    return MessageTypeEnum.PreliminaryReport;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.Objections)
                {
                    return MessageTypeEnum.Objections;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.Announcements)
                {
                    return MessageTypeEnum.Announcements;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.ProcedureDocuments)
                {
                    return MessageTypeEnum.ProcedureDocuments;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.ProcedureAssessmentReport)
                {
                    return MessageTypeEnum.ProcedureAssessmentReport;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.WorkflowApproval)
                {
                    return MessageTypeEnum.WorkflowApproval;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.APPWorkflowApproval)
                {
                    return MessageTypeEnum.APPWorkflowApproval;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.APPPublish)
                {
                    return MessageTypeEnum.APPPublish;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            // A null contract value converts to a null domain value.
            return null;
        }

        /// <summary>
        /// Converts a contract list of types into a domain list. As with states, null or empty
        /// input returns null, and HasMoreEntities is copied from the contract.
        /// </summary>
        public static CustomList<MessageTypeEnum> Transform(CustomListDataContract<MessageTypeDataContract> enumDcListValue)
        {
            CustomList<MessageTypeEnum> enumList = null;
            // Count is checked on the contract, while the loop below enumerates Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<MessageTypeEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (MessageTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    // enumDcValue is non-nullable, so this calls the throwing single-value
                    // overload at 106. One unsupported item aborts the whole conversion.
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Domain-to-contract type mapping, the inverse of the overload at 106. Converting a value
        /// to contract form and back returns the value it started with.
        /// </summary>
        public static MessageTypeDataContract Transform(MessageTypeEnum enumValue)
        {
            if (enumValue == MessageTypeEnum.FinalReport)
            {
                return MessageTypeDataContract.FinalReport;
            }
            else if (enumValue == MessageTypeEnum.ErrorsAndOmissions)
            {
                return MessageTypeDataContract.ErrorsAndOmissions;
            }
            else if (enumValue == MessageTypeEnum.Clarifications)
            {
                return MessageTypeDataContract.Clarifications;
            }
            else if (enumValue == MessageTypeEnum.General)
            {
                return MessageTypeDataContract.General;
            }
            else if (enumValue == MessageTypeEnum.PreliminaryReport)
            {
                return MessageTypeDataContract.PreliminaryReport;
            }
            else if (enumValue == MessageTypeEnum.Objections)
            {
                return MessageTypeDataContract.Objections;
            }
            else if (enumValue == MessageTypeEnum.Announcements)
            {
                return MessageTypeDataContract.Announcements;
            }
            else if (enumValue == MessageTypeEnum.ProcedureDocuments)
            {
                return MessageTypeDataContract.ProcedureDocuments;
            }
            else if (enumValue == MessageTypeEnum.ProcedureAssessmentReport)
            {
                return MessageTypeDataContract.ProcedureAssessmentReport;
            }
            else if (enumValue == MessageTypeEnum.WorkflowApproval)
            {
                return MessageTypeDataContract.WorkflowApproval;
            }
            else if (enumValue == MessageTypeEnum.APPWorkflowApproval)
            {
                return MessageTypeDataContract.APPWorkflowApproval;
            }
            else if (enumValue == MessageTypeEnum.APPPublish)
            {
                return MessageTypeDataContract.APPPublish;
            }
            else
            {
                // Unmapped domain values throw NotSupportedException rather than sending an
                // undefined contract value.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable counterpart of the overload at 237. Null returns null, and any other value goes
        /// through its own copy of the twelve-branch chain.
        /// </summary>
        public static MessageTypeDataContract? Transform(MessageTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == MessageTypeEnum.FinalReport)
                {
                    return MessageTypeDataContract.FinalReport;
                }
                else if (enumValue.Value == MessageTypeEnum.ErrorsAndOmissions)
                {
                    return MessageTypeDataContract.ErrorsAndOmissions;
                }
                else if (enumValue.Value == MessageTypeEnum.Clarifications)
                {
                    return MessageTypeDataContract.Clarifications;
                }
                else if (enumValue.Value == MessageTypeEnum.General)
                {
                    return MessageTypeDataContract.General;
                }
                else if (enumValue.Value == MessageTypeEnum.PreliminaryReport)
                {
                    return MessageTypeDataContract.PreliminaryReport;
                }
                else if (enumValue.Value == MessageTypeEnum.Objections)
                {
                    return MessageTypeDataContract.Objections;
                }
                else if (enumValue.Value == MessageTypeEnum.Announcements)
                {
                    return MessageTypeDataContract.Announcements;
                }
                else if (enumValue.Value == MessageTypeEnum.ProcedureDocuments)
                {
                    return MessageTypeDataContract.ProcedureDocuments;
                }
                else if (enumValue.Value == MessageTypeEnum.ProcedureAssessmentReport)
                {
                    return MessageTypeDataContract.ProcedureAssessmentReport;
                }
                else if (enumValue.Value == MessageTypeEnum.WorkflowApproval)
                {
                    return MessageTypeDataContract.WorkflowApproval;
                }
                else if (enumValue.Value == MessageTypeEnum.APPWorkflowApproval)
                {
                    return MessageTypeDataContract.APPWorkflowApproval;
                }
                else if (enumValue.Value == MessageTypeEnum.APPPublish)
                {
                    return MessageTypeDataContract.APPPublish;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            // Only the no-value path reaches this line. Every valued path either returns or throws
            // above.
            return null;
        }

        /// <summary>
        /// Builds a contract list of types from a domain list. Null or empty input gives null, and
        /// otherwise the method creates the contract, its Items list and the paging flag before
        /// converting items in order.
        /// </summary>
        public static CustomListDataContract<MessageTypeDataContract> Transform(CustomList<MessageTypeEnum> enumList)
        {
            CustomListDataContract<MessageTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<MessageTypeDataContract>();
                // Items must exist before the loop adds to it.
                enumDcList.Items = new CustomList<MessageTypeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (MessageTypeEnum enumValue in enumList)
                {
                    // Items keep their input order because each converted value is appended as the
                    // domain list is enumerated.
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }
    }
}
