/*
 * Converts four enum families in both directions between their service data-contract form (the
 * ...DataContract types) and their entity form (the ...Enum types), as static Transform overloads,
 * so C# overload resolution picks the direction from the argument type. Single values are matched
 * member by member through if-chains that pair members of the same name, never by numeric cast, so
 * the two enums' underlying numbers need not agree; a value with no matching branch throws
 * NotSupportedException. Nullable overloads return null for null and otherwise run the same chain.
 * List overloads turn null or empty input into null, copy HasMoreEntities, and convert each
 * element in source order through a single-value overload, so one unmapped element aborts the
 * whole conversion. No state is kept between calls.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a nullable question-type contract value to the entity member of the same name; null
        /// gives null, and a non-null value outside the six branches throws. For example, contract
        /// MatrixQuestion fails the Open, Numeric, Logical and Acknowledge tests and returns entity
        /// MatrixQuestion at the fifth check.
        /// </summary>
        public static CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum? Transform(SimpleQuestionnaireQuestionTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == SimpleQuestionnaireQuestionTypeDataContract.OpenQuestion)
                {
                    return CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.OpenQuestion;
                }
                if (enumDcValue == SimpleQuestionnaireQuestionTypeDataContract.NumericQuestion)
                {
                    return CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.NumericQuestion;
                }
                if (enumDcValue == SimpleQuestionnaireQuestionTypeDataContract.LogicalQuestion)
                {
                    return CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.LogicalQuestion;
                }
                if (enumDcValue == SimpleQuestionnaireQuestionTypeDataContract.AcknowledgeQuestion)
                {
                    return CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.AcknowledgeQuestion;
                }
                if (enumDcValue == SimpleQuestionnaireQuestionTypeDataContract.MatrixQuestion)
                {
                    return CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.MatrixQuestion;
                }
                if (enumDcValue == SimpleQuestionnaireQuestionTypeDataContract.MultipleChoiceQuestion)
                {
                    return CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.MultipleChoiceQuestion;
                }
                // Reached only by a non-null value that none of the six branches accepts, such as
                // an undefined number cast to the contract enum or a member with no branch here;
                // throwing keeps it from becoming an arbitrary entity value.
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds an entity list from a contract list; the result is null, not an empty list, when
        /// the input is null or its Count is zero, so callers must check for null.
        /// </summary>
        public static CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum> Transform(CustomListDataContract<SimpleQuestionnaireQuestionTypeDataContract> enumDcListValue)
        {
            CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum>();
                // The paging flag is copied before any element is converted; with empty input the
                // flag is dropped along with the list, because null is returned instead.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Elements are read from the contract's Items collection, so output order matches
                // Items; an element that fails to convert throws out of the loop, and no partial
                // list reaches the caller.
                foreach (var enumDcValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Entity-to-contract direction for a plain value: each of the six entity members returns
        /// the contract member of the same name, and any other value, such as an undefined integer
        /// cast to the enum type, throws NotSupportedException.
        /// </summary>
        public static SimpleQuestionnaireQuestionTypeDataContract Transform(CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum enumValue)
        {
            if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.OpenQuestion)
            {
                return SimpleQuestionnaireQuestionTypeDataContract.OpenQuestion;
            }
            if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.NumericQuestion)
            {
                return SimpleQuestionnaireQuestionTypeDataContract.NumericQuestion;
            }
            if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.LogicalQuestion)
            {
                return SimpleQuestionnaireQuestionTypeDataContract.LogicalQuestion;
            }
            if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.AcknowledgeQuestion)
            {
                return SimpleQuestionnaireQuestionTypeDataContract.AcknowledgeQuestion;
            }
            if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.MatrixQuestion)
            {
                return SimpleQuestionnaireQuestionTypeDataContract.MatrixQuestion;
            }
            if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.MultipleChoiceQuestion)
            {
                return SimpleQuestionnaireQuestionTypeDataContract.MultipleChoiceQuestion;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// The same six-branch chain as the plain entity overload, written out again rather than
        /// delegated, so a member added to one chain must also be added to this one to keep them in
        /// step; null returns null before any comparison runs.
        /// </summary>
        public static SimpleQuestionnaireQuestionTypeDataContract? Transform(CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.OpenQuestion)
                {
                    return SimpleQuestionnaireQuestionTypeDataContract.OpenQuestion;
                }
                if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.NumericQuestion)
                {
                    return SimpleQuestionnaireQuestionTypeDataContract.NumericQuestion;
                }
                if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.LogicalQuestion)
                {
                    return SimpleQuestionnaireQuestionTypeDataContract.LogicalQuestion;
                }
                if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.AcknowledgeQuestion)
                {
                    return SimpleQuestionnaireQuestionTypeDataContract.AcknowledgeQuestion;
                }
                if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.MatrixQuestion)
                {
                    return SimpleQuestionnaireQuestionTypeDataContract.MatrixQuestion;
                }
                if (enumValue == CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum.MultipleChoiceQuestion)
                {
                    return SimpleQuestionnaireQuestionTypeDataContract.MultipleChoiceQuestion;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps converted question types in a new contract container, or returns null when the
        /// input list is null or holds no elements, so an empty input with HasMoreEntities set
        /// loses that flag.
        /// </summary>
        public static CustomListDataContract<SimpleQuestionnaireQuestionTypeDataContract> Transform(CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.SimpleQuestionnaireQuestionTypeEnum> enumList)
        {
            CustomListDataContract<SimpleQuestionnaireQuestionTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<SimpleQuestionnaireQuestionTypeDataContract>();
                // Items gets a fresh list before the loop so the converted values land in a list
                // created for this result.
                enumDcList.Items = new CommonLibrary.Collections.CustomList<SimpleQuestionnaireQuestionTypeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                // Each element goes through the plain entity-to-contract overload, keeping order:
                // [OpenQuestion, MatrixQuestion] with HasMoreEntities true yields Items
                // [OpenQuestion, MatrixQuestion] and HasMoreEntities true.
                foreach (var enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Maps the four validation message contract members to entity members of the same name.
        /// For example, contract Warning fails the Sucess and Info tests and returns entity
        /// Warning; any value outside the four throws.
        /// </summary>
        public static CommonLibrary.Entities.Common.ValidationMessageTypeEnum Transform(ValidationMessageTypeDataContract enumDcValue)
        {
            if (enumDcValue == ValidationMessageTypeDataContract.Sucess)
            {
                return CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Sucess;
            }
            if (enumDcValue == ValidationMessageTypeDataContract.Info)
            {
                return CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Info;
            }
            if (enumDcValue == ValidationMessageTypeDataContract.Warning)
            {
                return CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Warning;
            }
            if (enumDcValue == ValidationMessageTypeDataContract.Error)
            {
                return CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Error;
            }
            // Any contract value without a branch above ends here, so a member added to the
            // contract enum fails at run time until a branch is added.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the contract-to-entity validation mapping: null returns null, and a
        /// non-null value runs the same four checks in the same order, throwing when none matches.
        /// </summary>
        public static CommonLibrary.Entities.Common.ValidationMessageTypeEnum? Transform(ValidationMessageTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == ValidationMessageTypeDataContract.Sucess)
                {
                    return CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Sucess;
                }
                if (enumDcValue == ValidationMessageTypeDataContract.Info)
                {
                    return CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Info;
                }
                if (enumDcValue == ValidationMessageTypeDataContract.Warning)
                {
                    return CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Warning;
                }
                if (enumDcValue == ValidationMessageTypeDataContract.Error)
                {
                    return CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Error;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a contract list of validation message types to an entity list; null or empty
        /// input returns null rather than an empty list.
        /// </summary>
        public static CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.ValidationMessageTypeEnum> Transform(CustomListDataContract<ValidationMessageTypeDataContract> enumDcListValue)
        {
            CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.ValidationMessageTypeEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.ValidationMessageTypeEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumDcValue in enumDcListValue.Items)
                {
                    // The element is a plain contract value, so the exact-match non-nullable
                    // contract-to-entity overload converts it; an unmapped element throws and
                    // abandons the list being built.
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Entity-to-contract mapping for validation message types; Error, for instance, passes
        /// three failed tests before matching at the fourth, and an undefined entity value throws.
        /// </summary>
        public static ValidationMessageTypeDataContract Transform(CommonLibrary.Entities.Common.ValidationMessageTypeEnum enumValue)
        {
            if (enumValue == CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Sucess)
            {
                return ValidationMessageTypeDataContract.Sucess;
            }
            if (enumValue == CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Info)
            {
                return ValidationMessageTypeDataContract.Info;
            }
            if (enumValue == CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Warning)
            {
                return ValidationMessageTypeDataContract.Warning;
            }
            if (enumValue == CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Error)
            {
                return ValidationMessageTypeDataContract.Error;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null gives null; a non-null entity value takes the same four-branch path as the plain
        /// overload and throws when no branch matches.
        /// </summary>
        public static ValidationMessageTypeDataContract? Transform(CommonLibrary.Entities.Common.ValidationMessageTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Sucess)
                {
                    return ValidationMessageTypeDataContract.Sucess;
                }
                if (enumValue == CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Info)
                {
                    return ValidationMessageTypeDataContract.Info;
                }
                if (enumValue == CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Warning)
                {
                    return ValidationMessageTypeDataContract.Warning;
                }
                if (enumValue == CommonLibrary.Entities.Common.ValidationMessageTypeEnum.Error)
                {
                    return ValidationMessageTypeDataContract.Error;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a contract list of validation message types from an entity list, returning null
        /// for null or empty input.
        /// </summary>
        public static CustomListDataContract<ValidationMessageTypeDataContract> Transform(CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.ValidationMessageTypeEnum> enumList)
        {
            CustomListDataContract<ValidationMessageTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<ValidationMessageTypeDataContract>();
                enumDcList.Items = new CommonLibrary.Collections.CustomList<ValidationMessageTypeDataContract>();
                // The paging flag moves over unchanged, so a caller that pages through results
                // still sees whether more entries follow.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Each entity value is converted by the plain entity-to-contract overload, in
                    // the order the source list enumerates them.
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// ExecutionDocument is the only mapped member, so every other contract value, including an
        /// undefined number cast to the enum, throws NotSupportedException.
        /// </summary>
        public static CommonLibrary.Entities.Common.ContractDocumentTypeEnum Transform(ContractDocumentTypeDataContract enumDcValue)
        {
            if (enumDcValue == ContractDocumentTypeDataContract.ExecutionDocument)
            {
                return CommonLibrary.Entities.Common.ContractDocumentTypeEnum.ExecutionDocument;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through.
        /// </summary>
        public static CommonLibrary.Entities.Common.ContractDocumentTypeEnum? Transform(ContractDocumentTypeDataContract? enumDcValue)
        {
            // A non-null value must be ExecutionDocument to convert; anything else throws instead
            // of returning null, so null means only that the input was null.
            if (enumDcValue != null)
            {
                if (enumDcValue == ContractDocumentTypeDataContract.ExecutionDocument)
                {
                    return CommonLibrary.Entities.Common.ContractDocumentTypeEnum.ExecutionDocument;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        public static CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.ContractDocumentTypeEnum> Transform(CustomListDataContract<ContractDocumentTypeDataContract> enumDcListValue)
        {
            CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.ContractDocumentTypeEnum> enumList = null;
            // Null or empty gives null.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.ContractDocumentTypeEnum>();
                // HasMoreEntities is taken from the contract container; for example, one
                // ExecutionDocument with HasMoreEntities false gives a one-element entity list
                // with HasMoreEntities false.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumDcValue in enumDcListValue.Items)
                {
                    // Elements are converted one at a time through the single-value overload; any
                    // element other than ExecutionDocument throws and no list is returned.
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Entity-to-contract mapping with a single branch: entity ExecutionDocument becomes
        /// contract ExecutionDocument, and every other value throws.
        /// </summary>
        public static ContractDocumentTypeDataContract Transform(CommonLibrary.Entities.Common.ContractDocumentTypeEnum enumValue)
        {
            if (enumValue == CommonLibrary.Entities.Common.ContractDocumentTypeEnum.ExecutionDocument)
            {
                return ContractDocumentTypeDataContract.ExecutionDocument;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through unchanged here as well; a non-null entity value other than
        /// ExecutionDocument throws.
        /// </summary>
        public static ContractDocumentTypeDataContract? Transform(CommonLibrary.Entities.Common.ContractDocumentTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == CommonLibrary.Entities.Common.ContractDocumentTypeEnum.ExecutionDocument)
                {
                    return ContractDocumentTypeDataContract.ExecutionDocument;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Produces a contract list of document types, or null when the entity list is null or
        /// empty.
        /// </summary>
        public static CustomListDataContract<ContractDocumentTypeDataContract> Transform(CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.ContractDocumentTypeEnum> enumList)
        {
            CustomListDataContract<ContractDocumentTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<ContractDocumentTypeDataContract>();
                enumDcList.Items = new CommonLibrary.Collections.CustomList<ContractDocumentTypeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Items was assigned a new list just above, so each converted value is
                    // appended to it in source order.
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Maps the two vertical timeline contract members to entity members of the same name:
        /// Solid matches at the first test, Dashed at the second, and any other value throws
        /// NotSupportedException.
        /// </summary>
        public static CommonLibrary.Entities.Common.VerticalTimelineTypeEnum Transform(VerticalTimelineTypeDataContract enumDcValue)
        {
            if (enumDcValue == VerticalTimelineTypeDataContract.Solid)
            {
                return CommonLibrary.Entities.Common.VerticalTimelineTypeEnum.Solid;
            }
            if (enumDcValue == VerticalTimelineTypeDataContract.Dashed)
            {
                return CommonLibrary.Entities.Common.VerticalTimelineTypeEnum.Dashed;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null gives null; a non-null value must be Solid or Dashed, otherwise
        /// NotSupportedException is thrown rather than null returned.
        /// </summary>
        public static CommonLibrary.Entities.Common.VerticalTimelineTypeEnum? Transform(VerticalTimelineTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == VerticalTimelineTypeDataContract.Solid)
                {
                    return CommonLibrary.Entities.Common.VerticalTimelineTypeEnum.Solid;
                }
                if (enumDcValue == VerticalTimelineTypeDataContract.Dashed)
                {
                    return CommonLibrary.Entities.Common.VerticalTimelineTypeEnum.Dashed;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a contract list of timeline types to an entity list; null or empty input
        /// returns null, and a non-empty one copies HasMoreEntities before converting.
        /// </summary>
        public static CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.VerticalTimelineTypeEnum> Transform(CustomListDataContract<VerticalTimelineTypeDataContract> enumDcListValue)
        {
            CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.VerticalTimelineTypeEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.VerticalTimelineTypeEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumDcValue in enumDcListValue.Items)
                {
                    // Each element uses the plain contract-to-entity overload; [Dashed, Solid]
                    // becomes entity [Dashed, Solid], keeping order.
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Entity-to-contract mapping for timeline types: Solid and Dashed map by name, and an
        /// undefined entity value throws.
        /// </summary>
        public static VerticalTimelineTypeDataContract Transform(CommonLibrary.Entities.Common.VerticalTimelineTypeEnum enumValue)
        {
            if (enumValue == CommonLibrary.Entities.Common.VerticalTimelineTypeEnum.Solid)
            {
                return VerticalTimelineTypeDataContract.Solid;
            }
            if (enumValue == CommonLibrary.Entities.Common.VerticalTimelineTypeEnum.Dashed)
            {
                return VerticalTimelineTypeDataContract.Dashed;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// The nullable entity overload runs the same two checks after its null test; null returns
        /// null.
        /// </summary>
        public static VerticalTimelineTypeDataContract? Transform(CommonLibrary.Entities.Common.VerticalTimelineTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == CommonLibrary.Entities.Common.VerticalTimelineTypeEnum.Solid)
                {
                    return VerticalTimelineTypeDataContract.Solid;
                }
                if (enumValue == CommonLibrary.Entities.Common.VerticalTimelineTypeEnum.Dashed)
                {
                    return VerticalTimelineTypeDataContract.Dashed;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a contract list of timeline types from an entity list, giving null for null or
        /// empty input, so an empty list with HasMoreEntities true converts to null and the flag is
        /// lost.
        /// </summary>
        public static CustomListDataContract<VerticalTimelineTypeDataContract> Transform(CommonLibrary.Collections.CustomList<CommonLibrary.Entities.Common.VerticalTimelineTypeEnum> enumList)
        {
            CustomListDataContract<VerticalTimelineTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<VerticalTimelineTypeDataContract>();
                enumDcList.Items = new CommonLibrary.Collections.CustomList<VerticalTimelineTypeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Elements pass through the plain entity-to-contract overload in enumeration
                    // order; one unmapped value throws and the partly filled container is
                    // discarded.
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }
    }
}
