/*
 * Copies category reference data from service data contracts into MVC models. The single-item
 * Transform creates or reuses a model and sets each tracked field's Value and OriginalValue
 * together, so they match after loading. It merges culture-keyed text entries and copies audit
 * data last. The list overload merges a batch of contracts into a tree node, keying its existing
 * children by InternalUID so that repeated loads update models in place instead of adding
 * duplicates.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    #region Usings
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    #endregion

    /// <summary>Adapter class to transform from ServiceModels to Mvc models</summary>
	public static partial class CoreModelsAdapter
    {
		/// <summary>CategoryRefDataDataContract</summary>
		/// <param name="model">Pass null or a CategoryRefDataModel for updating values</param>
        /// <param name="dc">Value to transform</param>
		/// <returns>Instance of CategoryRefDataModel</returns>
		public static CategoryRefDataModel Transform(CategoryRefDataModel model, CategoryRefDataDataContract dc)
		{			
			// A null contract returns the passed model untouched, which may itself be null.
			if(dc != null)
			{
				if(model == null)
				{
					// A model is created only when the caller passes null; otherwise the existing
					// model is updated in place.
					model = new CategoryRefDataModel();
				}
				
				model.InternalUID = dc.InternalUID;
				
				if(dc.Tags != null)
				{
					foreach(var item in dc.Tags)
					{
						// Only the languages listed in the contract are written, so other cultures
						// already on the model are not touched here.
						model.Tags.SetValueFromCulture(item.Language, item.Value);
					}
				}
				model.State.Value = dc.State;
				// OriginalValue is read back from the value just set, so both sides hold the same
				// loaded value.
				model.State.OriginalValue = model.State.Value;
				model.NotSelectableForInterests.Value = dc.NotSelectableForInterests;
				model.NotSelectableForInterests.OriginalValue = model.NotSelectableForInterests.Value;
				model.HasChilds.Value = dc.HasChilds;
				model.HasChilds.OriginalValue = model.HasChilds.Value;
				model.NotSelectableForMainCategory.Value = dc.NotSelectableForMainCategory;
				model.NotSelectableForMainCategory.OriginalValue = model.NotSelectableForMainCategory.Value;
				// Null optional values are skipped, so an existing model keeps its previous value
				// rather than being cleared. Code, Version and similar fields below are assigned
				// even when null.
				if(dc.VisibleNode != null)
				{
					model.VisibleNode.Value = dc.VisibleNode;
					model.VisibleNode.OriginalValue = model.VisibleNode.Value;
				}
				if(dc.Order != null)
				{
					model.Order.Value = dc.Order;
					model.Order.OriginalValue = model.Order.Value;
				}
				if(dc.Description != null)
				{
					foreach(var item in dc.Description)
					{
						model.Description.SetValueFromCulture(item.Language, item.Value);
					}
				}
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.Version.Value = dc.Version;
				model.Version.OriginalValue = model.Version.Value;
				model.Norm.Value = dc.Norm;
				model.Norm.OriginalValue = model.Norm.Value;
				model.IsActive.Value = dc.IsActive;
				model.IsActive.OriginalValue = model.IsActive.Value;
				if(dc.HtmlCode != null)
				{
					foreach(var item in dc.HtmlCode)
					{
						model.HtmlCode.SetValueFromCulture(item.Language, item.Value);
					}
				}
				// The parent-category fields follow the same rule: a null in the contract leaves
				// the model's current value in place.
				if(dc.ParentCategoryCode != null)
				{
					model.ParentCategoryCode.Value = dc.ParentCategoryCode;
					model.ParentCategoryCode.OriginalValue = model.ParentCategoryCode.Value;
				}
				if(dc.ParentCategoryVersion != null)
				{
					model.ParentCategoryVersion.Value = dc.ParentCategoryVersion;
					model.ParentCategoryVersion.OriginalValue = model.ParentCategoryVersion.Value;
				}
				if(dc.ParentCategoryNorm != null)
				{
					model.ParentCategoryNorm.Value = dc.ParentCategoryNorm;
					model.ParentCategoryNorm.OriginalValue = model.ParentCategoryNorm.Value;
				}
				if(dc.ParentCategoryDefaultCategoryCode != null)
				{
					model.ParentCategoryDefaultCategoryCode.Value = dc.ParentCategoryDefaultCategoryCode;
					model.ParentCategoryDefaultCategoryCode.OriginalValue = model.ParentCategoryDefaultCategoryCode.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				// Audit data is filled after all field values.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;			
		}

        /// <summary>
        /// Transforms the specified node to CategoryRefDataModelValueNode
        /// </summary>
        /// <param name="list">The node</param>
        /// <param name="dcs">The service model</param>
        /// <returns>The populated node</returns>
        public static NodeBase<CategoryRefDataModelValueNode> Transform(NodeBase<CategoryRefDataModelValueNode> list, CustomListDataContract<CategoryRefDataDataContract> dcs)
        {
            // A null or empty batch returns the node unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategoryRefDataModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // For example, with children A and B and contracts B and C, B is updated in
                    // place and C is appended. Adding each new model to the dictionary makes a
                    // repeated UID later in the same batch update that model instead of adding a
                    // second node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        CategoryRefDataModel model = CoreModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CategoryRefDataModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        CoreModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
