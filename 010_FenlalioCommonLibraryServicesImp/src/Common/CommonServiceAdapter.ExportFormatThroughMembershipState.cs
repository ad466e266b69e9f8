/*
 * Converts values of five enum pairs between the service-contract side (the DataContract enums)
 * and the entity side (the Enum types), in both directions, as static Transform overloads on the
 * partial CommonServiceAdapter. Single-value overloads compare the input against each named member
 * in turn and return the member of the same name on the other side. When nothing matches, they
 * throw NotSupportedException. Nullable overloads pass null through and otherwise apply the same
 * name-for-name mapping. List overloads build a new list only for non-null, non-empty input, copy
 * HasMoreEntities, and map each item through a single-value overload, so one unmapped item aborts
 * the whole list. No state is shared, and the argument type alone selects the direction.
 */
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a contract-side context option to the entity option of the same name. A missing
        /// value yields null instead of an exception, so optional fields can be forwarded
        /// unchanged. Matching goes by named member, so the numeric values behind the two enums
        /// need not line up.
        /// </summary>
        public static MetaObjectContextOptionEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract? enumDcValue)
        {
            if (!enumDcValue.HasValue)
                return null;
            // The comparisons run top to bottom and the first matching name returns. Each of the
            // six names appears once, so reordering these branches would not change any result.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Equal)
                return MetaObjectContextOptionEnum.Equal;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Greater)
                return MetaObjectContextOptionEnum.Greater;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.GreaterOrEqual)
                return MetaObjectContextOptionEnum.GreaterOrEqual;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Lesser)
                return MetaObjectContextOptionEnum.Lesser;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.LesserOrEqual)
                return MetaObjectContextOptionEnum.LesserOrEqual;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Different)
                return MetaObjectContextOptionEnum.Different;
            // Reached only by a value with no branch above, such as an integer cast into the enum.
            // A member added to either enum needs a branch here and in the reverse overloads, or
            // converting that value throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Converts a contract list of options into an entity list. Both null and empty input give
        /// null, not an empty list, so callers must null-check the result. Example: items [Greater,
        /// Different] with HasMoreEntities true give a CustomList holding [Greater, Different]
        /// whose HasMoreEntities is true.
        /// </summary>
        public static CustomList<MetaObjectContextOptionEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract> enumDcListValue)
        {
            CustomList<MetaObjectContextOptionEnum> ret = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                ret = new CustomList<MetaObjectContextOptionEnum>();
                // Copying HasMoreEntities keeps a paged result's signal that further items exist
                // beyond this list.
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The emptiness check reads Count on the wrapper, but the items come from its
                // Items property. Each item is mapped in order, so positions are preserved. An
                // item without a counterpart throws, and the partly built list is discarded.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract vt in enumDcListValue.Items)
                    ret.Add(Transform(vt));
            }
            return ret;
        }

        /// <summary>
        /// Maps an entity option to the contract option with the same name. Being non-nullable, it
        /// has no null case, and any value not matched by the six branches throws
        /// NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract Transform(MetaObjectContextOptionEnum enumValue)
        {
            if (enumValue == MetaObjectContextOptionEnum.Equal)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Equal;
            else if (enumValue == MetaObjectContextOptionEnum.Greater)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Greater;
            else if (enumValue == MetaObjectContextOptionEnum.GreaterOrEqual)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.GreaterOrEqual;
            else if (enumValue == MetaObjectContextOptionEnum.Lesser)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Lesser;
            else if (enumValue == MetaObjectContextOptionEnum.LesserOrEqual)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.LesserOrEqual;
            else if (enumValue == MetaObjectContextOptionEnum.Different)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Different;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the entity-to-contract option mapping. A null input returns null, so an
        /// unset option stays unset in the contract. A present value is matched the same way as the
        /// non-nullable overload above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract? Transform(MetaObjectContextOptionEnum? enumValue)
        {
            if (!enumValue.HasValue)
                return null;
            if (enumValue == MetaObjectContextOptionEnum.Equal)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Equal;
            if (enumValue == MetaObjectContextOptionEnum.Greater)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Greater;
            if (enumValue == MetaObjectContextOptionEnum.GreaterOrEqual)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.GreaterOrEqual;
            if (enumValue == MetaObjectContextOptionEnum.Lesser)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Lesser;
            if (enumValue == MetaObjectContextOptionEnum.LesserOrEqual)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.LesserOrEqual;
            if (enumValue == MetaObjectContextOptionEnum.Different)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract.Different;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds a contract list from an entity list. As with the reverse direction, null or empty
        /// input returns null. Example: [Equal] with HasMoreEntities false becomes a wrapper whose
        /// Items holds [Equal] and whose HasMoreEntities is false.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract> Transform(CustomList<MetaObjectContextOptionEnum> enumList)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract> ret = null;
            if (enumList != null && enumList.Count > 0)
            {
                ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract>();
                // The loop below adds into Items, so the wrapper is given a fresh list first. This
                // avoids relying on whatever the constructor leaves in that property.
                ret.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextOptionDataContract>();
                ret.HasMoreEntities = enumList.HasMoreEntities;
                // The loop variable is non-nullable, so each call binds to the non-nullable
                // overload, an exact match being preferred over the lifted nullable one. Any
                // unmapped value therefore throws instead of being added as null.
                foreach (MetaObjectContextOptionEnum st in enumList)
                    ret.Items.Add(Transform(st));
            }
            return ret;
        }

        /// <summary>
        /// Maps a contract export format to the entity format of the same name. Only Xlsx and ODS
        /// are handled; any other value throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.Xlsx)
                return ExportFormatEnum.Xlsx;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.ODS)
                return ExportFormatEnum.ODS;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through as null. Otherwise the value gets the same two-branch Xlsx/ODS
        /// mapping as the non-nullable overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract? enumDcValue)
        {
            if (!enumDcValue.HasValue)
                return null;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.Xlsx)
                return ExportFormatEnum.Xlsx;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.ODS)
                return ExportFormatEnum.ODS;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Contract-to-entity list of export formats. Example: items [ODS, Xlsx] with
        /// HasMoreEntities false give [ODS, Xlsx] with the flag false. An empty wrapper gives null.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract> enumDcListValue)
        {
            CustomList<Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum> ret = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                ret = new CustomList<Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum>();
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Each non-nullable item binds to the single-value overload, which throws on an
                // unknown format and abandons the whole list.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract vt in enumDcListValue.Items)
                    ret.Add(Transform(vt));
            }
            return ret;
        }

        /// <summary>
        /// Entity-to-contract export format mapping by name: Xlsx maps to Xlsx and ODS maps to ODS.
        /// Any other entity value throws.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum enumValue)
        {
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum.Xlsx)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.Xlsx;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum.ODS)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.ODS;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant. A missing format stays null instead of being defaulted to either named
        /// format.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum? enumValue)
        {
            if (!enumValue.HasValue)
                return null;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum.Xlsx)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.Xlsx;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum.ODS)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.ODS;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Entity-to-contract list of export formats. Null or empty input gives null. Otherwise
        /// Items is created, the paging flag is copied, and each format is converted in order.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum> enumList)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract> ret = null;
            if (enumList != null && enumList.Count > 0)
            {
                ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract>();
                ret.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract>();
                ret.HasMoreEntities = enumList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Entities.Common.ExportFormatEnum st in enumList)
                    ret.Items.Add(Transform(st));
            }
            return ret;
        }

        /// <summary>
        /// Maps a contract TypeLOV value to the entity member of the same name. Only Acquisition
        /// and Need are recognised; anything else throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Acquisition)
                return TypeLOVEnum.Acquisition;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Need)
                return TypeLOVEnum.Need;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null in, null out. A present value takes the same Acquisition/Need mapping as the
        /// non-nullable overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract? enumDcValue)
        {
            if (!enumDcValue.HasValue)
                return null;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Acquisition)
                return TypeLOVEnum.Acquisition;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Need)
                return TypeLOVEnum.Need;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Contract-to-entity TypeLOV list. Example: [Need, Need, Acquisition] keeps its duplicates
        /// and order and becomes [Need, Need, Acquisition]. Null or empty input gives null.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract> enumDcListValue)
        {
            CustomList<Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum> ret = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                ret = new CustomList<Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum>();
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract vt in enumDcListValue.Items)
                    ret.Add(Transform(vt));
            }
            return ret;
        }

        /// <summary>
        /// Entity-to-contract TypeLOV mapping by member name. An unmatched value throws instead of
        /// falling back to a default.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum enumValue)
        {
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum.Acquisition)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Acquisition;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum.Need)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Need;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant. An absent value is returned as null, and a present one is matched
        /// against Acquisition and Need.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum? enumValue)
        {
            if (!enumValue.HasValue)
                return null;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum.Acquisition)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Acquisition;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum.Need)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Need;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Entity-to-contract TypeLOV list. Items is created before the loop fills it, and
        /// HasMoreEntities is carried over unchanged.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum> enumList)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract> ret = null;
            if (enumList != null && enumList.Count > 0)
            {
                ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract>();
                ret.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract>();
                ret.HasMoreEntities = enumList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Entities.Common.TypeLOVEnum st in enumList)
                    ret.Items.Add(Transform(st));
            }
            return ret;
        }

        /// <summary>
        /// Maps a contract SkinDefinedOn value to the entity member of the same name. Portal,
        /// Market and Company are handled; any other value throws.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Portal)
                return SkinDefinedOnEnum.Portal;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Market)
                return SkinDefinedOnEnum.Market;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Company)
                return SkinDefinedOnEnum.Company;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant. An unset value stays null, and a set one is matched against the three
        /// named members.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract? enumDcValue)
        {
            if (!enumDcValue.HasValue)
                return null;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Portal)
                return SkinDefinedOnEnum.Portal;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Market)
                return SkinDefinedOnEnum.Market;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Company)
                return SkinDefinedOnEnum.Company;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Contract-to-entity SkinDefinedOn list. Example: [Company] with HasMoreEntities true
        /// gives [Company] with the flag true. A null wrapper or a zero Count gives null.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract> enumDcListValue)
        {
            CustomList<Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum> ret = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                ret = new CustomList<Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum>();
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract vt in enumDcListValue.Items)
                    ret.Add(Transform(vt));
            }
            return ret;
        }

        /// <summary>
        /// Entity-to-contract SkinDefinedOn mapping by name across Portal, Market and Company. Any
        /// other value throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum enumValue)
        {
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum.Portal)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Portal;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum.Market)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Market;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum.Company)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Company;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant. Null is returned unchanged. Otherwise the result matches the
        /// non-nullable overload for the same value.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum? enumValue)
        {
            if (!enumValue.HasValue)
                return null;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum.Portal)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Portal;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum.Market)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Market;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum.Company)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract.Company;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Entity-to-contract SkinDefinedOn list. It follows the same steps as the other list
        /// builders: null for null or empty input, a fresh Items list, the copied paging flag, then
        /// per-item conversion in order.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum> enumList)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract> ret = null;
            if (enumList != null && enumList.Count > 0)
            {
                ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract>();
                ret.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.SkinDefinedOnDataContract>();
                ret.HasMoreEntities = enumList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Entities.Common.SkinDefinedOnEnum st in enumList)
                    ret.Items.Add(Transform(st));
            }
            return ret;
        }

        /// <summary>
        /// Maps a contract membership state to the entity state of the same name. Member, Pending,
        /// Rejected and Cancelled are handled; any other value throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Member)
                return MembershipStateEnum.Member;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Pending)
                return MembershipStateEnum.Pending;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Rejected)
                return MembershipStateEnum.Rejected;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Cancelled)
                return MembershipStateEnum.Cancelled;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant. A missing state yields null, so callers can tell an unset state apart
        /// from any of the four named ones.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract? enumDcValue)
        {
            if (!enumDcValue.HasValue)
                return null;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Member)
                return MembershipStateEnum.Member;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Pending)
                return MembershipStateEnum.Pending;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Rejected)
                return MembershipStateEnum.Rejected;
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Cancelled)
                return MembershipStateEnum.Cancelled;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Contract-to-entity list of membership states. Example: [Pending, Rejected] with
        /// HasMoreEntities false becomes [Pending, Rejected] with the flag false. An empty wrapper
        /// returns null instead of an empty list.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract> enumDcListValue)
        {
            CustomList<Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum> ret = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                ret = new CustomList<Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum>();
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract vt in enumDcListValue.Items)
                    ret.Add(Transform(vt));
            }
            return ret;
        }

        /// <summary>
        /// Entity-to-contract membership state mapping by name. Each of the four states maps to its
        /// contract counterpart, and an unmatched value throws instead of being guessed.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum enumValue)
        {
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum.Member)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Member;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum.Pending)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Pending;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum.Rejected)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Rejected;
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum.Cancelled)
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Cancelled;
            throw new NotSupportedException();
        }
    }
}
