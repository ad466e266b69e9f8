/*
 * Copies a BTLogUpdateDataContract into a BTLogModel by setting each wrapped field's Value and
 * then its OriginalValue to that same value. The one Transform method either fills the model
 * passed in or, when that is null and a contract is given, a new one, and returns it. Some fields
 * are always overwritten, even with null. Others are copied only when the contract holds a
 * non-null value, so an existing model keeps its earlier data for those. InternalUID is the one
 * member set directly rather than through Value and OriginalValue.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;


    public static partial class LoggingModelsAdapter
    {

        /// <summary>
        /// Returns the model it filled, which may be a new instance, so callers must use the return
        /// value rather than rely on the argument they passed. With a null contract it returns the
        /// argument unchanged, which may itself be null.
        /// </summary>
        public static BTLogModel Transform(BTLogModel model, BTLogUpdateDataContract dc)
        {
		    // With no contract nothing is read, and no model is created even when the one passed
		    // in is null.
		    if (dc != null)
		    {
			    // A model is built only here, once a contract is known to exist, so a null model
			    // plus a non-null contract still gives a filled result.
			    if (model == null) model = new BTLogModel();
				// InternalUID is a plain member with no Value or OriginalValue pair, so it is
				// overwritten as is.
				model.InternalUID = dc.InternalUID;
                                // Id is always copied, with no null check, like the other
                                // unguarded fields in this method.
                                model.Id.Value = dc.Id;
                                // OriginalValue is read back from Value rather than from the
                                // contract, so the two halves of each pair end up equal after
                                // every assignment.
                                model.Id.OriginalValue = model.Id.Value;
				                                model.Name.Value = dc.Name;
                                model.Name.OriginalValue = model.Name.Value;
				                                // Unguarded copy: a null ResponsibleUserName in the
				                                // contract clears the model's value and its
				                                // OriginalValue too.
				                                model.ResponsibleUserName.Value = dc.ResponsibleUserName;
                                model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;
				                // From here on, a guarded field keeps the model's old value when
				                // the contract's value is null. For example, if the model holds a
				                // RepresentativeUserName and the contract sends null, both Value
				                // and OriginalValue keep the earlier name.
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
                                // CompanyCode and ClientApplicationName are copied without a
                                // guard, so null values in the contract replace whatever the model
                                // held.
                                model.CompanyCode.Value = dc.CompanyCode;
                                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				                                model.ClientApplicationName.Value = dc.ClientApplicationName;
                                model.ClientApplicationName.OriginalValue = model.ClientApplicationName.Value;
				                // FailureReason and DetailedFailureReason are guarded separately,
				                // so one can be updated while the other keeps its old value.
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
                                // ClientApplicationDateTime, Result and BillingState are copied
                                // without a null check and so always overwrite the model.
                                model.ClientApplicationDateTime.Value = dc.ClientApplicationDateTime;
                                model.ClientApplicationDateTime.OriginalValue = model.ClientApplicationDateTime.Value;
				                                model.Result.Value = dc.Result;
                                model.Result.OriginalValue = model.Result.Value;
				                                model.BillingState.Value = dc.BillingState;
                                model.BillingState.OriginalValue = model.BillingState.Value;
				                                // CreatedObjects is assigned as is with no guard,
				                                // whatever the contract holds.
				                                model.CreatedObjects.Value = dc.CreatedObjects;
                                model.CreatedObjects.OriginalValue = model.CreatedObjects.Value;
				                // The buyer-side and supplier-side process codes are each guarded
				                // on their own, so a contract may update just one of them.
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
                                // RelatedInitTransaction and the session and address fields below
                                // it are all guarded, so a partial contract leaves the missing
                                // ones as they were.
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
                                if (dc.EventNumber != null)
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
                                // Updated and UniqueId are unguarded and always take the
                                // contract's values.
                                model.Updated.Value = dc.Updated;
                                model.Updated.OriginalValue = model.Updated.Value;
				                                // UniqueId is copied as is, just like Updated above
				                                // it.
				                                model.UniqueId.Value = dc.UniqueId;
                                model.UniqueId.OriginalValue = model.UniqueId.Value;
				                // ExecutionUniqueId, ExecutionTime and ParentTransactionId are
				                // guarded, so the model keeps their earlier values when the
				                // contract has none.
				                if (dc.ExecutionUniqueId != null)
                {
                                    model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
                                    model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
				                }
                if (dc.ExecutionTime != null)
                {
                                    model.ExecutionTime.Value = dc.ExecutionTime;
                                    model.ExecutionTime.OriginalValue = model.ExecutionTime.Value;
				                }
                if (dc.ParentTransactionId != null)
                {
                                    model.ParentTransactionId.Value = dc.ParentTransactionId;
                                    model.ParentTransactionId.OriginalValue = model.ParentTransactionId.Value;
				                }
                                // VersionNumber is copied with no null check, so its Value and
                                // OriginalValue always match the contract after the call.
                                model.VersionNumber.Value = dc.VersionNumber;
                                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				            }
			// Returning the model covers all three cases: a filled existing model, a new model, or
			// the untouched argument when the contract was null.
			return model;
        }

        
    }
}
