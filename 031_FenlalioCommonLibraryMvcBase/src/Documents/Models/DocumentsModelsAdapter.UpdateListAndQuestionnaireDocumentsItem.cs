/*
 * Converts between questionnaire-document tree models and service data contracts in both
 * directions. One Transform merges a list of update contracts into a node list of DocumentModel
 * values, matching entries by InternalUID. The other methods map one
 * QuestionnaireDocumentsItemModel to a plain, update or create contract. Each of these has a list
 * form that walks the child nodes of a tree node and calls the single-item form for each child.
 * Optional fields are copied only when the model holds a value. A null or childless input gives
 * null back, not an empty contract list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using DC = Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Models = Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using GENModels = Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Merges dcs into list. A null or empty dcs returns list untouched, even if it is null.
        /// Otherwise a null list is replaced by a new node, and its more-children flag is taken
        /// from the incoming page.
        /// </summary>
        public static NodeBase<DocumentModelValueNode> Transform(NodeBase<DocumentModelValueNode> list, CustomListDataContract<DocumentUpdateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<DocumentModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// existing children share a UID, so the list must already hold unique UIDs.
				Dictionary<Guid, DocumentModel> dict = list.ToDictionary(o => o.Value.InternalUID, (o)=>o.Value);
				DocumentModel item;
				foreach (var dc in dcs.Items) {
					// An unknown UID creates a new model and appends it. It is also added to dict,
					// so a repeat of that UID later in dcs updates the same model instead of
					// appending twice. Example: list holds B and dcs holds A, B, A. A is appended,
					// B is updated in place, and the second A updates the model just added,
					// leaving B, A.
					if (!dict.ContainsKey(dc.InternalUID)) {
						item = DocumentsModelsAdapter.Transform((DocumentModel)null, dc);
						list.AddChildNode(new DocumentModelValueNode(item));
						dict.Add(dc.InternalUID, item);
					} else {
						// The return value is ignored, so only changes this overload makes to the
						// passed model take effect.
						DocumentsModelsAdapter.Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			// Returns the same instance that was passed in when one was given, so callers may keep
			// either reference.
			return list;
        }

        /// <summary>
        /// Builds a full contract from the model. A null model gives null.
        /// </summary>
        public static DC.QuestionnaireDocumentsItemDataContract Transform(QuestionnaireDocumentsItemModel model)
        {
            DC.QuestionnaireDocumentsItemDataContract dc = null;

            if (model != null)
            {
                dc = new DC.QuestionnaireDocumentsItemDataContract();
                if(model != null) {
					dc.InternalUID = model.InternalUID;
				}
				// Signatures go through TransformToCUDList only when present, otherwise the
				// contract keeps its default.
				if(model.Signatures != null) {
					dc.Signatures = TransformToCUDList(model.Signatures);
				}
				// Each field is copied only when its wrapper exists and HasValue is true. A field
				// left unset on the model stays at the contract's default instead of being
				// cleared. Wrappers read with a second .Value hold an inner value that is
				// unwrapped once more.
				if(((model.BusinessItemLineId != null &&  model.BusinessItemLineId.HasValue))) {
					dc.BusinessItemLineId = model.BusinessItemLineId.Value.Value;
				}
				if(((model.Question != null &&  model.Question.HasValue))) {
					dc.Question = model.Question.Value;
				}
				if(((model.Reference != null &&  model.Reference.HasValue))) {
					dc.Reference = model.Reference.Value;
				}
				if(((model.DocumentId != null &&  model.DocumentId.HasValue))) {
					dc.DocumentId = model.DocumentId.Value.Value;
				}
				if(((model.IsEncrypted != null &&  model.IsEncrypted.HasValue))) {
					dc.IsEncrypted = model.IsEncrypted.Value.Value;
				}
				if(((model.Name != null &&  model.Name.HasValue))) {
					dc.Name = model.Name.Value;
				}
				if(((model.IsSigned != null &&  model.IsSigned.HasValue))) {
					dc.IsSigned = model.IsSigned.Value.Value;
				}
				if(((model.DivisionIdentifier != null &&  model.DivisionIdentifier.HasValue))) {
					dc.DivisionIdentifier = model.DivisionIdentifier.Value;
				}
				if(((model.Id != null &&  model.Id.HasValue))) {
					dc.Id = model.Id.Value.Value;
				}
                // Audit data is filled only for this plain contract. The update and create
                // mappings below skip it.
                Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Maps each child node's Value in order. A child whose Value is null adds a null entry,
        /// because the single-item Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<DC.QuestionnaireDocumentsItemDataContract> Transform(NodeBase<QuestionnaireDocumentsItemModelValueNode> models)
        {
            CustomListDataContract<DC.QuestionnaireDocumentsItemDataContract> dcs = null;

            // A null node or one without children returns null rather than a list with no items.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DC.QuestionnaireDocumentsItemDataContract>();
                dcs.Items = new Collections.CustomList<DC.QuestionnaireDocumentsItemDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(DocumentsModelsAdapter.Transform(model.Value));
                }
            }

            return dcs;
        }



        /// <summary>
        /// Same field mapping as Transform, plus VersionNumber, and without audit data.
        /// </summary>
        public static DC.QuestionnaireDocumentsItemUpdateDataContract TransformToUpdate(QuestionnaireDocumentsItemModel model)
        {
            DC.QuestionnaireDocumentsItemUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new DC.QuestionnaireDocumentsItemUpdateDataContract();
                if(model != null) {
					dc.InternalUID = model.InternalUID;
				}
				if(model.Signatures != null) {
					dc.Signatures = TransformToCUDList(model.Signatures);
				}
				if(((model.BusinessItemLineId != null &&  model.BusinessItemLineId.HasValue))) {
					dc.BusinessItemLineId = model.BusinessItemLineId.Value.Value;
				}
				if(((model.Question != null &&  model.Question.HasValue))) {
					dc.Question = model.Question.Value;
				}
				if(((model.Reference != null &&  model.Reference.HasValue))) {
					dc.Reference = model.Reference.Value;
				}
				if(((model.DocumentId != null &&  model.DocumentId.HasValue))) {
					dc.DocumentId = model.DocumentId.Value.Value;
				}
				if(((model.IsEncrypted != null &&  model.IsEncrypted.HasValue))) {
					dc.IsEncrypted = model.IsEncrypted.Value.Value;
				}
				if(((model.Name != null &&  model.Name.HasValue))) {
					dc.Name = model.Name.Value;
				}
				if(((model.IsSigned != null &&  model.IsSigned.HasValue))) {
					dc.IsSigned = model.IsSigned.Value.Value;
				}
				if(((model.DivisionIdentifier != null &&  model.DivisionIdentifier.HasValue))) {
					dc.DivisionIdentifier = model.DivisionIdentifier.Value;
				}
				if(((model.Id != null &&  model.Id.HasValue))) {
					dc.Id = model.Id.Value.Value;
				}
				// VersionNumber is copied only in the update mapping. The plain and create
				// contracts never get it from here.
				if(((model.VersionNumber != null &&  model.VersionNumber.HasValue))) {
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
            }
            return dc;
        }

        /// <summary>
        /// List form of TransformToUpdate. It gives null for a null or childless node and one entry
        /// per child otherwise.
        /// </summary>
        public static CustomListDataContract<DC.QuestionnaireDocumentsItemUpdateDataContract> TransformToUpdate(NodeBase<QuestionnaireDocumentsItemModelValueNode> models)
        {
            CustomListDataContract<DC.QuestionnaireDocumentsItemUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DC.QuestionnaireDocumentsItemUpdateDataContract>();
                dcs.Items = new Collections.CustomList<DC.QuestionnaireDocumentsItemUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(DocumentsModelsAdapter.TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }



        /// <summary>
        /// Same fields as Transform, but without VersionNumber or audit data.
        /// </summary>
        public static DC.QuestionnaireDocumentsItemCreateDataContract TransformToCreate(QuestionnaireDocumentsItemModel model)
        {
            DC.QuestionnaireDocumentsItemCreateDataContract dc = null;

            if (model != null)
            {
                dc = new DC.QuestionnaireDocumentsItemCreateDataContract();
                if(model != null) {
					dc.InternalUID = model.InternalUID;
				}
				if(model.Signatures != null) {
					dc.Signatures = TransformToCUDList(model.Signatures);
				}
				if(((model.BusinessItemLineId != null &&  model.BusinessItemLineId.HasValue))) {
					dc.BusinessItemLineId = model.BusinessItemLineId.Value.Value;
				}
				if(((model.Question != null &&  model.Question.HasValue))) {
					dc.Question = model.Question.Value;
				}
				if(((model.Reference != null &&  model.Reference.HasValue))) {
					dc.Reference = model.Reference.Value;
				}
				if(((model.DocumentId != null &&  model.DocumentId.HasValue))) {
					dc.DocumentId = model.DocumentId.Value.Value;
				}
				if(((model.IsEncrypted != null &&  model.IsEncrypted.HasValue))) {
					dc.IsEncrypted = model.IsEncrypted.Value.Value;
				}
				if(((model.Name != null &&  model.Name.HasValue))) {
					dc.Name = model.Name.Value;
				}
				if(((model.IsSigned != null &&  model.IsSigned.HasValue))) {
					dc.IsSigned = model.IsSigned.Value.Value;
				}
				if(((model.DivisionIdentifier != null &&  model.DivisionIdentifier.HasValue))) {
					dc.DivisionIdentifier = model.DivisionIdentifier.Value;
				}
				if(((model.Id != null &&  model.Id.HasValue))) {
					dc.Id = model.Id.Value.Value;
				}
            }
            return dc;
        }

        /// <summary>
        /// List form of TransformToCreate. It keeps child order and gives null when there are no
        /// children.
        /// </summary>
        public static CustomListDataContract<DC.QuestionnaireDocumentsItemCreateDataContract> TransformToCreate(NodeBase<QuestionnaireDocumentsItemModelValueNode> models)
        {
            CustomListDataContract<DC.QuestionnaireDocumentsItemCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DC.QuestionnaireDocumentsItemCreateDataContract>();
                dcs.Items = new Collections.CustomList<DC.QuestionnaireDocumentsItemCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(DocumentsModelsAdapter.TransformToCreate(model.Value));
                }
            }

            return dcs;
        }


    }
}
