/*
 * Converts document models into simple-view data contracts, either one model or every child of a
 * tree node. The list overload hands each child's Value to the single-model overload, so both
 * share the same field-copying rules, and a child whose Value is null leaves a null entry in the
 * list.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Copies a field only when its wrapper is non-null and HasValue, so unset fields keep the
        /// contract's defaults; a null model returns null.
        /// </summary>
        public static DocumentSimpleViewDataContract TransformToSimpleView(DocumentModel model)
        {
            DocumentSimpleViewDataContract data = null;

            if (model != null)
            {
                data = new DocumentSimpleViewDataContract();
                
				if (model != null)
					 data.InternalUID = model.InternalUID;

				 // Id and IsSigned are read as Value.Value, one level deeper than Name,
				 // Description, Type or IsConfidential.
				 if (model.Id != null && model.Id.HasValue)
					 data.Id = model.Id.Value.Value;

				 if (model.Name != null && model.Name.HasValue)
					 data.Name = model.Name.Value;

				 if (model.Description != null && model.Description.HasValue)
					 data.Description = model.Description.Value;

				 if (model.Type != null && model.Type.HasValue)
					 data.Type = model.Type.Value;

				 if (model.IsSigned != null && model.IsSigned.HasValue)
					 data.IsSigned = model.IsSigned.Value.Value;

				 if (model.IsConfidential != null && model.IsConfidential.HasValue)
					 data.IsConfidential = model.IsConfidential.Value;


				
            }

            return data;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<DocumentSimpleViewDataContract> TransformToSimpleView(MvcLib.TreeModel.NodeBase<DocumentModelValueNode> models)
        {
            CustomListDataContract<DocumentSimpleViewDataContract> data = null;

            if (models != null && models.HasChildNodes)
            {
                data = new CustomListDataContract<DocumentSimpleViewDataContract>();
                data.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentSimpleViewDataContract>();

                // Items keep the order in which ChildNodes enumerates them.
                foreach (DocumentModelValueNode model in models.ChildNodes)
                {
                    data.Items.Add(TransformToSimpleView(model.Value));
                }
            }

            return data;
        }
    }
}
