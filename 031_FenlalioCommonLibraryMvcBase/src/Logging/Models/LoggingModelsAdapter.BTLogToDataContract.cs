/*
 * Converts logging models from the MVC layer into logging data contracts for the service layer,
 * one record at a time or a whole tree level at a time. The single-record Transform copies each
 * model field onto a new contract only when that field's wrapper exists and reports a value, and
 * leaves every other contract property at its default. It then hands the contract and model to
 * ModelHelper.FillAuditData. The tree overload walks the direct children of a node and passes each
 * child's model through the single-record Transform, collecting the results in a list contract.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Builds a new contract from the model, or returns null when the model is null, so callers
        /// must handle a null result. For example, a model whose Name wrapper holds a value and
        /// whose other wrappers are null or empty yields a contract with InternalUID and Name set,
        /// plus whatever the audit step adds.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogDataContract Transform(BTLogModel model)
        {
            // Stays null unless the model is present, so a null model falls straight through to
            // the return below.
            Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogDataContract();

                if (model != null)
                {
                    // InternalUID is copied without a HasValue check, so it is always transferred,
                    // even when it is at its default.
                    dataContract.InternalUID = model.InternalUID;
                }


                // Each field is guarded twice: the wrapper must exist and must report HasValue. A
                // wrapper that exists but is empty is treated the same as a missing one, and the
                // contract's property keeps its default rather than being cleared.
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }


                if (model.ResponsibleUserName != null && model.ResponsibleUserName.HasValue)
                {
                    dataContract.ResponsibleUserName = model.ResponsibleUserName.Value;
                }


                if (model.RepresentativeUserName != null && model.RepresentativeUserName.HasValue)
                {
                    dataContract.RepresentativeUserName = model.RepresentativeUserName.Value;
                }


                if (model.AuthenticationMethod != null && model.AuthenticationMethod.HasValue)
                {
                    dataContract.AuthenticationMethod = model.AuthenticationMethod.Value;
                }


                if (model.TimeZoneCode != null && model.TimeZoneCode.HasValue)
                {
                    dataContract.TimeZoneCode = model.TimeZoneCode.Value;
                }


                if (model.CultureCode != null && model.CultureCode.HasValue)
                {
                    dataContract.CultureCode = model.CultureCode.Value;
                }


                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dataContract.CompanyCode = model.CompanyCode.Value;
                }


                if (model.ClientApplicationName != null && model.ClientApplicationName.HasValue)
                {
                    dataContract.ClientApplicationName = model.ClientApplicationName.Value;
                }


                if (model.FailureReason != null && model.FailureReason.HasValue)
                {
                    dataContract.FailureReason = model.FailureReason.Value;
                }


                if (model.DetailedFailureReason != null && model.DetailedFailureReason.HasValue)
                {
                    dataContract.DetailedFailureReason = model.DetailedFailureReason.Value;
                }


                if (model.ClientApplicationDateTime != null && model.ClientApplicationDateTime.HasValue)
                {
                    // This field and the others written as Value.Value are unwrapped twice, first
                    // through the wrapper and then through the value it holds, to reach the plain
                    // value the contract property takes.
                    dataContract.ClientApplicationDateTime = model.ClientApplicationDateTime.Value.Value;
                }


                // Result, BillingState and CreatedObjects follow the same two-step unwrapping as
                // ClientApplicationDateTime.
                if (model.Result != null && model.Result.HasValue)
                {
                    dataContract.Result = model.Result.Value.Value;
                }


                if (model.BillingState != null && model.BillingState.HasValue)
                {
                    dataContract.BillingState = model.BillingState.Value.Value;
                }


                if (model.CreatedObjects != null && model.CreatedObjects.HasValue)
                {
                    dataContract.CreatedObjects = model.CreatedObjects.Value.Value;
                }


                if (model.ProcessCodeBuyerSide != null && model.ProcessCodeBuyerSide.HasValue)
                {
                    dataContract.ProcessCodeBuyerSide = model.ProcessCodeBuyerSide.Value;
                }


                if (model.ProcessCodeSupplierSide != null && model.ProcessCodeSupplierSide.HasValue)
                {
                    dataContract.ProcessCodeSupplierSide = model.ProcessCodeSupplierSide.Value;
                }


                if (model.DocumentIdentifier != null && model.DocumentIdentifier.HasValue)
                {
                    dataContract.DocumentIdentifier = model.DocumentIdentifier.Value;
                }


                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    dataContract.DocumentType = model.DocumentType.Value;
                }


                if (model.RelatedInitTransaction != null && model.RelatedInitTransaction.HasValue)
                {
                    dataContract.RelatedInitTransaction = model.RelatedInitTransaction.Value;
                }


                if (model.SessionID != null && model.SessionID.HasValue)
                {
                    dataContract.SessionID = model.SessionID.Value;
                }


                if (model.RemoteHostAddress != null && model.RemoteHostAddress.HasValue)
                {
                    dataContract.RemoteHostAddress = model.RemoteHostAddress.Value;
                }


                if (model.FrontEndAddress != null && model.FrontEndAddress.HasValue)
                {
                    dataContract.FrontEndAddress = model.FrontEndAddress.Value;
                }


                if (model.BackEndAddress != null && model.BackEndAddress.HasValue)
                {
                    dataContract.BackEndAddress = model.BackEndAddress.Value;
                }


                if (model.EventType != null && model.EventType.HasValue)
                {
                    dataContract.EventType = model.EventType.Value;
                }


                if (model.EventDescription != null && model.EventDescription.HasValue)
                {
                    dataContract.EventDescription = model.EventDescription.Value;
                }


                if (model.EventNumber != null && model.EventNumber.HasValue)
                {
                    dataContract.EventNumber = model.EventNumber.Value;
                }


                if (model.ParentUniqueIdentifier != null && model.ParentUniqueIdentifier.HasValue)
                {
                    dataContract.ParentUniqueIdentifier = model.ParentUniqueIdentifier.Value;
                }


                if (model.TSUniqueReference != null && model.TSUniqueReference.HasValue)
                {
                    dataContract.TSUniqueReference = model.TSUniqueReference.Value;
                }


                if (model.ContentFilename != null && model.ContentFilename.HasValue)
                {
                    dataContract.ContentFilename = model.ContentFilename.Value;
                }


                if (model.Updated != null && model.Updated.HasValue)
                {
                    dataContract.Updated = model.Updated.Value.Value;
                }


                // Id and UniqueId are unwrapped twice, while ExecutionUniqueId below is unwrapped
                // once, so the wrapper kinds differ between these identifier fields.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }


                if (model.UniqueId != null && model.UniqueId.HasValue)
                {
                    dataContract.UniqueId = model.UniqueId.Value.Value;
                }


                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue)
                {
                    dataContract.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                }


                if (model.ExecutionTime != null && model.ExecutionTime.HasValue)
                {
                    dataContract.ExecutionTime = model.ExecutionTime.Value;
                }


                if (model.ParentTransactionId != null && model.ParentTransactionId.HasValue)
                {
                    dataContract.ParentTransactionId = model.ParentTransactionId.Value;
                }



                // This runs only after every field copy, so anything it writes to the contract
                // replaces the values set above. It is skipped entirely for a null model.
                ModelHelper.FillAuditData(dataContract, model);
            }

            // The result is either null, for a null model, or a new contract instance. The model
            // is never returned or modified here.
            return dataContract;
        }

        /// <summary>
        /// Converts only the direct children of the given node into a list contract. Grandchildren
        /// are never visited, because the loop reads ChildNodes once and does not recurse.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogDataContract> Transform(NodeBase<BTLogModelValueNode> models)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogDataContract> dataContracts = null;

            // A null node and a node without children both return null rather than an empty list,
            // so callers cannot tell these two cases apart from the result.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogDataContract>();
                // Items is set explicitly because the list contract is filled through its Items
                // collection below.
                dataContracts.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogDataContract>();

                // The foreach casts each child to BTLogModelValueNode, so a child of any other
                // node type throws an InvalidCastException. Items keep the order in which
                // ChildNodes enumerates them.
                foreach (BTLogModelValueNode valueNode in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-record
                    // Transform returns null for a null model. The list length therefore always
                    // equals the number of children.
                    dataContracts.Items.Add(Transform(valueNode.Value));
                }
            }
            // Either null or a list with one entry per child node, in the same order as the
            // children.
            return dataContracts;
        }
    }
}
