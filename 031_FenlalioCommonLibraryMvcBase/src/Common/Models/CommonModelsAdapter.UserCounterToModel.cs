/*
 * Converts user-counter service data contracts of three shapes (plain, create and update) into
 * UserCounterModel objects and tree nodes, and converts validation-message models back into data
 * contracts. Each single-item overload for a user counter fills a given model or a new one,
 * setting each field's Value and then its OriginalValue to the same value, so the two match after
 * the copy. The list overloads merge a contract list into a NodeBase by InternalUID, calling the
 * matching single-item overload for each entry. The last two methods run the other way, from
 * models to contracts.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		/// <summary>
		/// Returns the model as passed, possibly null, when dc is null. Otherwise it creates a
		/// model if none is given, overwrites its fields from the contract and then fills audit
		/// data through ModelAdapterHelper.FillModelAudit.
		/// </summary>
		public static UserCounterModel Transform(UserCounterModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new UserCounterModel();
				}
				model.InternalUID = dc.InternalUID;
				// The field wrappers such as Id and UserCode are dereferenced directly, so a model
				// passed in must have them set or this throws NullReferenceException.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.CounterType.Value = dc.CounterType;
				model.CounterType.OriginalValue = model.CounterType.Value;
				model.CounterValue.Value = dc.CounterValue;
				model.CounterValue.OriginalValue = model.CounterValue.Value;
				// The date is copied only when present, so reusing a model whose date is set with
				// a contract whose date is null keeps the old date.
				if (dc.LastUpdateDate.HasValue)
				{
					model.LastUpdateDate.Value = dc.LastUpdateDate;
					model.LastUpdateDate.OriginalValue = model.LastUpdateDate.Value;
				}
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// With null or empty dcs, the list comes back as passed, possibly null, and
		/// HasMoreChildNodes is left untouched.
		/// </summary>
		public static NodeBase<UserCounterModelValueNode> Transform(NodeBase<UserCounterModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<UserCounterModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup is built from the existing child nodes. ToDictionary throws
				// ArgumentException if two of them share an InternalUID.
				IDictionary< System.Guid, UserCounterModel> dictonaryCollection = (list).ToDictionary(o => o.Value.InternalUID, o => o.Value);
				UserCounterModel item;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterDataContract dc in dcs.Items)
				{
					// A new InternalUID is appended as a node and added to the lookup, so a repeat
					// later in the same dcs updates that model in place. Example: UIDs A, B, A on
					// an empty list give two nodes, and A's model ends with the third contract's
					// values.
					if (!dictonaryCollection.ContainsKey(dc.InternalUID))
					{
						item = Transform(null, dc);
						list.AddChildNode(new UserCounterModelValueNode(item));
						dictonaryCollection.Add(dc.InternalUID, item);
					} else {
						// The model held in the existing node is changed in place, so the node
						// needs no replacing.
						Transform(dictonaryCollection[dc.InternalUID], dc);
					}

				}
			}
			return list;
		}

		/// <summary>
		/// Copies the same fields as the plain-contract overload but does not fill audit data.
		/// </summary>
		public static UserCounterModel Transform(UserCounterModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new UserCounterModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.CounterType.Value = dc.CounterType;
				model.CounterType.OriginalValue = model.CounterType.Value;
				model.CounterValue.Value = dc.CounterValue;
				model.CounterValue.OriginalValue = model.CounterValue.Value;
				if (dc.LastUpdateDate.HasValue)
				{
					model.LastUpdateDate.Value = dc.LastUpdateDate;
					model.LastUpdateDate.OriginalValue = model.LastUpdateDate.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Merges by InternalUID exactly like the plain-contract list overload, using the
		/// create-contract single-item Transform.
		/// </summary>
		public static NodeBase<UserCounterModelValueNode> Transform(NodeBase<UserCounterModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<UserCounterModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				IDictionary< System.Guid, UserCounterModel> dictonaryCollection = (list).ToDictionary(o => o.Value.InternalUID, o => o.Value);
				UserCounterModel item;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract dc in dcs.Items)
				{
					if (!dictonaryCollection.ContainsKey(dc.InternalUID))
					{
						item = Transform(null, dc);
						list.AddChildNode(new UserCounterModelValueNode(item));
						dictonaryCollection.Add(dc.InternalUID, item);
					} else {
						Transform(dictonaryCollection[dc.InternalUID], dc);
					}

				}
			}
			return list;
		}

		/// <summary>
		/// Like the plain-contract overload, it skips audit data, but it also copies VersionNumber.
		/// </summary>
		public static UserCounterModel Transform(UserCounterModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new UserCounterModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.CounterType.Value = dc.CounterType;
				model.CounterType.OriginalValue = model.CounterType.Value;
				model.CounterValue.Value = dc.CounterValue;
				model.CounterValue.OriginalValue = model.CounterValue.Value;
				if (dc.LastUpdateDate.HasValue)
				{
					model.LastUpdateDate.Value = dc.LastUpdateDate;
					model.LastUpdateDate.OriginalValue = model.LastUpdateDate.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges by InternalUID exactly like the other list overloads, using the update-contract
		/// single-item Transform.
		/// </summary>
		public static NodeBase<UserCounterModelValueNode> Transform(NodeBase<UserCounterModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<UserCounterModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				IDictionary< System.Guid, UserCounterModel> dictonaryCollection = (list).ToDictionary(o => o.Value.InternalUID, o => o.Value);
				UserCounterModel item;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterUpdateDataContract dc in dcs.Items)
				{
					if (!dictonaryCollection.ContainsKey(dc.InternalUID))
					{
						item = Transform(null, dc);
						list.AddChildNode(new UserCounterModelValueNode(item));
						dictonaryCollection.Add(dc.InternalUID, item);
					} else {
						Transform(dictonaryCollection[dc.InternalUID], dc);
					}

				}
			}
			return list;
		}

		/// <summary>
		/// A null model gives a null contract. A field is copied only when its wrapper is non-null
		/// and HasValue is true; otherwise the contract keeps its default for that field.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract Transform(ValidationMessageObjectModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract dc = null;
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.MessageText != null && model.MessageText.HasValue)
				{
					dc.MessageText = model.MessageText.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					// Type and Id are unwrapped twice, because the wrapper's Value is itself a
					// nullable value.
					dc.Type = model.Type.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				// Audit fields are copied from the model via ModelHelper.FillAuditData after the
				// data fields.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Null models, or models without child nodes, give null rather than an empty list.
		/// Otherwise each child's Value is converted in node order, and a child whose Value is null
		/// adds a null item.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract> Transform(NodeBase<ValidationMessageObjectModelValueNode> models)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract>();
				foreach (ValidationMessageObjectModelValueNode childNode in models.ChildNodes) {
					dcs.Items.Add(Transform(childNode.Value));
				}
			}
			return dcs;
		}
	}
}
