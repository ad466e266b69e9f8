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
        /// Maps an internal credit queue state to its published form. Null stays null. Only None
        /// and Activated are mapped; any other value, including an undefined numeric cast, throws
        /// NotSupportedException instead of passing through.
        /// </summary>
        public static DC.CreditQueueStateDataContract? Transform(E.CreditQueueStateEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                //explicit transformation
                if (enumValue.Value == E.CreditQueueStateEnum.None)
                {
                    return DC.CreditQueueStateDataContract.None;
                }
                // The else below binds only to this last test. Earlier matches have already
                // returned, so every unmatched value reaches the throw.
                if (enumValue.Value == E.CreditQueueStateEnum.Activated)
                {
                    return DC.CreditQueueStateDataContract.Activated;
                }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// A null or empty input gives null, not an empty list. Callers must treat both the same
        /// way.
        /// </summary>
        public static SOA.CustomListDataContract<DC.CreditQueueStateDataContract> Transform(VC.CustomList<E.CreditQueueStateEnum> enumList)
        {
            SOA.CustomListDataContract<DC.CreditQueueStateDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new SOA.CustomListDataContract<DC.CreditQueueStateDataContract> { Items = new VC.CustomList<DC.CreditQueueStateDataContract>() };
                // Carries the paging flag across so the receiver knows more entries exist beyond
                // this page.
                result.HasMoreEntities = enumList.HasMoreEntities;
                // Item order is kept. One unmapped item throws and discards the whole list, so no
                // partial result is returned.
                foreach (var current in enumList)
                {
                    result.Items.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Maps a published action to the internal one. There is no implicit numeric cast, so
        /// adding a member to either enum needs a new line here and in every overload below.
        /// </summary>
        public static E.ActionsEnum Transform(DC.ActionsDataContract enumDcValue)
        {
            //explicit transformation
            if (enumDcValue == DC.ActionsDataContract.None) { return E.ActionsEnum.None; }
            if (enumDcValue == DC.ActionsDataContract.Create) { return E.ActionsEnum.Create; }
            if (enumDcValue == DC.ActionsDataContract.Read) { return E.ActionsEnum.Read; }
            if (enumDcValue == DC.ActionsDataContract.Delete) { return E.ActionsEnum.Delete; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant: null gives null, and a value outside None, Create, Read and Delete
        /// throws.
        /// </summary>
        public static E.ActionsEnum? Transform(DC.ActionsDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                //explicit transformation
                if (enumDcValue.Value == DC.ActionsDataContract.None) { return E.ActionsEnum.None; }
                if (enumDcValue.Value == DC.ActionsDataContract.Create) { return E.ActionsEnum.Create; }
                if (enumDcValue.Value == DC.ActionsDataContract.Read) { return E.ActionsEnum.Read; }
                if (enumDcValue.Value == DC.ActionsDataContract.Delete) { return E.ActionsEnum.Delete; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// Wire list to internal list. A null or zero-count input returns null rather than an empty
        /// list.
        /// </summary>
        public static VC.CustomList<E.ActionsEnum> Transform(SOA.CustomListDataContract<DC.ActionsDataContract> enumDcListValue)
        {
            VC.CustomList<E.ActionsEnum> result = null;
            // The count is read from the contract wrapper, but the loop walks its Items. Both must
            // describe the same entries.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new VC.CustomList<E.ActionsEnum>();
                // Keeps the paging flag, so a partial page is still marked as partial after
                // conversion.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Order is kept. An unknown item throws NotSupportedException and no list is
                // returned.
                foreach (var current in enumDcListValue.Items)
                {
                    result.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Internal action to wire action. It must stay the exact inverse of the mapping above, or
        /// a value will not survive a round trip.
        /// </summary>
        public static DC.ActionsDataContract Transform(E.ActionsEnum enumValue)
        {
            //explicit transformation
            if (enumValue == E.ActionsEnum.None) { return DC.ActionsDataContract.None; }
            if (enumValue == E.ActionsEnum.Create) { return DC.ActionsDataContract.Create; }
            if (enumValue == E.ActionsEnum.Read) { return DC.ActionsDataContract.Read; }
            if (enumValue == E.ActionsEnum.Delete) { return DC.ActionsDataContract.Delete; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through as null. An unmapped value throws instead of becoming null.
        /// </summary>
        public static DC.ActionsDataContract? Transform(E.ActionsEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                //explicit transformation
                if (enumValue.Value == E.ActionsEnum.None) { return DC.ActionsDataContract.None; }
                if (enumValue.Value == E.ActionsEnum.Create) { return DC.ActionsDataContract.Create; }
                if (enumValue.Value == E.ActionsEnum.Read) { return DC.ActionsDataContract.Read; }
                if (enumValue.Value == E.ActionsEnum.Delete) { return DC.ActionsDataContract.Delete; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// Internal list to wire list. A null or empty input gives null. When the result is not
        /// null, its Items is always a fresh list.
        /// </summary>
        public static SOA.CustomListDataContract<DC.ActionsDataContract> Transform(VC.CustomList<E.ActionsEnum> enumList)
        {
            SOA.CustomListDataContract<DC.ActionsDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new SOA.CustomListDataContract<DC.ActionsDataContract> { Items = new VC.CustomList<DC.ActionsDataContract>() };
                // Passes on whether the source list was cut short by paging.
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var current in enumList)
                {
                    result.Items.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Only Vertical and Horizontal are mapped. Any other value, such as a default or an
        /// undefined cast, throws.
        /// </summary>
        public static E.DynamicPageAreaOrientationEnum Transform(DC.DynamicPageAreaOrientationDataContract enumDcValue)
        {
            //explicit transformation
            if (enumDcValue == DC.DynamicPageAreaOrientationDataContract.Vertical) { return E.DynamicPageAreaOrientationEnum.Vertical; }
            if (enumDcValue == DC.DynamicPageAreaOrientationDataContract.Horizontal) { return E.DynamicPageAreaOrientationEnum.Horizontal; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant: null gives null, and an unknown orientation still throws.
        /// </summary>
        public static E.DynamicPageAreaOrientationEnum? Transform(DC.DynamicPageAreaOrientationDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                //explicit transformation
                if (enumDcValue.Value == DC.DynamicPageAreaOrientationDataContract.Vertical) { return E.DynamicPageAreaOrientationEnum.Vertical; }
                if (enumDcValue.Value == DC.DynamicPageAreaOrientationDataContract.Horizontal) { return E.DynamicPageAreaOrientationEnum.Horizontal; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// A null or empty list gives null. When it is not null, the paging flag is copied and
        /// order is kept.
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
                    // One unmapped orientation aborts the whole conversion.
                    result.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// This must mirror the published-to-internal orientation mapping.
        /// </summary>
        public static DC.DynamicPageAreaOrientationDataContract Transform(E.DynamicPageAreaOrientationEnum enumValue)
        {
            //explicit transformation
            if (enumValue == E.DynamicPageAreaOrientationEnum.Vertical) { return DC.DynamicPageAreaOrientationDataContract.Vertical; }
            if (enumValue == E.DynamicPageAreaOrientationEnum.Horizontal) { return DC.DynamicPageAreaOrientationDataContract.Horizontal; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null. Only the two known orientations convert.
        /// </summary>
        public static DC.DynamicPageAreaOrientationDataContract? Transform(E.DynamicPageAreaOrientationEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                //explicit transformation
                if (enumValue.Value == E.DynamicPageAreaOrientationEnum.Vertical) { return DC.DynamicPageAreaOrientationDataContract.Vertical; }
                if (enumValue.Value == E.DynamicPageAreaOrientationEnum.Horizontal) { return DC.DynamicPageAreaOrientationDataContract.Horizontal; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// A null or empty list gives null. A single bad item throws and no list is returned.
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
        /// Published sort order to internal sort order. Eight values are mapped, and any other
        /// throws NotSupportedException.
        /// </summary>
        public static E.CompanyPlatformResourceSearchOrderParamEnum Transform(DC.CompanyPlatformResourceSearchOrderParamDataContract enumDcValue)
        {
            //explicit transformation
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByRelevanceASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByRelevanceASC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByRelevanceDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByRelevanceDESC; }
            // The wire name ByTitleASC maps to the internal ByNameASC, so the two enums differ in
            // member names here. Keep this pairing in step with the reverse mapping further down,
            // or a value will not survive a round trip.
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByTitleASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByNameASC; }
            // ByTitleDESC pairs with ByNameDESC. Every other member keeps the same name on both
            // sides.
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByTitleDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByNameDESC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByDateASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByDateASC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByDateDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByDateDESC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByVisualizationsASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByVisualizationsASC; }
            if (enumDcValue == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByVisualizationsDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByVisualizationsDESC; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null means no sort order was given and returns null. It does not fall back to a default.
        /// </summary>
        public static E.CompanyPlatformResourceSearchOrderParamEnum? Transform(DC.CompanyPlatformResourceSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                //explicit transformation
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByRelevanceASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByRelevanceASC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByRelevanceDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByRelevanceDESC; }
                // Same Title-to-Name renaming as the non-nullable overload. The two overloads must
                // list the same pairs.
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByTitleASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByNameASC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByTitleDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByNameDESC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByDateASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByDateASC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByDateDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByDateDESC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByVisualizationsASC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByVisualizationsASC; }
                if (enumDcValue.Value == DC.CompanyPlatformResourceSearchOrderParamDataContract.ByVisualizationsDESC) { return E.CompanyPlatformResourceSearchOrderParamEnum.ByVisualizationsDESC; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }

        /// <summary>
        /// A null or empty list gives null. The paging flag is copied and order is kept.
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
                    // An unknown sort order throws and discards the whole list.
                    result.Add(AppProfilesServiceAdapter.Transform(current));
                }
            }

            return result;
        }

        /// <summary>
        /// Internal sort order to published sort order. It must stay the inverse of the mapping
        /// above.
        /// </summary>
        public static DC.CompanyPlatformResourceSearchOrderParamDataContract Transform(E.CompanyPlatformResourceSearchOrderParamEnum enumValue)
        {
            //explicit transformation
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ByRelevanceASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByRelevanceASC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ByRelevanceDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByRelevanceDESC; }
            // The reverse of the Title-to-Name renaming: internal ByNameASC is published as
            // ByTitleASC.
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ByNameASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByTitleASC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ByNameDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByTitleDESC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ByDateASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByDateASC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ByDateDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByDateDESC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ByVisualizationsASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByVisualizationsASC; }
            if (enumValue == E.CompanyPlatformResourceSearchOrderParamEnum.ByVisualizationsDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByVisualizationsDESC; }

            //not supported exception
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null. A value without a pair throws.
        /// </summary>
        public static DC.CompanyPlatformResourceSearchOrderParamDataContract? Transform(E.CompanyPlatformResourceSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                //explicit transformation
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ByRelevanceASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByRelevanceASC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ByRelevanceDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByRelevanceDESC; }
                // The nullable overload repeats the Name-to-Title pairs. Keep it identical to the
                // overload above.
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ByNameASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByTitleASC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ByNameDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByTitleDESC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ByDateASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByDateASC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ByDateDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByDateDESC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ByVisualizationsASC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByVisualizationsASC; }
                if (enumValue.Value == E.CompanyPlatformResourceSearchOrderParamEnum.ByVisualizationsDESC) { return DC.CompanyPlatformResourceSearchOrderParamDataContract.ByVisualizationsDESC; }

                //not supported exception
                else { throw new NotSupportedException(); }
            }

            return null;
        }
    }
}
