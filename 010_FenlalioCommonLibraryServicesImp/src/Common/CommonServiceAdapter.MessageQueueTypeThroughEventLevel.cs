/*
 * Converts enumeration values between the entity layer (Entities.Common) and the service contract
 * layer (Services.Contracts.Common) for five enum pairs: content item search order, message queue
 * type, date-rule working days, budget origin and event level. Each conversion matches members by
 * name through a chain of equality checks, so it does not depend on the numeric values of either
 * enum, and it throws NotSupportedException for any value that has no branch. Nullable overloads
 * map null to null. List overloads turn a null or empty list into null, copy the HasMoreEntities
 * flag and convert each element through Transform. Because every method is a static overload named
 * Transform, the static type of the argument (nullable or not, list or scalar, entity or contract)
 * is what selects the conversion.
 */
using System;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        #region Common ContentItemSearchOrderParamDataContract

        /// <summary>
        /// Transforms ContentItemSearchOrderParamEnum to ContentItemSearchOrderParamDataContract.
        /// </summary>
        /// <param name="enumValue">ContentItemSearchOrderParamEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract? Transform(
            Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum? enumValue)
        {
            // A null input is passed through as null instead of being treated as an error, so
            // callers can forward an unset search order without checking it first.
            if (enumValue != null)
            {
                // Each branch compares against an entity member and returns the contract member of
                // the same name; the match is by name, so the two enums may number their members
                // differently without breaking the mapping.
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.NameASC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.NameASC;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.NameDESC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.NameDESC;
                }
                // The Name_CZ pair is checked separately from the plain NameASC/NameDESC pair, so
                // each of the four name orderings keeps its own contract member.
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.Name_CZ_ASC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.Name_CZ_ASC;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.Name_CZ_DESC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.Name_CZ_DESC;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.DescriptionASC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.DescriptionASC;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.DescriptionDESC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.DescriptionDESC;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.CodeASC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.CodeASC;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.CodeDESC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.CodeDESC;
                }
                // Date orderings come in two pairs, creation date and version date, each with
                // ascending and descending members mapped one to one.
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.CreateDateASC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.CreateDateASC;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.CreateDateDESC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.CreateDateDESC;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.VersionDateASC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.VersionDateASC;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.VersionDateDESC)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.VersionDateDESC;
                }
                // Reached only when the value is non-null but matches none of the twelve branches,
                // for example an integer cast to the enum that names no member; such values are
                // rejected rather than mapped to a default ordering.
                throw new NotSupportedException();
            }
            // Null out for null in: the caller sees "no ordering given" rather than an exception.
            return null;
        }

        /// <summary>
        /// Transforms ContentItemSearchOrderParamEnum to ContentItemSearchOrderParamDataContract.
        /// </summary>
        /// <param name="enumList">Enumeration collection.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract
            > Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum> enumList)
        {
            // Starts as null so that a null or empty input list produces a null result instead of
            // an empty contract list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract> returnValue = null;

            // Both conditions must hold to build a result; with a list of zero elements the method
            // returns null, so callers cannot tell an empty input from a missing one by the
            // result.
            if (enumList != null && enumList.Count > 0)
            {
                // The contract wrapper and its Items list are created separately, and Items must
                // be assigned before the loop because the elements are added through
                // returnValue.Items.
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract>();
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract>();
                // The paging flag is copied from the input list so a caller reading the contract
                // still learns whether more entities exist beyond this page.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                // Every element goes through the single-value conversion; if any element has no
                // mapping, the NotSupportedException escapes and no partial list is returned.
                foreach (Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum value in enumList)
                {
                    returnValue.Items.Add(Transform(value));
                }
            }
            // Either null (no input or no elements) or a contract list with one converted item per
            // input element.
            return returnValue;
        }
        #endregion

        #region MessageQueueTypeEnum

        /// <summary>
        /// Transforms MessageQueueTypeDataContract to MessageQueueTypeEnum.
        /// </summary>
        /// <param name="enumDcValue">MessageQueueTypeDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract enumDcValue)
        {
            // The message queue contract has a single mapped member, Email, so this is the only
            // value that converts.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract.Email)
            {
                return Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum.Email;
            }
            // Any other contract value, for example one cast from an integer that names no member,
            // ends here with NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms MessageQueueTypeDataContract to MessageQueueTypeEnum.
        /// </summary>
        /// <param name="enumDcValue">MessageQueueTypeDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract? enumDcValue)
        {
            // Null in, null out; only a present value is checked against the Email mapping.
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract.Email)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum.Email;
                }
                // A non-null value other than Email is rejected rather than silently turned into
                // null, so null keeps meaning "not supplied".
                throw new NotSupportedException();
            }
            // Returned only when the argument was null.
            return null;
        }

        /// <summary>
        /// Transforms MessageQueueTypeDataContract to MessageQueueTypeEnum.
        /// </summary> 
        /// <param name="enumDcListValue">MessageQueueTypeDataContract collection.</param>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum
            > Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract> enumDcListValue)
        {
            // Null is the result for both a null and an empty contract list.
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum> returnValue = null;

            // Count is read from the contract wrapper, while the loop below reads Items, so both
            // the wrapper and its Items are expected to describe the same elements.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // Unlike the entity-to-contract direction, the entity list is filled directly and
                // needs no separate Items list.
                returnValue = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum>();
                // Carries over the paging flag so the entity side still knows whether more results
                // exist.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Iterates the contract's Items collection; each element is a non-nullable
                // contract value, so the non-nullable overload is chosen below.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract value in enumDcListValue.Items)
                {
                    // A single unmapped element throws NotSupportedException and discards the
                    // whole partly built list.
                    returnValue.Add(Transform(value));
                }
            }
            // Null, or an entity list holding one converted value per input item.
            return returnValue;
        }

        /// <summary>
        /// Transforms MessageQueueTypeEnum to MessageQueueTypeDataContract.
        /// </summary>
        /// <param name="enumValue">MessageQueueTypeEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum enumValue)
        {
            // Mirror of the contract-to-entity mapping: Email is the only entity member with a
            // contract counterpart here.
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum.Email)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract.Email;
            }
            // Any entity value other than Email has no contract form in this mapping and is
            // rejected.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms MessageQueueTypeEnum to MessageQueueTypeDataContract.
        /// </summary>
        /// <param name="enumValue">MessageQueueTypeEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum? enumValue)
        {
            // A missing entity value becomes a missing contract value; no default is substituted.
            if (enumValue != null)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum.Email)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract.Email;
                }
                // Thrown for a non-null value that is not Email, matching the non-nullable
                // overload's behaviour.
                throw new NotSupportedException();
            }
            // Returned only for a null argument.
            return null;
        }

        /// <summary>
        /// Transforms MessageQueueTypeEnum to MessageQueueTypeDataContract.
        /// </summary>
        /// <param name="enumList">Enumeration collection.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract
            > Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum> enumList)
        {
            // Stays null when the entity list is null or has no elements.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract> returnValue = null;

            // An empty entity list yields null rather than an empty contract list, the same as the
            // other list conversions in this class.
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract>();
                // Items is created here because the contract wrapper is built empty and the loop
                // adds through Items.
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract>();
                // Preserves the paging indicator across the layer boundary.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum value in enumList)
                {
                    // Each entity value is converted one by one; the first unmapped value aborts
                    // the whole conversion with NotSupportedException.
                    returnValue.Items.Add(Transform(value));
                }
            }
            // Null, or a contract list whose Items hold one converted value per input element.
            return returnValue;
        }
        #endregion

        #region Date Rule Specific WorkingDays Enum Transform

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysDataContract to DateRuleSpecificWorkingDaysEnum.
        /// </summary>
        /// <param name="enumDcValue">DateRuleSpecificWorkingDaysDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum Transform(
            Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract enumDcValue)
        {
            // Two working-day schemes are mapped, ALL_WEEK and WORK_WEEK, each to the member of
            // the same name on the entity side.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.ALL_WEEK)
            {
                return Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.ALL_WEEK;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.WORK_WEEK)
            {
                return Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.WORK_WEEK;
            }
            // Any contract value other than ALL_WEEK or WORK_WEEK, such as an integer cast to the
            // enum, is rejected here.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysDataContract to DateRuleSpecificWorkingDaysEnum.
        /// </summary>
        /// <param name="enumDcValue">DateRuleSpecificWorkingDaysDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum? Transform(
            Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract? enumDcValue)
        {
            // Null is passed through so an unset working-day rule stays unset after conversion.
            if (enumDcValue != null)
            {
                // The checks run in order and return on the first match; with only two mapped
                // members, at most two comparisons are made before the throw.
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.ALL_WEEK)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.ALL_WEEK;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.WORK_WEEK)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.WORK_WEEK;
                }
                // A present but unmapped value throws instead of returning null, so null is never
                // produced for bad input.
                throw new NotSupportedException();
            }
            // Only reached when the argument itself was null.
            return null;
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysDataContract to DateRuleSpecificWorkingDaysEnum.
        /// </summary> 
        /// <param name="enumDcListValue">DateRuleSpecificWorkingDaysDataContract collection.</param>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum
            > Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract> enumDcListValue)
        {
            // Null result for a null or empty contract list.
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum> returnValue = null;

            // The count check guards the loop; a wrapper with zero elements never reaches the
            // Items enumeration.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum>();
                // The HasMoreEntities flag passes through unchanged from contract to entity list.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract value in enumDcListValue.Items)
                {
                    // Non-nullable overload per element; for example a list of [WORK_WEEK,
                    // ALL_WEEK] becomes an entity list of [WORK_WEEK, ALL_WEEK], while a list
                    // containing an unmapped value throws.
                    returnValue.Add(Transform(value));
                }
            }
            // Null, or the filled entity list.
            return returnValue;
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysEnum to DateRuleSpecificWorkingDaysDataContract.
        /// </summary>
        /// <param name="enumValue">DateRuleSpecificWorkingDaysEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract Transform(
            Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum enumValue)
        {
            // Entity-to-contract direction for working days; ALL_WEEK and WORK_WEEK each map to
            // the contract member of the same name.
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.ALL_WEEK)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.ALL_WEEK;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.WORK_WEEK)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.WORK_WEEK;
            }
            // An entity value outside the two mapped members cannot be expressed as a contract and
            // is rejected.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysEnum to DateRuleSpecificWorkingDaysDataContract.
        /// </summary>
        /// <param name="enumValue">DateRuleSpecificWorkingDaysEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract? Transform(
            Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum? enumValue)
        {
            // Null stays null; the mapping only runs for a value that is present.
            if (enumValue != null)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.ALL_WEEK)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.ALL_WEEK;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.WORK_WEEK)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.WORK_WEEK;
                }
                // Keeps the same rejection rule as the non-nullable overload for present values.
                throw new NotSupportedException();
            }
            // Returned only for a null argument.
            return null;
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysEnum to DateRuleSpecificWorkingDaysDataContract.
        /// </summary>
        /// <param name="enumList">Enumeration collection.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract
            > Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum> enumList)
        {
            // Null unless the input list exists and has elements.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract> returnValue = null;

            // Checks null before Count, so a null list never has its Count read.
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract>();
                // The contract wrapper starts without an Items list; adding through
                // returnValue.Items needs this assignment first.
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract>();
                // Copies the paging flag from the entity list to the contract.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum value in enumList)
                {
                    // Each element is converted with the non-nullable overload; an unmapped value
                    // stops the loop and no contract list is returned.
                    returnValue.Items.Add(Transform(value));
                }
            }
            // Null, or a contract list with one converted item per input element.
            return returnValue;
        }
        #endregion

        #region Budget Origin LOV Enum Transform

        /// <summary>
        /// Transforms BudgetOriginLOVDataContract to BudgetOriginLOVEnum.
        /// </summary>
        /// <param name="enumDcValue">BudgetOriginLOVDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum Transform(
            Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract enumDcValue)
        {
            // Six budget origins are mapped by name; the checks are tried in order and the first
            // equal member is returned.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.OwnResources)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.OwnResources;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.NationalTerritorialBudget)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.NationalTerritorialBudget;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Royalties)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Royalties;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.CreditResources)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.CreditResources;
            }
            // SGP is matched as a member name like the others; its meaning is not interpreted
            // here, only carried across.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.SGP)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.SGP;
            }
            // NotApplied is an ordinary mapped member, not a fallback: values that match no branch
            // still throw rather than becoming NotApplied.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.NotApplied)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.NotApplied;
            }
            // Any contract value other than the six listed members ends here with
            // NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms BudgetOriginLOVDataContract to BudgetOriginLOVEnum.
        /// </summary>
        /// <param name="enumDcValue">BudgetOriginLOVDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum? Transform(
            Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract? enumDcValue)
        {
            // A null budget origin converts to null, never to NotApplied.
            if (enumDcValue != null)
            {
                // Same six name-for-name branches as the non-nullable overload, applied to the
                // unwrapped value.
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.OwnResources)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.OwnResources;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.NationalTerritorialBudget)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.NationalTerritorialBudget;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Royalties)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Royalties;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.CreditResources)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.CreditResources;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.SGP)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.SGP;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.NotApplied)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.NotApplied;
                }
                // A present value outside the six members is rejected, so a bad value is never
                // hidden behind null.
                throw new NotSupportedException();
            }
            // Reached only when the argument was null.
            return null;
        }

        /// <summary>
        /// Transforms BudgetOriginLOVDataContract to BudgetOriginLOVEnum.
        /// </summary> 
        /// <param name="enumDcListValue">BudgetOriginLOVDataContract collection.</param>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum
            > Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract> enumDcListValue)
        {
            // Null result for a null or empty contract list.
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum> returnValue = null;

            // An input with zero elements produces null, matching the other list conversions here.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum>();
                // The paging flag is passed on unchanged.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Each contract element is converted through the non-nullable overload; the first
                // one without a mapping throws and the list is discarded.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract value in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(value));
                }
            }
            // Null, or an entity list with one budget origin per input element.
            return returnValue;
        }

        /// <summary>
        /// Transforms BudgetOriginLOVEnum to BudgetOriginLOVDataContract.
        /// </summary>
        /// <param name="enumValue">BudgetOriginLOVEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract Transform(
            Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum enumValue)
        {
            // Reverse of the contract-to-entity mapping, member for member over the same six
            // names.
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.OwnResources)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.OwnResources;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.NationalTerritorialBudget)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.NationalTerritorialBudget;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Royalties)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Royalties;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.CreditResources)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.CreditResources;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.SGP)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.SGP;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.NotApplied)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.NotApplied;
            }
            // Any entity value outside the six mapped members has no contract form and is
            // rejected.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms BudgetOriginLOVEnum to BudgetOriginLOVDataContract.
        /// </summary>
        /// <param name="enumValue">BudgetOriginLOVEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract? Transform(
            Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum? enumValue)
        {
            // Null in gives null out; only a present value is mapped.
            if (enumValue != null)
            {
                // The same ordered chain of six comparisons as the non-nullable overload, run on
                // the unwrapped value.
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.OwnResources)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.OwnResources;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.NationalTerritorialBudget)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.NationalTerritorialBudget;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Royalties)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Royalties;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.CreditResources)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.CreditResources;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.SGP)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.SGP;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.NotApplied)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.NotApplied;
                }
                // Present but unmapped values throw instead of returning null.
                throw new NotSupportedException();
            }
            // Returned only for a null argument.
            return null;
        }

        /// <summary>
        /// Transforms BudgetOriginLOVEnum to BudgetOriginLOVDataContract.
        /// </summary>
        /// <param name="enumList">Enumeration collection.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract
            > Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum> enumList)
        {
            // Remains null for a null or empty entity list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract> returnValue = null;

            // Both null and zero-length inputs skip construction entirely.
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract>();
                // The wrapper's Items list must exist before the loop adds converted values to it.
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract>();
                // The HasMoreEntities flag moves across so paging still works on the contract
                // side.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum value in enumList)
                {
                    // Elements are converted one at a time; for example [OwnResources, Royalties]
                    // becomes contract items [OwnResources, Royalties], and a value without a
                    // branch aborts the whole call.
                    returnValue.Items.Add(Transform(value));
                }
            }
            // Null, or the filled contract list.
            return returnValue;
        }
        #endregion

        #region EventLevelEnum

        /// <summary>
        /// Transforms EventLevelDataContract to EventLevelEnum.
        /// </summary>
        /// <param name="enumDcValue">EventLevelDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract enumDcValue)
        {
            // Three event levels are mapped by name, Object, Attribute and All; All is treated as
            // just another member, not as a catch-all for unknown values.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Object)
            {
                return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Object;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Attribute)
            {
                return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Attribute;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.All)
            {
                return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.All;
            }
            // Any contract value that is not one of the three listed members is rejected with
            // NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms EventLevelDataContract to EventLevelEnum.
        /// </summary>
        /// <param name="enumDcValue">EventLevelDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract? enumDcValue)
        {
            // A null event level converts to null rather than to All.
            if (enumDcValue != null)
            {
                // The three checks run in order and return on the first match, the same as the
                // non-nullable overload.
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Object)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Object;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Attribute)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Attribute;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.All)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.All;
                }
                // A present but unmapped value throws, so null in the result always means the
                // input was null.
                throw new NotSupportedException();
            }
            // Reached only when the argument was null.
            return null;
        }

        /// <summary>
        /// Transforms EventLevelDataContract to EventLevelEnum.
        /// </summary> 
        /// <param name="enumDcListValue">EventLevelDataContract collection.</param>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum
            > Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract> enumDcListValue)
        {
            // Null result for a null or empty contract list.
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum> returnValue = null;

            // Zero elements give null, so the caller must handle null rather than expect an empty
            // list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum>();
                // Carries the paging flag from contract to entity list.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Iterates the contract Items; each non-nullable element selects the non-nullable
                // overload, and an unmapped one throws and discards the partial list.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract value in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(value));
                }
            }
            // Null, or an entity list with one event level per input element.
            return returnValue;
        }

        /// <summary>
        /// Transforms EventLevelEnum to EventLevelDataContract.
        /// </summary>
        /// <param name="enumValue">EventLevelEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum enumValue)
        {
            // Entity-to-contract mapping for event levels, matching Object, Attribute and All by
            // name.
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Object)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Object;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Attribute)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Attribute;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.All)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.All;
            }
            // Any entity value other than the three mapped members cannot be sent as a contract
            // and is rejected.
            throw new NotSupportedException();
        }
        #endregion

    }
}
