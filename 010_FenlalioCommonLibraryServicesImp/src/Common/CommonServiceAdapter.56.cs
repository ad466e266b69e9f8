using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Static overloads named Transform map each enum between its data contract form and its entity
    /// form, in single, nullable and list variants; the argument type picks the overload. Any value
    /// outside the listed members throws NotSupportedException instead of passing through by
    /// numeric cast, so adding a member to one side of a pair needs a matching branch here in both
    /// directions.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {          

        

        #region /***** ExpectedDurationUnitLOV *****/

        /// <summary>
        ///  Transformation from data contract enum to entity enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static ExpectedDurationUnitLOVEnum? Transform(ExpectedDurationUnitLOVDataContract? enumDcValue)
        {
            ExpectedDurationUnitLOVEnum? retValue = null;

            // A null input yields null without a check against the members; only a present value
            // that matches no member throws.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ExpectedDurationUnitLOVDataContract.Day) { retValue = ExpectedDurationUnitLOVEnum.Day; }
                else if (enumDcValue.Value == ExpectedDurationUnitLOVDataContract.Month) { retValue = ExpectedDurationUnitLOVEnum.Month; }
                else if (enumDcValue.Value == ExpectedDurationUnitLOVDataContract.Year) { retValue = ExpectedDurationUnitLOVEnum.Year; }
                else throw new System.NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from data contract enum collection to entity enum collection.
        /// </summary>
        /// <param name="enumDcListValue" >Data contract value to transform.</param>
        public static CustomList<ExpectedDurationUnitLOVEnum> Transform(CustomListDataContract<ExpectedDurationUnitLOVDataContract> enumDcListValue)
        {
            CustomList<ExpectedDurationUnitLOVEnum> retValue = null;

            // Null and empty input both give null, not an empty list, so callers must check for
            // null. HasMoreEntities is then lost for an empty page; for example, zero items with
            // HasMoreEntities true still returns null.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retValue = new CustomList<ExpectedDurationUnitLOVEnum>();
                // HasMoreEntities is copied before the items so paging state travels with the
                // converted list.
                retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // The data contract list is read through Items, while the entity list is
                // enumerated directly; the Count test above and this loop use different members of
                // the data contract list.
                foreach (ExpectedDurationUnitLOVDataContract enumValue in enumDcListValue.Items)
                {
                    // Each item resolves to the non-nullable data contract overload under the
                    // FutureBudgetStgateLOV region, so an unknown item throws and the whole list
                    // is discarded, not just that item.
                    retValue.Add(Transform(enumValue));
                }
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from entity enum to data contract enum.
        /// </summary>
        /// <param name="enumValue" >Entity value to transform.</param>
        public static ExpectedDurationUnitLOVDataContract Transform(ExpectedDurationUnitLOVEnum enumValue)
        {
            // Checks run in order and each returns, so the first match wins; any other numeric
            // value cast into the enum falls through to the throw.
            if (enumValue == ExpectedDurationUnitLOVEnum.Day) { return ExpectedDurationUnitLOVDataContract.Day; }
            else if (enumValue == ExpectedDurationUnitLOVEnum.Month) { return ExpectedDurationUnitLOVDataContract.Month; }
            else if (enumValue == ExpectedDurationUnitLOVEnum.Year) { return ExpectedDurationUnitLOVDataContract.Year; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from entity enum to data contract enum.
        /// </summary>
        /// <param name="enumValue" >Entity value to transform.</param>
        public static ExpectedDurationUnitLOVDataContract? Transform(ExpectedDurationUnitLOVEnum? enumValue)
        {
            ExpectedDurationUnitLOVDataContract? retValue = null;

            // A null entity value maps to a null data contract value; only a present but unmatched
            // value throws.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == ExpectedDurationUnitLOVEnum.Day) { retValue = ExpectedDurationUnitLOVDataContract.Day; }
                else if (enumValue.Value == ExpectedDurationUnitLOVEnum.Month) { retValue = ExpectedDurationUnitLOVDataContract.Month; }
                else if (enumValue.Value == ExpectedDurationUnitLOVEnum.Year) { retValue = ExpectedDurationUnitLOVDataContract.Year; }
                else throw new NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from entity enum collection to data contract enum collection.
        /// </summary>
        /// <param name="enumList" >Entity value to transform.</param>
        public static CustomListDataContract<ExpectedDurationUnitLOVDataContract> Transform(CustomList<ExpectedDurationUnitLOVEnum> enumList)
        {
            CustomListDataContract<ExpectedDurationUnitLOVDataContract> retValue = null;

            // Null and empty input both give null here too, so a data contract list never carries
            // zero items and an empty page drops its HasMoreEntities flag.
            if (enumList != null && enumList.Count > 0)
            {
                retValue = new CustomListDataContract<ExpectedDurationUnitLOVDataContract>();
                // Items is set explicitly before the loop adds to it, so the loop does not rely on
                // the data contract constructor creating it.
                retValue.Items = new CustomList<ExpectedDurationUnitLOVDataContract>();
                retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (ExpectedDurationUnitLOVEnum enumValue in enumList)
                {
                    retValue.Items.Add(Transform(enumValue));
                }
            }

            return retValue;
        }
        #endregion

        #region /***** FutureBudgetStgateLOV *****/

        /// <summary>
        ///  Transformation from data contract enum to entity enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static ExpectedDurationUnitLOVEnum Transform(ExpectedDurationUnitLOVDataContract enumDcValue)
        {
            // This non-nullable data contract to entity overload for ExpectedDurationUnitLOV sits
            // in the FutureBudgetStgateLOV region, yet the list overload of the
            // ExpectedDurationUnitLOV region calls it for each item. Moving or removing it breaks
            // that list transform.
            if (enumDcValue == ExpectedDurationUnitLOVDataContract.Day) { return ExpectedDurationUnitLOVEnum.Day; }
            else if (enumDcValue == ExpectedDurationUnitLOVDataContract.Month) { return ExpectedDurationUnitLOVEnum.Month; }
            else if (enumDcValue == ExpectedDurationUnitLOVDataContract.Year) { return ExpectedDurationUnitLOVEnum.Year; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from data contract enum to entity enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static FutureBudgetStateLOVEnum Transform(FutureBudgetStateLOVDataContract enumDcValue)
        {
            // Every one of the four states is mapped one to one by name, with no merging. For
            // example, Deleted stays Deleted and is not turned into Cancelled.
            if (enumDcValue == FutureBudgetStateLOVDataContract.Active) { return FutureBudgetStateLOVEnum.Active; }
            else if (enumDcValue == FutureBudgetStateLOVDataContract.Cancelled) { return FutureBudgetStateLOVEnum.Cancelled; }
            else if (enumDcValue == FutureBudgetStateLOVDataContract.Deleted) { return FutureBudgetStateLOVEnum.Deleted; }
            else if (enumDcValue == FutureBudgetStateLOVDataContract.Waiting) { return FutureBudgetStateLOVEnum.Waiting; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from data contract nullable enum to entity nullable enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static FutureBudgetStateLOVEnum? Transform(FutureBudgetStateLOVDataContract? enumDcValue)
        {
            FutureBudgetStateLOVEnum? retValue = null;

            // Null passes through as null; a present value outside Active, Cancelled, Deleted and
            // Waiting throws.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == FutureBudgetStateLOVDataContract.Active) { retValue = FutureBudgetStateLOVEnum.Active; }
                else if (enumDcValue.Value == FutureBudgetStateLOVDataContract.Cancelled) { retValue = FutureBudgetStateLOVEnum.Cancelled; }
                else if (enumDcValue.Value == FutureBudgetStateLOVDataContract.Deleted) { retValue = FutureBudgetStateLOVEnum.Deleted; }
                else if (enumDcValue.Value == FutureBudgetStateLOVDataContract.Waiting) { retValue = FutureBudgetStateLOVEnum.Waiting; }
                else throw new System.NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from data contract enum collection to entity enum collection.
        /// </summary>
        /// <param name="enumDcListValue" >Data contract value to transform.</param>
        public static CustomList<FutureBudgetStateLOVEnum> Transform(CustomListDataContract<FutureBudgetStateLOVDataContract> enumDcListValue)
        {
            CustomList<FutureBudgetStateLOVEnum> retValue = null;

            // Null and empty lists give null; an unknown state in any item throws, so no partial
            // list is returned.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retValue = new CustomList<FutureBudgetStateLOVEnum>();
                retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (FutureBudgetStateLOVDataContract enumValue in enumDcListValue.Items)
                {
                    retValue.Add(Transform(enumValue));
                }
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from entity enum to data contract enum.
        /// </summary>
        /// <param name="enumValue" >Entity value to transform.</param>
        public static FutureBudgetStateLOVDataContract Transform(FutureBudgetStateLOVEnum enumValue)
        {
            if (enumValue == FutureBudgetStateLOVEnum.Active) { return FutureBudgetStateLOVDataContract.Active; }
            else if (enumValue == FutureBudgetStateLOVEnum.Cancelled) { return FutureBudgetStateLOVDataContract.Cancelled; }
            else if (enumValue == FutureBudgetStateLOVEnum.Deleted) { return FutureBudgetStateLOVDataContract.Deleted; }
            else if (enumValue == FutureBudgetStateLOVEnum.Waiting) { return FutureBudgetStateLOVDataContract.Waiting; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from entity nullable enum to data contract nullable enum.
        /// </summary>
        /// <param name="enumValue" >Entity value to transform.</param>
        public static FutureBudgetStateLOVDataContract? Transform(FutureBudgetStateLOVEnum? enumValue)
        {
            FutureBudgetStateLOVDataContract? retValue = null;

            if (enumValue.HasValue)
            {
                if (enumValue.Value == FutureBudgetStateLOVEnum.Active) { retValue = FutureBudgetStateLOVDataContract.Active; }
                else if (enumValue.Value == FutureBudgetStateLOVEnum.Cancelled) { retValue = FutureBudgetStateLOVDataContract.Cancelled; }
                else if (enumValue.Value == FutureBudgetStateLOVEnum.Deleted) { retValue = FutureBudgetStateLOVDataContract.Deleted; }
                else if (enumValue.Value == FutureBudgetStateLOVEnum.Waiting) { retValue = FutureBudgetStateLOVDataContract.Waiting; }
                else throw new NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from entity enum collection to data contract enum collection.
        /// </summary>
        /// <param name="enumList" >Entity value to transform.</param>
        public static CustomListDataContract<FutureBudgetStateLOVDataContract> Transform(CustomList<FutureBudgetStateLOVEnum> enumList)
        {
            CustomListDataContract<FutureBudgetStateLOVDataContract> retValue = null;

            // Null and empty entity lists give null, and HasMoreEntities is copied only when at
            // least one item exists.
            if (enumList != null && enumList.Count > 0)
            {
                retValue = new CustomListDataContract<FutureBudgetStateLOVDataContract>();
                retValue.Items = new CustomList<FutureBudgetStateLOVDataContract>();
                retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (FutureBudgetStateLOVEnum enumValue in enumList)
                {
                    retValue.Items.Add(Transform(enumValue));
                }
            }

            return retValue;
        }
        #endregion

        #region /***** CreditPackType  *****/

        /// <summary>
        ///  Transformation from data contract enum to entity enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static CreditPackTypeEnum Transform(CreditPackTypeDataContract enumDcValue)
        {
            // The members R, P and S are mapped by name only; nothing here gives them any further
            // meaning.
            if (enumDcValue == CreditPackTypeDataContract.R) { return CreditPackTypeEnum.R; }
            else if (enumDcValue == CreditPackTypeDataContract.P) { return CreditPackTypeEnum.P; }
            else if (enumDcValue == CreditPackTypeDataContract.S) { return CreditPackTypeEnum.S; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from data contract nullable enum to entity nullable enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static CreditPackTypeEnum? Transform(CreditPackTypeDataContract? enumDcValue)
        {
            CreditPackTypeEnum? retValue = null;

            // Null passes through as null; any present value other than R, P or S throws.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == CreditPackTypeDataContract.R) { retValue = CreditPackTypeEnum.R; }
                else if (enumDcValue.Value == CreditPackTypeDataContract.P) { retValue = CreditPackTypeEnum.P; }
                else if (enumDcValue.Value == CreditPackTypeDataContract.S) { retValue = CreditPackTypeEnum.S; }
                else throw new System.NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from data contract enum collection to entity enum collection.
        /// </summary>
        /// <param name="enumDcListValue" >Data contract value to transform.</param>
        public static CustomList<CreditPackTypeEnum> Transform(CustomListDataContract<CreditPackTypeDataContract> enumDcListValue)
        {
            CustomList<CreditPackTypeEnum> retValue = null;

            // Null and empty lists give null; one unmapped item throws for the whole list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retValue = new CustomList<CreditPackTypeEnum>();
                retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (CreditPackTypeDataContract enumValue in enumDcListValue.Items)
                {
                    retValue.Add(Transform(enumValue));
                }
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from entity enum to data contract enum.
        /// </summary>
        /// <param name="enumValue" >Entity value to transform.</param>
        public static CreditPackTypeDataContract Transform(CreditPackTypeEnum enumValue)
        {
            if (enumValue == CreditPackTypeEnum.R) { return CreditPackTypeDataContract.R; }
            else if (enumValue == CreditPackTypeEnum.P) { return CreditPackTypeDataContract.P; }
            else if (enumValue == CreditPackTypeEnum.S) { return CreditPackTypeDataContract.S; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from entity nullable enum to data contract nullable enum.
        /// </summary>
        /// <param name="enumValue" >Entity value to transform.</param>
        public static CreditPackTypeDataContract? Transform(CreditPackTypeEnum? enumValue)
        {
            CreditPackTypeDataContract? retValue = null;

            if (enumValue.HasValue)
            {
                if (enumValue.Value == CreditPackTypeEnum.R) { retValue = CreditPackTypeDataContract.R; }
                else if (enumValue.Value == CreditPackTypeEnum.P) { retValue = CreditPackTypeDataContract.P; }
                else if (enumValue.Value == CreditPackTypeEnum.S) { retValue = CreditPackTypeDataContract.S; }
                else throw new NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from entity enum collection to data contract enum collection.
        /// </summary>
        /// <param name="enumList" >Entity value to transform.</param>
        public static CustomListDataContract<CreditPackTypeDataContract> Transform(CustomList<CreditPackTypeEnum> enumList)
        {
            CustomListDataContract<CreditPackTypeDataContract> retValue = null;

            // Items is created before the loop fills it, and null or empty input returns null
            // rather than an empty contract list.
            if (enumList != null && enumList.Count > 0)
            {
                retValue = new CustomListDataContract<CreditPackTypeDataContract>();
                retValue.Items = new CustomList<CreditPackTypeDataContract>();
                retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (CreditPackTypeEnum enumValue in enumList)
                {
                    retValue.Items.Add(Transform(enumValue));
                }
            }

            return retValue;
        }
        #endregion

        #region /***** ClarificationType  *****/

        /// <summary>
        ///  Transformation from data contract enum to entity enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static ClarificationTypeEnum Transform(ClarificationTypeDataContract enumDcValue)
        {
            // Only General and Lot are accepted; any other numeric value in the data contract enum
            // throws.
            if (enumDcValue == ClarificationTypeDataContract.General) { return ClarificationTypeEnum.General; }
            else if (enumDcValue == ClarificationTypeDataContract.Lot) { return ClarificationTypeEnum.Lot; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from data contract nullable enum to entity nullable enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static ClarificationTypeEnum? Transform(ClarificationTypeDataContract? enumDcValue)
        {
            ClarificationTypeEnum? retValue = null;

            // A null clarification type stays null; a present value other than General or Lot
            // throws.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ClarificationTypeDataContract.General) { retValue = ClarificationTypeEnum.General; }
                else if (enumDcValue.Value == ClarificationTypeDataContract.Lot) { retValue = ClarificationTypeEnum.Lot; }
                else throw new System.NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from data contract enum collection to entity enum collection.
        /// </summary>
        /// <param name="enumDcListValue" >Data contract value to transform.</param>
        public static CustomList<ClarificationTypeEnum> Transform(CustomListDataContract<ClarificationTypeDataContract> enumDcListValue)
        {
            CustomList<ClarificationTypeEnum> retValue = null;

            // Null and empty lists both give null; an unknown item throws and the whole list is
            // discarded.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retValue = new CustomList<ClarificationTypeEnum>();
                retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (ClarificationTypeDataContract enumValue in enumDcListValue.Items)
                {
                    retValue.Add(Transform(enumValue));
                }
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from entity enum to data contract enum.
        /// </summary>
        /// <param name="enumValue" >Entity value to transform.</param>
        public static ClarificationTypeDataContract Transform(ClarificationTypeEnum enumValue)
        {
            if (enumValue == ClarificationTypeEnum.General) { return ClarificationTypeDataContract.General; }
            else if (enumValue == ClarificationTypeEnum.Lot) { return ClarificationTypeDataContract.Lot; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from entity nullable enum to data contract nullable enum.
        /// </summary>
        /// <param name="enumValue" >Entity value to transform.</param>
        public static ClarificationTypeDataContract? Transform(ClarificationTypeEnum? enumValue)
        {
            ClarificationTypeDataContract? retValue = null;

            if (enumValue.HasValue)
            {
                if (enumValue.Value == ClarificationTypeEnum.General) { retValue = ClarificationTypeDataContract.General; }
                else if (enumValue.Value == ClarificationTypeEnum.Lot) { retValue = ClarificationTypeDataContract.Lot; }
                else throw new NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        ///  Transformation from entity enum collection to data contract enum collection.
        /// </summary>
        /// <param name="enumList" >Entity value to transform.</param>
        public static CustomListDataContract<ClarificationTypeDataContract> Transform(CustomList<ClarificationTypeEnum> enumList)
        {
            CustomListDataContract<ClarificationTypeDataContract> retValue = null;

            // Null and empty lists both give null, so the contract list never carries zero items.
            if (enumList != null && enumList.Count > 0)
            {
                retValue = new CustomListDataContract<ClarificationTypeDataContract>();
                retValue.Items = new CustomList<ClarificationTypeDataContract>();
                retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach (ClarificationTypeEnum enumValue in enumList)
                {
                    retValue.Items.Add(Transform(enumValue));
                }
            }

            return retValue;
        }
        #endregion

        #region /***** CounterType  *****/

        /// <summary>
        ///  Transformation from data contract enum to entity enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static CounterTypeEnum Transform(CounterTypeDataContract enumDcValue)
        {
            // Only this direction exists for the counter types: there is no entity to data
            // contract overload and no nullable or list form. Each test returns at once, so the
            // order of the checks does not change the result; it only matters if two members share
            // a numeric value, where the first listed name wins.
            if (enumDcValue == CounterTypeDataContract.Month) { return CounterTypeEnum.Month; }
            if (enumDcValue == CounterTypeDataContract.Year) { return CounterTypeEnum.Year; }
            if (enumDcValue == CounterTypeDataContract.Session) { return CounterTypeEnum.Session; }
            if (enumDcValue == CounterTypeDataContract.Procurement) { return CounterTypeEnum.Procurement; }
            if (enumDcValue == CounterTypeDataContract.CustomCounter) { return CounterTypeEnum.CustomCounter; }
            if (enumDcValue == CounterTypeDataContract.CatalogItem) { return CounterTypeEnum.CatalogItem; }
            if (enumDcValue == CounterTypeDataContract.ProcurementCategory) { return CounterTypeEnum.ProcurementCategory; }
            if (enumDcValue == CounterTypeDataContract.ProcurementRequest) { return CounterTypeEnum.ProcurementRequest; }
            if (enumDcValue == CounterTypeDataContract.Plan) { return CounterTypeEnum.Plan; }
            if (enumDcValue == CounterTypeDataContract.OrderHeader) { return CounterTypeEnum.OrderHeader; }
            if (enumDcValue == CounterTypeDataContract.UserNotification) { return CounterTypeEnum.UserNotification; }
            if (enumDcValue == CounterTypeDataContract.DeliveryNote) { return CounterTypeEnum.DeliveryNote; }
            if (enumDcValue == CounterTypeDataContract.GoodsReceipt) { return CounterTypeEnum.GoodsReceipt; }
            if (enumDcValue == CounterTypeDataContract.Invoice) { return CounterTypeEnum.Invoice; }
            if (enumDcValue == CounterTypeDataContract.ERPNotification) { return CounterTypeEnum.ERPNotification; }
            if (enumDcValue == CounterTypeDataContract.PaymentReceipt) { return CounterTypeEnum.PaymentReceipt; }
            if (enumDcValue == CounterTypeDataContract.CreditNote) { return CounterTypeEnum.CreditNote; }
            if (enumDcValue == CounterTypeDataContract.DebitNote) { return CounterTypeEnum.DebitNote; }
            // Reached only when the value matches none of the eighteen listed members, for example
            // a number cast into the enum that has no name.
            throw new System.NotSupportedException();
        }
    }
    #endregion
}
