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
                if (enumDcValue.Value == ExpectedDurationUnitLOVDataContract.Days) { retValue = ExpectedDurationUnitLOVEnum.Days; }
                else if (enumDcValue.Value == ExpectedDurationUnitLOVDataContract.Months) { retValue = ExpectedDurationUnitLOVEnum.Months; }
                else if (enumDcValue.Value == ExpectedDurationUnitLOVDataContract.Years) { retValue = ExpectedDurationUnitLOVEnum.Years; }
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
            if (enumValue == ExpectedDurationUnitLOVEnum.Days) { return ExpectedDurationUnitLOVDataContract.Days; }
            else if (enumValue == ExpectedDurationUnitLOVEnum.Months) { return ExpectedDurationUnitLOVDataContract.Months; }
            else if (enumValue == ExpectedDurationUnitLOVEnum.Years) { return ExpectedDurationUnitLOVDataContract.Years; }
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
                if (enumValue.Value == ExpectedDurationUnitLOVEnum.Days) { retValue = ExpectedDurationUnitLOVDataContract.Days; }
                else if (enumValue.Value == ExpectedDurationUnitLOVEnum.Months) { retValue = ExpectedDurationUnitLOVDataContract.Months; }
                else if (enumValue.Value == ExpectedDurationUnitLOVEnum.Years) { retValue = ExpectedDurationUnitLOVDataContract.Years; }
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
            if (enumDcValue == ExpectedDurationUnitLOVDataContract.Days) { return ExpectedDurationUnitLOVEnum.Days; }
            else if (enumDcValue == ExpectedDurationUnitLOVDataContract.Months) { return ExpectedDurationUnitLOVEnum.Months; }
            else if (enumDcValue == ExpectedDurationUnitLOVDataContract.Years) { return ExpectedDurationUnitLOVEnum.Years; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from data contract enum to entity enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static FutureBudgetStateLOVEnum Transform(FutureBudgetStateLOVDataContract enumDcValue)
        {
            // Every one of the four states is mapped one to one by name, with no merging.
            if (enumDcValue == FutureBudgetStateLOVDataContract.NA) { return FutureBudgetStateLOVEnum.NA; }
            else if (enumDcValue == FutureBudgetStateLOVDataContract.NotAsked) { return FutureBudgetStateLOVEnum.NotAsked; }
            else if (enumDcValue == FutureBudgetStateLOVDataContract.Asked) { return FutureBudgetStateLOVEnum.Asked; }
            else if (enumDcValue == FutureBudgetStateLOVDataContract.Approved) { return FutureBudgetStateLOVEnum.Approved; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from data contract nullable enum to entity nullable enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static FutureBudgetStateLOVEnum? Transform(FutureBudgetStateLOVDataContract? enumDcValue)
        {
            FutureBudgetStateLOVEnum? retValue = null;

            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == FutureBudgetStateLOVDataContract.NA) { retValue = FutureBudgetStateLOVEnum.NA; }
                else if (enumDcValue.Value == FutureBudgetStateLOVDataContract.NotAsked) { retValue = FutureBudgetStateLOVEnum.NotAsked; }
                else if (enumDcValue.Value == FutureBudgetStateLOVDataContract.Asked) { retValue = FutureBudgetStateLOVEnum.Asked; }
                else if (enumDcValue.Value == FutureBudgetStateLOVDataContract.Approved) { retValue = FutureBudgetStateLOVEnum.Approved; }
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
            if (enumValue == FutureBudgetStateLOVEnum.NA) { return FutureBudgetStateLOVDataContract.NA; }
            else if (enumValue == FutureBudgetStateLOVEnum.NotAsked) { return FutureBudgetStateLOVDataContract.NotAsked; }
            else if (enumValue == FutureBudgetStateLOVEnum.Asked) { return FutureBudgetStateLOVDataContract.Asked; }
            else if (enumValue == FutureBudgetStateLOVEnum.Approved) { return FutureBudgetStateLOVDataContract.Approved; }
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
                if (enumValue.Value == FutureBudgetStateLOVEnum.NA) { retValue = FutureBudgetStateLOVDataContract.NA; }
                else if (enumValue.Value == FutureBudgetStateLOVEnum.NotAsked) { retValue = FutureBudgetStateLOVDataContract.NotAsked; }
                else if (enumValue.Value == FutureBudgetStateLOVEnum.Asked) { retValue = FutureBudgetStateLOVDataContract.Asked; }
                else if (enumValue.Value == FutureBudgetStateLOVEnum.Approved) { retValue = FutureBudgetStateLOVDataContract.Approved; }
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
            if (enumDcValue == CreditPackTypeDataContract.Timestamp) { return CreditPackTypeEnum.Timestamp; }
            else if (enumDcValue == CreditPackTypeDataContract.Fenlalio) { return CreditPackTypeEnum.Fenlalio; }
            else if (enumDcValue == CreditPackTypeDataContract.Generic) { return CreditPackTypeEnum.Generic; }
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
                if (enumDcValue.Value == CreditPackTypeDataContract.Timestamp) { retValue = CreditPackTypeEnum.Timestamp; }
                else if (enumDcValue.Value == CreditPackTypeDataContract.Fenlalio) { retValue = CreditPackTypeEnum.Fenlalio; }
                else if (enumDcValue.Value == CreditPackTypeDataContract.Generic) { retValue = CreditPackTypeEnum.Generic; }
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
            if (enumValue == CreditPackTypeEnum.Timestamp) { return CreditPackTypeDataContract.Timestamp; }
            else if (enumValue == CreditPackTypeEnum.Fenlalio) { return CreditPackTypeDataContract.Fenlalio; }
            else if (enumValue == CreditPackTypeEnum.Generic) { return CreditPackTypeDataContract.Generic; }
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
                if (enumValue.Value == CreditPackTypeEnum.Timestamp) { retValue = CreditPackTypeDataContract.Timestamp; }
                else if (enumValue.Value == CreditPackTypeEnum.Fenlalio) { retValue = CreditPackTypeDataContract.Fenlalio; }
                else if (enumValue.Value == CreditPackTypeEnum.Generic) { retValue = CreditPackTypeDataContract.Generic; }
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
            if (enumDcValue == ClarificationTypeDataContract.Template) { return ClarificationTypeEnum.Template; }
            else if (enumDcValue == ClarificationTypeDataContract.FreeText) { return ClarificationTypeEnum.FreeText; }
            else throw new System.NotSupportedException();
        }

        /// <summary>
        ///  Transformation from data contract nullable enum to entity nullable enum.
        /// </summary>
        /// <param name="enumDcValue" >Data contract value to transform.</param>
        public static ClarificationTypeEnum? Transform(ClarificationTypeDataContract? enumDcValue)
        {
            ClarificationTypeEnum? retValue = null;

            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ClarificationTypeDataContract.Template) { retValue = ClarificationTypeEnum.Template; }
                else if (enumDcValue.Value == ClarificationTypeDataContract.FreeText) { retValue = ClarificationTypeEnum.FreeText; }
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
            if (enumValue == ClarificationTypeEnum.Template) { return ClarificationTypeDataContract.Template; }
            else if (enumValue == ClarificationTypeEnum.FreeText) { return ClarificationTypeDataContract.FreeText; }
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
                if (enumValue.Value == ClarificationTypeEnum.Template) { retValue = ClarificationTypeDataContract.Template; }
                else if (enumValue.Value == ClarificationTypeEnum.FreeText) { retValue = ClarificationTypeDataContract.FreeText; }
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
            if (enumDcValue == CounterTypeDataContract.BuyerProceduresInEdition) { return CounterTypeEnum.BuyerProceduresInEdition; }
            if (enumDcValue == CounterTypeDataContract.BuyerPublished) { return CounterTypeEnum.BuyerPublished; }
            if (enumDcValue == CounterTypeDataContract.BuyerActiveRequests) { return CounterTypeEnum.BuyerActiveRequests; }
            if (enumDcValue == CounterTypeDataContract.BuyerUnderApproval) { return CounterTypeEnum.BuyerUnderApproval; }
            if (enumDcValue == CounterTypeDataContract.MessagesUnread) { return CounterTypeEnum.MessagesUnread; }
            if (enumDcValue == CounterTypeDataContract.SupplierProposalInEdition) { return CounterTypeEnum.SupplierProposalInEdition; }
            if (enumDcValue == CounterTypeDataContract.SuppliersInterested) { return CounterTypeEnum.SuppliersInterested; }
            if (enumDcValue == CounterTypeDataContract.SupplierDirectInvitations) { return CounterTypeEnum.SupplierDirectInvitations; }
            if (enumDcValue == CounterTypeDataContract.SupplierPendingAwards) { return CounterTypeEnum.SupplierPendingAwards; }
            if (enumDcValue == CounterTypeDataContract.BuyerClarifications) { return CounterTypeEnum.BuyerClarifications; }
            if (enumDcValue == CounterTypeDataContract.SupplierClarifications) { return CounterTypeEnum.SupplierClarifications; }
            if (enumDcValue == CounterTypeDataContract.BuyerPendingTask) { return CounterTypeEnum.BuyerPendingTask; }
            if (enumDcValue == CounterTypeDataContract.SupplierNewReports) { return CounterTypeEnum.SupplierNewReports; }
            if (enumDcValue == CounterTypeDataContract.CompanyCredits) { return CounterTypeEnum.CompanyCredits; }
            if (enumDcValue == CounterTypeDataContract.RequestProposals) { return CounterTypeEnum.RequestProposals; }
            if (enumDcValue == CounterTypeDataContract.OpportunityDossierCreatedProposals) { return CounterTypeEnum.OpportunityDossierCreatedProposals; }
            if (enumDcValue == CounterTypeDataContract.OpportunityDossierSubmitedProposals) { return CounterTypeEnum.OpportunityDossierSubmitedProposals; }
            if (enumDcValue == CounterTypeDataContract.OpportunityDossierInStateProposals) { return CounterTypeEnum.OpportunityDossierInStateProposals; }
            // Reached only when the value matches none of the eighteen listed members, for example
            // a number cast into the enum that has no name.
            throw new System.NotSupportedException();
        }
    }
    #endregion
}
