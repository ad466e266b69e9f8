/*
 * Converts the view-side package model into the update data contract that is sent on to the
 * services, either for one package or for every child of a tree node. Each optional model property
 * is a wrapper that is checked for a non-null reference and HasValue before its value is copied,
 * so a contract field is written only when the model actually supplies it. Three address-like
 * members go through the class's Transform overloads. The list overload reuses the single-item
 * overload for each child node.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Class that represents the adapter between the categories of views in the ASP portals
    /// and the XML documents and data contracts.
    /// </summary>
	public static partial class VortalreceiverModelsAdapter
	{
        /// <summary>
        /// Builds a new update contract from one model, or returns null when the model is null. It
        /// copies each supplied property, so the result carries only what the model supplied plus
        /// InternalUID.
        /// </summary>
        public static FenlalioPackageUpdateDataContract TransformToUpdate(FenlalioPackageModel model)
        {
            // Staying null here is what makes a null model map to a null contract instead of an
            // empty one.
            FenlalioPackageUpdateDataContract result = null;

            // The whole mapping is skipped for a null model, so callers must handle a null return.
            if (model != null)
            {
                result = new FenlalioPackageUpdateDataContract();


                //--------------------------------
                //Set simple properties
                result.InternalUID = model.InternalUID;
	            // Each wrapper needs both checks: a null wrapper or one with HasValue false leaves
	            // the contract field at the value a new contract starts with. For example, with
	            // PackageName unset, result.PackageName is never assigned.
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
		            // Here the wrapped value is itself a nullable-style value, so a second .Value
		            // unwraps it to the plain type the contract field expects. The same double
		            // unwrap is used for RequestReceipt, PackageState, ReplyType, SubmissionType,
		            // ReceiptSide, Id and VersionNumber.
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
            

                //--------------------------------
                //Set nested properties
	            if (model.From != null && model.From.HasValue)
	            {
		            // From, DeliverTo and Receipt hold nested models, so they are converted by the
		            // matching Transform overload instead of being assigned directly.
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
		            // Despite sitting under the nested heading, this and the following fields are
		            // copied as plain values with no conversion.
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
		            result.Id = model.Id.Value.Value;
	            }
	            if (model.VersionNumber != null && model.VersionNumber.HasValue)
	            {
		            result.VersionNumber = model.VersionNumber.Value.Value;
	            }
            }

            // Either null or a contract filled only from the supplied properties.
            return result;
        }

        /// <summary>
        /// Maps every child of a tree node to an update contract, keeping the order in which
        /// ChildNodes yields them.
        /// </summary>
        public static CustomListDataContract<FenlalioPackageUpdateDataContract> TransformToUpdate(NodeBase<FenlalioPackageModelValueNode> models)
        {
            // Stays null when there is nothing to map, so an empty node gives null rather than an
            // empty list.
            CustomListDataContract<FenlalioPackageUpdateDataContract> result = null;

            // A node with no children is treated like a null node.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<FenlalioPackageUpdateDataContract>();
                // The Items list has to be created explicitly before adding; the new list contract
                // does not get one here otherwise.
                result.Items = new Collections.CustomList<FenlalioPackageUpdateDataContract>();

                foreach (FenlalioPackageModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it.
                    result.Items.Add(TransformToUpdate(model.Value));
                }
            }

            // Null for a null or childless node; otherwise one item per child.
            return result;
        }
	}
}
