/*
 * Converts four enumerations between their service data-contract form and their entity form, in
 * both directions, through static overloads all named Transform on the partial
 * CommonServiceAdapter. Per enum there are single-value overloads, with nullable variants that
 * pass null through, and list overloads that feed each element to the single-value conversion and
 * copy the HasMoreEntities flag. Matching is done by explicit member-to-member comparison, so the
 * numeric values of the paired enum types need not agree, and any value not listed raises
 * NotSupportedException. Nothing is cached or shared: every method is static and depends only on
 * its argument, and the compiler picks the overload from the argument's static type.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Contract-to-entity direction for a nullable credit-pack period: TimeFrame maps to
        /// TimeFrame and DatePeriod to DatePeriod. The comparisons below are lifted nullable
        /// comparisons, but they are only reached after the null test, so a null argument goes
        /// straight to the final return null.
        /// </summary>
        public static Entities.Common.CreditPackExpirationPeriodEnum? Transform(CreditPackExpirationPeriodDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == CreditPackExpirationPeriodDataContract.TimeFrame)
                {
                    return Entities.Common.CreditPackExpirationPeriodEnum.TimeFrame;
                }
                // A non-null value that is neither member, such as an integer cast to the contract
                // type, falls into the else branch and throws NotSupportedException instead of
                // returning null, so a null result here always means a null argument.
                if (enumDcValue == CreditPackExpirationPeriodDataContract.DatePeriod)
                {
                    return Entities.Common.CreditPackExpirationPeriodEnum.DatePeriod;
                }
                else { throw new NotSupportedException(); }
            }
            return null;
        }

        /// <summary>
        /// Turns a contract list into an entity CustomList by converting each element of Items and
        /// copying HasMoreEntities. A null list and a list whose Count is 0 both return null rather
        /// than an empty list, so callers must null-check the result. Example: Items holding
        /// DatePeriod then TimeFrame with HasMoreEntities true comes back as a two-element list,
        /// DatePeriod then TimeFrame, with HasMoreEntities true.
        /// </summary>
        public static Collections.CustomList<Entities.Common.CreditPackExpirationPeriodEnum> Transform(SOA.CustomListDataContract<CreditPackExpirationPeriodDataContract> enumDcListValue)
        {
            var result = default(Collections.CustomList<Entities.Common.CreditPackExpirationPeriodEnum>);
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new Collections.CustomList<Entities.Common.CreditPackExpirationPeriodEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Elements are converted in enumeration order; if any one is unsupported the
                // exception propagates and the partly filled result is never returned.
                foreach (var dcValueItem in enumDcListValue.Items)
                {
                    result.Add(Transform(dcValueItem));
                }
            }
            return result;
        }

        /// <summary>
        /// Non-nullable entity-to-contract mapping, so there is no null case: the only outcomes are
        /// one of the two contract members or NotSupportedException for any other value.
        /// </summary>
        public static CreditPackExpirationPeriodDataContract Transform(Entities.Common.CreditPackExpirationPeriodEnum enumValue)
        {
            if (enumValue == Entities.Common.CreditPackExpirationPeriodEnum.TimeFrame)
            {
                return CreditPackExpirationPeriodDataContract.TimeFrame;
            }
            if (enumValue == Entities.Common.CreditPackExpirationPeriodEnum.DatePeriod)
            {
                return CreditPackExpirationPeriodDataContract.DatePeriod;
            }
            else { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Nullable form of the entity-to-contract mapping above; it repeats the comparisons inline
        /// rather than calling the non-nullable overload, so a change to the member pairing has to
        /// be made in both places. Null in gives null out.
        /// </summary>
        public static CreditPackExpirationPeriodDataContract? Transform(Entities.Common.CreditPackExpirationPeriodEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == Entities.Common.CreditPackExpirationPeriodEnum.TimeFrame)
                {
                    return CreditPackExpirationPeriodDataContract.TimeFrame;
                }
                if (enumValue == Entities.Common.CreditPackExpirationPeriodEnum.DatePeriod)
                {
                    return CreditPackExpirationPeriodDataContract.DatePeriod;
                }
                else { throw new NotSupportedException(); }

            }
            return null;
        }

        /// <summary>
        /// Builds the contract list wrapper from an entity CustomList, returning null for a null or
        /// empty input just as the reverse direction does. Example: an entity list of one TimeFrame
        /// with HasMoreEntities false yields a wrapper whose Items holds one TimeFrame and whose
        /// HasMoreEntities is false.
        /// </summary>
        public static SOA.CustomListDataContract<CreditPackExpirationPeriodDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Common.CreditPackExpirationPeriodEnum> enumList)
        {
            var result = default(SOA.CustomListDataContract<CreditPackExpirationPeriodDataContract>);
            if (enumList != null && enumList.Count > 0)
            {
                result = new SOA.CustomListDataContract<CreditPackExpirationPeriodDataContract>();
                // Items is given a fresh CustomList before the loop so that each Add below has a
                // list to fill.
                result.Items = new CustomList<CreditPackExpirationPeriodDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumItem in enumList)
                {
                    // Each element is a non-nullable entity value, so this resolves to the
                    // non-nullable entity overload and an unmapped element throws.
                    result.Items.Add(Transform(enumItem));
                }
            }
            return result;
        }

        /// <summary>
        /// Three-way mapping of CDP, VigenciaOrdinary and VigenciaExtraordinary onto the entity
        /// members of the same names. Example: ItemTypeEnumDataContract.VigenciaOrdinary fails the
        /// CDP test, passes the second test and returns ItemTypeEnumEnum.VigenciaOrdinary; a value
        /// outside the three throws NotSupportedException.
        /// </summary>
        public static Entities.Common.ItemTypeEnumEnum Transform(ItemTypeEnumDataContract enumDcValue)
        {
            if (enumDcValue == ItemTypeEnumDataContract.CDP)
            {
                return Entities.Common.ItemTypeEnumEnum.CDP;
            }
            if (enumDcValue == ItemTypeEnumDataContract.VigenciaOrdinary)
            {
                return Entities.Common.ItemTypeEnumEnum.VigenciaOrdinary;
            }
            if (enumDcValue == ItemTypeEnumDataContract.VigenciaExtraordinary)
            {
                return Entities.Common.ItemTypeEnumEnum.VigenciaExtraordinary;
            }
            else { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Nullable counterpart of the three-way contract-to-entity mapping; null returns null and
        /// the member tests are duplicated rather than delegated to the non-nullable overload.
        /// </summary>
        public static Entities.Common.ItemTypeEnumEnum? Transform(ItemTypeEnumDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == ItemTypeEnumDataContract.CDP)
                {
                    return Entities.Common.ItemTypeEnumEnum.CDP;
                }
                if (enumDcValue == ItemTypeEnumDataContract.VigenciaOrdinary)
                {
                    return Entities.Common.ItemTypeEnumEnum.VigenciaOrdinary;
                }
                if (enumDcValue == ItemTypeEnumDataContract.VigenciaExtraordinary)
                {
                    return Entities.Common.ItemTypeEnumEnum.VigenciaExtraordinary;
                }
                else { throw new NotSupportedException(); }
            }
            return null;
        }

        /// <summary>
        /// Same list shape as the credit-pack conversion. Items holds non-nullable contract values,
        /// so each element goes through the exact-match Transform(ItemTypeEnumDataContract)
        /// overload, and one unsupported element aborts the whole list with NotSupportedException.
        /// </summary>
        public static Collections.CustomList<Entities.Common.ItemTypeEnumEnum> Transform(SOA.CustomListDataContract<ItemTypeEnumDataContract> enumDcListValue)
        {
            var result = default(Collections.CustomList<Entities.Common.ItemTypeEnumEnum>);
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new Collections.CustomList<Entities.Common.ItemTypeEnumEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var dcValueItem in enumDcListValue.Items)
                {
                    result.Add(Transform(dcValueItem));
                }
            }
            return result;
        }

        /// <summary>
        /// Entity-to-contract mapping for the three item types; each branch returns at once, so the
        /// order of the tests does not change the result.
        /// </summary>
        public static ItemTypeEnumDataContract Transform(Entities.Common.ItemTypeEnumEnum enumValue)
        {
            if (enumValue == Entities.Common.ItemTypeEnumEnum.CDP)
            {
                return ItemTypeEnumDataContract.CDP;
            }
            if (enumValue == Entities.Common.ItemTypeEnumEnum.VigenciaOrdinary)
            {
                return ItemTypeEnumDataContract.VigenciaOrdinary;
            }
            if (enumValue == Entities.Common.ItemTypeEnumEnum.VigenciaExtraordinary)
            {
                return ItemTypeEnumDataContract.VigenciaExtraordinary;
            }
            else { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Nullable entity-to-contract item type: null passes through as null, and a non-null value
        /// outside the three members throws instead of becoming null.
        /// </summary>
        public static ItemTypeEnumDataContract? Transform(Entities.Common.ItemTypeEnumEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == Entities.Common.ItemTypeEnumEnum.CDP)
                {
                    return ItemTypeEnumDataContract.CDP;
                }
                if (enumValue == Entities.Common.ItemTypeEnumEnum.VigenciaOrdinary)
                {
                    return ItemTypeEnumDataContract.VigenciaOrdinary;
                }
                if (enumValue == Entities.Common.ItemTypeEnumEnum.VigenciaExtraordinary)
                {
                    return ItemTypeEnumDataContract.VigenciaExtraordinary;
                }
                else { throw new NotSupportedException(); }

            }
            return null;
        }

        /// <summary>
        /// Entity item-type list to contract wrapper; an empty entity list yields null, not a
        /// wrapper with zero Items, and HasMoreEntities is copied before the elements are added.
        /// </summary>
        public static SOA.CustomListDataContract<ItemTypeEnumDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Common.ItemTypeEnumEnum> enumList)
        {
            var result = default(SOA.CustomListDataContract<ItemTypeEnumDataContract>);
            if (enumList != null && enumList.Count > 0)
            {
                result = new SOA.CustomListDataContract<ItemTypeEnumDataContract>();
                result.Items = new CustomList<ItemTypeEnumDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumItem in enumList)
                {
                    result.Items.Add(Transform(enumItem));
                }
            }
            return result;
        }
        /// <summary>
        /// Maps the seven workspace sort orders by name, covering modification time, reply deadline
        /// in both directions, publication recency in both directions, and the reference ascending
        /// and descending. Each test checks a distinct member and returns at once, so reordering
        /// the tests is harmless. Example: ODReferenceDESC fails the first six tests and returns
        /// the entity ODReferenceDESC.
        /// </summary>
        public static Entities.Common.OpportunityDossierWorkspaceSortingEnum Transform(OpportunityDossierWorkspaceSortingDataContract enumDcValue)
        {
            if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.LastModified)
            {
                return Entities.Common.OpportunityDossierWorkspaceSortingEnum.LastModified;
            }
            if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.NearestDeadlineForReply)
            {
                return Entities.Common.OpportunityDossierWorkspaceSortingEnum.NearestDeadlineForReply;
            }
            if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.FarthestDeadlineForReply)
            {
                return Entities.Common.OpportunityDossierWorkspaceSortingEnum.FarthestDeadlineForReply;
            }
            if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.MostRecentlyPublished)
            {
                return Entities.Common.OpportunityDossierWorkspaceSortingEnum.MostRecentlyPublished;
            }
            if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.LeastRecentlyPublished)
            {
                return Entities.Common.OpportunityDossierWorkspaceSortingEnum.LeastRecentlyPublished;
            }
            if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.ODReferenceASC)
            {
                return Entities.Common.OpportunityDossierWorkspaceSortingEnum.ODReferenceASC;
            }
            if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.ODReferenceDESC)
            {
                return Entities.Common.OpportunityDossierWorkspaceSortingEnum.ODReferenceDESC;
            }
            else { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Nullable contract-to-entity sort order; the same seven pairings as the non-nullable
        /// overload, written out again, with null returned only when the argument is null.
        /// </summary>
        public static Entities.Common.OpportunityDossierWorkspaceSortingEnum? Transform(OpportunityDossierWorkspaceSortingDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.LastModified)
                {
                    return Entities.Common.OpportunityDossierWorkspaceSortingEnum.LastModified;
                }
                if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.NearestDeadlineForReply)
                {
                    return Entities.Common.OpportunityDossierWorkspaceSortingEnum.NearestDeadlineForReply;
                }
                if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.FarthestDeadlineForReply)
                {
                    return Entities.Common.OpportunityDossierWorkspaceSortingEnum.FarthestDeadlineForReply;
                }
                if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.MostRecentlyPublished)
                {
                    return Entities.Common.OpportunityDossierWorkspaceSortingEnum.MostRecentlyPublished;
                }
                if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.LeastRecentlyPublished)
                {
                    return Entities.Common.OpportunityDossierWorkspaceSortingEnum.LeastRecentlyPublished;
                }
                if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.ODReferenceASC)
                {
                    return Entities.Common.OpportunityDossierWorkspaceSortingEnum.ODReferenceASC;
                }
                if (enumDcValue == OpportunityDossierWorkspaceSortingDataContract.ODReferenceDESC)
                {
                    return Entities.Common.OpportunityDossierWorkspaceSortingEnum.ODReferenceDESC;
                }
                else { throw new NotSupportedException(); }
            }
            return null;
        }

        /// <summary>
        /// Contract sort-order list to entity list: null or Count 0 gives null, otherwise the
        /// elements are converted one by one, keeping their order and carrying HasMoreEntities
        /// over.
        /// </summary>
        public static Collections.CustomList<Entities.Common.OpportunityDossierWorkspaceSortingEnum> Transform(SOA.CustomListDataContract<OpportunityDossierWorkspaceSortingDataContract> enumDcListValue)
        {
            var result = default(Collections.CustomList<Entities.Common.OpportunityDossierWorkspaceSortingEnum>);
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new Collections.CustomList<Entities.Common.OpportunityDossierWorkspaceSortingEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var dcValueItem in enumDcListValue.Items)
                {
                    result.Add(Transform(dcValueItem));
                }
            }
            return result;
        }

        /// <summary>
        /// Entity-to-contract sort order for a non-nullable value; the seven branches mirror the
        /// contract-to-entity overload, so a member added to either enum needs a matching branch
        /// here and there or it will throw NotSupportedException.
        /// </summary>
        public static OpportunityDossierWorkspaceSortingDataContract Transform(Entities.Common.OpportunityDossierWorkspaceSortingEnum enumValue)
        {
            if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.LastModified)
            {
                return OpportunityDossierWorkspaceSortingDataContract.LastModified;
            }
            if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.NearestDeadlineForReply)
            {
                return OpportunityDossierWorkspaceSortingDataContract.NearestDeadlineForReply;
            }
            if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.FarthestDeadlineForReply)
            {
                return OpportunityDossierWorkspaceSortingDataContract.FarthestDeadlineForReply;
            }
            if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.MostRecentlyPublished)
            {
                return OpportunityDossierWorkspaceSortingDataContract.MostRecentlyPublished;
            }
            if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.LeastRecentlyPublished)
            {
                return OpportunityDossierWorkspaceSortingDataContract.LeastRecentlyPublished;
            }
            if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.ODReferenceASC)
            {
                return OpportunityDossierWorkspaceSortingDataContract.ODReferenceASC;
            }
            if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.ODReferenceDESC)
            {
                return OpportunityDossierWorkspaceSortingDataContract.ODReferenceDESC;
            }
            else { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Nullable entity-to-contract sort order; null yields null, and any non-null value that
        /// matches none of the seven members throws.
        /// </summary>
        public static OpportunityDossierWorkspaceSortingDataContract? Transform(Entities.Common.OpportunityDossierWorkspaceSortingEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.LastModified)
                {
                    return OpportunityDossierWorkspaceSortingDataContract.LastModified;
                }
                if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.NearestDeadlineForReply)
                {
                    return OpportunityDossierWorkspaceSortingDataContract.NearestDeadlineForReply;
                }
                if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.FarthestDeadlineForReply)
                {
                    return OpportunityDossierWorkspaceSortingDataContract.FarthestDeadlineForReply;
                }
                if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.MostRecentlyPublished)
                {
                    return OpportunityDossierWorkspaceSortingDataContract.MostRecentlyPublished;
                }
                if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.LeastRecentlyPublished)
                {
                    return OpportunityDossierWorkspaceSortingDataContract.LeastRecentlyPublished;
                }
                if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.ODReferenceASC)
                {
                    return OpportunityDossierWorkspaceSortingDataContract.ODReferenceASC;
                }
                if (enumValue == Entities.Common.OpportunityDossierWorkspaceSortingEnum.ODReferenceDESC)
                {
                    return OpportunityDossierWorkspaceSortingDataContract.ODReferenceDESC;
                }
                else { throw new NotSupportedException(); }

            }
            return null;
        }

        /// <summary>
        /// Entity sort-order list to contract wrapper. Example: an entity list of LastModified and
        /// ODReferenceASC with HasMoreEntities true gives a wrapper whose Items holds LastModified
        /// then ODReferenceASC and whose HasMoreEntities is true.
        /// </summary>
        public static SOA.CustomListDataContract<OpportunityDossierWorkspaceSortingDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Common.OpportunityDossierWorkspaceSortingEnum> enumList)
        {
            var result = default(SOA.CustomListDataContract<OpportunityDossierWorkspaceSortingDataContract>);
            if (enumList != null && enumList.Count > 0)
            {
                result = new SOA.CustomListDataContract<OpportunityDossierWorkspaceSortingDataContract>();
                result.Items = new CustomList<OpportunityDossierWorkspaceSortingDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumItem in enumList)
                {
                    result.Items.Add(Transform(enumItem));
                }
            }
            return result;
        }
        /// <summary>
        /// Two-way folder type mapping, AdvancedSearch and CustomSearch onto the entity members of
        /// the same names; anything else throws NotSupportedException.
        /// </summary>
        public static Entities.Common.FolderTypeEnum Transform(FolderTypeDataContract enumDcValue)
        {
            if (enumDcValue == FolderTypeDataContract.AdvancedSearch)
            {
                return Entities.Common.FolderTypeEnum.AdvancedSearch;
            }
            if (enumDcValue == FolderTypeDataContract.CustomSearch)
            {
                return Entities.Common.FolderTypeEnum.CustomSearch;
            }
            else { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Nullable contract-to-entity folder type; null is returned only for a null argument, and
        /// the two member tests run only after the null check.
        /// </summary>
        public static Entities.Common.FolderTypeEnum? Transform(FolderTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == FolderTypeDataContract.AdvancedSearch)
                {
                    return Entities.Common.FolderTypeEnum.AdvancedSearch;
                }
                if (enumDcValue == FolderTypeDataContract.CustomSearch)
                {
                    return Entities.Common.FolderTypeEnum.CustomSearch;
                }
                else { throw new NotSupportedException(); }
            }
            return null;
        }

        /// <summary>
        /// Contract folder-type list to entity list, null for a null or empty input; each Items
        /// element takes the non-nullable contract overload above, so an unmapped element aborts
        /// the whole conversion.
        /// </summary>
        public static Collections.CustomList<Entities.Common.FolderTypeEnum> Transform(SOA.CustomListDataContract<FolderTypeDataContract> enumDcListValue)
        {
            var result = default(Collections.CustomList<Entities.Common.FolderTypeEnum>);
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new Collections.CustomList<Entities.Common.FolderTypeEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var dcValueItem in enumDcListValue.Items)
                {
                    result.Add(Transform(dcValueItem));
                }
            }
            return result;
        }

        /// <summary>
        /// Entity-to-contract folder type for a non-nullable value: AdvancedSearch and CustomSearch
        /// map across by name, and any other value throws.
        /// </summary>
        public static FolderTypeDataContract Transform(Entities.Common.FolderTypeEnum enumValue)
        {
            if (enumValue == Entities.Common.FolderTypeEnum.AdvancedSearch)
            {
                return FolderTypeDataContract.AdvancedSearch;
            }
            if (enumValue == Entities.Common.FolderTypeEnum.CustomSearch)
            {
                return FolderTypeDataContract.CustomSearch;
            }
            else { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Nullable entity-to-contract folder type; it repeats the two comparisons of the
        /// non-nullable overload and adds only the null pass-through.
        /// </summary>
        public static FolderTypeDataContract? Transform(Entities.Common.FolderTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == Entities.Common.FolderTypeEnum.AdvancedSearch)
                {
                    return FolderTypeDataContract.AdvancedSearch;
                }
                if (enumValue == Entities.Common.FolderTypeEnum.CustomSearch)
                {
                    return FolderTypeDataContract.CustomSearch;
                }
                else { throw new NotSupportedException(); }

            }
            return null;
        }

        /// <summary>
        /// Entity folder-type list to contract wrapper, built only when the input has at least one
        /// element; Items is created before the loop and HasMoreEntities is copied. Example: one
        /// CustomSearch element gives Items holding CustomSearch.
        /// </summary>
        public static SOA.CustomListDataContract<FolderTypeDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Common.FolderTypeEnum> enumList)
        {
            var result = default(SOA.CustomListDataContract<FolderTypeDataContract>);
            if (enumList != null && enumList.Count > 0)
            {
                result = new SOA.CustomListDataContract<FolderTypeDataContract>();
                result.Items = new CustomList<FolderTypeDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumItem in enumList)
                {
                    result.Items.Add(Transform(enumItem));
                }
            }
            return result;
        }
    }
}
