using System;

using Fenlalio.CommonLibrary.SOA;

using BC = Fenlalio.CommonLibrary.Entities;
using CC = Fenlalio.CommonLibrary.Services.Contracts;
using BLSIO = Fenlalio.CommonLibrary.Services.Contracts;
using BLWIO = Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    /// <summary>
    /// Static converters between the business enums (BC) and their service data-contract
    /// counterparts (CC). Every mapping is by member name, never by numeric value, so each enum
    /// pair may be renumbered or reordered independently. A value with no matching branch throws
    /// NotSupportedException instead of passing through, so adding a member to either side needs a
    /// new branch in every overload of its region, in both directions.
    /// </summary>
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region PageConfigurationElementParameterType, enum C <-> DC
        //**********************************************************************************************
        // PageConfigurationElementParameterType, enum C <-> DC
        //**********************************************************************************************
        public static CC.AppProfiles.PageConfigurationElementParameterTypeDataContract Transform(BC.AppProfiles.PageConfigurationElementParameterTypeEnum enumValue)
        {
            // Only TYPE_SIMPLE and TYPE_COMPLEX are mapped. Any other member, or an undefined
            // value cast into the enum, falls through to the throw below.
            if (enumValue == BC.AppProfiles.PageConfigurationElementParameterTypeEnum.TYPE_SIMPLE)
            {
                return CC.AppProfiles.PageConfigurationElementParameterTypeDataContract.TYPE_SIMPLE;
            }
            if (enumValue == BC.AppProfiles.PageConfigurationElementParameterTypeEnum.TYPE_COMPLEX)
            {
                return CC.AppProfiles.PageConfigurationElementParameterTypeDataContract.TYPE_COMPLEX;
            }
            // Reached for any value not listed above, including integers cast into the enum that
            // name no member. The caller gets an exception rather than a default contract value.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Nullable overload. Null maps to null, but a non-null value outside the two mapped
        /// members still throws, so null and "unknown" are not treated alike.
        /// </summary>
        public static CC.AppProfiles.PageConfigurationElementParameterTypeDataContract? Transform(BC.AppProfiles.PageConfigurationElementParameterTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == BC.AppProfiles.PageConfigurationElementParameterTypeEnum.TYPE_SIMPLE)
                {
                    return CC.AppProfiles.PageConfigurationElementParameterTypeDataContract.TYPE_SIMPLE;
                }
                if (enumValue.Value == BC.AppProfiles.PageConfigurationElementParameterTypeEnum.TYPE_COMPLEX)
                {
                    return CC.AppProfiles.PageConfigurationElementParameterTypeDataContract.TYPE_COMPLEX;
                }
                throw new NotSupportedException();
            }

            return null;
        }


        /// <summary>
        /// Converts a business list to a paged contract list. A null list and an empty list both
        /// give null, never an empty contract list, so a receiver cannot tell "no items" from "no
        /// list".
        /// </summary>
        public static CustomListDataContract<CC.AppProfiles.PageConfigurationElementParameterTypeDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PageConfigurationElementParameterTypeEnum> enumList)
        {
            CustomListDataContract<CC.AppProfiles.PageConfigurationElementParameterTypeDataContract> dcList = null;

            // The Count > 0 check means an empty list with HasMoreEntities set to true also yields
            // null, and that paging flag is dropped.
            if (enumList != null && enumList.Count > 0)
            {

                dcList = new CustomListDataContract<CC.AppProfiles.PageConfigurationElementParameterTypeDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CC.AppProfiles.PageConfigurationElementParameterTypeDataContract>();
                // The paging flag is copied before the items so the contract list reports whether
                // more pages exist even though it holds only this page.
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var item in enumList)
                {
                    // Each element goes through the single-value overload, so one unmapped element
                    // throws NotSupportedException and no partial list is returned.
                    dcList.Items.Add(Transform(item));
                }
            }

            return dcList;
        }
        #endregion

        //**********************************************************************************************
        // PointActivityDetailSearchOrderParamEnum, enum C <-> DC
        //**********************************************************************************************
        #region PointActivityDetailSearchOrderParamEnum, enum C <-> DC
        public static BC.AppProfiles.PointActivityDetailSearchOrderParamEnum Transform(CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract enumDcValue)
        {
            // Contract-to-business direction for activity search ordering. The four members Date,
            // Points, Name and DocumentNumber are the full accepted set; the reverse overload
            // further down maps the same four, and both must change together.
            if (enumDcValue == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Date)
            {
                return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Date;
            }
            if (enumDcValue == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Points)
            {
                return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Points;
            }
            if (enumDcValue == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Name)
            {
                return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Name;
            }
            if (enumDcValue == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DocumentNumber)
            {
                return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DocumentNumber;
            }
            // An unmapped contract value, for example an integer sent by a client that names no
            // member, is rejected here instead of being forwarded into the search.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Null in means "no ordering requested" and returns null; only non-null values are checked
        /// against the four members.
        /// </summary>
        public static BC.AppProfiles.PointActivityDetailSearchOrderParamEnum? Transform(CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Date)
                {
                    return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Date;
                }
                if (enumDcValue.Value == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Points)
                {
                    return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Points;
                }
                if (enumDcValue.Value == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Name)
                {
                    return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Name;
                }
                if (enumDcValue.Value == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DocumentNumber)
                {
                    return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DocumentNumber;
                }
                throw new NotSupportedException();
            }

            return null;
        }


        /// <summary>
        /// Contract list to business list. As with the other list converters, null or empty input
        /// gives null, and the HasMoreEntities flag is kept only when there is at least one item.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PointActivityDetailSearchOrderParamEnum> Transform(CustomListDataContract<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract> enumDcListValue)
        {
            Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PointActivityDetailSearchOrderParamEnum> enumList = null;

            // Count is read from the contract list itself, while the loop below walks Items. The
            // two are expected to describe the same elements.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {

                enumList = new Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PointActivityDetailSearchOrderParamEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
              
                // For example, a contract list of [Points, Date] with HasMoreEntities true gives a
                // business list of [Points, Date] with HasMoreEntities true. The order of elements
                // is kept because items are added in sequence.
                foreach (var item in enumDcListValue.Items)
                {
                    enumList.Add(Transform(item));
                }
            }

            return enumList;
        }


        /// <summary>
        /// Business-to-contract direction for the same four members. It mirrors the overload above
        /// so a value survives a round trip unchanged.
        /// </summary>
        public static CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract Transform(BC.AppProfiles.PointActivityDetailSearchOrderParamEnum enumValue)
        {
            if (enumValue == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Date)
            {
                return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Date;
            }
            if (enumValue == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Points)
            {
                return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Points;
            }
            if (enumValue == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Name)
            {
                return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Name;
            }
            if (enumValue == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DocumentNumber)
            {
                return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DocumentNumber;
            }
            throw new NotSupportedException();
        }


        /// <summary>
        /// Nullable business value to nullable contract value. Null passes through as null, and
        /// unmapped non-null values throw.
        /// </summary>
        public static CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract? Transform(BC.AppProfiles.PointActivityDetailSearchOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Date)
                {
                    return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Date;
                }
                if (enumValue.Value == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Points)
                {
                    return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Points;
                }
                if (enumValue.Value == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.Name)
                {
                    return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.Name;
                }
                if (enumValue.Value == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DocumentNumber)
                {
                    return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DocumentNumber;
                }
                throw new NotSupportedException();
            }

            return null;
        }


        /// <summary>
        /// Business list to contract list for activity ordering. Null or empty input gives null,
        /// and any unmapped element makes the whole call throw.
        /// </summary>
        public static CustomListDataContract<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PointActivityDetailSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract> dcList = null;

            if (enumList != null && enumList.Count > 0)
            {

                dcList = new CustomListDataContract<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract>();
                // The paging flag is copied from the source list, so a caller holding only this
                // page can still request the next one.
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var item in enumList)
                {
                    dcList.Items.Add(Transform(item));
                }
            }

            return dcList;
        }
        #endregion
        //**********************************************************************************************
        // BalancePointSearchOrderParamEnum, enum C <-> DC
        //**********************************************************************************************
        #region BalancePointSearchOrderParamEnum, enum C <-> DC
        public static BC.AppProfiles.BalancePointSearchOrderParamEnum Transform(CC.AppProfiles.BalancePointSearchOrderParamDataContract enumDcValue)
        {
            // Contract-to-business direction for balance search ordering. It accepts the twelve
            // members listed here; any member added to the contract enum without a branch here
            // will throw at run time instead of failing to compile.
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.Lockdate)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.Lockdate;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.ReceiptNumber)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.ReceiptNumber;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.AccountReceiptDate)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.AccountReceiptDate;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.AccountReceiptTotal)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.AccountReceiptTotal;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.Campaign)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.Campaign;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.Date)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.Date;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.DocumentNumber)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.DocumentNumber;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.EndDate)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.EndDate;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.SupplyingVat)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.SupplyingVat;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.SecondNumber)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.SecondNumber;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.Store)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.Store;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.TotalPrice)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.TotalPrice;
            }
            // Unknown contract values end here. Checking one value at a time means an invalid
            // value costs up to twelve comparisons before it is rejected.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Nullable variant. Null means no ordering was given and returns null, while a non-null
        /// unmapped value throws NotSupportedException.
        /// </summary>
        public static BC.AppProfiles.BalancePointSearchOrderParamEnum? Transform(CC.AppProfiles.BalancePointSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.Lockdate)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.Lockdate;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.ReceiptNumber)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.ReceiptNumber;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.AccountReceiptDate)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.AccountReceiptDate;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.AccountReceiptTotal)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.AccountReceiptTotal;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.Campaign)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.Campaign;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.Date)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.Date;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.DocumentNumber)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.DocumentNumber;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.EndDate)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.EndDate;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.SupplyingVat)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.SupplyingVat;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.SecondNumber)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.SecondNumber;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.Store)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.Store;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.TotalPrice)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.TotalPrice;
                }
                throw new NotSupportedException();
            }

            return null;
        }


        /// <summary>
        /// Contract list to business list for balance ordering. Null or empty input gives null, and
        /// an empty page that still has HasMoreEntities set is collapsed to null as well.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.BalancePointSearchOrderParamEnum> Transform(CustomListDataContract<CC.AppProfiles.BalancePointSearchOrderParamDataContract> enumDcListValue)
        {
            Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.BalancePointSearchOrderParamEnum> enumList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {

                enumList = new Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.BalancePointSearchOrderParamEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (var item in enumDcListValue.Items)
                {
                    // One element that names no member aborts the whole conversion, so no
                    // partially filled list reaches the caller.
                    enumList.Add(Transform(item));
                }
            }

            return enumList;
        }


        /// <summary>
        /// Business-to-contract direction for balance ordering. The branches list the same twelve
        /// members as the reverse overload, which keeps round trips lossless.
        /// </summary>
        public static CC.AppProfiles.BalancePointSearchOrderParamDataContract Transform(BC.AppProfiles.BalancePointSearchOrderParamEnum enumValue)
        {
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.Lockdate)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.Lockdate;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.ReceiptNumber)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.ReceiptNumber;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.AccountReceiptDate)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.AccountReceiptDate;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.AccountReceiptTotal)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.AccountReceiptTotal;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.Campaign)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.Campaign;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.Date)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.Date;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.DocumentNumber)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.DocumentNumber;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.EndDate)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.EndDate;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.SupplyingVat)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.SupplyingVat;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.SecondNumber)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.SecondNumber;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.Store)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.Store;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.TotalPrice)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.TotalPrice;
            }
            throw new NotSupportedException();
        }


        /// <summary>
        /// Nullable business value to nullable contract value. Null passes through unchanged, and
        /// an unmapped non-null value throws.
        /// </summary>
        public static CC.AppProfiles.BalancePointSearchOrderParamDataContract? Transform(BC.AppProfiles.BalancePointSearchOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.Lockdate)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.Lockdate;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.ReceiptNumber)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.ReceiptNumber;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.AccountReceiptDate)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.AccountReceiptDate;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.AccountReceiptTotal)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.AccountReceiptTotal;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.Campaign)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.Campaign;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.Date)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.Date;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.DocumentNumber)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.DocumentNumber;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.EndDate)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.EndDate;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.SupplyingVat)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.SupplyingVat;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.SecondNumber)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.SecondNumber;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.Store)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.Store;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.TotalPrice)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.TotalPrice;
                }
                throw new NotSupportedException();
            }

            return null;
        }
        #endregion


    }
}
