/*
 * Copies the audit data and version number of a service data contract onto an MVC entity model.
 * Two overloads do the same work, one for EntityDataContract and one for
 * EntityExternalIntegrationDataContract. When the contract carries AuditFields, a fresh
 * MVCEntityModelAuditFields is filled field by field, each field taking its Value from the
 * contract and an OriginalValue equal to that Value. That object is then attached to the model
 * after InitializeAuditFields has run. VersionNumber is copied in both cases, also with a matching
 * OriginalValue, and neither the model nor the contract may be null, since both are dereferenced
 * without a check.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Helpers {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.SOA;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    public static class ModelAdapterHelper {
        /// <summary>
        /// Reads dc.AuditFields first, so dc must not be null; model must not be null either, since
        /// its VersionNumber is set unconditionally.
        /// </summary>
        public static void FillModelAudit(MVCEntityModelBase model, EntityDataContract dc) {
            // Without audit fields on the contract, the model's AuditFields is left as it was and
            // only the version number is copied.
            if (dc.AuditFields != null) {
                EntityDataContractAuditFields dcAuditFields = dc.AuditFields;
                // A new model-side object is built instead of reusing the contract's, because the
                // model wraps each audit value in a field that holds both a Value and an
                // OriginalValue.
                MVCEntityModelAuditFields modelAuditFields = new MVCEntityModelAuditFields();
                modelAuditFields.AuditIsVisible.Value = dcAuditFields.AuditIsVisible;
                // Setting OriginalValue from the value just loaded makes each field start with
                // both equal; the same two-step pattern repeats for every audit field below.
                modelAuditFields.AuditIsVisible.OriginalValue = modelAuditFields.AuditIsVisible.Value;
                modelAuditFields.CreateAppName.Value = dcAuditFields.CreateAppName;
                modelAuditFields.CreateAppName.OriginalValue = modelAuditFields.CreateAppName.Value;
                modelAuditFields.CreateAuthor.Value = dcAuditFields.CreateAuthor;
                modelAuditFields.CreateAuthor.OriginalValue = modelAuditFields.CreateAuthor.Value;
                modelAuditFields.CreateDate.Value = dcAuditFields.CreateDate;
                modelAuditFields.CreateDate.OriginalValue = modelAuditFields.CreateDate.Value;
                modelAuditFields.CreateSubstitute.Value = dcAuditFields.CreateSubstitute;
                modelAuditFields.CreateSubstitute.OriginalValue = modelAuditFields.CreateSubstitute.Value;
                modelAuditFields.CreateSubstituteRole.Value = dcAuditFields.CreateSubstituteRole;
                modelAuditFields.CreateSubstituteRole.OriginalValue = modelAuditFields.CreateSubstituteRole.Value;
                modelAuditFields.CreateTransactionId.Value = dcAuditFields.CreateTransactionId;
                modelAuditFields.CreateTransactionId.OriginalValue = modelAuditFields.CreateTransactionId.Value;
                modelAuditFields.Lot.OriginalValue = modelAuditFields.Lot.Value;
                modelAuditFields.VersionAppName.Value = dcAuditFields.VersionAppName;
                modelAuditFields.VersionAppName.OriginalValue = modelAuditFields.VersionAppName.Value;
                modelAuditFields.VersionAuthor.Value = dcAuditFields.VersionAuthor;
                modelAuditFields.VersionAuthor.OriginalValue = modelAuditFields.VersionAuthor.Value;
                modelAuditFields.VersionDate.Value = dcAuditFields.VersionDate;
                modelAuditFields.VersionDate.OriginalValue = modelAuditFields.VersionDate.Value;
                modelAuditFields.VersionSubstitute.Value = dcAuditFields.VersionSubstitute;
                modelAuditFields.VersionSubstitute.OriginalValue = modelAuditFields.VersionSubstitute.Value;
                modelAuditFields.VersionSubstituteRole.Value = dcAuditFields.VersionSubstituteRole;
                modelAuditFields.VersionSubstituteRole.OriginalValue = modelAuditFields.VersionSubstituteRole.Value;
                modelAuditFields.VersionTransactionId.Value = dcAuditFields.VersionTransactionId;
                modelAuditFields.VersionTransactionId.OriginalValue = modelAuditFields.VersionTransactionId.Value;
                // InitializeAuditFields runs before AuditFields.Value is assigned, so the model's
                // AuditFields holder is prepared before the filled object is placed in it.
                model.InitializeAuditFields();
                model.AuditFields.Value = modelAuditFields;
            }
            // VersionNumber is copied whether or not audit fields exist, again with OriginalValue
            // matching Value; for example, a contract at version 4 leaves the model with Value 4
            // and OriginalValue 4.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
        }
        /// <summary>
        /// Same steps as the EntityDataContract overload, and this contract's AuditFields is also
        /// an EntityDataContractAuditFields, so the field mapping is identical.
        /// </summary>
        public static void FillModelAudit(MVCEntityModelBase model, EntityExternalIntegrationDataContract dc) {
            if (dc.AuditFields != null) {
                EntityDataContractAuditFields dcAuditFields = dc.AuditFields;
                MVCEntityModelAuditFields modelAuditFields = new MVCEntityModelAuditFields();
                modelAuditFields.AuditIsVisible.Value = dcAuditFields.AuditIsVisible;
                modelAuditFields.AuditIsVisible.OriginalValue = modelAuditFields.AuditIsVisible.Value;
                modelAuditFields.CreateAppName.Value = dcAuditFields.CreateAppName;
                modelAuditFields.CreateAppName.OriginalValue = modelAuditFields.CreateAppName.Value;
                modelAuditFields.CreateAuthor.Value = dcAuditFields.CreateAuthor;
                modelAuditFields.CreateAuthor.OriginalValue = modelAuditFields.CreateAuthor.Value;
                modelAuditFields.CreateDate.Value = dcAuditFields.CreateDate;
                modelAuditFields.CreateDate.OriginalValue = modelAuditFields.CreateDate.Value;
                modelAuditFields.CreateSubstitute.Value = dcAuditFields.CreateSubstitute;
                modelAuditFields.CreateSubstitute.OriginalValue = modelAuditFields.CreateSubstitute.Value;
                modelAuditFields.CreateSubstituteRole.Value = dcAuditFields.CreateSubstituteRole;
                modelAuditFields.CreateSubstituteRole.OriginalValue = modelAuditFields.CreateSubstituteRole.Value;
                modelAuditFields.CreateTransactionId.Value = dcAuditFields.CreateTransactionId;
                modelAuditFields.CreateTransactionId.OriginalValue = modelAuditFields.CreateTransactionId.Value;
                modelAuditFields.Lot.OriginalValue = modelAuditFields.Lot.Value;
                modelAuditFields.VersionAppName.Value = dcAuditFields.VersionAppName;
                modelAuditFields.VersionAppName.OriginalValue = modelAuditFields.VersionAppName.Value;
                modelAuditFields.VersionAuthor.Value = dcAuditFields.VersionAuthor;
                modelAuditFields.VersionAuthor.OriginalValue = modelAuditFields.VersionAuthor.Value;
                modelAuditFields.VersionDate.Value = dcAuditFields.VersionDate;
                modelAuditFields.VersionDate.OriginalValue = modelAuditFields.VersionDate.Value;
                modelAuditFields.VersionSubstitute.Value = dcAuditFields.VersionSubstitute;
                modelAuditFields.VersionSubstitute.OriginalValue = modelAuditFields.VersionSubstitute.Value;
                modelAuditFields.VersionSubstituteRole.Value = dcAuditFields.VersionSubstituteRole;
                modelAuditFields.VersionSubstituteRole.OriginalValue = modelAuditFields.VersionSubstituteRole.Value;
                modelAuditFields.VersionTransactionId.Value = dcAuditFields.VersionTransactionId;
                modelAuditFields.VersionTransactionId.OriginalValue = modelAuditFields.VersionTransactionId.Value;
                // Same order as the other overload: initialize first, then assign the filled audit
                // object.
                model.InitializeAuditFields();
                model.AuditFields.Value = modelAuditFields;
            }
            // Runs even when the contract has no AuditFields, so the model always ends with the
            // contract's version number.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
        }
    } // ModelAdapterHelper
} // namespace
