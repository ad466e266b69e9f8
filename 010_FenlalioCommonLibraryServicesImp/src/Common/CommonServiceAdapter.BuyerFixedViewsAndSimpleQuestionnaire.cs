/*
 * Maps enumeration values between internal enums and their data-contract counterparts, one member
 * to the member of the same name. Buyer workspace fixed views and questionnaire scope convert in
 * both directions. Opportunity workspace fixed views convert only from enum to data contract, and
 * question type only from data contract to enum. Most mappings come in three overloads: a plain
 * one, a nullable one that repeats the same switch, and a list one that calls the plain overload
 * once per item. Any value outside the listed cases throws NotSupportedException, and a null or
 * empty list yields null.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts one opportunity fixed view by returning the data-contract member of the same
        /// name. The switch has no default, so control falls through to the throw below only for a
        /// value that none of the eight cases names.
        /// </summary>
        public static OpportunityDossierWorkspaceFixedViewsDataContract Transform(OpportunityDossierWorkspaceFixedViewsEnum enumValue)
        {
            switch (enumValue)
            {
                case OpportunityDossierWorkspaceFixedViewsEnum.RECEIVED:
                    return OpportunityDossierWorkspaceFixedViewsDataContract.RECEIVED;
                case OpportunityDossierWorkspaceFixedViewsEnum.WITHINTEREST:
                    return OpportunityDossierWorkspaceFixedViewsDataContract.WITHINTEREST;
                case OpportunityDossierWorkspaceFixedViewsEnum.INREPLY:
                    return OpportunityDossierWorkspaceFixedViewsDataContract.INREPLY;
                case OpportunityDossierWorkspaceFixedViewsEnum.REPLIED:
                    return OpportunityDossierWorkspaceFixedViewsDataContract.REPLIED;
                case OpportunityDossierWorkspaceFixedViewsEnum.AWARDED:
                    return OpportunityDossierWorkspaceFixedViewsDataContract.AWARDED;
                case OpportunityDossierWorkspaceFixedViewsEnum.LOST:
                    return OpportunityDossierWorkspaceFixedViewsDataContract.LOST;
                case OpportunityDossierWorkspaceFixedViewsEnum.EXPIREDDECLINED:
                    return OpportunityDossierWorkspaceFixedViewsDataContract.EXPIREDDECLINED;
                case OpportunityDossierWorkspaceFixedViewsEnum.FAVORITES:
                    return OpportunityDossierWorkspaceFixedViewsDataContract.FAVORITES;
            }
            // Reached for any value the switch does not list, for example the number 99 cast to
            // the enum type. List conversions that call this overload pass the exception on and
            // return no partial list.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant. A null input returns null. A present value goes through its own copy
        /// of the eight cases instead of calling the plain overload, so a member added to the enum
        /// must be added to both switches or this one throws.
        /// </summary>
        public static OpportunityDossierWorkspaceFixedViewsDataContract? Transform(OpportunityDossierWorkspaceFixedViewsEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case OpportunityDossierWorkspaceFixedViewsEnum.RECEIVED:
                        return OpportunityDossierWorkspaceFixedViewsDataContract.RECEIVED;
                    case OpportunityDossierWorkspaceFixedViewsEnum.WITHINTEREST:
                        return OpportunityDossierWorkspaceFixedViewsDataContract.WITHINTEREST;
                    case OpportunityDossierWorkspaceFixedViewsEnum.INREPLY:
                        return OpportunityDossierWorkspaceFixedViewsDataContract.INREPLY;
                    case OpportunityDossierWorkspaceFixedViewsEnum.REPLIED:
                        return OpportunityDossierWorkspaceFixedViewsDataContract.REPLIED;
                    case OpportunityDossierWorkspaceFixedViewsEnum.AWARDED:
                        return OpportunityDossierWorkspaceFixedViewsDataContract.AWARDED;
                    case OpportunityDossierWorkspaceFixedViewsEnum.LOST:
                        return OpportunityDossierWorkspaceFixedViewsDataContract.LOST;
                    case OpportunityDossierWorkspaceFixedViewsEnum.EXPIREDDECLINED:
                        return OpportunityDossierWorkspaceFixedViewsDataContract.EXPIREDDECLINED;
                    case OpportunityDossierWorkspaceFixedViewsEnum.FAVORITES:
                        return OpportunityDossierWorkspaceFixedViewsDataContract.FAVORITES;
                }
                // A present but unlisted value throws here, as in the non-nullable overload; only
                // an absent value becomes null.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a whole list by passing each item to the plain overload above, keeping the
        /// order of the source enumeration.
        /// </summary>
        public static CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract> Transform(CustomList<OpportunityDossierWorkspaceFixedViewsEnum> enumList)
        {
            // Stays null unless the input has at least one item. Callers therefore get null, not
            // an empty data contract, for both a null list and a list whose Count is 0.
            CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract> enumDcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract>();
                enumDcList.Items = new CustomList<OpportunityDossierWorkspaceFixedViewsDataContract>();
                // Carries the paging flag across so the caller still knows more entities exist
                // beyond this page. The flag is copied as is and does not depend on the items
                // converted.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                // Each non-nullable item resolves to the non-nullable Transform overload. A single
                // unsupported value throws, and the partly filled result is abandoned.
                foreach (OpportunityDossierWorkspaceFixedViewsEnum enumValue in enumList)
                    enumDcList.Items.Add(Transform(enumValue));
            }

            return enumDcList;
        }

        #region Transform BuyerDossierWorkspaceFixedViewsDataContract enum

        /// <summary>
        /// Reverse direction for buyer views. Takes a data-contract value and returns the internal
        /// enum member of the same name, throwing for anything outside the eight cases.
        /// </summary>
        public static BuyerDossierWorkspaceFixedViewsEnum Transform(BuyerDossierWorkspaceFixedViewsDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case BuyerDossierWorkspaceFixedViewsDataContract.ALL:
                    return BuyerDossierWorkspaceFixedViewsEnum.ALL;
                case BuyerDossierWorkspaceFixedViewsDataContract.UNDERAPPROVAL:
                    return BuyerDossierWorkspaceFixedViewsEnum.UNDERAPPROVAL;
                case BuyerDossierWorkspaceFixedViewsDataContract.DRAFT:
                    return BuyerDossierWorkspaceFixedViewsEnum.DRAFT;
                case BuyerDossierWorkspaceFixedViewsDataContract.PUBLISHED:
                    return BuyerDossierWorkspaceFixedViewsEnum.PUBLISHED;
                case BuyerDossierWorkspaceFixedViewsDataContract.READYFORANALYSIS:
                    return BuyerDossierWorkspaceFixedViewsEnum.READYFORANALYSIS;
                case BuyerDossierWorkspaceFixedViewsDataContract.UNDERANALYSIS:
                    return BuyerDossierWorkspaceFixedViewsEnum.UNDERANALYSIS;
                case BuyerDossierWorkspaceFixedViewsDataContract.AWARDED:
                    return BuyerDossierWorkspaceFixedViewsEnum.AWARDED;
                case BuyerDossierWorkspaceFixedViewsDataContract.CANCELED:
                    return BuyerDossierWorkspaceFixedViewsEnum.CANCELED;
            }
            // Any data-contract value not named above, such as an undefined number cast to the
            // type, ends here instead of being given a default.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null for a missing value. A present value is matched by a separate copy of the
        /// switch, so both copies must list the same members.
        /// </summary>
        public static BuyerDossierWorkspaceFixedViewsEnum? Transform(BuyerDossierWorkspaceFixedViewsDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case BuyerDossierWorkspaceFixedViewsDataContract.ALL:
                        return BuyerDossierWorkspaceFixedViewsEnum.ALL;
                    case BuyerDossierWorkspaceFixedViewsDataContract.UNDERAPPROVAL:
                        return BuyerDossierWorkspaceFixedViewsEnum.UNDERAPPROVAL;
                    case BuyerDossierWorkspaceFixedViewsDataContract.DRAFT:
                        return BuyerDossierWorkspaceFixedViewsEnum.DRAFT;
                    case BuyerDossierWorkspaceFixedViewsDataContract.PUBLISHED:
                        return BuyerDossierWorkspaceFixedViewsEnum.PUBLISHED;
                    case BuyerDossierWorkspaceFixedViewsDataContract.READYFORANALYSIS:
                        return BuyerDossierWorkspaceFixedViewsEnum.READYFORANALYSIS;
                    case BuyerDossierWorkspaceFixedViewsDataContract.UNDERANALYSIS:
                        return BuyerDossierWorkspaceFixedViewsEnum.UNDERANALYSIS;
                    case BuyerDossierWorkspaceFixedViewsDataContract.AWARDED:
                        return BuyerDossierWorkspaceFixedViewsEnum.AWARDED;
                    case BuyerDossierWorkspaceFixedViewsDataContract.CANCELED:
                        return BuyerDossierWorkspaceFixedViewsEnum.CANCELED;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds an internal list from a data-contract list. The Count checked is the data
        /// contract's own, but the items are read from its Items collection.
        /// </summary>
        public static CustomList<BuyerDossierWorkspaceFixedViewsEnum> Transform(CustomListDataContract<BuyerDossierWorkspaceFixedViewsDataContract> enumDcListValue)
        {
            CustomList<BuyerDossierWorkspaceFixedViewsEnum> list = null;

            // A null argument or a Count of 0 leaves the result null, matching the
            // enum-to-contract list overloads.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<BuyerDossierWorkspaceFixedViewsEnum>();

                // Copies the paging flag onto the new list so paging state survives the
                // conversion.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Each item goes through the plain overload, and an item with no matching case
                // throws so no list is returned. Two items, DRAFT then PUBLISHED, yield a two-item
                // list holding DRAFT then PUBLISHED.
                foreach (BuyerDossierWorkspaceFixedViewsDataContract dcValue in enumDcListValue.Items)
                    list.Add(Transform(dcValue));    

            }

            // Null when the input was null or empty; otherwise holds exactly one converted value
            // per source item.
            return list;
        }
        #endregion

        #region Transform BuyerDossierWorkspaceFixedViewsDataContract enum

        /// <summary>
        /// Converts an internal buyer view back to its data-contract member, the inverse of the
        /// mapping above. A value converted one way and back is unchanged for all eight members.
        /// </summary>
        public static BuyerDossierWorkspaceFixedViewsDataContract Transform(BuyerDossierWorkspaceFixedViewsEnum enumValue)
        {
            switch (enumValue)
            {
                case BuyerDossierWorkspaceFixedViewsEnum.ALL:
                    return BuyerDossierWorkspaceFixedViewsDataContract.ALL;
                case BuyerDossierWorkspaceFixedViewsEnum.UNDERAPPROVAL:
                    return BuyerDossierWorkspaceFixedViewsDataContract.UNDERAPPROVAL;
                case BuyerDossierWorkspaceFixedViewsEnum.DRAFT:
                    return BuyerDossierWorkspaceFixedViewsDataContract.DRAFT;
                case BuyerDossierWorkspaceFixedViewsEnum.PUBLISHED:
                    return BuyerDossierWorkspaceFixedViewsDataContract.PUBLISHED;
                case BuyerDossierWorkspaceFixedViewsEnum.READYFORANALYSIS:
                    return BuyerDossierWorkspaceFixedViewsDataContract.READYFORANALYSIS;
                case BuyerDossierWorkspaceFixedViewsEnum.UNDERANALYSIS:
                    return BuyerDossierWorkspaceFixedViewsDataContract.UNDERANALYSIS;
                case BuyerDossierWorkspaceFixedViewsEnum.AWARDED:
                    return BuyerDossierWorkspaceFixedViewsDataContract.AWARDED;
                case BuyerDossierWorkspaceFixedViewsEnum.CANCELED:
                    return BuyerDossierWorkspaceFixedViewsDataContract.CANCELED;
            }
            // Unlisted internal values throw, so a new buyer view must be added here and in the
            // reverse mapping before it can cross the boundary.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through as null. A present value uses its own copy of the eight cases and
        /// throws for any other value instead of returning null.
        /// </summary>
        public static BuyerDossierWorkspaceFixedViewsDataContract? Transform(BuyerDossierWorkspaceFixedViewsEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case BuyerDossierWorkspaceFixedViewsEnum.ALL:
                        return BuyerDossierWorkspaceFixedViewsDataContract.ALL;
                    case BuyerDossierWorkspaceFixedViewsEnum.UNDERAPPROVAL:
                        return BuyerDossierWorkspaceFixedViewsDataContract.UNDERAPPROVAL;
                    case BuyerDossierWorkspaceFixedViewsEnum.DRAFT:
                        return BuyerDossierWorkspaceFixedViewsDataContract.DRAFT;
                    case BuyerDossierWorkspaceFixedViewsEnum.PUBLISHED:
                        return BuyerDossierWorkspaceFixedViewsDataContract.PUBLISHED;
                    case BuyerDossierWorkspaceFixedViewsEnum.READYFORANALYSIS:
                        return BuyerDossierWorkspaceFixedViewsDataContract.READYFORANALYSIS;
                    case BuyerDossierWorkspaceFixedViewsEnum.UNDERANALYSIS:
                        return BuyerDossierWorkspaceFixedViewsDataContract.UNDERANALYSIS;
                    case BuyerDossierWorkspaceFixedViewsEnum.AWARDED:
                        return BuyerDossierWorkspaceFixedViewsDataContract.AWARDED;
                    case BuyerDossierWorkspaceFixedViewsEnum.CANCELED:
                        return BuyerDossierWorkspaceFixedViewsDataContract.CANCELED;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Wraps the converted buyer views in a new data contract. Its Items list is created before
        /// the loop because the loop writes into it.
        /// </summary>
        public static CustomListDataContract<BuyerDossierWorkspaceFixedViewsDataContract> Transform(CustomList<BuyerDossierWorkspaceFixedViewsEnum> enumList)
        {
            CustomListDataContract<BuyerDossierWorkspaceFixedViewsDataContract> enumDcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<BuyerDossierWorkspaceFixedViewsDataContract>();
                enumDcList.Items = new CustomList<BuyerDossierWorkspaceFixedViewsDataContract>();
                // The paging flag is copied from the source list so the data contract reports the
                // same HasMoreEntities value.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                // Conversion order follows the source enumeration, and the first unsupported value
                // stops the whole conversion with an exception.
                foreach (BuyerDossierWorkspaceFixedViewsEnum enumValue in enumList)
                    enumDcList.Items.Add(Transform(enumValue));
            }

            return enumDcList;
        }
        #endregion

        #region Transform SimpleQuestionnaireScopeEnum enum

        /// <summary>
        /// Scope has only two cases, Private and Public; any other underlying value throws.
        /// </summary>
        public static SimpleQuestionnaireScopeEnum Transform(SimpleQuestionnaireScopeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case SimpleQuestionnaireScopeDataContract.Private:
                    return SimpleQuestionnaireScopeEnum.Private;
                case SimpleQuestionnaireScopeDataContract.Public:
                    return SimpleQuestionnaireScopeEnum.Public;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// A null scope gives null, while a present scope other than Private or Public throws
        /// instead of becoming null.
        /// </summary>
        public static SimpleQuestionnaireScopeEnum? Transform(SimpleQuestionnaireScopeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case SimpleQuestionnaireScopeDataContract.Private:
                        return SimpleQuestionnaireScopeEnum.Private;
                    case SimpleQuestionnaireScopeDataContract.Public:
                        return SimpleQuestionnaireScopeEnum.Public;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a list of data-contract scopes to internal scopes. It returns null for a null
        /// or empty input, copies the paging flag, and converts each entry of Items through the
        /// plain overload above.
        /// </summary>
        public static CustomList<SimpleQuestionnaireScopeEnum> Transform(CustomListDataContract<SimpleQuestionnaireScopeDataContract> enumDcListValue)
        {
            CustomList<SimpleQuestionnaireScopeEnum> list = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<SimpleQuestionnaireScopeEnum>();

                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // A list holding Public and Private becomes an internal list holding Public then
                // Private; one unlisted value throws and no list is returned.
                foreach (SimpleQuestionnaireScopeDataContract dcValue in enumDcListValue.Items)
                    list.Add(Transform(dcValue));    

            }

            return list;
        }

        /// <summary>
        /// Inverse of the scope mapping above, so Private and Public convert back and forth
        /// unchanged.
        /// </summary>
        public static SimpleQuestionnaireScopeDataContract Transform(SimpleQuestionnaireScopeEnum enumValue)
        {
            switch (enumValue)
            {
                case SimpleQuestionnaireScopeEnum.Private:
                    return SimpleQuestionnaireScopeDataContract.Private;
                case SimpleQuestionnaireScopeEnum.Public:
                    return SimpleQuestionnaireScopeDataContract.Public;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null maps to null. Present values are matched by a second copy of the two cases, which
        /// must stay in step with the plain overload.
        /// </summary>
        public static SimpleQuestionnaireScopeDataContract? Transform(SimpleQuestionnaireScopeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case SimpleQuestionnaireScopeEnum.Private:
                        return SimpleQuestionnaireScopeDataContract.Private;
                    case SimpleQuestionnaireScopeEnum.Public:
                        return SimpleQuestionnaireScopeDataContract.Public;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds a data-contract list of scopes, creating Items before filling it and copying
        /// HasMoreEntities. A null or empty source yields null rather than an empty contract.
        /// </summary>
        public static CustomListDataContract<SimpleQuestionnaireScopeDataContract> Transform(CustomList<SimpleQuestionnaireScopeEnum> enumList)
        {
            CustomListDataContract<SimpleQuestionnaireScopeDataContract> enumDcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<SimpleQuestionnaireScopeDataContract>();
                enumDcList.Items = new CustomList<SimpleQuestionnaireScopeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                // Each scope is converted through the non-nullable overload in source order.
                foreach (SimpleQuestionnaireScopeEnum enumValue in enumList)
                    enumDcList.Items.Add(Transform(enumValue));
            }

            return enumDcList;
        }
        #endregion

        #region Transform SimpleQuestionnaireQuestionTypeEnum enum

        /// <summary>
        /// Converts a question type received as a data contract into the internal member of the
        /// same name. Only this plain overload exists for question types, with no nullable or list
        /// form.
        /// </summary>
        public static SimpleQuestionnaireQuestionTypeEnum Transform(SimpleQuestionnaireQuestionTypeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case SimpleQuestionnaireQuestionTypeDataContract.OpenQuestion:
                    return SimpleQuestionnaireQuestionTypeEnum.OpenQuestion;
                case SimpleQuestionnaireQuestionTypeDataContract.NumericQuestion:
                    return SimpleQuestionnaireQuestionTypeEnum.NumericQuestion;
                case SimpleQuestionnaireQuestionTypeDataContract.LogicalQuestion:
                    return SimpleQuestionnaireQuestionTypeEnum.LogicalQuestion;
                case SimpleQuestionnaireQuestionTypeDataContract.AcknowledgeQuestion:
                    return SimpleQuestionnaireQuestionTypeEnum.AcknowledgeQuestion;
                case SimpleQuestionnaireQuestionTypeDataContract.MatrixQuestion:
                    return SimpleQuestionnaireQuestionTypeEnum.MatrixQuestion;
                case SimpleQuestionnaireQuestionTypeDataContract.MultipleChoiceQuestion:
                    return SimpleQuestionnaireQuestionTypeEnum.MultipleChoiceQuestion;
            }
            // Any question type outside the six listed cases throws, including an undefined number
            // cast to the data-contract type.
            throw new NotSupportedException();
        }
        #endregion

    }
}
