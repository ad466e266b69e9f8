/*
 * Converts folder view models into create and update data contracts, and loads folder data
 * contracts back into models, either one at a time or as lists held under a tree node. In the
 * model-to-contract direction, most properties are copied only when their wrapper exists and holds
 * a value, and owner, arguments and query are passed to other Transform overloads. In the
 * contract-to-model direction, each field is written into both Value and OriginalValue, and audit
 * fields are filled last. The list overload merges contracts into an existing node by InternalUID.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise InternalUID is always copied, and every other
		/// property is copied only when its wrapper is non-null and HasValue, so unset properties
		/// keep the contract's defaults. Arguments is the exception: it is checked only for null.
		/// </summary>
		public static FolderCreateDataContract TransformToCreate(FolderModel model)
		{
			FolderCreateDataContract dc = null;

			if (model != null)
			{
				dc = new FolderCreateDataContract();
				if (model != null)
				{ 
					 dc.InternalUID = model.InternalUID; 
				}
				if (model.Name != null && model.Name.HasValue)
				{ 
					 dc.Name = model.Name.Value; 
				}
				if (model.Label != null && model.Label.HasValue)
				{ 
					 dc.Label = model.Label.Value; 
				}
				if (model.ScreenCode != null && model.ScreenCode.HasValue)
				{ 
					 dc.ScreenCode = model.ScreenCode.Value; 
				}
				if (model.SentenceCode != null && model.SentenceCode.HasValue)
				{ 
					 dc.SentenceCode = model.SentenceCode.Value; 
				}
				if (model.FolderCode != null && model.FolderCode.HasValue)
				{ 
					 dc.FolderCode = model.FolderCode.Value; 
				}
				if (model.Owner != null && model.Owner.HasValue)
				{ 
					 dc.Owner = Transform(model.Owner.Value); 
				}
				if (model.Arguments != null)
				{ 
					 dc.Arguments = TransformToCUDList(model.Arguments); 
				}
				if (model.FolderType != null && model.FolderType.HasValue)
				{ 
					 // Unlike the other properties, two levels of Value are read here, and the
					 // contract receives the inner one.
					 dc.FolderType = model.FolderType.Value.Value; 
				}
				if (model.Query != null && model.Query.HasValue)
				{ 
					 dc.Query = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(model.Query.Value); 
				}
				if (model.Icon != null && model.Icon.HasValue)
				{ 
					 dc.Icon = model.Icon.Value; 
				}
				if (model.Id != null && model.Id.HasValue)
				{ 
					 dc.Id = (long)model.Id.Value; 
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes.
		/// Otherwise there is one contract per child, in child order. A child whose Value is null
		/// adds a null entry, because TransformToCreate returns null for it.
		/// </summary>
		public static CustomListDataContract<FolderCreateDataContract> TransformToCreate(NodeBase<FolderModelValueNode> models)
		{
			CustomListDataContract<FolderCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FolderCreateDataContract>();
				dcs.Items = new CustomList<FolderCreateDataContract>();
				FolderCreateDataContract dc;
				foreach (FolderModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(dc = TransformToCreate(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Uses the same mapping as TransformToCreate, with VersionNumber added. VersionNumber is
		/// cast to int for the update contract.
		/// </summary>
		public static FolderUpdateDataContract TransformToUpdate(FolderModel model)
		{
			FolderUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new FolderUpdateDataContract();
				if (model != null)
				{ 
					 dc.InternalUID = model.InternalUID; 
				}
				if (model.Name != null && model.Name.HasValue)
				{ 
					 dc.Name = model.Name.Value; 
				}
				if (model.Label != null && model.Label.HasValue)
				{ 
					 dc.Label = model.Label.Value; 
				}
				if (model.ScreenCode != null && model.ScreenCode.HasValue)
				{ 
					 dc.ScreenCode = model.ScreenCode.Value; 
				}
				if (model.SentenceCode != null && model.SentenceCode.HasValue)
				{ 
					 dc.SentenceCode = model.SentenceCode.Value; 
				}
				if (model.FolderCode != null && model.FolderCode.HasValue)
				{ 
					 dc.FolderCode = model.FolderCode.Value; 
				}
				if (model.Owner != null && model.Owner.HasValue)
				{ 
					 dc.Owner = Transform(model.Owner.Value); 
				}
				if (model.Arguments != null)
				{ 
					 dc.Arguments = TransformToCUDList(model.Arguments); 
				}
				if (model.FolderType != null && model.FolderType.HasValue)
				{ 
					 dc.FolderType = model.FolderType.Value.Value; 
				}
				if (model.Query != null && model.Query.HasValue)
				{ 
					 dc.Query = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(model.Query.Value); 
				}
				if (model.Icon != null && model.Icon.HasValue)
				{ 
					 dc.Icon = model.Icon.Value; 
				}
				if (model.Id != null && model.Id.HasValue)
				{ 
					 dc.Id = (long)model.Id.Value; 
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{ 
					 dc.VersionNumber = (int)model.VersionNumber.Value; 
				}
			}
			return dc;
		}

		/// <summary>
		/// Uses the same rules as the create list: null when there are no child nodes, otherwise
		/// one update contract per child in order.
		/// </summary>
		public static CustomListDataContract<FolderUpdateDataContract> TransformToUpdate(NodeBase<FolderModelValueNode> models)
		{
			CustomListDataContract<FolderUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FolderUpdateDataContract>();
				dcs.Items = new CustomList<FolderUpdateDataContract>();
				FolderUpdateDataContract dc;
				foreach (FolderModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(dc = TransformToUpdate(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// A null dc returns the given model untouched, which may be null. A null model is replaced
		/// by a new FolderModel before copying.
		/// </summary>
		public static FolderModel Transform(FolderModel model, FolderDataContract dc)
		{
			if (dc != null) {
				if (model == null)
				{
					model = new FolderModel();
				}
					model.InternalUID = dc.InternalUID;
 					model.Id.Value = (long)dc.Id;
 					// Setting OriginalValue right after Value leaves each loaded property with
 					// equal current and original values.
 					model.Id.OriginalValue = model.Id.Value;
 					model.Name.Value = dc.Name;
 					model.Name.OriginalValue = model.Name.Value;
 					model.Label.Value = dc.Label;
 					model.Label.OriginalValue = model.Label.Value;
 					model.ScreenCode.Value = dc.ScreenCode;
 					model.ScreenCode.OriginalValue = model.ScreenCode.Value;
 					model.SentenceCode.Value = dc.SentenceCode;
 					model.SentenceCode.OriginalValue = model.SentenceCode.Value;
 					model.FolderCode.Value = dc.FolderCode;
 					model.FolderCode.OriginalValue = model.FolderCode.Value;
 					// Owner is always passed through Transform with the model's current owner,
 					// whereas Arguments, Query and Icon below are overwritten only when the
 					// contract's value is non-null, so existing model values survive otherwise.
 					model.Owner.Value = Transform(model.Owner.Value, dc.Owner);
 					model.Owner.OriginalValue = model.Owner.Value;
 					if (dc.Arguments != null)
					{ 
 						model.Arguments.Value = Transform(model.Arguments.Value, dc.Arguments);
 						model.Arguments.OriginalValue = model.Arguments.Value;
					}
 					model.FolderType.Value = dc.FolderType;
 					model.FolderType.OriginalValue = model.FolderType.Value;
 					if (dc.Query != null)
					{ 
 						model.Query.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(model.Query.Value, dc.Query);
 						model.Query.OriginalValue = model.Query.Value;
					}
					if (dc.Icon != null)
					{ 
 						model.Icon.Value = dc.Icon;
 						model.Icon.OriginalValue = model.Icon.Value;
					}
				// Audit details from the contract are applied after all the folder fields.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}


		/// <summary>
		/// Merges contracts into list instead of rebuilding it. A null or empty dcs returns list as
		/// given, even if it is null.
		/// </summary>
		public static NodeBase<FolderModelValueNode> Transform(NodeBase<FolderModelValueNode> list, CustomListDataContract<FolderDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<FolderModelValueNode>();
				}
				// This flag is set only when dcs has items, so an empty page leaves the previous
				// flag in place.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by InternalUID so that matching contracts update a
				// model in place. ToDictionary throws if two existing children share an
				// InternalUID.
				Dictionary<Guid, FolderModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				FolderModel model;

				foreach (FolderDataContract dc in dcs.Items)
				{
					if (!dic.ContainsKey(dc.InternalUID))
					{
						list.AddChildNode(new FolderModelValueNode(model = Transform(null, dc)));
						// Registering the new model here means a repeated InternalUID later in dcs
						// updates this node instead of appending a second one. For example, if
						// list holds A and dcs holds A, B, B, then A is updated, B is appended
						// once, and B is then updated again.
						dic.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dic[dc.InternalUID], dc);
					}
				}
			}

			return list;

		}

	}
}
