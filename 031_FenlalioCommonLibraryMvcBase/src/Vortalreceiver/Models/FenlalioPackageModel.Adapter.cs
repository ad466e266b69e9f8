/*
 * Converts package MVC models into package service data contracts, either one model at a time or a
 * tree node's children into a contract list. The single-model overload builds a fresh contract,
 * copies only the wrapped model values that are present, turns nested party and receipt models
 * into their contract forms, and then adds audit data. The tree overload walks the node's direct
 * children and hands each child's value to Transform, gathering the results into a new list.
 * Neither overload changes the source model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Adapter from MVC Models to Service models
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        
        /// <summary>
        /// Transform Model to DataContraft
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDataContract Transform(FenlalioPackageModel model)
        {
            // Stays null unless a model is supplied, so a null input returns null rather than an
            // empty contract.
            Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDataContract tempVar = null;
            // Every step below runs only for a real model, so the contract is created and audit
            // data is filled once per non-null input.
            if (model != null)
            {
                tempVar = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDataContract();
                if (model != null)
                {
                    // InternalUID is copied directly, without the HasValue test used for the
                    // wrapped fields that follow.
                    tempVar.InternalUID = model.InternalUID;
                }
                // Each wrapped field is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract property keeps the value the new contract started with.
                // For example, a model whose PackageName wrapper has HasValue false leaves
                // tempVar.PackageName at its initial value.
                if (model.PackageName != null && model.PackageName.HasValue)
                {
                    tempVar.PackageName = model.PackageName.Value;
                }
                if (model.PackageDescription != null && model.PackageDescription.HasValue)
                {
                    tempVar.PackageDescription = model.PackageDescription.Value;
                }
                if (model.PackageReference != null && model.PackageReference.HasValue)
                {
                    tempVar.PackageReference = model.PackageReference.Value;
                }
                if (model.PackagePurpose != null && model.PackagePurpose.HasValue)
                {
                    // The wrapper's Value has its own Value, so this line reads it twice to reach
                    // the plain value. ReplyType, PackageState, RequestReceipt, SubmissionType,
                    // ReceiptSide and Id use the same pattern.
                    tempVar.PackagePurpose = model.PackagePurpose.Value.Value;
                }
                if (model.PackageVersion != null && model.PackageVersion.HasValue)
                {
                    tempVar.PackageVersion = model.PackageVersion.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    tempVar.RequestReference = model.RequestReference.Value;
                }
                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                {
                    tempVar.DocumentReference = model.DocumentReference.Value;
                }
                if (model.DocumentDescription != null && model.DocumentDescription.HasValue)
                {
                    tempVar.DocumentDescription = model.DocumentDescription.Value;
                }
                if (model.RequestReceipt != null && model.RequestReceipt.HasValue)
                {
                    tempVar.RequestReceipt = model.RequestReceipt.Value.Value;
                }
                if (model.ArrivalOrderNumber != null && model.ArrivalOrderNumber.HasValue)
                {
                    tempVar.ArrivalOrderNumber = model.ArrivalOrderNumber.Value;
                }
                if (model.PackageState != null && model.PackageState.HasValue)
                {
                    tempVar.PackageState = model.PackageState.Value.Value;
                }
                if (model.Observations != null && model.Observations.HasValue)
                {
                    tempVar.Observations = model.Observations.Value;
                }
                if (model.CreatedReplyAnalysisCode != null && model.CreatedReplyAnalysisCode.HasValue)
                {
                    tempVar.CreatedReplyAnalysisCode = model.CreatedReplyAnalysisCode.Value;
                }
                if (model.RideUniqueIdentifier != null && model.RideUniqueIdentifier.HasValue)
                {
                    tempVar.RideUniqueIdentifier = model.RideUniqueIdentifier.Value;
                }
                if (model.LatePackage != null && model.LatePackage.HasValue)
                {
                    tempVar.LatePackage = model.LatePackage.Value;
                }
                if (model.LotsRepliedTo != null && model.LotsRepliedTo.HasValue)
                {
                    tempVar.LotsRepliedTo = model.LotsRepliedTo.Value;
                }
                if (model.ReplyType != null && model.ReplyType.HasValue)
                {
                    tempVar.ReplyType = model.ReplyType.Value.Value;
                }
                if (model.IsExternalProposal != null && model.IsExternalProposal.HasValue)
                {
                    tempVar.IsExternalProposal = model.IsExternalProposal.Value;
                }
                if (model.IsCounterProposal != null && model.IsCounterProposal.HasValue)
                {
                    tempVar.IsCounterProposal = model.IsCounterProposal.Value;
                }
                if (model.Notes != null && model.Notes.HasValue)
                {
                    tempVar.Notes = model.Notes.Value;
                }
                if (model.SubmissionType != null && model.SubmissionType.HasValue)
                {
                    tempVar.SubmissionType = model.SubmissionType.Value.Value;
                }
                if (model.From != null && model.From.HasValue)
                {
                    // From, DeliverTo and Receipt hold nested models, so each goes through another
                    // Transform overload of this adapter and the contract receives a contract
                    // object rather than the model itself.
                    tempVar.From = Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.VortalreceiverModelsAdapter.Transform(model.From.Value);
                }
                if (model.DeliverTo != null && model.DeliverTo.HasValue)
                {
                    tempVar.DeliverTo = Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.VortalreceiverModelsAdapter.Transform(model.DeliverTo.Value);
                }
                if (model.Receipt != null && model.Receipt.HasValue)
                {
                    tempVar.Receipt = Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.VortalreceiverModelsAdapter.Transform(model.Receipt.Value);
                }
                if (model.BundleGuid != null && model.BundleGuid.HasValue)
                {
                    tempVar.BundleGuid = model.BundleGuid.Value;
                }
                if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
                {
                    tempVar.BuyerPPI = model.BuyerPPI.Value;
                }
                if (model.SupplierPPI != null && model.SupplierPPI.HasValue)
                {
                    tempVar.SupplierPPI = model.SupplierPPI.Value;
                }
                if (model.ReceiptSide != null && model.ReceiptSide.HasValue)
                {
                    tempVar.ReceiptSide = model.ReceiptSide.Value.Value;
                }
                if (model.SubmissionDateTime != null && model.SubmissionDateTime.HasValue)
                {
                    tempVar.SubmissionDateTime = model.SubmissionDateTime.Value;
                }
                if (model.ProviderName != null && model.ProviderName.HasValue)
                {
                    tempVar.ProviderName = model.ProviderName.Value;
                }
                // Id is copied last among the fields, and it uses the same double Value read as
                // the other wrapped values of that kind.
                if (model.Id != null && model.Id.HasValue)
                {
                    tempVar.Id = model.Id.Value.Value;
                }
                // Called after all fields are set and given both the new contract and the source
                // model, so the audit data comes from the original model.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(tempVar, model);
            }
            // Returns either null, when the model was null, or the filled contract.
            return tempVar;
        }
        
        /// <summary>
        /// Transform Model tree list into DataContraft List
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioPackageModelValueNode> models)
        {
            // Stays null unless the node has children, so a null node or a childless node gives
            // null instead of an empty list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDataContract> tempVar = null;
            // Both checks have to pass: a null node and a node without children are handled the
            // same way.
            if ((models != null) && models.HasChildNodes)
            {
                tempVar = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDataContract>();
                // Items is created here, so a returned list always has a non-null Items
                // collection, even though it holds no entries until the loop adds them.
                tempVar.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDataContract>();
                foreach (FenlalioPackageModelValueNode model in models.ChildNodes)
                {
                    // Only direct children are read, not deeper descendants. Each child's Value is
                    // converted on its own and added in child order, so three children give three
                    // items in the same order.
                    tempVar.Items.Add(Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.VortalreceiverModelsAdapter.Transform(model.Value));
                }
            }
            // Returns null for a missing or empty tree, otherwise the list built from the
            // children.
            return tempVar;
        }

    }
}
