/*
 * Persists an existing reference data item whose concrete kind is given by a type tag, as a named
 * business transaction. The caller sets Input.Type and Input.ItemToUpdate. ExecuteInternal
 * switches on the tag, casts the item to the matching entity class, calls Persist and returns the
 * item in Output.UpdatedItem. Branches exist for the time zone and currency tags only. The
 * generated abstract class supplies the transaction name, the Input and Output properties and the
 * credit hook.
 */
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    using System;
    using System.Xml;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;

    #region Business Transaction

    public partial class UpdateReferenceDataItemBusinessTransaction : UpdateReferenceDataItemBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs in the base constructor and again here.
        /// </summary>
        public UpdateReferenceDataItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A null parent throws NullReferenceException before the base constructor runs.
        /// </summary>
        public UpdateReferenceDataItemBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public UpdateReferenceDataItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Output is assigned first, so if anything below throws, the transaction still holds
            // an Output with UpdatedItem null. A null Input throws at the switch.
            Output = new UpdateReferenceDataItemBusinessTransactionOuput();

            // Type must match the runtime class of ItemToUpdate: a CurrencyRefData tagged as
            // TimeZoneRefData makes the cast throw InvalidCastException. An unset Type defaults to
            // TimeZoneRefData, the first enum member.
            switch (Input.Type)
            {
                case ReferenceDataTypeEnum.TimeZoneRefData:
                    TimeZoneRefData timeZoneRefData = (TimeZoneRefData)Input.ItemToUpdate;
                    // A null ItemToUpdate passes the cast as null and then throws
                    // NullReferenceException here.
                    timeZoneRefData.Persist();

                    Output.UpdatedItem = Input.ItemToUpdate;
                    break;
                case ReferenceDataTypeEnum.CurrencyRefData:
                    CurrencyRefData currencyRefData = (CurrencyRefData)Input.ItemToUpdate;
                    // Same contract as the time zone branch: the item's runtime class must be
                    // CurrencyRefData, or the cast above throws.
                    currencyRefData.Persist();

                    Output.UpdatedItem = Input.ItemToUpdate;
                    break;
                default:
                    // CommercialTermRefData, IndustrialClassificationRefData and CultureRefData
                    // all reach this branch and throw a plain Exception.
                    throw new Exception("Not implemented!");
            }
        }
    }

    public abstract partial class UpdateReferenceDataItemBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to ReferenceData.Core.UpdateReferenceDataItem and the billable flag to
        /// false.
        /// </summary>
        public UpdateReferenceDataItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ReferenceData.Core.UpdateReferenceDataItem", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public UpdateReferenceDataItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public UpdateReferenceDataItemBusinessTransactionInput Input { get; set; }

        public UpdateReferenceDataItemBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to UniqueId when CreditInfoDetail is null, empty or
            // whitespace; a Name of X gives XEvent.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
    #endregion
    #region Business Transaction inputs and outputs
    public class UpdateReferenceDataItemBusinessTransactionInput : UpdateReferenceDataItemBusinessTransactionInputGenerated
    {
    }

    public partial class UpdateReferenceDataItemBusinessTransactionInputGenerated
    {
        public ReferenceDataTypeEnum Type { get; set; }

        public IReferenceData ItemToUpdate { get; set; }
    }

    public partial class UpdateReferenceDataItemBusinessTransactionOuput : UpdateReferenceDataItemBusinessTransactionOuputGenerated
    {
    }

    public partial class UpdateReferenceDataItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public IReferenceData UpdatedItem { get; set; }
    }
    #endregion
}
