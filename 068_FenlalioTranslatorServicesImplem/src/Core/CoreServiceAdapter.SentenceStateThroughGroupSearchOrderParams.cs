/*
 * Converts sort-order and sentence-state values between the service-contract enums (the
 * DataContract types) and the entity enums, in both directions. Each enum pair gets a family of
 * static Transform overloads for a plain value, a nullable value and a list, and C# overload
 * resolution picks one by the argument's static type. A single value maps to the same-named member
 * through an if/else chain, and any value the chain does not name raises NotSupportedException
 * instead of being cast through. Nullable overloads pass null straight back. List overloads return
 * null for a null or empty list; otherwise they convert each element in order and carry over the
 * HasMoreEntities flag.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Translator.Entities;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    /// <summary>
    /// Service Adapter for Core Service
    /// </summary>
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region Transform

        #region LanguageSearchOrderParamEnum Transform

        /// <summary>
        /// Turns a nullable contract sort order for language searches into the entity value. Null
        /// in gives null out, so an absent sort order stays absent rather than defaulting to a
        /// member. Example: NameDESC comes back as LanguageSearchOrderParamEnum.NameDESC.
        /// </summary>
        public static LanguageSearchOrderParamEnum? Transform(LanguageSearchOrderParamDataContract? enumDcValue)
        {
            // The null check must come first. Lifted equality against any member is false for
            // null, so without it a null input would fall through every branch to the throw.
            if (enumDcValue != null)
            {
                // Six named members are handled. Anything else, such as an integer cast to the
                // enum or a contract member with no branch here, throws NotSupportedException.
                if (enumDcValue == LanguageSearchOrderParamDataContract.NameASC)
                    return LanguageSearchOrderParamEnum.NameASC;
                else if (enumDcValue == LanguageSearchOrderParamDataContract.NameDESC)
                    return LanguageSearchOrderParamEnum.NameDESC;
                else if (enumDcValue == LanguageSearchOrderParamDataContract.CodeASC)
                    return LanguageSearchOrderParamEnum.CodeASC;
                else if (enumDcValue == LanguageSearchOrderParamDataContract.CodeDESC)
                    return LanguageSearchOrderParamEnum.CodeDESC;
                else if (enumDcValue == LanguageSearchOrderParamDataContract.VersionDateASC)
                    return LanguageSearchOrderParamEnum.VersionDateASC;
                else if (enumDcValue == LanguageSearchOrderParamDataContract.VersionDateDESC)
                    return LanguageSearchOrderParamEnum.VersionDateDESC;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }

        /// <summary>
        /// Converts a contract list of language sort orders into an entity CustomList, keeping the
        /// element order and the paging flag.
        /// </summary>
        public static CustomList<LanguageSearchOrderParamEnum> Transform(CustomListDataContract<LanguageSearchOrderParamDataContract> enumDcListValue)
        {
            // Starts as null so that a null or empty input produces null, not an empty list, and
            // callers have to check for null.
            CustomList<LanguageSearchOrderParamEnum> listValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                listValue = new CustomList<LanguageSearchOrderParamEnum>();
                // HasMoreEntities is copied so a caller still knows the source was a partial page.
                listValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Iterates Items rather than the contract object, while the emptiness test above
                // uses the contract's Count. Each element is converted by Transform, so one
                // unmapped value throws and no partial list is returned.
                foreach (LanguageSearchOrderParamDataContract enumValue in enumDcListValue.Items)
                {
                    listValue.Add(Transform(enumValue));
                }
            }

            return listValue;
        }

        /// <summary>
        /// Maps an entity language sort order back to its contract member. There is no null case
        /// because the parameter is a non-nullable enum.
        /// </summary>
        public static LanguageSearchOrderParamDataContract Transform(LanguageSearchOrderParamEnum enumValue)
        {
            // Same six-branch chain as the contract-to-entity direction, so the two must be edited
            // together to keep the mapping symmetric. An unlisted value throws
            // NotSupportedException.
            if (enumValue == LanguageSearchOrderParamEnum.NameASC)
                return LanguageSearchOrderParamDataContract.NameASC;
            else if (enumValue == LanguageSearchOrderParamEnum.NameDESC)
                return LanguageSearchOrderParamDataContract.NameDESC;
            else if (enumValue == LanguageSearchOrderParamEnum.CodeASC)
                return LanguageSearchOrderParamDataContract.CodeASC;
            else if (enumValue == LanguageSearchOrderParamEnum.CodeDESC)
                return LanguageSearchOrderParamDataContract.CodeDESC;
            else if (enumValue == LanguageSearchOrderParamEnum.VersionDateASC)
                return LanguageSearchOrderParamDataContract.VersionDateASC;
            else if (enumValue == LanguageSearchOrderParamEnum.VersionDateDESC)
                return LanguageSearchOrderParamDataContract.VersionDateDESC;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable counterpart of the overload above: null maps to null, and anything else goes
        /// through the same six-member chain.
        /// </summary>
        public static LanguageSearchOrderParamDataContract? Transform(LanguageSearchOrderParamEnum? enumValue)
        {
            // As in the contract-to-entity overload, this guard keeps a null input from reaching
            // the throw at the end of the chain.
            if (enumValue != null)
            {
                if (enumValue == LanguageSearchOrderParamEnum.NameASC)
                    return LanguageSearchOrderParamDataContract.NameASC;
                else if (enumValue == LanguageSearchOrderParamEnum.NameDESC)
                    return LanguageSearchOrderParamDataContract.NameDESC;
                else if (enumValue == LanguageSearchOrderParamEnum.CodeASC)
                    return LanguageSearchOrderParamDataContract.CodeASC;
                else if (enumValue == LanguageSearchOrderParamEnum.CodeDESC)
                    return LanguageSearchOrderParamDataContract.CodeDESC;
                else if (enumValue == LanguageSearchOrderParamEnum.VersionDateASC)
                    return LanguageSearchOrderParamDataContract.VersionDateASC;
                else if (enumValue == LanguageSearchOrderParamEnum.VersionDateDESC)
                    return LanguageSearchOrderParamDataContract.VersionDateDESC;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }

        /// <summary>
        /// Builds a contract list from an entity list. A null or empty input returns null;
        /// otherwise the result is a new data contract whose Items holds one converted member per
        /// entry. Example: [CodeASC, NameDESC] with HasMoreEntities true becomes Items [CodeASC,
        /// NameDESC] with HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<LanguageSearchOrderParamDataContract> Transform(CustomList<LanguageSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<LanguageSearchOrderParamDataContract> listDataContract = null;
            if (enumList != null && enumList.Count > 0)
            {
                listDataContract = new CustomListDataContract<LanguageSearchOrderParamDataContract>();
                // Items is assigned before the loop because the loop adds to it.
                listDataContract.Items = new CustomList<LanguageSearchOrderParamDataContract>();
                listDataContract.HasMoreEntities = enumList.HasMoreEntities;
                // The entity list is enumerated directly. Transform with a non-nullable argument
                // picks the non-nullable overload by exact match, so each element yields a plain
                // contract value.
                foreach (LanguageSearchOrderParamEnum enumValue in enumList)
                {
                    listDataContract.Items.Add(Transform(enumValue));
                }
            }

            return listDataContract;
        }

        #endregion

        #region SentenceStateEnum Transform

        /// <summary>
        /// Sentence state has only two handled members, Translated and NeedTranslation. Any other
        /// value of the contract enum throws NotSupportedException.
        /// </summary>
        public static SentenceStateEnum Transform(SentenceStateDataContract enumDcValue)
        {
            if (enumDcValue == SentenceStateDataContract.Translated)
                return SentenceStateEnum.Translated;
            else if (enumDcValue == SentenceStateDataContract.NeedTranslation)
                return SentenceStateEnum.NeedTranslation;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: null stays null, meaning no state was given, and a non-null value follows
        /// the same two-branch mapping as above.
        /// </summary>
        public static SentenceStateEnum? Transform(SentenceStateDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == SentenceStateDataContract.Translated)
                    return SentenceStateEnum.Translated;
                else if (enumDcValue == SentenceStateDataContract.NeedTranslation)
                    return SentenceStateEnum.NeedTranslation;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }

        /// <summary>
        /// Converts a contract list of sentence states. Each element is a non-nullable contract
        /// value, so the loop calls the non-nullable overload, and an unmapped element throws
        /// before any list is returned.
        /// </summary>
        public static CustomList<SentenceStateEnum> Transform(CustomListDataContract<SentenceStateDataContract> enumDcListValue)
        {
            CustomList<SentenceStateEnum> listValue = null;
            // A null or empty input gives null, not an empty list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                listValue = new CustomList<SentenceStateEnum>();
                listValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (SentenceStateDataContract enumValue in enumDcListValue.Items)
                {
                    listValue.Add(Transform(enumValue));
                }
            }

            return listValue;
        }

        /// <summary>
        /// Entity-to-contract direction for sentence state, the mirror of the first overload in
        /// this region. Both chains must name the same members or a round trip would throw.
        /// </summary>
        public static SentenceStateDataContract Transform(SentenceStateEnum enumValue)
        {
            if (enumValue == SentenceStateEnum.Translated)
                return SentenceStateDataContract.Translated;
            else if (enumValue == SentenceStateEnum.NeedTranslation)
                return SentenceStateDataContract.NeedTranslation;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null for null, so an unset state passes through unchanged. Otherwise the
        /// two-member chain applies.
        /// </summary>
        public static SentenceStateDataContract? Transform(SentenceStateEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == SentenceStateEnum.Translated)
                    return SentenceStateDataContract.Translated;
                else if (enumValue == SentenceStateEnum.NeedTranslation)
                    return SentenceStateDataContract.NeedTranslation;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }

        /// <summary>
        /// Entity list to contract list, with the same null-for-empty rule and HasMoreEntities copy
        /// as the language sort orders. Example: [NeedTranslation] becomes a contract whose Items
        /// holds NeedTranslation.
        /// </summary>
        public static CustomListDataContract<SentenceStateDataContract> Transform(CustomList<SentenceStateEnum> enumList)
        {
            CustomListDataContract<SentenceStateDataContract> listDataContract = null;
            if (enumList != null && enumList.Count > 0)
            {
                listDataContract = new CustomListDataContract<SentenceStateDataContract>();
                // Items must exist before the loop below adds to it.
                listDataContract.Items = new CustomList<SentenceStateDataContract>();
                listDataContract.HasMoreEntities = enumList.HasMoreEntities;
                foreach (SentenceStateEnum enumValue in enumList)
                {
                    listDataContract.Items.Add(Transform(enumValue));
                }
            }

            return listDataContract;
        }

        #endregion

        #region GetSentenceListByCodeOrderParamEnum Transform

        /// <summary>
        /// Sort orders for fetching sentences by code have four members: code and id, each
        /// ascending or descending. Each maps to the same-named entity member, and any other value
        /// throws NotSupportedException.
        /// </summary>
        public static GetSentenceListByCodeOrderParamEnum Transform(GetSentenceListByCodeOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == GetSentenceListByCodeOrderParamDataContract.CodeASC)
                return GetSentenceListByCodeOrderParamEnum.CodeASC;
            else if (enumDcValue == GetSentenceListByCodeOrderParamDataContract.CodeDESC)
                return GetSentenceListByCodeOrderParamEnum.CodeDESC;
            else if (enumDcValue == GetSentenceListByCodeOrderParamDataContract.IdASC)
                return GetSentenceListByCodeOrderParamEnum.IdASC;
            else if (enumDcValue == GetSentenceListByCodeOrderParamDataContract.IdDESC)
                return GetSentenceListByCodeOrderParamEnum.IdDESC;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable version: a null sort order is returned as null rather than defaulting to
        /// CodeASC or any other member.
        /// </summary>
        public static GetSentenceListByCodeOrderParamEnum? Transform(GetSentenceListByCodeOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == GetSentenceListByCodeOrderParamDataContract.CodeASC)
                    return GetSentenceListByCodeOrderParamEnum.CodeASC;
                else if (enumDcValue == GetSentenceListByCodeOrderParamDataContract.CodeDESC)
                    return GetSentenceListByCodeOrderParamEnum.CodeDESC;
                else if (enumDcValue == GetSentenceListByCodeOrderParamDataContract.IdASC)
                    return GetSentenceListByCodeOrderParamEnum.IdASC;
                else if (enumDcValue == GetSentenceListByCodeOrderParamDataContract.IdDESC)
                    return GetSentenceListByCodeOrderParamEnum.IdDESC;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }

        /// <summary>
        /// Contract-to-entity list conversion for these sort orders. The result is null when the
        /// input is null or has Count 0; otherwise it is a list in the same order with
        /// HasMoreEntities copied.
        /// </summary>
        public static CustomList<GetSentenceListByCodeOrderParamEnum> Transform(CustomListDataContract<GetSentenceListByCodeOrderParamDataContract> enumDcListValue)
        {
            CustomList<GetSentenceListByCodeOrderParamEnum> listValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                listValue = new CustomList<GetSentenceListByCodeOrderParamEnum>();
                listValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (GetSentenceListByCodeOrderParamDataContract enumValue in enumDcListValue.Items)
                {
                    listValue.Add(Transform(enumValue));
                }
            }

            return listValue;
        }

        /// <summary>
        /// Reverse mapping of the four code and id orders. Keep its branches in step with the
        /// contract-to-entity overload above.
        /// </summary>
        public static GetSentenceListByCodeOrderParamDataContract Transform(GetSentenceListByCodeOrderParamEnum enumValue)
        {
            if (enumValue == GetSentenceListByCodeOrderParamEnum.CodeASC)
                return GetSentenceListByCodeOrderParamDataContract.CodeASC;
            else if (enumValue == GetSentenceListByCodeOrderParamEnum.CodeDESC)
                return GetSentenceListByCodeOrderParamDataContract.CodeDESC;
            else if (enumValue == GetSentenceListByCodeOrderParamEnum.IdASC)
                return GetSentenceListByCodeOrderParamDataContract.IdASC;
            else if (enumValue == GetSentenceListByCodeOrderParamEnum.IdDESC)
                return GetSentenceListByCodeOrderParamDataContract.IdDESC;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Null in, null out. Otherwise the four-member chain applies and an unnamed value throws.
        /// </summary>
        public static GetSentenceListByCodeOrderParamDataContract? Transform(GetSentenceListByCodeOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == GetSentenceListByCodeOrderParamEnum.CodeASC)
                    return GetSentenceListByCodeOrderParamDataContract.CodeASC;
                else if (enumValue == GetSentenceListByCodeOrderParamEnum.CodeDESC)
                    return GetSentenceListByCodeOrderParamDataContract.CodeDESC;
                else if (enumValue == GetSentenceListByCodeOrderParamEnum.IdASC)
                    return GetSentenceListByCodeOrderParamDataContract.IdASC;
                else if (enumValue == GetSentenceListByCodeOrderParamEnum.IdDESC)
                    return GetSentenceListByCodeOrderParamDataContract.IdDESC;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }

        /// <summary>
        /// Entity list to contract list. The loop variable is a non-nullable entity value, so each
        /// element goes through the non-nullable overload. Example: [IdDESC, CodeASC] becomes Items
        /// [IdDESC, CodeASC].
        /// </summary>
        public static CustomListDataContract<GetSentenceListByCodeOrderParamDataContract> Transform(CustomList<GetSentenceListByCodeOrderParamEnum> enumList)
        {
            CustomListDataContract<GetSentenceListByCodeOrderParamDataContract> listDataContract = null;
            if (enumList != null && enumList.Count > 0)
            {
                listDataContract = new CustomListDataContract<GetSentenceListByCodeOrderParamDataContract>();
                listDataContract.Items = new CustomList<GetSentenceListByCodeOrderParamDataContract>();
                listDataContract.HasMoreEntities = enumList.HasMoreEntities;
                foreach (GetSentenceListByCodeOrderParamEnum enumValue in enumList)
                {
                    listDataContract.Items.Add(Transform(enumValue));
                }
            }

            return listDataContract;
        }

        #endregion

        #region SentenceGetAllByLanguageAndGroupOrderParamEnum Transform

        /// <summary>
        /// Only two orders exist for fetching sentences by language and group, CodeASC and
        /// CodeDESC. Anything else throws NotSupportedException.
        /// </summary>
        public static SentenceGetAllByLanguageAndGroupOrderParamEnum Transform(SentenceGetAllByLanguageAndGroupOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == SentenceGetAllByLanguageAndGroupOrderParamDataContract.CodeASC)
                return SentenceGetAllByLanguageAndGroupOrderParamEnum.CodeASC;
            else if (enumDcValue == SentenceGetAllByLanguageAndGroupOrderParamDataContract.CodeDESC)
                return SentenceGetAllByLanguageAndGroupOrderParamEnum.CodeDESC;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: null stays null; otherwise the two-member mapping above is applied.
        /// </summary>
        public static SentenceGetAllByLanguageAndGroupOrderParamEnum? Transform(SentenceGetAllByLanguageAndGroupOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == SentenceGetAllByLanguageAndGroupOrderParamDataContract.CodeASC)
                    return SentenceGetAllByLanguageAndGroupOrderParamEnum.CodeASC;
                else if (enumDcValue == SentenceGetAllByLanguageAndGroupOrderParamDataContract.CodeDESC)
                    return SentenceGetAllByLanguageAndGroupOrderParamEnum.CodeDESC;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }

        /// <summary>
        /// Converts a contract list of these orders. A null or empty input returns null, and one
        /// unmapped element aborts the whole conversion with NotSupportedException.
        /// </summary>
        public static CustomList<SentenceGetAllByLanguageAndGroupOrderParamEnum> Transform(CustomListDataContract<SentenceGetAllByLanguageAndGroupOrderParamDataContract> enumDcListValue)
        {
            CustomList<SentenceGetAllByLanguageAndGroupOrderParamEnum> listValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                listValue = new CustomList<SentenceGetAllByLanguageAndGroupOrderParamEnum>();
                listValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (SentenceGetAllByLanguageAndGroupOrderParamDataContract enumValue in enumDcListValue.Items)
                {
                    listValue.Add(Transform(enumValue));
                }
            }

            return listValue;
        }

        /// <summary>
        /// Entity-to-contract direction, the mirror of the two-branch chain above. Both must list
        /// the same members.
        /// </summary>
        public static SentenceGetAllByLanguageAndGroupOrderParamDataContract Transform(SentenceGetAllByLanguageAndGroupOrderParamEnum enumValue)
        {
            if (enumValue == SentenceGetAllByLanguageAndGroupOrderParamEnum.CodeASC)
                return SentenceGetAllByLanguageAndGroupOrderParamDataContract.CodeASC;
            else if (enumValue == SentenceGetAllByLanguageAndGroupOrderParamEnum.CodeDESC)
                return SentenceGetAllByLanguageAndGroupOrderParamDataContract.CodeDESC;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through; a non-null value is mapped as in the non-nullable overload.
        /// </summary>
        public static SentenceGetAllByLanguageAndGroupOrderParamDataContract? Transform(SentenceGetAllByLanguageAndGroupOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == SentenceGetAllByLanguageAndGroupOrderParamEnum.CodeASC)
                    return SentenceGetAllByLanguageAndGroupOrderParamDataContract.CodeASC;
                else if (enumValue == SentenceGetAllByLanguageAndGroupOrderParamEnum.CodeDESC)
                    return SentenceGetAllByLanguageAndGroupOrderParamDataContract.CodeDESC;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }

        /// <summary>
        /// Builds a contract list with a fresh Items list and the source's HasMoreEntities flag. A
        /// null or empty source gives null.
        /// </summary>
        public static CustomListDataContract<SentenceGetAllByLanguageAndGroupOrderParamDataContract> Transform(CustomList<SentenceGetAllByLanguageAndGroupOrderParamEnum> enumList)
        {
            CustomListDataContract<SentenceGetAllByLanguageAndGroupOrderParamDataContract> listDataContract = null;
            if (enumList != null && enumList.Count > 0)
            {
                listDataContract = new CustomListDataContract<SentenceGetAllByLanguageAndGroupOrderParamDataContract>();
                listDataContract.Items = new CustomList<SentenceGetAllByLanguageAndGroupOrderParamDataContract>();
                listDataContract.HasMoreEntities = enumList.HasMoreEntities;
                foreach (SentenceGetAllByLanguageAndGroupOrderParamEnum enumValue in enumList)
                {
                    listDataContract.Items.Add(Transform(enumValue));
                }
            }

            return listDataContract;
        }

        #endregion

        #region SentenceGroupSearchOrderParamEnum Transform

        /// <summary>
        /// Sentence group search orders have six members: code, group type and version date, each
        /// ascending or descending. Each maps to the same-named entity member, and any other value
        /// throws NotSupportedException. Example: GroupTypeDESC becomes
        /// SentenceGroupSearchOrderParamEnum.GroupTypeDESC.
        /// </summary>
        public static SentenceGroupSearchOrderParamEnum Transform(SentenceGroupSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == SentenceGroupSearchOrderParamDataContract.CodeASC)
                return SentenceGroupSearchOrderParamEnum.CodeASC;
            else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.CodeDESC)
                return SentenceGroupSearchOrderParamEnum.CodeDESC;
            else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.GroupTypeASC)
                return SentenceGroupSearchOrderParamEnum.GroupTypeASC;
            else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.GroupTypeDESC)
                return SentenceGroupSearchOrderParamEnum.GroupTypeDESC;
            else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.VersionDateASC)
                return SentenceGroupSearchOrderParamEnum.VersionDateASC;
            else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.VersionDateDESC)
                return SentenceGroupSearchOrderParamEnum.VersionDateDESC;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the group search mapping. The null check comes before the chain, so a
        /// missing order returns null instead of reaching the throw.
        /// </summary>
        public static SentenceGroupSearchOrderParamEnum? Transform(SentenceGroupSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                // Same six branches as the non-nullable overload, so the two must change together.
                if (enumDcValue == SentenceGroupSearchOrderParamDataContract.CodeASC)
                    return SentenceGroupSearchOrderParamEnum.CodeASC;
                else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.CodeDESC)
                    return SentenceGroupSearchOrderParamEnum.CodeDESC;
                else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.GroupTypeASC)
                    return SentenceGroupSearchOrderParamEnum.GroupTypeASC;
                else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.GroupTypeDESC)
                    return SentenceGroupSearchOrderParamEnum.GroupTypeDESC;
                else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.VersionDateASC)
                    return SentenceGroupSearchOrderParamEnum.VersionDateASC;
                else if (enumDcValue == SentenceGroupSearchOrderParamDataContract.VersionDateDESC)
                    return SentenceGroupSearchOrderParamEnum.VersionDateDESC;
                else
                    throw new NotSupportedException();
            }
            else
                return null;
        }

        #endregion

        #endregion
    }
}
