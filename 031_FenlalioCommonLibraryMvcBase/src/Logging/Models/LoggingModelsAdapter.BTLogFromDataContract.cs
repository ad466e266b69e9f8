/*
 * Copies one log data contract into an editable log model, field by field, and returns that model.
 * Each copied field is written to the property's Value and then to its OriginalValue, so after the
 * copy the two match. Fields the contract always supplies are overwritten, even with null.
 * Optional fields are copied only when present, so the model's earlier content survives where the
 * contract is silent. The audit step runs last, after every field has been written.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// When an existing model is passed, it is updated in place and returned rather than
        /// copied. A caller can therefore refresh a model it already holds, or pass null to get a
        /// new one.
        /// </summary>
        public static BTLogModel Transform(BTLogModel model, BTLogDataContract dc)
        {
            // A null contract returns the model untouched, including a null model, so callers must
            // allow for a null result in that case.
            if (dc == null) return model;
            // The model is created only once the contract is known to be non-null.
            if (model == null) model = new BTLogModel();

            // InternalUID is a plain assignment, with no Value and OriginalValue pair.
            model.InternalUID = dc.InternalUID;

            // Value is set first and OriginalValue is then read back from it, so both hold the
            // same value regardless of how Value stores it.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.Name.Value = dc.Name;
            model.Name.OriginalValue = model.Name.Value;
            model.ResponsibleUserName.Value = dc.ResponsibleUserName;
            model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;
            
            if (dc.RepresentativeUserName != null)
            { 
                model.RepresentativeUserName.Value = dc.RepresentativeUserName;
                model.RepresentativeUserName.OriginalValue = model.RepresentativeUserName.Value;
            }

            if (dc.AuthenticationMethod != null)
            {
                model.AuthenticationMethod.Value = dc.AuthenticationMethod;
                model.AuthenticationMethod.OriginalValue = model.AuthenticationMethod.Value;
            }

            if (dc.TimeZoneCode != null)
            {
                model.TimeZoneCode.Value = dc.TimeZoneCode;
                model.TimeZoneCode.OriginalValue = model.TimeZoneCode.Value;
            }

            if (dc.CultureCode != null)
            {
                model.CultureCode.Value = dc.CultureCode;
                model.CultureCode.OriginalValue = model.CultureCode.Value;
            }

            // CompanyCode and ClientApplicationName have no null guard, so the contract's value
            // always replaces the model's value.
            model.CompanyCode.Value = dc.CompanyCode;
            model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            model.ClientApplicationName.Value = dc.ClientApplicationName;
            model.ClientApplicationName.OriginalValue = model.ClientApplicationName.Value;

            if (dc.FailureReason != null)
            {
                model.FailureReason.Value = dc.FailureReason;
                model.FailureReason.OriginalValue = model.FailureReason.Value;
            }

            if (dc.DetailedFailureReason != null)
            {
                model.DetailedFailureReason.Value = dc.DetailedFailureReason;
                model.DetailedFailureReason.OriginalValue = model.DetailedFailureReason.Value;
            }

            // The date, result, billing and created-object fields are copied with no guard, so
            // each one always takes the contract's value.
            model.ClientApplicationDateTime.Value = dc.ClientApplicationDateTime;
            model.ClientApplicationDateTime.OriginalValue = model.ClientApplicationDateTime.Value;
            model.Result.Value = dc.Result;
            model.Result.OriginalValue = model.Result.Value;
            model.BillingState.Value = dc.BillingState;
            model.BillingState.OriginalValue = model.BillingState.Value;
            model.CreatedObjects.Value = dc.CreatedObjects;
            model.CreatedObjects.OriginalValue = model.CreatedObjects.Value;

            if (dc.ProcessCodeBuyerSide != null)
            {
                model.ProcessCodeBuyerSide.Value = dc.ProcessCodeBuyerSide;
                model.ProcessCodeBuyerSide.OriginalValue = model.ProcessCodeBuyerSide.Value;
            }

            if (dc.ProcessCodeSupplierSide != null)
            {
                model.ProcessCodeSupplierSide.Value = dc.ProcessCodeSupplierSide;
                model.ProcessCodeSupplierSide.OriginalValue = model.ProcessCodeSupplierSide.Value;
            }

            if (dc.DocumentIdentifier != null)
            {
                model.DocumentIdentifier.Value = dc.DocumentIdentifier;
                model.DocumentIdentifier.OriginalValue = model.DocumentIdentifier.Value;
            }

            if (dc.DocumentType != null)
            {
                model.DocumentType.Value = dc.DocumentType;
                model.DocumentType.OriginalValue = model.DocumentType.Value;
            }

            if (dc.RelatedInitTransaction != null)
            {
                model.RelatedInitTransaction.Value = dc.RelatedInitTransaction;
                model.RelatedInitTransaction.OriginalValue = model.RelatedInitTransaction.Value;
            }

            if (dc.SessionID != null)
            {
                model.SessionID.Value = dc.SessionID;
                model.SessionID.OriginalValue = model.SessionID.Value;
            }

            if (dc.RemoteHostAddress != null)
            {
                model.RemoteHostAddress.Value = dc.RemoteHostAddress;
                model.RemoteHostAddress.OriginalValue = model.RemoteHostAddress.Value;
            }

            if (dc.FrontEndAddress != null)
            {
                model.FrontEndAddress.Value = dc.FrontEndAddress;
                model.FrontEndAddress.OriginalValue = model.FrontEndAddress.Value;
            }

            if (dc.BackEndAddress != null)
            {
                model.BackEndAddress.Value = dc.BackEndAddress;
                model.BackEndAddress.OriginalValue = model.BackEndAddress.Value;
            }

            if (dc.EventType != null)
            {
                model.EventType.Value = dc.EventType;
                model.EventType.OriginalValue = model.EventType.Value;
            }

            if (dc.EventDescription != null)
            {
                model.EventDescription.Value = dc.EventDescription;
                model.EventDescription.OriginalValue = model.EventDescription.Value;
            }

            // For nullable value types, HasValue acts as the null check. The nullable itself is
            // assigned, not its .Value, so the model property takes the whole nullable.
            if (dc.EventNumber.HasValue)
            {
                model.EventNumber.Value = dc.EventNumber;
                model.EventNumber.OriginalValue = model.EventNumber.Value;
            }

            if (dc.ParentUniqueIdentifier != null)
            {
                model.ParentUniqueIdentifier.Value = dc.ParentUniqueIdentifier;
                model.ParentUniqueIdentifier.OriginalValue = model.ParentUniqueIdentifier.Value;
            }

            if (dc.TSUniqueReference != null)
            {
                model.TSUniqueReference.Value = dc.TSUniqueReference;
                model.TSUniqueReference.OriginalValue = model.TSUniqueReference.Value;
            }

            if (dc.ContentFilename != null)
            {
                model.ContentFilename.Value = dc.ContentFilename;
                model.ContentFilename.OriginalValue = model.ContentFilename.Value;
            }

            // Updated and UniqueId are always overwritten, unlike the optional fields around them.
            model.Updated.Value = dc.Updated;
            model.Updated.OriginalValue = model.Updated.Value;
            model.UniqueId.Value = dc.UniqueId;
            model.UniqueId.OriginalValue = model.UniqueId.Value;

            // These three nullable fields follow the same HasValue rule as EventNumber: a contract
            // value without a value leaves the model's earlier state in place.
            if (dc.ExecutionUniqueId.HasValue)
            {
                model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
                model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
            }

            if (dc.ExecutionTime.HasValue)
            {
                model.ExecutionTime.Value = dc.ExecutionTime;
                model.ExecutionTime.OriginalValue = model.ExecutionTime.Value;
            }

            if (dc.ParentTransactionId.HasValue)
            {
                model.ParentTransactionId.Value = dc.ParentTransactionId;
                model.ParentTransactionId.OriginalValue = model.ParentTransactionId.Value;
            }

            // Runs after every field copy, with both the model and the contract passed to the
            // helper.
            ModelAdapterHelper.FillModelAudit(model, dc);

            return model;
        }
    }
}
