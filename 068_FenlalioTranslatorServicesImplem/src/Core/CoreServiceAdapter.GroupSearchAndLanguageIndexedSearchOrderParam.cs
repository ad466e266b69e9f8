/*
 * Converts sort-order values for sentence-group and language-indexed searches between the
 * service-contract enums and the entity enums. Each single-value Transform compares its argument
 * with six named members and returns the member of the same name in the other enum, throwing
 * NotSupportedException for anything else. The nullable overloads do the same, except that a null
 * input gives null. The list overloads build a new list, copy HasMoreEntities and convert each
 * item in order through the single-value overload that the compiler picks from the item's type. A
 * null or empty list gives null.
 */
namespace Fenlalio.Translator.Services.Implementation.Core
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
    using Fenlalio.Translator.Services.Contracts.Core;

    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Tranform from CustomList-Param-Enum to list of param-businessobject-enum
        /// </summary>
        /// <param name="enumDcListValue"></param>
        /// <returns></returns>
        public static CustomList<Fenlalio.Translator.Entities.Core.SentenceGroupSearchOrderParamEnum> Transform(
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGroupSearchOrderParamDataContract> enumDcListValue)
        {
            // submit value
            CustomList<Fenlalio.Translator.Entities.Core.SentenceGroupSearchOrderParamEnum> list = null;

            // Both a null argument and a list with zero items skip the body and return null rather
            // than an empty list. In that case the input's HasMoreEntities flag is not carried
            // over.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // A fresh list is built, so the caller's contract list is never changed.
                list = new CustomList<Fenlalio.Translator.Entities.Core.SentenceGroupSearchOrderParamEnum>();
                // The flag is copied as it stands and is not recomputed from the items. For
                // example, two items with HasMoreEntities true give a two-item list with the flag
                // still true.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (SentenceGroupSearchOrderParamDataContract item in enumDcListValue.Items)
                {
                    // Each item goes through the single-value overload for the contract enum. If
                    // any item is not one of the known members, the exception propagates and no
                    // partial list is returned.
                    list.Add(Transform(item));
                }
            }
            // submit value
            return list;

        }   // end Transform(CustomList<SentenceGroupSearchOrderParamDataContract> )

        /// <summary>
        /// Maps an entity sort order to the contract member of the same name, for example
        /// GroupTypeDESC to GroupTypeDESC. The checks run in sequence, and the first match returns.
        /// </summary>
        public static SentenceGroupSearchOrderParamDataContract Transform(
            Fenlalio.Translator.Entities.Core.SentenceGroupSearchOrderParamEnum enumValue)
        {
            if (enumValue == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.CodeASC)
            {
                return SentenceGroupSearchOrderParamDataContract.CodeASC;
            }
            if (enumValue == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.CodeDESC)
            {
                return SentenceGroupSearchOrderParamDataContract.CodeDESC;
            }
            if (enumValue == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.GroupTypeASC)
            {
                return SentenceGroupSearchOrderParamDataContract.GroupTypeASC;
            }
            if (enumValue == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.GroupTypeDESC)
            {
                return SentenceGroupSearchOrderParamDataContract.GroupTypeDESC;
            }
            if (enumValue == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.VersionDateASC)
            {
                return SentenceGroupSearchOrderParamDataContract.VersionDateASC;
            }
            if (enumValue == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.VersionDateDESC)
            {
                return SentenceGroupSearchOrderParamDataContract.VersionDateDESC;
            }
            // Reached only when the value is none of the six members. This can happen with an
            // integer cast to the enum, since a C# enum can hold undefined values.
            throw new NotSupportedException();
        }

        #region Nullable

        /// <summary>
        /// The nullable form repeats the same six comparisons on enumValue.Value, so a change to
        /// the mapping must be made in both overloads.
        /// </summary>
        public static SentenceGroupSearchOrderParamDataContract? 
            Transform(Fenlalio.Translator.Entities.Core.SentenceGroupSearchOrderParamEnum? enumValue)
        {
            // A missing value stays null.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.CodeASC)
                {
                    return SentenceGroupSearchOrderParamDataContract.CodeASC;
                }
                if (enumValue.Value == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.CodeDESC)
                {
                    return SentenceGroupSearchOrderParamDataContract.CodeDESC;
                }
                if (enumValue.Value == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.GroupTypeASC)
                {
                    return SentenceGroupSearchOrderParamDataContract.GroupTypeASC;
                }
                if (enumValue.Value == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.GroupTypeDESC)
                {
                    return SentenceGroupSearchOrderParamDataContract.GroupTypeDESC;
                }
                if (enumValue.Value == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.VersionDateASC)
                {
                    return SentenceGroupSearchOrderParamDataContract.VersionDateASC;
                }
                if (enumValue.Value == Translator.Entities.Core.SentenceGroupSearchOrderParamEnum.VersionDateDESC)
                {
                    return SentenceGroupSearchOrderParamDataContract.VersionDateDESC;
                }
                // A non-null value outside the six members still throws here; only null is turned
                // into null.
                throw new NotSupportedException();
            }
            else
            {
                // Returning null here keeps an absent ordering distinct from any of the six sort
                // orders.
                return null;
            }
        }

        #endregion Nullable

        /// <summary>
        /// Converts an entity list into a contract container, using the same null-or-empty rule as
        /// the reverse conversion above.
        /// </summary>
        public static CustomListDataContract<SentenceGroupSearchOrderParamDataContract>  Transform(
           Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.SentenceGroupSearchOrderParamEnum> enumList)
        {
            // submit value
            CustomListDataContract<SentenceGroupSearchOrderParamDataContract> container = null;

            // An empty entity list gives a null container, not a container with no items.
            if (enumList != null && enumList.Count > 0)
            {
                container = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGroupSearchOrderParamDataContract>();
                // Items is set explicitly before the loop so that the Add calls below have a list
                // to add into.
                container.Items = new CustomList<SentenceGroupSearchOrderParamDataContract>();
                // The flag is copied before the items are converted. If a conversion throws, the
                // half-built container is discarded with the exception.
                container.HasMoreEntities = enumList.HasMoreEntities;

                foreach (Fenlalio.Translator.Entities.Core.SentenceGroupSearchOrderParamEnum item in enumList)
                {
                    // Transform(item) resolves to the non-nullable entity-to-contract overload
                    // because item is a non-nullable entity enum. Each result keeps the source
                    // order.
                    container.Items.Add(Transform(item));
                }
            }
            // submit value
            return container;

        }   // end Transform(CustomList<SentenceGroupSearchOrderParamEnum> )

        /// <summary>
        /// Incoming contract values are mapped by name to the entity enum; any value that is not
        /// listed throws.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum Transform(
            LanguageIndexedSearchOrderParamDataContract enumDcValue)
        {
            // The comparisons mirror the entity-to-contract overload further down. Adding a member
            // to either enum means updating both directions, or that member will throw.
            if (enumDcValue == LanguageIndexedSearchOrderParamDataContract.NameASC)
            {
                return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.NameASC;
            }
            if (enumDcValue == LanguageIndexedSearchOrderParamDataContract.NameDESC)
            {
                return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.NameDESC;
            }
            if (enumDcValue == LanguageIndexedSearchOrderParamDataContract.CodeASC)
            {
                return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.CodeASC;
            }
            if (enumDcValue == LanguageIndexedSearchOrderParamDataContract.CodeDESC)
            {
                return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.CodeDESC;
            }
            if (enumDcValue == LanguageIndexedSearchOrderParamDataContract.VersionDateASC)
            {
                return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.VersionDateASC;
            }
            if (enumDcValue == LanguageIndexedSearchOrderParamDataContract.VersionDateDESC)
            {
                return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.VersionDateDESC;
            }
            // Contract values that are out of range, for example an integer cast to the enum, end
            // here rather than being given a default order.
            throw new NotSupportedException();
        }

        #region Nullable

        /// <summary>
        /// Null passes through as null, so callers can tell "no ordering given" apart from a sort order.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum? 
            Transform(LanguageIndexedSearchOrderParamDataContract? enumDcValue)
        {
            // When a value is present, the same six comparisons as the non-nullable overload are
            // repeated inline instead of calling it.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == LanguageIndexedSearchOrderParamDataContract.NameASC)
                {
                    return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.NameASC;
                }
                if (enumDcValue.Value == LanguageIndexedSearchOrderParamDataContract.NameDESC)
                {
                    return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.NameDESC;
                }
                if (enumDcValue.Value == LanguageIndexedSearchOrderParamDataContract.CodeASC)
                {
                    return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.CodeASC;
                }
                if (enumDcValue.Value == LanguageIndexedSearchOrderParamDataContract.CodeDESC)
                {
                    return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.CodeDESC;
                }
                if (enumDcValue.Value == LanguageIndexedSearchOrderParamDataContract.VersionDateASC)
                {
                    return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.VersionDateASC;
                }
                if (enumDcValue.Value == LanguageIndexedSearchOrderParamDataContract.VersionDateDESC)
                {
                    return Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.VersionDateDESC;
                }
                throw new NotSupportedException();
            }
            else
            {
                // This is reached only for a null input. Unknown non-null values have already
                // thrown above.
                return null;
            }

        }

        #endregion Nullable

        /// <summary>
        /// Converts a contract list into an entity list. Null or zero-count input returns null, and
        /// the loop reads Items while the emptiness check reads Count.
        /// </summary>
        public static CustomList<Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum> Transform(
            CustomListDataContract<LanguageIndexedSearchOrderParamDataContract> enumDcListValue)
        {
            // submit value
            CustomList<Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum> list = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum>();
                // The entity list keeps the caller's HasMoreEntities value exactly as received.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (LanguageIndexedSearchOrderParamDataContract item in enumDcListValue.Items)
                {
                    // Here item is a non-nullable contract enum, so the overload with the
                    // thrown-exception summary above handles it. An unknown item aborts the whole
                    // conversion.
                    list.Add(Transform(item));
                }
            }
            // submit value
            return list;

        }   // end Transform(CustomList<Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum>)

        /// <summary>
        /// Maps an entity language-indexed sort order to the contract member of the same name. For
        /// example, NameASC returns NameASC, and CodeDESC returns CodeDESC.
        /// </summary>
        public static LanguageIndexedSearchOrderParamDataContract Transform(
            Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum enumValue)
        {
            if (enumValue == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.NameASC)
            {
                return LanguageIndexedSearchOrderParamDataContract.NameASC;
            }
            if (enumValue == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.NameDESC)
            {
                return LanguageIndexedSearchOrderParamDataContract.NameDESC;
            }
            if (enumValue == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.CodeASC)
            {
                return LanguageIndexedSearchOrderParamDataContract.CodeASC;
            }
            if (enumValue == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.CodeDESC)
            {
                return LanguageIndexedSearchOrderParamDataContract.CodeDESC;
            }
            if (enumValue == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.VersionDateASC)
            {
                return LanguageIndexedSearchOrderParamDataContract.VersionDateASC;
            }
            if (enumValue == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.VersionDateDESC)
            {
                return LanguageIndexedSearchOrderParamDataContract.VersionDateDESC;
            }
            // An entity value outside NameASC through VersionDateDESC cannot be expressed in the
            // contract, so it throws.
            throw new NotSupportedException();
        }

        #region Nullable

        /// <summary>
        /// Null gives null. Any present value follows the same comparisons as the non-nullable
        /// entity-to-contract overload.
        /// </summary>
        public static LanguageIndexedSearchOrderParamDataContract? 
            Transform(Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.NameASC)
                {
                    return LanguageIndexedSearchOrderParamDataContract.NameASC;
                }
                if (enumValue.Value == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.NameDESC)
                {
                    return LanguageIndexedSearchOrderParamDataContract.NameDESC;
                }
                if (enumValue.Value == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.CodeASC)
                {
                    return LanguageIndexedSearchOrderParamDataContract.CodeASC;
                }
                if (enumValue.Value == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.CodeDESC)
                {
                    return LanguageIndexedSearchOrderParamDataContract.CodeDESC;
                }
                if (enumValue.Value == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.VersionDateASC)
                {
                    return LanguageIndexedSearchOrderParamDataContract.VersionDateASC;
                }
                if (enumValue.Value == Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum.VersionDateDESC)
                {
                    return LanguageIndexedSearchOrderParamDataContract.VersionDateDESC;
                }
                // A value that is present but unlisted throws, just as in the non-nullable form.
                throw new NotSupportedException();
            }
            else
            {
                // Here null means no ordering was requested, and it passes through unchanged.
                return null;
            }
        }

        #endregion Nullable

        /// <summary>
        /// Converts an entity list into a contract container. For example, the list [NameASC,
        /// VersionDateDESC] with HasMoreEntities false gives a container whose Items are NameASC
        /// then VersionDateDESC, with the flag false.
        /// </summary>
        public static CustomListDataContract<LanguageIndexedSearchOrderParamDataContract>  Transform(
           Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum> enumList)
        {
            // submit value
            CustomListDataContract<LanguageIndexedSearchOrderParamDataContract> container = null;

            // The same null-or-empty rule applies: an empty entity list gives a null container.
            if (enumList != null && enumList.Count > 0)
            {
                container = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<LanguageIndexedSearchOrderParamDataContract>();
                // Items is given a fresh list before the loop adds to it.
                container.Items = new CustomList<LanguageIndexedSearchOrderParamDataContract>();
                // The flag is copied from the source list and not derived from the converted
                // items.
                container.HasMoreEntities = enumList.HasMoreEntities;

                foreach (Fenlalio.Translator.Entities.Core.LanguageIndexedSearchOrderParamEnum item in enumList)
                {
                    // Each item is converted through the non-nullable entity-to-contract overload
                    // above, so an unknown value throws before the container is returned.
                    container.Items.Add(Transform(item));
                }
            }
            // submit value
            return container;

        }   // end Transform(CustomList<LanguageIndexedSearchOrderParamEnum> )

    }   // end class CoreServiceAdapter, auto

}   // end namespace Fenlalio.Translator.Services.Implementation.Core
