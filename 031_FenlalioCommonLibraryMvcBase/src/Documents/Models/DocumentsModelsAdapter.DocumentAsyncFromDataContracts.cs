/*
 * Maps asynchronous-document data contracts from the service layer onto MVC models, one at a time
 * or merged into a tree node list. Each single-item overload copies every field into both Value
 * and OriginalValue, so a freshly mapped model shows no difference between the two. The list
 * overloads call the single-item overload of the same contract type for each entry and match
 * entries to existing nodes by InternalUID. The read contract and the create contract take
 * parallel paths, but only the read path fills audit data.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

using Fenlalio.CommonLibrary.SOA;

#endregion // Using Directives

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	public static partial class DocumentsModelsAdapter
	{
		#region DocumentAsyncModel
		/// <summary>
		/// Fills an existing model, or a new one when model is null; a null dc returns model
		/// untouched, which may itself be null.
		/// </summary>
		public static DocumentAsyncModel Transform(DocumentAsyncModel model,
			DocumentAsyncDataContract dc)
		{
			if (dc != null)
			{
				// A model is created only when there is data to put into it, so a null dc never
				// produces an empty instance.
				if (model == null) model = new DocumentAsyncModel();
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				// Nullable fields are copied only when set, so a null in the contract keeps
				// whatever the model already held; for example a model with Name "X" and a dc
				// whose Name is null keeps "X" as both Value and OriginalValue.
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				model.ProcessingFinished.Value = dc.ProcessingFinished;
				model.ProcessingFinished.OriginalValue = model.ProcessingFinished.Value;
				model.DocumentType.Value = dc.DocumentType;
				model.DocumentType.OriginalValue = model.DocumentType.Value;
				if (dc.GenerateDate != null)
				{
					model.GenerateDate.Value = dc.GenerateDate;
					model.GenerateDate.OriginalValue = model.GenerateDate.Value;
				}
				if (dc.ExpirationDate != null)
				{
					model.ExpirationDate.Value = dc.ExpirationDate;
					model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
				}
				model.OwnerUserCode.Value = dc.OwnerUserCode;
				model.OwnerUserCode.OriginalValue = model.OwnerUserCode.Value;
				model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
				model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
				model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				// Delegates to the Transform overload for the generated-document contract, passing
				// the current nested value so that overload can fill it or create a new one.
				if (dc.DocumentGenerated != null)
				{
					model.DocumentGenerated.Value = Transform(model.DocumentGenerated.Value,
						dc.DocumentGenerated);
					model.DocumentGenerated.OriginalValue = model.DocumentGenerated.Value;
				}
				if (dc.ToDelete != null)
				{
					model.ToDelete.Value = dc.ToDelete;
					model.ToDelete.OriginalValue = model.ToDelete.Value;
				}
				if (dc.MessageAsynchronousDocumentId != null)
				{
					model.MessageAsynchronousDocumentId.Value = dc.MessageAsynchronousDocumentId;
					model.MessageAsynchronousDocumentId.OriginalValue = model.MessageAsynchronousDocumentId.Value;
				}
				// Audit fields are copied here, after all business fields; the create-contract
				// overload below has no such step.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Merges a page of contracts into the node list, updating models whose InternalUID is
		/// already present and appending the rest in contract order.
		/// </summary>
		public static NodeBase<DocumentAsyncModelValueNode> Transform(NodeBase<DocumentAsyncModelValueNode> list,
			CustomListDataContract<DocumentAsyncDataContract> dcs)
		{
			// A null or empty page returns list unchanged, which may be null, and leaves
			// HasMoreChildNodes as it was.
			if (dcs != null
				&& dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<DocumentAsyncModelValueNode>();
				// Records whether the service has more entities beyond this page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing nodes share an InternalUID, so the list must
				// hold unique IDs before merging.
				Dictionary<System.Guid, DocumentAsyncModel> listDics = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				DocumentAsyncModel newModel;
				foreach (DocumentAsyncDataContract dc in dcs.Items)
				{
					// New models are added to listDics as well, so a repeated InternalUID within
					// one page appends once; for example list [A] with page [A, B, B] updates A,
					// appends B, then updates that same B again.
					if (!listDics.ContainsKey(dc.InternalUID))
					{
						newModel = Transform((DocumentAsyncModel)null,
							dc);
						list.AddChildNode(new DocumentAsyncModelValueNode(newModel));
						listDics.Add(dc.InternalUID, newModel);
					}
					else
					{
						// Existing models are filled in place, so the node keeps its position in
						// the list.
						Transform(listDics[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion // DocumentAsyncModel

		#region DocumentAsyncModel
		/// <summary>
		/// Same mapping as the read-contract overload, applied to the create contract, but without
		/// the audit step.
		/// </summary>
		public static DocumentAsyncModel Transform(DocumentAsyncModel model,
			DocumentAsyncCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new DocumentAsyncModel();
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				model.ProcessingFinished.Value = dc.ProcessingFinished;
				model.ProcessingFinished.OriginalValue = model.ProcessingFinished.Value;
				model.DocumentType.Value = dc.DocumentType;
				model.DocumentType.OriginalValue = model.DocumentType.Value;
				if (dc.GenerateDate != null)
				{
					model.GenerateDate.Value = dc.GenerateDate;
					model.GenerateDate.OriginalValue = model.GenerateDate.Value;
				}
				if (dc.ExpirationDate != null)
				{
					model.ExpirationDate.Value = dc.ExpirationDate;
					model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
				}
				model.OwnerUserCode.Value = dc.OwnerUserCode;
				model.OwnerUserCode.OriginalValue = model.OwnerUserCode.Value;
				model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
				model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
				model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				if (dc.DocumentGenerated != null)
				{
					model.DocumentGenerated.Value = Transform(model.DocumentGenerated.Value,
						dc.DocumentGenerated);
					model.DocumentGenerated.OriginalValue = model.DocumentGenerated.Value;
				}
				if (dc.ToDelete != null)
				{
					model.ToDelete.Value = dc.ToDelete;
					model.ToDelete.OriginalValue = model.ToDelete.Value;
				}
				if (dc.MessageAsynchronousDocumentId != null)
				{
					model.MessageAsynchronousDocumentId.Value = dc.MessageAsynchronousDocumentId;
					model.MessageAsynchronousDocumentId.OriginalValue = model.MessageAsynchronousDocumentId.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Same merge by InternalUID as the read-contract list overload, using the create-contract
		/// mapping for each entry.
		/// </summary>
		public static NodeBase<DocumentAsyncModelValueNode> Transform(NodeBase<DocumentAsyncModelValueNode> list,
			CustomListDataContract<DocumentAsyncCreateDataContract> dcs)
		{
			if (dcs != null
				&& dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<DocumentAsyncModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Keys come from the existing nodes' models, so a duplicate InternalUID among them
				// makes this call throw.
				Dictionary<System.Guid, DocumentAsyncModel> listDics = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				DocumentAsyncModel newModel;
				foreach (DocumentAsyncCreateDataContract dc in dcs.Items)
				{
					if (!listDics.ContainsKey(dc.InternalUID))
					{
						newModel = Transform((DocumentAsyncModel)null,
							dc);
						list.AddChildNode(new DocumentAsyncModelValueNode(newModel));
						listDics.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(listDics[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion // DocumentAsyncModel

	}
}
