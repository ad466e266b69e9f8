/*
 * Converts between the MVC model tree and the service data contracts for envelopes and packages.
 * Envelope update contracts are merged into an existing node tree, matched by InternalUID: unseen
 * IDs get new nodes, and matched models are updated in place. Package models are copied field by
 * field into plain, create and update contracts, taking only optional fields whose wrapper is
 * non-null and has a value. Each list overload walks the tree's child nodes and wraps the per-item
 * results in a CustomListDataContract. Nested values and envelope items are handled by other
 * Transform overloads of this partial class.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Receiver.Services.Contracts.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    /// <summary>
    /// dto's for framework accessing (from mvc models)
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
		/// merges the envelope updates into the mvc model tree
		/// </summary>
		public static NodeBase<FenlalioReceiverEnvelopeModelValueNode> Transform(NodeBase<FenlalioReceiverEnvelopeModelValueNode> list, CustomListDataContract<FenlalioReceiverEnvelopeUpdateDataContract> dcs)
        {
            // When dcs is null or empty, the list is returned as passed in, possibly null, and
            // HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // A new tree is created only when there is at least one update to merge, so a
                    // null list with no updates stays null.
                    list = new NodeBase<FenlalioReceiverEnvelopeModelValueNode>();
                }
				// The paging flag is overwritten from the contract list on every non-empty merge.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is built from the current child values keyed by InternalUID;
				// ToDictionary throws if two existing children share the same InternalUID.
				Dictionary<Guid, FenlalioReceiverEnvelopeModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				FenlalioReceiverEnvelopeModel existingModel;

                foreach (FenlalioReceiverEnvelopeUpdateDataContract dc in dcs.Items)
                {
					// For an ID not yet in the tree, a model is built by the two-argument
					// Transform with a null target and a node is appended. The ID is then
					// registered, so a repeat in the same batch updates this model instead of
					// adding a node; for example, items A, A yield one new node that is updated
					// once.
					if (!existingModels.ContainsKey(dc.InternalUID))
					{
						existingModel = Transform(null, dc);
						list.AddChildNode(new FenlalioReceiverEnvelopeModelValueNode(existingModel));
						existingModels.Add(dc.InternalUID, existingModel);
						continue;
					}

					// A matched model is updated in place through the two-argument overload; its
					// node keeps its position and the return value is not used.
					Transform(existingModels[dc.InternalUID], dc);
				}
            }
            return list;
        }
        
        /// <summary>
        /// Maps a package model to the plain contract; a null model gives null.
        /// </summary>
        public static FenlalioReceiverPackageDataContract Transform(FenlalioReceiverPackageModel model)
        {
            FenlalioReceiverPackageDataContract result = null;
            if (model != null)
            {
                result = new FenlalioReceiverPackageDataContract();
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}

				// Each optional field is copied only when its wrapper is non-null and HasValue is
				// true; otherwise the contract property keeps its default.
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
					result.PackagePurpose = model.PackagePurpose.Value;
				}

				if (model.RequestReceipt != null && model.RequestReceipt.HasValue)
				{
					// The second .Value unwraps the value held inside the wrapper's Value; Id and
					// VersionNumber follow the same pattern.
					result.RequestReceipt = model.RequestReceipt.Value.Value;
				}

				if (model.From != null && model.From.HasValue)
				{
					// Nested models are converted by the single-argument Transform overloads for
					// their own types.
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

				if (model.CreatedReplyAnalysisCode != null && model.CreatedReplyAnalysisCode.HasValue)
				{
					result.CreatedReplyAnalysisCode = model.CreatedReplyAnalysisCode.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}

				// Audit data is copied by ModelHelper only for this plain contract; the create and
				// update mappings do not call it.
				ModelHelper.FillAuditData(result, model);
			}
            
            return result;
        }

        /// <summary>
        /// A null tree or one without child nodes yields null, not an empty list. Otherwise, items
        /// follow the order of ChildNodes, one per child.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageDataContract> Transform(NodeBase<FenlalioReceiverPackageModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverPackageDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<FenlalioReceiverPackageDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverPackageDataContract>();
                foreach (FenlalioReceiverPackageModelValueNode valueNode in models.ChildNodes)
                {
                    result.Items.Add(Transform(valueNode.Value));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the create contract with the same fields as the plain mapping but without audit
        /// data; a null model gives null.
        /// </summary>
        public static FenlalioReceiverPackageCreateDataContract TransformToCreate(FenlalioReceiverPackageModel model)
        {
            FenlalioReceiverPackageCreateDataContract result = null;
            if (model != null)
            {
                result = new FenlalioReceiverPackageCreateDataContract();
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}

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
					result.PackagePurpose = model.PackagePurpose.Value;
				}

				if (model.RequestReceipt != null && model.RequestReceipt.HasValue)
				{
					result.RequestReceipt = model.RequestReceipt.Value.Value;
				}

				if (model.From != null && model.From.HasValue)
				{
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

				if (model.CreatedReplyAnalysisCode != null && model.CreatedReplyAnalysisCode.HasValue)
				{
					result.CreatedReplyAnalysisCode = model.CreatedReplyAnalysisCode.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
			}
            
            return result;
        }

        /// <summary>
        /// Same null and ordering rules as the plain list overload, with each child mapped through
        /// TransformToCreate.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiverPackageModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverPackageCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<FenlalioReceiverPackageCreateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverPackageCreateDataContract>();
                foreach (FenlalioReceiverPackageModelValueNode valueNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(valueNode.Value));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the update contract from the same fields as the create mapping, plus
        /// VersionNumber; a null model gives null.
        /// </summary>
        public static FenlalioReceiverPackageUpdateDataContract TransformToUpdate(FenlalioReceiverPackageModel model)
        {
            FenlalioReceiverPackageUpdateDataContract result = null;
            if (model != null)
            {
                result = new FenlalioReceiverPackageUpdateDataContract();
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}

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
					result.PackagePurpose = model.PackagePurpose.Value;
				}

				if (model.RequestReceipt != null && model.RequestReceipt.HasValue)
				{
					result.RequestReceipt = model.RequestReceipt.Value.Value;
				}

				if (model.From != null && model.From.HasValue)
				{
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

				if (model.CreatedReplyAnalysisCode != null && model.CreatedReplyAnalysisCode.HasValue)
				{
					result.CreatedReplyAnalysisCode = model.CreatedReplyAnalysisCode.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}

				// VersionNumber is copied only in the update mapping; when the model has none, the
				// contract keeps its default.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					result.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
            
            return result;
        }

        /// <summary>
        /// Same null and ordering rules as the other list overloads, with each child mapped through
        /// TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageUpdateDataContract> TransformToUpdate(NodeBase<FenlalioReceiverPackageModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverPackageUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<FenlalioReceiverPackageUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverPackageUpdateDataContract>();
                foreach (FenlalioReceiverPackageModelValueNode valueNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }
            return result;
        }
    }
}
