/*
 * Converts Fenlalio package models from the MVC layer into create data contracts for the service
 * layer, either for one model or for every child of a tree node. The list overload walks the
 * node's direct children and passes each child's value to the single-model overload. That overload
 * copies the model's fields one at a time. Each optional field is a holder that is copied only
 * when it has a value, so the contract keeps its own default for any field the model leaves unset.
 * Three nested fields are converted through other Transform overloads of this partial class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Class to implement adapter (transform methods) for all the Vortalreceiver Models classes
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        #region FenlalioPackageCreateDataContract Transform
        /// <summary>
        /// Transform <see cref = "FenlalioPackageModel" /> into <see cref = "FenlalioPackageCreateDataContract" /> object
        /// </summary>
        public static FenlalioPackageCreateDataContract TransformToCreate(FenlalioPackageModel model)
        {
            // Starts as null, so a null model gives a null contract instead of an empty one, and
            // callers have to handle that null.
            FenlalioPackageCreateDataContract result = null;
            if (model != null)
            {
                result = new FenlalioPackageCreateDataContract();
                if (model != null)
                { 
                    // InternalUID is copied without checking whether it has a value, unlike the
                    // optional fields below, so the contract always receives the model's
                    // identifier.
                    result.InternalUID = model.InternalUID;
                }

                // Each optional field can be a null holder, or a holder that exists but has no
                // value, so both cases are tested. Either case skips the assignment. For example,
                // a model with only PackageName set produces a contract whose other optional
                // members keep their defaults.
                if (model.PackageName != null && model.PackageName.HasValue)
                {
                    result.PackageName = model.PackageName.Value;
                }

                if (model.PackageDescription != null && model.PackageDescription.HasValue)
                {
                    result.PackageDescription = model.PackageDescription.Value;
                }

                if (model.PackageReference != null && model.PackageReference.HasValue)
                {
                    result.PackageReference = model.PackageReference.Value;
                }

                if (model.PackagePurpose != null && model.PackagePurpose.HasValue)
                {
                    // PackagePurpose reads Value twice because the holder's content is itself a
                    // wrapped value, and the contract stores the inner one.
                    result.PackagePurpose = model.PackagePurpose.Value.Value;
                }

                if (model.PackageVersion != null && model.PackageVersion.HasValue)
                {
                    result.PackageVersion = model.PackageVersion.Value;
                }

                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    result.RequestReference = model.RequestReference.Value;
                }

                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                {
                    result.DocumentReference = model.DocumentReference.Value;
                }

                if (model.DocumentDescription != null && model.DocumentDescription.HasValue)
                {
                    result.DocumentDescription = model.DocumentDescription.Value;
                }

                if (model.RequestReceipt != null && model.RequestReceipt.HasValue)
                {
                    // RequestReceipt uses the same double unwrap as PackagePurpose. PackageState,
                    // ReplyType, SubmissionType, ReceiptSide and Id follow the same pattern below.
                    result.RequestReceipt = model.RequestReceipt.Value.Value;
                }

                if (model.ArrivalOrderNumber != null && model.ArrivalOrderNumber.HasValue)
                {
                    result.ArrivalOrderNumber = model.ArrivalOrderNumber.Value;
                }

                if (model.PackageState != null && model.PackageState.HasValue)
                {
                    result.PackageState = model.PackageState.Value.Value;
                }

                if (model.Observations != null && model.Observations.HasValue)
                {
                    result.Observations = model.Observations.Value;
                }

                if (model.CreatedReplyAnalysisCode != null && model.CreatedReplyAnalysisCode.HasValue)
                {
                    result.CreatedReplyAnalysisCode = model.CreatedReplyAnalysisCode.Value;
                }

                if (model.RideUniqueIdentifier != null && model.RideUniqueIdentifier.HasValue)
                {
                    result.RideUniqueIdentifier = model.RideUniqueIdentifier.Value;
                }

                if (model.LatePackage != null && model.LatePackage.HasValue)
                {
                    result.LatePackage = model.LatePackage.Value;
                }

                if (model.LotsRepliedTo != null && model.LotsRepliedTo.HasValue)
                {
                    result.LotsRepliedTo = model.LotsRepliedTo.Value;
                }

                if (model.ReplyType != null && model.ReplyType.HasValue)
                {
                    result.ReplyType = model.ReplyType.Value.Value;
                }

                if (model.IsExternalProposal != null && model.IsExternalProposal.HasValue)
                {
                    result.IsExternalProposal = model.IsExternalProposal.Value;
                }

                if (model.IsCounterProposal != null && model.IsCounterProposal.HasValue)
                {
                    result.IsCounterProposal = model.IsCounterProposal.Value;
                }

                if (model.Notes != null && model.Notes.HasValue)
                {
                    result.Notes = model.Notes.Value;
                }

                if (model.SubmissionType != null && model.SubmissionType.HasValue)
                {
                    result.SubmissionType = model.SubmissionType.Value.Value;
                }

                if (model.From != null && model.From.HasValue)
                {
                    // The nested value goes through a Transform overload of this class instead of
                    // being assigned directly, so the contract gets a contract-typed object.
                    // DeliverTo and Receipt take the same route.
                    result.From = Transform(model.From.Value);
                }

                if (model.DeliverTo != null && model.DeliverTo.HasValue)
                {
                    result.DeliverTo = Transform(model.DeliverTo.Value);
                }

                if (model.Receipt != null && model.Receipt.HasValue)
                {
                    result.Receipt = Transform(model.Receipt.Value);
                }

                if (model.BundleGuid != null && model.BundleGuid.HasValue)
                {
                    result.BundleGuid = model.BundleGuid.Value;
                }

                if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
                {
                    result.BuyerPPI = model.BuyerPPI.Value;
                }

                if (model.SupplierPPI != null && model.SupplierPPI.HasValue)
                {
                    result.SupplierPPI = model.SupplierPPI.Value;
                }

                if (model.ReceiptSide != null && model.ReceiptSide.HasValue)
                {
                    result.ReceiptSide = model.ReceiptSide.Value.Value;
                }

                if (model.SubmissionDateTime != null && model.SubmissionDateTime.HasValue)
                {
                    result.SubmissionDateTime = model.SubmissionDateTime.Value;
                }

                if (model.ProviderName != null && model.ProviderName.HasValue)
                {
                    result.ProviderName = model.ProviderName.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is the last field copied, and like the other double-unwrapped fields it
                    // stores the inner value.
                    result.Id = model.Id.Value.Value;
                }
            }
            // Holds null when the model was null, and otherwise the contract filled with every
            // field that had a value.
            return result;
        }

        /// <summary>
        /// Transform <see cref = "NodeBase{FenlalioPackageModelValueNode}" /> into <see cref = "CustomListDataContract{FenlalioPackageCreateDataContract}" /> object
        /// </summary>
        public static CustomListDataContract<FenlalioPackageCreateDataContract> TransformToCreate(NodeBase<FenlalioPackageModelValueNode> models)
        {
            CustomListDataContract<FenlalioPackageCreateDataContract> result = null;
            // A null node and a node with no children both return null rather than an empty list,
            // so the result does not tell the two apart. For example, a root with zero children
            // gives null, while a root with three children gives a three-item list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<FenlalioPackageCreateDataContract>();
                result.Items = new CustomList<FenlalioPackageCreateDataContract>();
                // Children are visited in ChildNodes order, so item positions match node order.
                // Only direct children are read, so deeper descendants are not converted here.
                foreach (FenlalioPackageModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value passes through the single-model overload, so a child
                    // whose Value is null adds a null entry to Items instead of being skipped.
                    result.Items.Add(TransformToCreate(model.Value));
                }
            }
            return result;
        }
        #endregion FenlalioPackageCreateDataContract Transform
    }
}
