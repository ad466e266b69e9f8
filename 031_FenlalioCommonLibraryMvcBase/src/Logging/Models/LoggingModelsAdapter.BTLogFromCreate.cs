/*
 * Copies a BTLogCreateDataContract into a BTLogModel and returns that model, creating a new one
 * when none is passed. Each copied field gets its Value set and then its OriginalValue set to that
 * same value, so the result starts as an unchanged baseline with no pending edits. Some fields are
 * copied only when the contract holds a non-null value, while the rest always overwrite the model.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	public static partial class LoggingModelsAdapter
    {
        #region BTLogModel Adapter
        
     /// <summary>
        /// Transforms from BTLogCreateDataContract to BTLogModel.
        /// </summary>
        public static BTLogModel Transform(BTLogModel model, BTLogCreateDataContract dc)
        {
        	// When dc is null nothing is touched, and the model argument is returned as given,
        	// which may itself be null.
        	if( dc != null )
			{
				// A null model gets a fresh instance. Otherwise the caller's instance is updated
				// in place and also returned.
				if( model == null )
					model = new BTLogModel();
					
				// InternalUID is assigned directly and has no OriginalValue pair, unlike every
				// other field here.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is read back from the model's Value right after it is set, so the
				// two match and the field does not read as edited. Each pair below repeats this
				// order.
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.ResponsibleUserName.Value = dc.ResponsibleUserName;
				model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;
				// Guarded fields are copied only when the contract value is non-null. A null
				// leaves the model's existing Value and OriginalValue as they were; for example,
				// reusing a model whose RepresentativeUserName is "x" with a dc holding null keeps
				// "x".
				if( dc.RepresentativeUserName != null )
				{
				model.RepresentativeUserName.Value = dc.RepresentativeUserName;
				model.RepresentativeUserName.OriginalValue = model.RepresentativeUserName.Value;
				}
				if( dc.AuthenticationMethod != null )
				{
				model.AuthenticationMethod.Value = dc.AuthenticationMethod;
				model.AuthenticationMethod.OriginalValue = model.AuthenticationMethod.Value;
				}
				if( dc.TimeZoneCode != null )
				{
				model.TimeZoneCode.Value = dc.TimeZoneCode;
				model.TimeZoneCode.OriginalValue = model.TimeZoneCode.Value;
				}
				if( dc.CultureCode != null )
				{
				model.CultureCode.Value = dc.CultureCode;
				model.CultureCode.OriginalValue = model.CultureCode.Value;
				}
				// Unguarded fields such as CompanyCode and ClientApplicationName are copied as is,
				// so a null or default in dc overwrites what the model held.
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.ClientApplicationName.Value = dc.ClientApplicationName;
				model.ClientApplicationName.OriginalValue = model.ClientApplicationName.Value;
				if( dc.FailureReason != null )
				{
				model.FailureReason.Value = dc.FailureReason;
				model.FailureReason.OriginalValue = model.FailureReason.Value;
				}
				if( dc.DetailedFailureReason != null )
				{
				model.DetailedFailureReason.Value = dc.DetailedFailureReason;
				model.DetailedFailureReason.OriginalValue = model.DetailedFailureReason.Value;
				}
				// These four fields are unguarded and always overwrite the model, whatever dc
				// holds.
				model.ClientApplicationDateTime.Value = dc.ClientApplicationDateTime;
				model.ClientApplicationDateTime.OriginalValue = model.ClientApplicationDateTime.Value;
				model.Result.Value = dc.Result;
				model.Result.OriginalValue = model.Result.Value;
				model.BillingState.Value = dc.BillingState;
				model.BillingState.OriginalValue = model.BillingState.Value;
				model.CreatedObjects.Value = dc.CreatedObjects;
				model.CreatedObjects.OriginalValue = model.CreatedObjects.Value;
				if( dc.ProcessCodeBuyerSide != null )
				{
				model.ProcessCodeBuyerSide.Value = dc.ProcessCodeBuyerSide;
				model.ProcessCodeBuyerSide.OriginalValue = model.ProcessCodeBuyerSide.Value;
				}
				if( dc.ProcessCodeSupplierSide != null )
				{
				model.ProcessCodeSupplierSide.Value = dc.ProcessCodeSupplierSide;
				model.ProcessCodeSupplierSide.OriginalValue = model.ProcessCodeSupplierSide.Value;
				}
				if( dc.DocumentIdentifier != null )
				{
				model.DocumentIdentifier.Value = dc.DocumentIdentifier;
				model.DocumentIdentifier.OriginalValue = model.DocumentIdentifier.Value;
				}
				if( dc.DocumentType != null )
				{
				model.DocumentType.Value = dc.DocumentType;
				model.DocumentType.OriginalValue = model.DocumentType.Value;
				}
				if( dc.RelatedInitTransaction != null )
				{
				model.RelatedInitTransaction.Value = dc.RelatedInitTransaction;
				model.RelatedInitTransaction.OriginalValue = model.RelatedInitTransaction.Value;
				}
				if( dc.SessionID != null )
				{
				model.SessionID.Value = dc.SessionID;
				model.SessionID.OriginalValue = model.SessionID.Value;
				}
				if( dc.RemoteHostAddress != null )
				{
				model.RemoteHostAddress.Value = dc.RemoteHostAddress;
				model.RemoteHostAddress.OriginalValue = model.RemoteHostAddress.Value;
				}
				if( dc.FrontEndAddress != null )
				{
				model.FrontEndAddress.Value = dc.FrontEndAddress;
				model.FrontEndAddress.OriginalValue = model.FrontEndAddress.Value;
				}
				if( dc.BackEndAddress != null )
				{
				model.BackEndAddress.Value = dc.BackEndAddress;
				model.BackEndAddress.OriginalValue = model.BackEndAddress.Value;
				}
				if( dc.EventType != null )
				{
				model.EventType.Value = dc.EventType;
				model.EventType.OriginalValue = model.EventType.Value;
				}
				if( dc.EventDescription != null )
				{
				model.EventDescription.Value = dc.EventDescription;
				model.EventDescription.OriginalValue = model.EventDescription.Value;
				}
				if( dc.EventNumber != null )
				{
				model.EventNumber.Value = dc.EventNumber;
				model.EventNumber.OriginalValue = model.EventNumber.Value;
				}
				if( dc.ParentUniqueIdentifier != null )
				{
				model.ParentUniqueIdentifier.Value = dc.ParentUniqueIdentifier;
				model.ParentUniqueIdentifier.OriginalValue = model.ParentUniqueIdentifier.Value;
				}
				if( dc.TSUniqueReference != null )
				{
				model.TSUniqueReference.Value = dc.TSUniqueReference;
				model.TSUniqueReference.OriginalValue = model.TSUniqueReference.Value;
				}
				if( dc.ContentFilename != null )
				{
				model.ContentFilename.Value = dc.ContentFilename;
				model.ContentFilename.OriginalValue = model.ContentFilename.Value;
				}
				// Updated and UniqueId are copied unconditionally even though they sit among
				// guarded fields.
				model.Updated.Value = dc.Updated;
				model.Updated.OriginalValue = model.Updated.Value;
				model.UniqueId.Value = dc.UniqueId;
				model.UniqueId.OriginalValue = model.UniqueId.Value;
				// The execution and parent-transaction fields that close the method follow the
				// same null-guarded rule.
				if( dc.ExecutionUniqueId != null )
				{
				model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
				model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
				}
				if( dc.ExecutionTime != null )
				{
				model.ExecutionTime.Value = dc.ExecutionTime;
				model.ExecutionTime.OriginalValue = model.ExecutionTime.Value;
				}
				if( dc.ParentTransactionId != null )
				{
				model.ParentTransactionId.Value = dc.ParentTransactionId;
				model.ParentTransactionId.OriginalValue = model.ParentTransactionId.Value;
				}
			}
			// This is the same instance that was passed in, a newly created one, or null when both
			// arguments were null.
			return model;
        }
        #endregion

	}
}
