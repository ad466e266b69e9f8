/*
 * Converts location reference data from update contracts into edit models, and converts search
 * parameters both ways between models and contracts. When a contract is loaded into a model, each
 * copied field gets OriginalValue equal to its Value, so the model starts out unchanged. Fields
 * that are null in the contract are skipped, which leaves the model's earlier values in place. The
 * list overload merges a batch of contracts into a tree node by InternalUID, and it calls the
 * single-item Transform for each entry. The search-parameter query list is built from the
 * single-model query Transform.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{
        
		/// <summary>
		/// Returns model as given, possibly null, when dc is null. Otherwise it creates a model if
		/// none was passed and fills it. Setting OriginalValue right after Value makes each copied
		/// field read as unmodified.
		/// </summary>
		public static LocationRefDataModel Transform(LocationRefDataModel model, LocationRefDataUpdateDataContract dc)
		{
			if(dc != null)
			{
                if (model == null)
                {
                    model = new LocationRefDataModel();
                }
                model.InternalUID = dc.InternalUID;
				model.NotSelectable.Value = dc.NotSelectable;
				model.NotSelectable.OriginalValue = model.NotSelectable.Value;
				model.Level.Value = dc.Level;
				model.Level.OriginalValue = model.Level.Value;
				// A field with a null check is skipped when it is null in the contract, so an
				// existing model keeps its earlier value. Fields copied without a check are always
				// overwritten.
				if(dc.ExternalCode != null)
				{
					model.ExternalCode.Value = dc.ExternalCode;
					model.ExternalCode.OriginalValue = model.ExternalCode.Value;
				}
				if(dc.CategoryCode != null)
				{
					model.CategoryCode.Value = dc.CategoryCode;
					model.CategoryCode.OriginalValue = model.CategoryCode.Value;
				}
				if(dc.NUTSCode != null)
				{
					model.NUTSCode.Value = dc.NUTSCode;
					model.NUTSCode.OriginalValue = model.NUTSCode.Value;
				}
				if(dc.CallingCode != null)
				{
					model.CallingCode.Value = dc.CallingCode;
					model.CallingCode.OriginalValue = model.CallingCode.Value;
				}
				model.HasChildren.Value = dc.HasChildren;
				model.HasChildren.OriginalValue = model.HasChildren.Value;
				if(dc.Notes != null)
				{
					model.Notes.Value = dc.Notes;
					model.Notes.OriginalValue = model.Notes.Value;
				}
				if (dc.Language != null)
				{
					model.Language.Value = dc.Language;
					model.Language.OriginalValue = model.Language.Value;
				}
				if(dc.Description != null && dc.Description != null)
				{
					// Each entry sets the text for its own language. Languages absent from the
					// contract keep whatever the model already held.
					foreach(var d in dc.Description)
					{
						model.Description.SetValueFromCulture(d.Language, d.Value);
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
				if(dc.HtmlCode != null && dc.HtmlCode != null)
				{
					foreach(var d in dc.HtmlCode)
					{
						model.HtmlCode.SetValueFromCulture(d.Language, d.Value);
					}
				}
				if(dc.ParentLocationCode != null)
				{
					model.ParentLocationCode.Value = dc.ParentLocationCode;
					model.ParentLocationCode.OriginalValue = model.ParentLocationCode.Value;
				}
				if(dc.ParentLocationVersion != null)
				{
					model.ParentLocationVersion.Value = dc.ParentLocationVersion;
					model.ParentLocationVersion.OriginalValue = model.ParentLocationVersion.Value;
				}
				if(dc.ParentLocationNorm != null)
				{
					model.ParentLocationNorm.Value = dc.ParentLocationNorm;
					model.ParentLocationNorm.OriginalValue = model.ParentLocationNorm.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}

			return model;
		}
		/// <summary>
		/// Returns list untouched, possibly null, when dcs is null or empty. In that case
		/// HasMoreChildNodes is not updated either.
		/// </summary>
		public static NodeBase<LocationRefDataModelValueNode> Transform(NodeBase<LocationRefDataModelValueNode> list, CustomListDataContract<LocationRefDataUpdateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<LocationRefDataModelValueNode>();
				}
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so incoming items can be matched.
                // ToDictionary throws if two existing children share a UID.
                Dictionary<Guid, LocationRefDataModel> index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				LocationRefDataModel dc;
				foreach(var dto in dcs.Items)
				{
                    // Example: the list holds A and dcs carries A, B, B. A is updated in place,
                    // and the first B is appended and indexed. The second B is then found in the
                    // index and updates that same model, so no duplicate child is added.
                    if (!index.ContainsKey(dto.InternalUID))
                    {
                        dc = Transform(null, dto);
                        list.AddChildNode(new LocationRefDataModelValueNode(dc));
                        index.Add(dto.InternalUID, dc);
                    }
                    else
                    {
                        Transform(index[dto.InternalUID], dto);
                    }
				}
			}

			return list;
		}
		/// <summary>
		/// Returns null for a null model. Only fields whose wrapper exists and HasValue are copied,
		/// and the rest keep the contract's defaults.
		/// </summary>
		public static ReferenceDataSearchQueryParametersDataContract Transform(ReferenceDataSearchQueryParametersModel model)
		{
			ReferenceDataSearchQueryParametersDataContract dc = null;
			if(model != null)
			{
                dc = new ReferenceDataSearchQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					dc.AllWords2Search = model.AllWords2Search.Value;
				}
				if(model.Type != null && model.Type.HasValue)
				{
					// The wrapped value of Type exposes its own Value, and that inner value is
					// what the contract stores. OrderParam below is unwrapped the same way.
					dc.Type = model.Type.Value.Value;
				}
				if(model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value;
				}
				if(model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value;
				}
				if(model.OrderParam != null && model.OrderParam.HasValue)
				{
					dc.OrderParam = model.OrderParam.Value.Value;
				}
			}

			return dc;
		}
		/// <summary>
		/// Returns null when models is null or has no children. Otherwise it yields one contract
		/// per child, in child order.
		/// </summary>
		public static CustomListDataContract<ReferenceDataSearchQueryParametersDataContract> Transform(NodeBase<ReferenceDataSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<ReferenceDataSearchQueryParametersDataContract> dc = null;
			if(models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<ReferenceDataSearchQueryParametersDataContract>();
				dc.Items = new CustomList<ReferenceDataSearchQueryParametersDataContract>();
				foreach(var model in models.ChildNodes)
				{
					dc.Items.Add(Transform(model.Value));
				}
			}
			return dc;
		}

		/// <summary>
		/// The reverse of the query conversion. A null contract returns the model as given, and
		/// contract fields that are null leave the model's existing values in place.
		/// </summary>
		public static ReferenceDataSearchQueryParametersModel Transform(ReferenceDataSearchQueryParametersModel model, ReferenceDataSearchQueryParametersDataContract dc)
		{
			if(dc != null)
			{
                if (model == null)
                {
                    model = new ReferenceDataSearchQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
				if(dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
				if(dc.Type != null)
				{
					model.Type.Value = dc.Type;
					model.Type.OriginalValue = model.Type.Value;
				}
				if(dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if(dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if(dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
			}

			return model;
		}
	}
}
