/*
 * Converts enum values in both directions between the internal app-profile entity enums and the
 * published data-contract enums. It covers credit queue states, actions, dynamic page area
 * orientations and the sort order for company platform resource searches. Most pairs have a
 * single-value mapper, a nullable mapper that passes null through, and list mappers that add or
 * remove the CustomListDataContract wrapper around a CustomList. The list mappers call the
 * single-value mapper once per element, so one unmapped element stops the whole list conversion.
 * Matching uses explicit member-by-member comparisons, so the numeric values of the two enums
 * never need to match, and any value without a branch raises NotSupportedException.
 */
using System;
using VE = Fenlalio.CommonLibrary.Entities;
using VC = Fenlalio.CommonLibrary.Collections;
using VS = Fenlalio.CommonLibrary.Services.Contracts;
using E = Fenlalio.CommonLibrary.Entities.AppProfiles;
using DC = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Maps an internal credit queue state to its published form. Null stays null.
        /// </summary>
        public static DC.CreditQueueStateDataContract? Transform(E.CreditQueueStateEnum? enumValue)
        {
            // Only a present value is compared. A null input skips every branch and reaches the
            // null return below.
            if (enumValue.HasValue)
            {
                //explicit transformation
                if (enumValue.Value == E.CreditQueueStateEnum.Active)
                {
                    return DC.CreditQueueStateDataContract.Active;
                }
                // Each earlier branch returns, so the else tied to this last check runs only when
                // nothing matched. Although it binds to the nearest if, it acts as the catch-all
                // for the whole chain.
                if (enumValue.Value == E.CreditQueueStateEnum.Inactive)
                {
                    return DC.CreditQueueStateDataContract.Inactive;
                }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            // Null in gives null out, so callers can forward an optional state without checking it
            // first.
            return null;
        }

        /// <summary>
        /// Wraps an internal list of credit queue states in the published list contract and maps
        /// each state on the way.
        /// </summary>
        public static SOA.CustomListDataContract<DC.CreditQueueStateDataContract> Transform(VC.CustomList<E.CreditQueueStateEnum> enumList)
        {
            // The result stays null unless there is something to copy. Both a null list and an
            // empty list therefore give null, not an empty wrapper, and callers must handle a null
            // result.
            SOA.CustomListDataContract<DC.CreditQueueStateDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                // The wrapper gets its own Items list because the mapped values are added to
                // Items, not to the wrapper itself.
                result = new SOA.CustomListDataContract<DC.CreditQueueStateDataContract> { Items = new VC.CustomList<DC.CreditQueueStateDataContract>() };
                // HasMoreEntities is copied unchanged, so the wrapper reports the same flag as the
                // source list.
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var current in enumList)
                {
                    // Each element goes through the single-value Transform, and order is kept. If
                    // an element has no mapping, NotSupportedException escapes and the partly
                    // filled result is lost.
                    result.Items.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Maps a published action to the internal action by name. For example, Update fails the
        /// Create check, matches the second comparison and returns E.ActionsEnum.Update. The
        /// explicit comparisons mean the two enums may number their members differently.
        /// </summary>
        public static E.ActionsEnum Transform(DC.ActionsDataContract enumDcValue)
        {
            //explicit transformation
            if (enumDcValue == DC.ActionsDataContract.Create) { return E.ActionsEnum.Create; }
            if (enumDcValue == DC.ActionsDataContract.Update) { return E.ActionsEnum.Update; }
            if (enumDcValue == DC.ActionsDataContract.Copy) { return E.ActionsEnum.Copy; }
            // A contract value with no branch here reaches the throw below. This includes a member
            // added to the contract without a matching line and an integer cast to the enum that
            // names no member.
            if (enumDcValue == DC.ActionsDataContract.Detail) { return E.ActionsEnum.Detail; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the previous mapper, with the branches written out again instead of
        /// calling it. A branch added to one must also be added to the other, or the two will
        /// disagree.
        /// </summary>
        public static E.ActionsEnum? Transform(DC.ActionsDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                //explicit transformation
                if (enumDcValue.Value == DC.ActionsDataContract.Create) { return E.ActionsEnum.Create; }
                if (enumDcValue.Value == DC.ActionsDataContract.Update) { return E.ActionsEnum.Update; }
                if (enumDcValue.Value == DC.ActionsDataContract.Copy) { return E.ActionsEnum.Copy; }
                if (enumDcValue.Value == DC.ActionsDataContract.Detail) { return E.ActionsEnum.Detail; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            // An absent action stays absent instead of defaulting to a member such as Create.
            return null;
        }

        /// <summary>
        /// Unwraps a published action list into a plain internal CustomList and maps every element.
        /// </summary>
        public static VC.CustomList<E.ActionsEnum> Transform(SOA.CustomListDataContract<DC.ActionsDataContract> enumDcListValue)
        {
            VC.CustomList<E.ActionsEnum> result = null;
            // Emptiness is judged by the wrapper's Count, while the elements are read from Items.
            // A null wrapper or a zero count gives null, not an empty list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new VC.CustomList<E.ActionsEnum>();
                // The flag is set on the list itself, since the internal list type has no separate
                // Items holder.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var current in enumDcListValue.Items)
                {
                    // Current is the non-nullable contract enum, so the non-nullable overload is
                    // chosen. An unmapped element throws and aborts the whole list.
                    result.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Reverse of the contract-to-entity action mapper. The two must stay exact inverses so a
        /// round trip returns the same member, for example entity Copy to contract Copy and back to
        /// entity Copy.
        /// </summary>
        public static DC.ActionsDataContract Transform(E.ActionsEnum enumValue)
        {
            //explicit transformation
            if (enumValue == E.ActionsEnum.Create) { return DC.ActionsDataContract.Create; }
            if (enumValue == E.ActionsEnum.Update) { return DC.ActionsDataContract.Update; }
            if (enumValue == E.ActionsEnum.Copy) { return DC.ActionsDataContract.Copy; }
            if (enumValue == E.ActionsEnum.Detail) { return DC.ActionsDataContract.Detail; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through unchanged. A present value with no branch throws, the same as in the
        /// non-nullable mapper.
        /// </summary>
        public static DC.ActionsDataContract? Transform(E.ActionsEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                //explicit transformation
                if (enumValue.Value == E.ActionsEnum.Create) { return DC.ActionsDataContract.Create; }
                if (enumValue.Value == E.ActionsEnum.Update) { return DC.ActionsDataContract.Update; }
                if (enumValue.Value == E.ActionsEnum.Copy) { return DC.ActionsDataContract.Copy; }
                if (enumValue.Value == E.ActionsEnum.Detail) { return DC.ActionsDataContract.Detail; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// Wraps internal actions for publishing, with the same rules as the credit queue list
        /// mapper: null or empty input gives null, and HasMoreEntities is copied.
        /// </summary>
        public static SOA.CustomListDataContract<DC.ActionsDataContract> Transform(VC.CustomList<E.ActionsEnum> enumList)
        {
            SOA.CustomListDataContract<DC.ActionsDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new SOA.CustomListDataContract<DC.ActionsDataContract> { Items = new VC.CustomList<DC.ActionsDataContract>() };
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var current in enumList)
                {
                    result.Items.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Only HORIZONTAL and VERTICAL are known. For example, contract VERTICAL fails the first
        /// check and returns entity VERTICAL, and any other value throws.
        /// </summary>
        public static E.DynamicPageAreaOrientationEnum Transform(DC.DynamicPageAreaOrientationDataContract enumDcValue)
        {
            //explicit transformation
            if (enumDcValue == DC.DynamicPageAreaOrientationDataContract.HORIZONTAL) { return E.DynamicPageAreaOrientationEnum.HORIZONTAL; }
            if (enumDcValue == DC.DynamicPageAreaOrientationDataContract.VERTICAL) { return E.DynamicPageAreaOrientationEnum.VERTICAL; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable orientation from the contract. Null is returned as null, so an unset
        /// orientation is never given a default direction here.
        /// </summary>
        public static E.DynamicPageAreaOrientationEnum? Transform(DC.DynamicPageAreaOrientationDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                //explicit transformation
                if (enumDcValue.Value == DC.DynamicPageAreaOrientationDataContract.HORIZONTAL) { return E.DynamicPageAreaOrientationEnum.HORIZONTAL; }
                if (enumDcValue.Value == DC.DynamicPageAreaOrientationDataContract.VERTICAL) { return E.DynamicPageAreaOrientationEnum.VERTICAL; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// Unwraps a published orientation list. Null or zero-count input gives null, and
        /// HasMoreEntities carries over.
        /// </summary>
        public static VC.CustomList<E.DynamicPageAreaOrientationEnum> Transform(SOA.CustomListDataContract<DC.DynamicPageAreaOrientationDataContract> enumDcListValue)
        {
            VC.CustomList<E.DynamicPageAreaOrientationEnum> result = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new VC.CustomList<E.DynamicPageAreaOrientationEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var current in enumDcListValue.Items)
                {
                    // Each element goes through the non-nullable contract-to-entity orientation
                    // mapper, so an unknown element aborts the whole conversion.
                    result.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Inverse of the contract-to-entity orientation mapper; both must list the same two
        /// members.
        /// </summary>
        public static DC.DynamicPageAreaOrientationDataContract Transform(E.DynamicPageAreaOrientationEnum enumValue)
        {
            //explicit transformation
            if (enumValue == E.DynamicPageAreaOrientationEnum.HORIZONTAL) { return DC.DynamicPageAreaOrientationDataContract.HORIZONTAL; }
            if (enumValue == E.DynamicPageAreaOrientationEnum.VERTICAL) { return DC.DynamicPageAreaOrientationDataContract.VERTICAL; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable orientation to the contract. Null passes through, and an unknown present value
        /// throws.
        /// </summary>
        public static DC.DynamicPageAreaOrientationDataContract? Transform(E.DynamicPageAreaOrientationEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                //explicit transformation
                if (enumValue.Value == E.DynamicPageAreaOrientationEnum.HORIZONTAL) { return DC.DynamicPageAreaOrientationDataContract.HORIZONTAL; }
                if (enumValue.Value == E.DynamicPageAreaOrientationEnum.VERTICAL) { return DC.DynamicPageAreaOrientationDataContract.VERTICAL; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// Wraps internal orientations for publishing. A null or empty list gives null, not an
        /// empty wrapper.
        /// </summary>
        public static SOA.CustomListDataContract<DC.DynamicPageAreaOrientationDataContract> Transform(VC.CustomList<E.DynamicPageAreaOrientationEnum> enumList)
        {
            SOA.CustomListDataContract<DC.DynamicPageAreaOrientationDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new SOA.CustomListDataContract<DC.DynamicPageAreaOrientationDataContract> { Items = new VC.CustomList<DC.DynamicPageAreaOrientationDataContract>() };
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var current in enumList)
                {
                    result.Items.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the eight sort options one to one, each tying a field to a direction. For example,
        /// ResourceNameDESC fails five comparisons and matches the sixth, so the field and its
        /// direction always cross together.
        /// </summary>
        public static E.CompanyPlatformResourceSearchOrderParamEnum Transform(DC.CompanyPlatformResourceSearchOrderParamDataContract enumDcValue)
        {
            //explicit transformation
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.VersionDateASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.VersionDateASC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.VersionDateDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.VersionDateDESC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.CompanyCodeASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.CompanyCodeASC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.CompanyCodeDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.CompanyCodeDESC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ResourceNameASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ResourceNameASC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ResourceNameDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ResourceNameDESC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.IsActiveASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.IsActiveASC; }
            // An unlisted sort option, such as a new field added only to the contract, reaches the
            // throw below and is never silently replaced by another order.
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.IsActiveDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.IsActiveDESC; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable sort option from the contract. Null stays null, so choosing a default order is
        /// left to the caller.
        /// </summary>
        public static E.CompanyPlatformResourceSearchOrderParamEnum? Transform(DC.CompanyPlatformResourceSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                //explicit transformation
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.VersionDateASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.VersionDateASC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.VersionDateDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.VersionDateDESC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.CompanyCodeASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.CompanyCodeASC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.CompanyCodeDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.CompanyCodeDESC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ResourceNameASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ResourceNameASC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ResourceNameDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ResourceNameDESC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.IsActiveASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.IsActiveASC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.IsActiveDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.IsActiveDESC; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// Unwraps a published list of sort options. Items keep their order, which preserves any
        /// precedence between several sort keys.
        /// </summary>
        public static VC.CustomList<E.CompanyPlatformResourceSearchOrderParamEnum> Transform(SOA.CustomListDataContract<DC.CompanyPlatformResourceSearchOrderParamDataContract> enumDcListValue)
        {
            VC.CustomList<E.CompanyPlatformResourceSearchOrderParamEnum> result = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new VC.CustomList<E.CompanyPlatformResourceSearchOrderParamEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var current in enumDcListValue.Items)
                {
                    // The non-nullable overload is chosen for each element, and one unknown option
                    // throws for the whole list.
                    result.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Inverse of the contract-to-entity sort mapper. Both must list the same eight members so
        /// a round trip keeps the option, for example IsActiveASC.
        /// </summary>
        public static DC.CompanyPlatformResourceSearchOrderParamDataContract Transform(E.CompanyPlatformResourceSearchOrderParamEnum enumValue)
        {
            //explicit transformation
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.VersionDateASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.VersionDateASC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.VersionDateDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.VersionDateDESC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.CompanyCodeASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.CompanyCodeASC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.CompanyCodeDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.CompanyCodeDESC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ResourceNameASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ResourceNameASC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ResourceNameDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ResourceNameDESC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.IsActiveASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.IsActiveASC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.IsActiveDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.IsActiveDESC; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable sort option to the contract. Null passes through, and every present value must
        /// match one of the eight branches or it throws.
        /// </summary>
        public static DC.CompanyPlatformResourceSearchOrderParamDataContract? Transform(E.CompanyPlatformResourceSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                //explicit transformation
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.VersionDateASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.VersionDateASC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.VersionDateDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.VersionDateDESC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.CompanyCodeASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.CompanyCodeASC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.CompanyCodeDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.CompanyCodeDESC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ResourceNameASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ResourceNameASC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ResourceNameDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ResourceNameDESC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.IsActiveASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.IsActiveASC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.IsActiveDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.IsActiveDESC; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            // Reached only when the input is null; every present value has already either returned
            // or thrown.
            return null;
        }
    }
}
