/*
 * Maps category-type reference data between the MVC tree models and the service data contracts, in
 * both directions. Outbound, single models become update or create contracts field by field, and
 * list overloads walk a node's children and convert each one. Inbound, a read contract is merged
 * into an existing or new model, and a list of contracts is merged into a node by matching
 * InternalUID, so models already in the tree are refreshed in place and unknown ones are appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children; otherwise
		/// each child's Value goes through the single-model Transform overload, in child order.
		/// </summary>
		public static CustomListDataContract<CategoryTypeRefDataDataContract> Transform(NodeBase<CategoryTypeRefDataModelValueNode> models)
		{
			CustomListDataContract<CategoryTypeRefDataDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CategoryTypeRefDataDataContract>();
				dcs.Items = new CustomList<CategoryTypeRefDataDataContract>();
				foreach (CategoryTypeRefDataModelValueNode valueNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(valueNode.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Builds an update contract from a model, copying a field only when its node exists and
		/// reports HasValue, so unset fields stay at the contract's defaults. A null model gives a
		/// null contract.
		/// </summary>
		public static CategoryTypeRefDataUpdateDataContract TransformToUpdate(CategoryTypeRefDataModel model)
		{
		    CategoryTypeRefDataUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new CategoryTypeRefDataUpdateDataContract();
				if (model != null)
				{
				    dc.InternalUID = model.InternalUID;
				}
				// Each localized value becomes one language/value pair; a model holding two
				// languages for Name yields a two-entry collection.
				if (model.Name != null && model.Name.HasValue)
				{
				    dc.Name = new MultiLanguageDataContractValueCollection<string>();
				    foreach (LocalizedStringValueNode valueNode in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = valueNode.Language,
                            Value = valueNode.Value
                        });
                    }
				}
				if (model.Scope != null && model.Scope.HasValue)
				{
				    dc.Scope = new MultiLanguageDataContractValueCollection<string>();
				    foreach (LocalizedStringValueNode valueNode in model.Scope.GetAllValues())
                    {
                        dc.Scope.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = valueNode.Language,
                            Value = valueNode.Value
                        });
                    }
				}
				if (model.Description != null && model.Description.HasValue)
				{
				    dc.Description = new MultiLanguageDataContractValueCollection<string>();
				    foreach (LocalizedStringValueNode valueNode in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = valueNode.Language,
                            Value = valueNode.Value
                        });
                    }
				}
				if (model.Code != null && model.Code.HasValue)
				{
				    dc.Code = model.Code.Value;
				}
				// IsActive's node Value is unwrapped a second time to reach the flag assigned to
				// the contract.
				if (model.IsActive != null && model.IsActive.HasValue)
				{
				    dc.IsActive = model.IsActive.Value.Value;
				}
				if (model.HtmlCode != null && model.HtmlCode.HasValue)
				{
				    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
				    foreach (LocalizedStringValueNode valueNode in model.HtmlCode.GetAllValues())
                    {
                        dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = valueNode.Language,
                            Value = valueNode.Value
                        });
                    }
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
				    dc.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}
			return dc;
		}

        /// <summary>
        /// Same shape as the read-contract list overload: null or childless input gives null, and
        /// each child is converted by TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<CategoryTypeRefDataUpdateDataContract> TransformToUpdate(NodeBase<CategoryTypeRefDataModelValueNode> models)
        {
            CustomListDataContract<CategoryTypeRefDataUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CategoryTypeRefDataUpdateDataContract>();
                dcs.Items = new CustomList<CategoryTypeRefDataUpdateDataContract>();
                foreach (CategoryTypeRefDataModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }
            return dcs;
        }

		/// <summary>
		/// Field-for-field the same mapping as TransformToUpdate, but it fills a create contract; a
		/// change to one mapping usually needs the same change in the other.
		/// </summary>
		public static CategoryTypeRefDataCreateDataContract TransformToCreate(CategoryTypeRefDataModel model)
		{
		    CategoryTypeRefDataCreateDataContract dc = null;
			if (model != null)
			{
				dc = new CategoryTypeRefDataCreateDataContract();
				if (model != null)
				{
				    dc.InternalUID = model.InternalUID;
				}
				// Localized fields are copied language by language, and only when the node reports
				// HasValue.
				if (model.Name != null && model.Name.HasValue)
				{
				    dc.Name = new MultiLanguageDataContractValueCollection<string>();
				    foreach (LocalizedStringValueNode valueNode in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = valueNode.Language,
                            Value = valueNode.Value
                        });
                    }
				}
				if (model.Scope != null && model.Scope.HasValue)
				{
				    dc.Scope = new MultiLanguageDataContractValueCollection<string>();
				    foreach (LocalizedStringValueNode valueNode in model.Scope.GetAllValues())
                    {
                        dc.Scope.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = valueNode.Language,
                            Value = valueNode.Value
                        });
                    }
				}
				if (model.Description != null && model.Description.HasValue)
				{
				    dc.Description = new MultiLanguageDataContractValueCollection<string>();
				    foreach (LocalizedStringValueNode valueNode in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = valueNode.Language,
                            Value = valueNode.Value
                        });
                    }
				}
				if (model.Code != null && model.Code.HasValue)
				{
				    dc.Code = model.Code.Value;
				}
				// As in the update mapping, the inner Value of IsActive is what reaches the
				// contract.
				if (model.IsActive != null && model.IsActive.HasValue)
				{
				    dc.IsActive = model.IsActive.Value.Value;
				}
				if (model.HtmlCode != null && model.HtmlCode.HasValue)
				{
				    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
				    foreach (LocalizedStringValueNode valueNode in model.HtmlCode.GetAllValues())
                    {
                        dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = valueNode.Language,
                            Value = valueNode.Value
                        });
                    }
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
				    dc.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}
			return dc;
		}

        /// <summary>
        /// Returns null for null or childless input; otherwise every child is passed through
        /// TransformToCreate.
        /// </summary>
        public static CustomListDataContract<CategoryTypeRefDataCreateDataContract> TransformToCreate(NodeBase<CategoryTypeRefDataModelValueNode> models)
        {
            CustomListDataContract<CategoryTypeRefDataCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CategoryTypeRefDataCreateDataContract>();
                dcs.Items = new CustomList<CategoryTypeRefDataCreateDataContract>();
                foreach (CategoryTypeRefDataModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }
            return dcs;
        }

		/// <summary>
		/// Merges a read contract into a model, creating the model when none is given. A null
		/// contract returns the model argument unchanged, which may be null. The result is the same
		/// instance that was passed in, or the new one.
		/// </summary>
		public static CategoryTypeRefDataModel Transform(CategoryTypeRefDataModel model, CategoryTypeRefDataDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CategoryTypeRefDataModel();
				}
				model.InternalUID = dc.InternalUID;
				// Localized values are written per language with SetValueFromCulture; languages
				// already on the model but absent from the contract are not cleared here.
				if (dc.Name != null)
				{
					foreach (MultiLanguageDataContractValue<string> value in dc.Name)
					{
						model.Name.SetValueFromCulture(value.Language, value.Value);
					}
				}
				if (dc.Scope != null)
				{
					foreach (MultiLanguageDataContractValue<string> value in dc.Scope)
					{
						model.Scope.SetValueFromCulture(value.Language, value.Value);
					}
				}
				if (dc.Description != null && dc.Description != null)
				{
					foreach (MultiLanguageDataContractValue<string> value in dc.Description)
					{
						model.Description.SetValueFromCulture(value.Language, value.Value);
					}
				}
				// Setting OriginalValue right after Value leaves Code, IsActive and
				// DefaultLanguage with matching current and original values once loaded from the
				// service.
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.IsActive.Value = dc.IsActive;
				model.IsActive.OriginalValue = model.IsActive.Value;
				if (dc.HtmlCode != null && dc.HtmlCode != null)
				{
					foreach (MultiLanguageDataContractValue<string> value in dc.HtmlCode)
					{
						model.HtmlCode.SetValueFromCulture(value.Language, value.Value);
					}
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Audit data is filled from the contract after all other fields have been set.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Merges a page of contracts into a node. Null or empty input returns the node as given,
		/// possibly null, with HasMoreChildNodes untouched.
		/// </summary>
		public static NodeBase<CategoryTypeRefDataModelValueNode> Transform(NodeBase<CategoryTypeRefDataModelValueNode> list, CustomListDataContract<CategoryTypeRefDataDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CategoryTypeRefDataModelValueNode>();
				}
				// Carries the service's more-entities flag onto the node.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the models already in the node by InternalUID; LINQ's ToDictionary
				// throws if two existing children share one.
				Dictionary<Guid, CategoryTypeRefDataModel> dictionary = list.ToDictionary((CategoryTypeRefDataModelValueNode o) => o.Value.InternalUID, (CategoryTypeRefDataModelValueNode o) => o.Value);
				foreach (CategoryTypeRefDataDataContract dc in dcs.Items)
				{
					// Unknown UIDs get a new model appended as a child and are then added to the
					// index, so a UID repeated later in the same contract list updates that model
					// instead of adding a second node. For example, contracts A, B, A on an empty
					// node give two children, with A merged twice.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						// The cast selects the two-argument overload, which builds a fresh model
						// from the contract.
						CategoryTypeRefDataModel o = Transform((CategoryTypeRefDataModel)null, dc);
						list.AddChildNode(new CategoryTypeRefDataModelValueNode(o));
						dictionary.Add(dc.InternalUID, o);
					}
					else
					{
						// A known UID is merged into its existing model in place, so the node's
						// child keeps its position.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
