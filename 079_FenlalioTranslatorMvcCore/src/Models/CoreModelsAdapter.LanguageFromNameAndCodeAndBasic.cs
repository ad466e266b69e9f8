/*
 * Maps language data contracts from the translator service into LanguageModel objects and into
 * NodeBase trees of LanguageModelValueNode. Each of the three contract shapes has a single-item
 * Transform that copies its fields and a list Transform that merges a page of items into an
 * existing tree. Merging matches on InternalUID: known items are updated in place and unknown ones
 * are appended as new child nodes.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{
		/// <summary>
		/// A null dc returns the model untouched, which may itself be null. Each copied field gets
		/// its OriginalValue set to the incoming Value, so the service data becomes the model's
		/// baseline. Fields outside this contract, such as Description, keep whatever a reused
		/// model already held.
		/// </summary>
		public static LanguageModel Transform(LanguageModel model, Fenlalio.Translator.Services.Contracts.Core.LanguageNameAndCodeDataContract dc)
		{
			if(dc != null)
			{
				model = model ?? new LanguageModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges by InternalUID. For example, a list holding A and B merged with dcs B and C
		/// updates B in place, appends C, and leaves A, giving A, B, C.
		/// </summary>
		public static NodeBase<LanguageModelValueNode> Transform(NodeBase<LanguageModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.LanguageNameAndCodeDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				list = list ?? new NodeBase<LanguageModelValueNode>();
			    // This flag is only written when dcs has items, so an empty page leaves any
			    // earlier flag in place.
			    list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if the existing tree already holds two nodes with the same
				// InternalUID.
				var orig = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					
					if(!orig.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new LanguageModelValueNode(model));	
						// Registering the new model means a repeated InternalUID later in the same
						// batch updates this node instead of adding a second one.
						orig.Add(dc.InternalUID, model);
					}
					else 
					{
						// The return value is ignored because the model is changed in place, and
						// its node keeps its position in the tree.
						Transform(orig[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


		/// <summary>
		/// FallBackLanguageId, FlagImageHash and ParentLanguageId are copied only when non-null, so
		/// on a reused model a null in the contract keeps the earlier value instead of clearing it.
		/// </summary>
		public static LanguageModel Transform(LanguageModel model, Fenlalio.Translator.Services.Contracts.Core.LanguageCreateDataContract dc)
		{
			if(dc != null)
			{
				model = model ?? new LanguageModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				if(dc.FallBackLanguageId != null)
				{
					model.FallBackLanguageId.Value = dc.FallBackLanguageId;
					model.FallBackLanguageId.OriginalValue = model.FallBackLanguageId.Value;
				}
				if(dc.FlagImageHash != null)
				{
					model.FlagImageHash.Value = dc.FlagImageHash;
					model.FlagImageHash.OriginalValue = model.FlagImageHash.Value;
				}
				model.IsHorizontal.Value = dc.IsHorizontal;
				model.IsHorizontal.OriginalValue = model.IsHorizontal.Value;
				if(dc.ParentLanguageId != null)
				{
					model.ParentLanguageId.Value = dc.ParentLanguageId;
					model.ParentLanguageId.OriginalValue = model.ParentLanguageId.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
			}
			return model;
		}

		/// <summary>
		/// Uses the same InternalUID merge as the name-and-code overload, applied to the create
		/// contract.
		/// </summary>
		public static NodeBase<LanguageModelValueNode> Transform(NodeBase<LanguageModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.LanguageCreateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				list = list ?? new NodeBase<LanguageModelValueNode>();
			    list.HasMoreChildNodes = dcs.HasMoreEntities;
				var orig = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					
					if(!orig.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new LanguageModelValueNode(model));	
						orig.Add(dc.InternalUID, model);
					}
					else 
					{
						Transform(orig[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


		/// <summary>
		/// Unlike the create mapping, this one also sets VersionNumber but leaves IsHorizontal and
		/// ParentLanguageId untouched. The same rule of copying only non-null values applies to the
		/// fallback id and the flag hash.
		/// </summary>
		public static LanguageModel Transform(LanguageModel model, Fenlalio.Translator.Services.Contracts.Core.LanguageBasicDataContract dc)
		{
			if(dc != null)
			{
				model = model ?? new LanguageModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				if(dc.FallBackLanguageId != null)
				{
					model.FallBackLanguageId.Value = dc.FallBackLanguageId;
					model.FallBackLanguageId.OriginalValue = model.FallBackLanguageId.Value;
				}
				if(dc.FlagImageHash != null)
				{
					model.FlagImageHash.Value = dc.FlagImageHash;
					model.FlagImageHash.OriginalValue = model.FlagImageHash.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
			}
			return model;
		}

		/// <summary>
		/// Uses the same merge again, so a tree can be filled from one contract type and refreshed
		/// from another.
		/// </summary>
		public static NodeBase<LanguageModelValueNode> Transform(NodeBase<LanguageModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.LanguageBasicDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				list = list ?? new NodeBase<LanguageModelValueNode>();
			    list.HasMoreChildNodes = dcs.HasMoreEntities;
				var orig = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					
					if(!orig.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new LanguageModelValueNode(model));	
						orig.Add(dc.InternalUID, model);
					}
					else 
					{
						Transform(orig[dc.InternalUID], dc);
					}
				}
			}
			// If list was null and dcs was null or empty, null comes back.
			return list;
		}

	}

}
