/*
 * Converts between the service's data contract types and the core entity types for two kinds of
 * change-set lists and for three families of search sort-order enums. The change-set list
 * conversions hand the work to generic helpers and pass them the per-item converters as method
 * groups. The enum conversions map each member by name: a non-nullable form throws on a value it
 * has no case for, a nullable form passes null through, and a list form, where present, converts
 * each item with the non-nullable form and copies the HasMoreEntities flag. Every method is static
 * and keeps no state, so calls can be made in any order.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Turns a SentenceExtraction entity list into its change-set contract. The generic helper
        /// is told the contract list type, the create and update contract types and the entity
        /// type. TransformToUpdateAttributeGroup is the per-item converter, and the compiler picks
        /// the matching overload from the delegate type the helper declares.
        /// </summary>
        public static SentenceExtractionCUDListDataContract Transform(EntityList<SentenceExtraction> list)
        {
            return TransformEntityListToCUDDataContractList<SentenceExtractionCUDListDataContract, SentenceExtractionCreateDataContract, SentenceExtractionUpdateDataContract, SentenceExtraction>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Builds an entity list from a HorizontalLanguage change-set contract. The same Transform
        /// name is passed twice. The compiler resolves each one against a different delegate
        /// parameter of the helper, so the create-contract and update-contract overloads of
        /// Transform in this class decide how each kind of item becomes an entity.
        /// </summary>
        public static EntityList<HorizontalLanguage> Transform(HorizontalLanguageCUDListDataContract dc)
        {
            // The order of the generic arguments has to match the helper's parameter order: list
            // contract, create contract, update contract, entity.
            return TransformCUDDataContractListToEntityList<
                HorizontalLanguageCUDListDataContract,
                HorizontalLanguageCreateDataContract,
                HorizontalLanguageUpdateDataContract,
                HorizontalLanguage>(dc, Transform, Transform);
        }

        /// <summary>
        /// The reverse of the overload above. Only one converter is needed here, because
        /// TransformToUpdateAttributeGroup turns entities back into contract items.
        /// </summary>
        public static HorizontalLanguageCUDListDataContract Transform(EntityList<HorizontalLanguage> list)
        {
            return TransformEntityListToCUDDataContractList<
                HorizontalLanguageCUDListDataContract,
                HorizontalLanguageCreateDataContract,
                HorizontalLanguageUpdateDataContract,
                HorizontalLanguage>(list, TransformToUpdateAttributeGroup);
        }

        #region SentenceGroupIndexedSearchOrderParam DataContract Transformation

        /// <summary>
        /// Maps a sentence-group sort contract value to the entity enum with the same name, for
        /// example GroupTypeDESC to GroupTypeDESC. The mapping goes by name rather than by numeric
        /// value, so the two enums may number their members differently.
        /// </summary>
        public static SentenceGroupIndexedSearchOrderParamEnum Transform(SentenceGroupIndexedSearchOrderParamDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case SentenceGroupIndexedSearchOrderParamDataContract.CodeASC: return SentenceGroupIndexedSearchOrderParamEnum.CodeASC;
                case SentenceGroupIndexedSearchOrderParamDataContract.CodeDESC: return SentenceGroupIndexedSearchOrderParamEnum.CodeDESC;
                case SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeASC: return SentenceGroupIndexedSearchOrderParamEnum.GroupTypeASC;
                case SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeDESC: return SentenceGroupIndexedSearchOrderParamEnum.GroupTypeDESC;
                case SentenceGroupIndexedSearchOrderParamDataContract.VersionDateASC: return SentenceGroupIndexedSearchOrderParamEnum.VersionDateASC;
                case SentenceGroupIndexedSearchOrderParamDataContract.VersionDateDESC: return SentenceGroupIndexedSearchOrderParamEnum.VersionDateDESC;
            }

            // This is reached only when no case matched, for example a value cast from an integer
            // that names no member, or a member added to the contract enum without a case here.
            // The caller gets NotSupportedException instead of a silent default.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The nullable variant: null gives null, and any value it has no case for still throws. It
        /// repeats the switch rather than calling the non-nullable overload, so a new member must
        /// be added to both.
        /// </summary>
        public static SentenceGroupIndexedSearchOrderParamEnum? Transform(SentenceGroupIndexedSearchOrderParamDataContract?enumDcValue)
        {
            if (enumDcValue != null)
            {
                // The explicit cast unwraps the nullable value, which is safe only because null
                // was ruled out just above.
                switch ((SentenceGroupIndexedSearchOrderParamDataContract)enumDcValue)
                {
                    case SentenceGroupIndexedSearchOrderParamDataContract.CodeASC: return SentenceGroupIndexedSearchOrderParamEnum.CodeASC;
                    case SentenceGroupIndexedSearchOrderParamDataContract.CodeDESC: return SentenceGroupIndexedSearchOrderParamEnum.CodeDESC;
                    case SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeASC: return SentenceGroupIndexedSearchOrderParamEnum.GroupTypeASC;
                    case SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeDESC: return SentenceGroupIndexedSearchOrderParamEnum.GroupTypeDESC;
                    case SentenceGroupIndexedSearchOrderParamDataContract.VersionDateASC: return SentenceGroupIndexedSearchOrderParamEnum.VersionDateASC;
                    case SentenceGroupIndexedSearchOrderParamDataContract.VersionDateDESC: return SentenceGroupIndexedSearchOrderParamEnum.VersionDateDESC;
                }

                throw new NotSupportedException();
            }

            // An absent sort order stays absent; no default ordering is chosen here.
            return null;
        }

        /// <summary>
        /// Converts a contract list of sentence-group sort orders into an entity CustomList. A null
        /// input and an empty input both return null, not an empty list, so callers must handle
        /// null.
        /// </summary>
        public static CustomList<SentenceGroupIndexedSearchOrderParamEnum> Transform(CustomListDataContract<SentenceGroupIndexedSearchOrderParamDataContract>enumDcListValue)
        {
            CustomList<SentenceGroupIndexedSearchOrderParamEnum> list = null;
            // The Count check and the Items loop read different members of the contract list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<SentenceGroupIndexedSearchOrderParamEnum>();

                // The paging flag is copied before the items, and it is copied as it is, whatever
                // the number of items.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (var item in enumDcListValue.Items)
                {
                    // Each item has the non-nullable contract type, so this calls the throwing
                    // overload. One value with no case aborts the whole conversion, and no partial
                    // list is returned. Item order follows the enumeration of Items.
                    list.Add(Transform(item));
                }
            }

            return list;
        }

        /// <summary>
        /// The reverse mapping, from the entity enum to the contract enum by name. Together with
        /// the overload above it round-trips each of the six members, for example VersionDateASC to
        /// VersionDateASC and back.
        /// </summary>
        public static SentenceGroupIndexedSearchOrderParamDataContract Transform(SentenceGroupIndexedSearchOrderParamEnum enumValue)
        {
            switch (enumValue)
            {
                case SentenceGroupIndexedSearchOrderParamEnum.CodeASC: return SentenceGroupIndexedSearchOrderParamDataContract.CodeASC;
                case SentenceGroupIndexedSearchOrderParamEnum.CodeDESC: return SentenceGroupIndexedSearchOrderParamDataContract.CodeDESC;
                case SentenceGroupIndexedSearchOrderParamEnum.GroupTypeASC: return SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeASC;
                case SentenceGroupIndexedSearchOrderParamEnum.GroupTypeDESC: return SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeDESC;
                case SentenceGroupIndexedSearchOrderParamEnum.VersionDateASC: return SentenceGroupIndexedSearchOrderParamDataContract.VersionDateASC;
                case SentenceGroupIndexedSearchOrderParamEnum.VersionDateDESC: return SentenceGroupIndexedSearchOrderParamDataContract.VersionDateDESC;
            }

            // Same rule as the contract-to-entity direction: a value with no case throws rather
            // than falling back to some order.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The nullable entity-to-contract form. Null passes through, and any non-null value with
        /// no case throws.
        /// </summary>
        public static SentenceGroupIndexedSearchOrderParamDataContract? Transform(SentenceGroupIndexedSearchOrderParamEnum? enumValue)
        {

            if (enumValue != null)
            {
                // The cast is valid because the null check has already passed.
                switch ((SentenceGroupIndexedSearchOrderParamEnum)enumValue)
                {
                    case SentenceGroupIndexedSearchOrderParamEnum.CodeASC: return SentenceGroupIndexedSearchOrderParamDataContract.CodeASC;
                    case SentenceGroupIndexedSearchOrderParamEnum.CodeDESC: return SentenceGroupIndexedSearchOrderParamDataContract.CodeDESC;
                    case SentenceGroupIndexedSearchOrderParamEnum.GroupTypeASC: return SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeASC;
                    case SentenceGroupIndexedSearchOrderParamEnum.GroupTypeDESC: return SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeDESC;
                    case SentenceGroupIndexedSearchOrderParamEnum.VersionDateASC: return SentenceGroupIndexedSearchOrderParamDataContract.VersionDateASC;
                    case SentenceGroupIndexedSearchOrderParamEnum.VersionDateDESC: return SentenceGroupIndexedSearchOrderParamDataContract.VersionDateDESC;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Converts an entity list of sort orders into the contract list shape. As in the opposite
        /// direction, null or empty input yields null.
        /// </summary>
        public static CustomListDataContract<SentenceGroupIndexedSearchOrderParamDataContract> Transform(CustomList<SentenceGroupIndexedSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<SentenceGroupIndexedSearchOrderParamDataContract> enumDcList = null;
            // Here the loop walks the entity list itself, while the contract-side method walks its
            // Items property.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<SentenceGroupIndexedSearchOrderParamDataContract>();
                // Items is given a fresh list before any Add, so the contract does not rely on
                // whatever its constructor leaves in Items.
                enumDcList.Items = new CustomList<SentenceGroupIndexedSearchOrderParamDataContract>();
                // The HasMoreEntities flag travels with the list so the receiver can tell whether
                // more results exist beyond these items.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var item in enumList)
                {
                    // This uses the throwing entity-to-contract overload, so one value with no
                    // case fails the whole list.
                    enumDcList.Items.Add(Transform(item));
                }
            }

            return enumDcList;
        }

        #endregion

        #region HorizontalLanguageIndexedSearchOrderParam DataContract Transformation

        /// <summary>
        /// HorizontalLanguage sort orders have eight members, Name, Code, Description and
        /// VersionDate, each ascending and descending. Each maps to the member of the same name.
        /// </summary>
        public static HorizontalLanguageIndexedSearchOrderParamEnum Transform(HorizontalLanguageIndexedSearchOrderParamDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case HorizontalLanguageIndexedSearchOrderParamDataContract.NameASC: return HorizontalLanguageIndexedSearchOrderParamEnum.NameASC;
                case HorizontalLanguageIndexedSearchOrderParamDataContract.NameDESC: return HorizontalLanguageIndexedSearchOrderParamEnum.NameDESC;
                case HorizontalLanguageIndexedSearchOrderParamDataContract.CodeASC: return HorizontalLanguageIndexedSearchOrderParamEnum.CodeASC;
                case HorizontalLanguageIndexedSearchOrderParamDataContract.CodeDESC: return HorizontalLanguageIndexedSearchOrderParamEnum.CodeDESC;
                case HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionASC: return HorizontalLanguageIndexedSearchOrderParamEnum.DescriptionASC;
                case HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionDESC: return HorizontalLanguageIndexedSearchOrderParamEnum.DescriptionDESC;
                case HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateASC: return HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateASC;
                case HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateDESC: return HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateDESC;
            }

            // Thrown for any contract value without a case, such as an integer cast to the enum
            // that names no member.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: null in gives null out, and values are mapped with a duplicate of the
        /// switch above, so both must be edited together.
        /// </summary>
        public static HorizontalLanguageIndexedSearchOrderParamEnum? Transform(HorizontalLanguageIndexedSearchOrderParamDataContract?enumDcValue)
        {
            if (enumDcValue != null)
            {
                switch ((HorizontalLanguageIndexedSearchOrderParamDataContract)enumDcValue)
                {
                    case HorizontalLanguageIndexedSearchOrderParamDataContract.NameASC: return HorizontalLanguageIndexedSearchOrderParamEnum.NameASC;
                    case HorizontalLanguageIndexedSearchOrderParamDataContract.NameDESC: return HorizontalLanguageIndexedSearchOrderParamEnum.NameDESC;
                    case HorizontalLanguageIndexedSearchOrderParamDataContract.CodeASC: return HorizontalLanguageIndexedSearchOrderParamEnum.CodeASC;
                    case HorizontalLanguageIndexedSearchOrderParamDataContract.CodeDESC: return HorizontalLanguageIndexedSearchOrderParamEnum.CodeDESC;
                    case HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionASC: return HorizontalLanguageIndexedSearchOrderParamEnum.DescriptionASC;
                    case HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionDESC: return HorizontalLanguageIndexedSearchOrderParamEnum.DescriptionDESC;
                    case HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateASC: return HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateASC;
                    case HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateDESC: return HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateDESC;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// A null or empty contract list returns null. Otherwise the result gets the source's
        /// HasMoreEntities flag and one converted item per entry, in the order of enumeration.
        /// </summary>
        public static CustomList<HorizontalLanguageIndexedSearchOrderParamEnum> Transform(CustomListDataContract<HorizontalLanguageIndexedSearchOrderParamDataContract>enumDcListValue)
        {
            CustomList<HorizontalLanguageIndexedSearchOrderParamEnum> list = null;
            // Both conditions are checked before anything is allocated, so an empty input never
            // produces an empty CustomList.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<HorizontalLanguageIndexedSearchOrderParamEnum>();

                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (var item in enumDcListValue.Items)
                {
                    // The item is non-nullable, so the throwing overload is chosen and one value
                    // with no case stops the whole conversion.
                    list.Add(Transform(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Entity-to-contract mapping for the eight horizontal-language members, for example
        /// DescriptionDESC to DescriptionDESC. A value with no case throws NotSupportedException.
        /// </summary>
        public static HorizontalLanguageIndexedSearchOrderParamDataContract Transform(HorizontalLanguageIndexedSearchOrderParamEnum enumValue)
        {
            switch (enumValue)
            {
                case HorizontalLanguageIndexedSearchOrderParamEnum.NameASC: return HorizontalLanguageIndexedSearchOrderParamDataContract.NameASC;
                case HorizontalLanguageIndexedSearchOrderParamEnum.NameDESC: return HorizontalLanguageIndexedSearchOrderParamDataContract.NameDESC;
                case HorizontalLanguageIndexedSearchOrderParamEnum.CodeASC: return HorizontalLanguageIndexedSearchOrderParamDataContract.CodeASC;
                case HorizontalLanguageIndexedSearchOrderParamEnum.CodeDESC: return HorizontalLanguageIndexedSearchOrderParamDataContract.CodeDESC;
                case HorizontalLanguageIndexedSearchOrderParamEnum.DescriptionASC: return HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionASC;
                case HorizontalLanguageIndexedSearchOrderParamEnum.DescriptionDESC: return HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionDESC;
                case HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateASC: return HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateASC;
                case HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateDESC: return HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateDESC;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable entity-to-contract form: null stays null, and values go through a copy of the
        /// eight-case switch.
        /// </summary>
        public static HorizontalLanguageIndexedSearchOrderParamDataContract? Transform(HorizontalLanguageIndexedSearchOrderParamEnum? enumValue)
        {

            if (enumValue != null)
            {
                switch ((HorizontalLanguageIndexedSearchOrderParamEnum)enumValue)
                {
                    case HorizontalLanguageIndexedSearchOrderParamEnum.NameASC: return HorizontalLanguageIndexedSearchOrderParamDataContract.NameASC;
                    case HorizontalLanguageIndexedSearchOrderParamEnum.NameDESC: return HorizontalLanguageIndexedSearchOrderParamDataContract.NameDESC;
                    case HorizontalLanguageIndexedSearchOrderParamEnum.CodeASC: return HorizontalLanguageIndexedSearchOrderParamDataContract.CodeASC;
                    case HorizontalLanguageIndexedSearchOrderParamEnum.CodeDESC: return HorizontalLanguageIndexedSearchOrderParamDataContract.CodeDESC;
                    case HorizontalLanguageIndexedSearchOrderParamEnum.DescriptionASC: return HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionASC;
                    case HorizontalLanguageIndexedSearchOrderParamEnum.DescriptionDESC: return HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionDESC;
                    case HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateASC: return HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateASC;
                    case HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateDESC: return HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateDESC;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Builds the contract list from an entity list. Null or empty input gives null, Items is
        /// created before it is filled, and HasMoreEntities is copied.
        /// </summary>
        public static CustomListDataContract<HorizontalLanguageIndexedSearchOrderParamDataContract> Transform(CustomList<HorizontalLanguageIndexedSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<HorizontalLanguageIndexedSearchOrderParamDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<HorizontalLanguageIndexedSearchOrderParamDataContract>();
                // Items has to exist before the Add calls in the loop below.
                enumDcList.Items = new CustomList<HorizontalLanguageIndexedSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var item in enumList)
                {
                    enumDcList.Items.Add(Transform(item));
                }
            }

            return enumDcList;
        }

        #endregion

        #region SentenceSearchOrderParam DataContract Transformation

        /// <summary>
        /// Sentence sort orders cover Code, SentenceType and VersionDate, each ascending and
        /// descending. Only the contract-to-entity direction is defined for them, as a non-nullable
        /// and a nullable form. There are no list or reverse forms.
        /// </summary>
        public static SentenceSearchOrderParamEnum Transform(SentenceSearchOrderParamDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case SentenceSearchOrderParamDataContract.CodeASC: return SentenceSearchOrderParamEnum.CodeASC;
                case SentenceSearchOrderParamDataContract.CodeDESC: return SentenceSearchOrderParamEnum.CodeDESC;
                case SentenceSearchOrderParamDataContract.SentenceTypeASC: return SentenceSearchOrderParamEnum.SentenceTypeASC;
                case SentenceSearchOrderParamDataContract.SentenceTypeDESC: return SentenceSearchOrderParamEnum.SentenceTypeDESC;
                case SentenceSearchOrderParamDataContract.VersionDateASC: return SentenceSearchOrderParamEnum.VersionDateASC;
                case SentenceSearchOrderParamDataContract.VersionDateDESC: return SentenceSearchOrderParamEnum.VersionDateDESC;
            }

            // A contract value without a case ends up here and throws rather than yielding some
            // default order.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: null gives null, and the switch is a copy of the one above, so a new
        /// member must be added to both.
        /// </summary>
        public static SentenceSearchOrderParamEnum? Transform(SentenceSearchOrderParamDataContract?enumDcValue)
        {
            if (enumDcValue != null)
            {
                switch ((SentenceSearchOrderParamDataContract)enumDcValue)
                {
                    case SentenceSearchOrderParamDataContract.CodeASC: return SentenceSearchOrderParamEnum.CodeASC;
                    case SentenceSearchOrderParamDataContract.CodeDESC: return SentenceSearchOrderParamEnum.CodeDESC;
                    case SentenceSearchOrderParamDataContract.SentenceTypeASC: return SentenceSearchOrderParamEnum.SentenceTypeASC;
                    case SentenceSearchOrderParamDataContract.SentenceTypeDESC: return SentenceSearchOrderParamEnum.SentenceTypeDESC;
                    case SentenceSearchOrderParamDataContract.VersionDateASC: return SentenceSearchOrderParamEnum.VersionDateASC;
                    case SentenceSearchOrderParamDataContract.VersionDateDESC: return SentenceSearchOrderParamEnum.VersionDateDESC;
                }

                throw new NotSupportedException();
            }

            // Reached only when no sort order was supplied.
            return null;
        }

        #endregion
    }
}
