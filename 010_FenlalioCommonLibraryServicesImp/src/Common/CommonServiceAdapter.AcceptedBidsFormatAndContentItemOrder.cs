/*
 * Converts values between the service-facing data-contract enumerations and the library's own
 * enumerations for three kinds of value: global view object types, accepted bid formats and
 * content item search orders. Every method is a static overload of Transform, and C# picks one by
 * the argument's type, so the same name covers plain, nullable and list forms in either direction.
 * Nullable forms return null for null, list forms return null for a null or empty list, and a
 * value with no matching member throws NotSupportedException. The list forms convert each item
 * through the single-value overloads, so adding an enum member means extending every chain of
 * comparisons for that kind.
 */
using System;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a nullable data-contract object type to the matching library enum member by name,
        /// not by numeric value, so the two enums need not share underlying integers; for example
        /// ContractNotice maps to ContractNotice whatever number each enum gives it.
        /// </summary>
        public static GlobalViewObjectTypeEnum? Transform(GlobalViewObjectTypeDataContract? enumDcValue)
        {
            // A null input skips all comparisons and reaches the final return null, so "no value"
            // passes through unchanged instead of throwing.
            if (enumDcValue != null)
            {
                if (enumDcValue == GlobalViewObjectTypeDataContract.ContractNotice)
                    return GlobalViewObjectTypeEnum.ContractNotice;
                if (enumDcValue == GlobalViewObjectTypeDataContract.BuyerDossier)
                    return GlobalViewObjectTypeEnum.BuyerDossier;
                if (enumDcValue == GlobalViewObjectTypeDataContract.OpportunityDossier)
                    return GlobalViewObjectTypeEnum.OpportunityDossier;
                if (enumDcValue == GlobalViewObjectTypeDataContract.Lead)
                    return GlobalViewObjectTypeEnum.Lead;
                if (enumDcValue == GlobalViewObjectTypeDataContract.ProcedureReply)
                    return GlobalViewObjectTypeEnum.ProcedureReply;
                // Reached only for a non-null value that matches none of the five members, such as
                // an integer cast into the enum; the call fails rather than returning a guessed
                // member.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a data-contract list wrapper into a library list, keeping item order and
        /// duplicates, so wrapper items [Lead, ContractNotice, Lead] with HasMoreEntities true
        /// become a three-entry list in the same order with HasMoreEntities true.
        /// </summary>
        public static CustomList<GlobalViewObjectTypeEnum> Transform(CustomListDataContract<GlobalViewObjectTypeDataContract> enumDcListValue)
        {
            CustomList<GlobalViewObjectTypeEnum> list = null;

            // A null wrapper and a wrapper whose Count is zero both yield null rather than an
            // empty list, so callers must check for null; in the empty case HasMoreEntities is not
            // carried over either. The guard reads the wrapper's Count while the loop below walks
            // its Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<GlobalViewObjectTypeEnum>();

                // Copies the paging flag so the caller still knows whether more entities exist
                // beyond this batch after conversion.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Each item goes through a single-value Transform overload, so one unmapped item
                // throws NotSupportedException and no partial list is returned.
                foreach (GlobalViewObjectTypeDataContract entity in enumDcListValue.Items)
                    list.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        /// <summary>
        /// Non-nullable library-to-contract mapping; each of the five members is tested in turn and
        /// the first name match is returned.
        /// </summary>
        public static GlobalViewObjectTypeDataContract Transform(GlobalViewObjectTypeEnum enumValue)
        {
            if (enumValue == GlobalViewObjectTypeEnum.ContractNotice)
                return GlobalViewObjectTypeDataContract.ContractNotice;
            if (enumValue == GlobalViewObjectTypeEnum.BuyerDossier)
                return GlobalViewObjectTypeDataContract.BuyerDossier;
            if (enumValue == GlobalViewObjectTypeEnum.OpportunityDossier)
                return GlobalViewObjectTypeDataContract.OpportunityDossier;
            if (enumValue == GlobalViewObjectTypeEnum.Lead)
                return GlobalViewObjectTypeDataContract.Lead;
            if (enumValue == GlobalViewObjectTypeEnum.ProcedureReply)
                return GlobalViewObjectTypeDataContract.ProcedureReply;

            // Any value outside the five known members ends here, so the contract side never
            // receives a value it has no member for.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable counterpart of the mapping above: null returns null, otherwise the unwrapped
        /// Value is compared against the same five members.
        /// </summary>
        public static GlobalViewObjectTypeDataContract? Transform(GlobalViewObjectTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == GlobalViewObjectTypeEnum.ContractNotice)
                    return GlobalViewObjectTypeDataContract.ContractNotice;
                if (enumValue.Value == GlobalViewObjectTypeEnum.BuyerDossier)
                    return GlobalViewObjectTypeDataContract.BuyerDossier;
                if (enumValue.Value == GlobalViewObjectTypeEnum.OpportunityDossier)
                    return GlobalViewObjectTypeDataContract.OpportunityDossier;
                if (enumValue.Value == GlobalViewObjectTypeEnum.Lead)
                    return GlobalViewObjectTypeDataContract.Lead;
                if (enumValue.Value == GlobalViewObjectTypeEnum.ProcedureReply)
                    return GlobalViewObjectTypeDataContract.ProcedureReply;
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds a data-contract wrapper from a library list; like the opposite direction it
        /// returns null for a null or empty list instead of an empty wrapper.
        /// </summary>
        public static CustomListDataContract<GlobalViewObjectTypeDataContract> Transform(CustomList<GlobalViewObjectTypeEnum> enumList)
        {
            CustomListDataContract<GlobalViewObjectTypeDataContract> list = null;

            // The guard uses the library list's own Count, and the loop below enumerates that list
            // directly rather than an Items property.
            if (enumList != null && enumList.Count > 0)
            {
                list = new CustomListDataContract<GlobalViewObjectTypeDataContract>();
                // The wrapper's Items collection is assigned here, before the loop adds to it, so
                // every converted item has a list to go into.
                list.Items = new CustomList<GlobalViewObjectTypeDataContract>();

                list.HasMoreEntities = enumList.HasMoreEntities;

                // Order is preserved and each value is converted independently; an unmapped value
                // throws partway through and the partly filled wrapper is discarded with the
                // exception.
                foreach (GlobalViewObjectTypeEnum entity in enumList)
                    list.Items.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        /// <summary>
        /// Maps the three contract bid formats Platform, Paper and Both to library members of the
        /// same names; any other value throws.
        /// </summary>
        public static AcceptedBidsFormatEnum Transform(AcceptedBidsFormatDataContract enumDcValue)
        {
            if (enumDcValue == AcceptedBidsFormatDataContract.Platform)
                return AcceptedBidsFormatEnum.Platform;
            if (enumDcValue == AcceptedBidsFormatDataContract.Paper)
                return AcceptedBidsFormatEnum.Paper;
            if (enumDcValue == AcceptedBidsFormatDataContract.Both)
                return AcceptedBidsFormatEnum.Both;

            // Reached only by a value outside the three named members.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: null passes through as null, while a non-null value is unwrapped and
        /// matched like the plain overload.
        /// </summary>
        public static AcceptedBidsFormatEnum? Transform(AcceptedBidsFormatDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == AcceptedBidsFormatDataContract.Platform)
                    return AcceptedBidsFormatEnum.Platform;
                if (enumDcValue.Value == AcceptedBidsFormatDataContract.Paper)
                    return AcceptedBidsFormatEnum.Paper;
                if (enumDcValue.Value == AcceptedBidsFormatDataContract.Both)
                    return AcceptedBidsFormatEnum.Both;
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Same list conversion as for object types: null or empty input yields null, otherwise
        /// HasMoreEntities is copied and each item is mapped in order.
        /// </summary>
        public static CustomList<AcceptedBidsFormatEnum> Transform(CustomListDataContract<AcceptedBidsFormatDataContract> enumDcListValue)
        {
            CustomList<AcceptedBidsFormatEnum> list = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<AcceptedBidsFormatEnum>();

                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (AcceptedBidsFormatDataContract entity in enumDcListValue.Items)
                    list.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        /// <summary>
        /// Reverse mapping of the three bid formats from the library enum back to the contract
        /// enum, throwing for anything else.
        /// </summary>
        public static AcceptedBidsFormatDataContract Transform(AcceptedBidsFormatEnum enumValue)
        {
            if (enumValue == AcceptedBidsFormatEnum.Platform)
                return AcceptedBidsFormatDataContract.Platform;
            if (enumValue == AcceptedBidsFormatEnum.Paper)
                return AcceptedBidsFormatDataContract.Paper;
            if (enumValue == AcceptedBidsFormatEnum.Both)
                return AcceptedBidsFormatDataContract.Both;

            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable reverse mapping; null stays null and a non-null value must be one of Platform,
        /// Paper or Both.
        /// </summary>
        public static AcceptedBidsFormatDataContract? Transform(AcceptedBidsFormatEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == AcceptedBidsFormatEnum.Platform)
                    return AcceptedBidsFormatDataContract.Platform;
                if (enumValue.Value == AcceptedBidsFormatEnum.Paper)
                    return AcceptedBidsFormatDataContract.Paper;
                if (enumValue.Value == AcceptedBidsFormatEnum.Both)
                    return AcceptedBidsFormatDataContract.Both;
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Wraps a library list of bid formats into a contract wrapper, giving it a fresh Items
        /// list and copying HasMoreEntities, or returns null when the list is null or empty.
        /// </summary>
        public static CustomListDataContract<AcceptedBidsFormatDataContract> Transform(CustomList<AcceptedBidsFormatEnum> enumList)
        {
            CustomListDataContract<AcceptedBidsFormatDataContract> list = null;

            if (enumList != null && enumList.Count > 0)
            {
                list = new CustomListDataContract<AcceptedBidsFormatDataContract>();
                list.Items = new CustomList<AcceptedBidsFormatDataContract>();

                list.HasMoreEntities = enumList.HasMoreEntities;

                foreach (AcceptedBidsFormatEnum entity in enumList)
                    list.Items.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        /// <summary>
        /// Maps each of the twelve contract search-order members to the library member of the same
        /// name, such as NameDESC to NameDESC.
        /// </summary>
        public static ContentItemSearchOrderParamEnum Transform(ContentItemSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == ContentItemSearchOrderParamDataContract.NameASC)
                return ContentItemSearchOrderParamEnum.NameASC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.NameDESC)
                return ContentItemSearchOrderParamEnum.NameDESC;
            // The Name_CZ pair is matched like the others, by exact member name in each enum.
            if (enumDcValue == ContentItemSearchOrderParamDataContract.Name_CZ_ASC)
                return ContentItemSearchOrderParamEnum.Name_CZ_ASC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.Name_CZ_DESC)
                return ContentItemSearchOrderParamEnum.Name_CZ_DESC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.DescriptionASC)
                return ContentItemSearchOrderParamEnum.DescriptionASC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.DescriptionDESC)
                return ContentItemSearchOrderParamEnum.DescriptionDESC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.CodeASC)
                return ContentItemSearchOrderParamEnum.CodeASC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.CodeDESC)
                return ContentItemSearchOrderParamEnum.CodeDESC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.CreateDateASC)
                return ContentItemSearchOrderParamEnum.CreateDateASC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.CreateDateDESC)
                return ContentItemSearchOrderParamEnum.CreateDateDESC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.VersionDateASC)
                return ContentItemSearchOrderParamEnum.VersionDateASC;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.VersionDateDESC)
                return ContentItemSearchOrderParamEnum.VersionDateDESC;
            
            // Any contract value that is not one of the twelve listed members throws, so a member
            // added to the contract enum fails here until a comparison is added.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the search-order mapping: null returns null, otherwise the unwrapped
        /// Value runs through the same twelve comparisons.
        /// </summary>
        public static ContentItemSearchOrderParamEnum? Transform(ContentItemSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.NameASC)
                    return ContentItemSearchOrderParamEnum.NameASC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.NameDESC)
                    return ContentItemSearchOrderParamEnum.NameDESC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.Name_CZ_ASC)
                    return ContentItemSearchOrderParamEnum.Name_CZ_ASC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.Name_CZ_DESC)
                    return ContentItemSearchOrderParamEnum.Name_CZ_DESC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.DescriptionASC)
                    return ContentItemSearchOrderParamEnum.DescriptionASC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.DescriptionDESC)
                    return ContentItemSearchOrderParamEnum.DescriptionDESC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.CodeASC)
                    return ContentItemSearchOrderParamEnum.CodeASC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.CodeDESC)
                    return ContentItemSearchOrderParamEnum.CodeDESC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.CreateDateASC)
                    return ContentItemSearchOrderParamEnum.CreateDateASC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.CreateDateDESC)
                    return ContentItemSearchOrderParamEnum.CreateDateDESC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.VersionDateASC)
                    return ContentItemSearchOrderParamEnum.VersionDateASC;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.VersionDateDESC)
                    return ContentItemSearchOrderParamEnum.VersionDateDESC;

                // Only a non-null value matching none of the twelve members reaches this throw.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a contract list of search orders to a library list, returning null for a null
        /// or empty wrapper and otherwise keeping item order and the HasMoreEntities flag.
        /// </summary>
        public static CustomList<ContentItemSearchOrderParamEnum> Transform(CustomListDataContract<ContentItemSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<ContentItemSearchOrderParamEnum> list = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<ContentItemSearchOrderParamEnum>();

                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (ContentItemSearchOrderParamDataContract entity in enumDcListValue.Items)
                    list.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        /// <summary>
        /// Reverse mapping of the twelve search-order members from the library enum to the contract
        /// enum, again matched by name.
        /// </summary>
        public static ContentItemSearchOrderParamDataContract Transform(ContentItemSearchOrderParamEnum enumValue)
        {
            if (enumValue == ContentItemSearchOrderParamEnum.NameASC)
                return ContentItemSearchOrderParamDataContract.NameASC;
            if (enumValue == ContentItemSearchOrderParamEnum.NameDESC)
                return ContentItemSearchOrderParamDataContract.NameDESC;
            if (enumValue == ContentItemSearchOrderParamEnum.Name_CZ_ASC)
                return ContentItemSearchOrderParamDataContract.Name_CZ_ASC;
            if (enumValue == ContentItemSearchOrderParamEnum.Name_CZ_DESC)
                return ContentItemSearchOrderParamDataContract.Name_CZ_DESC;
            if (enumValue == ContentItemSearchOrderParamEnum.DescriptionASC)
                return ContentItemSearchOrderParamDataContract.DescriptionASC;
            if (enumValue == ContentItemSearchOrderParamEnum.DescriptionDESC)
                return ContentItemSearchOrderParamDataContract.DescriptionDESC;
            if (enumValue == ContentItemSearchOrderParamEnum.CodeASC)
                return ContentItemSearchOrderParamDataContract.CodeASC;
            if (enumValue == ContentItemSearchOrderParamEnum.CodeDESC)
                return ContentItemSearchOrderParamDataContract.CodeDESC;
            if (enumValue == ContentItemSearchOrderParamEnum.CreateDateASC)
                return ContentItemSearchOrderParamDataContract.CreateDateASC;
            if (enumValue == ContentItemSearchOrderParamEnum.CreateDateDESC)
                return ContentItemSearchOrderParamDataContract.CreateDateDESC;
            if (enumValue == ContentItemSearchOrderParamEnum.VersionDateASC)
                return ContentItemSearchOrderParamDataContract.VersionDateASC;
            if (enumValue == ContentItemSearchOrderParamEnum.VersionDateDESC)
                return ContentItemSearchOrderParamDataContract.VersionDateDESC;

            // Any library value outside the twelve listed members throws instead of reaching the
            // contract side.
            throw new NotSupportedException();
        }
    }
}
