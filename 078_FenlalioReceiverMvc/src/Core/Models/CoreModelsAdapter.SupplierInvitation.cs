/*
 * Converts supplier invitation view models to and from service data contracts. In the
 * model-to-contract direction, a field is copied only when its wrapper is present and has a value,
 * producing a plain, create or update contract; only the update contract carries the version
 * number, and only the plain one gets audit data. The tree overloads convert each child node of a
 * NodeBase with the matching single-item method. In the contract-to-model direction, fields are
 * overwritten with their original values reset to match, and list contracts are merged into an
 * existing node by InternalUID.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
public static partial class CoreModelsAdapter
{

/// <summary>
/// Returns null for a null model. Fields whose wrapper is null or has no value are skipped, so they
/// keep the contract's default values.
/// </summary>
public static SupplierInvitationDataContract Transform(SupplierInvitationModel model)
{
	SupplierInvitationDataContract dc = null;
	if (model != null)
	{
		dc = new SupplierInvitationDataContract();
		if (model != null) dc.InternalUID = model.InternalUID;
		if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
		if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
		if (model.Country != null && model.Country.HasValue) dc.Country = model.Country.Value;
		// Id's wrapped value is unwrapped a second time to reach the plain value assigned to the
		// contract.
		if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
		if (model.ProcedureRulesSupplierInvitationListId != null && model.ProcedureRulesSupplierInvitationListId.HasValue) dc.ProcedureRulesSupplierInvitationListId = model.ProcedureRulesSupplierInvitationListId.Value;
		// Audit data is copied only in this plain variant; the create and update conversions below
		// leave it out.
		ModelHelper.FillAuditData(dc, model);
	}
	return dc;
}

/// <summary>
/// Returns null, not an empty list, when the node is null or has no children. Children are
/// converted in enumeration order, and a child whose Value is null adds a null item.
/// </summary>
public static CustomListDataContract<SupplierInvitationDataContract> Transform(NodeBase<SupplierInvitationModelValueNode> models)
{
	CustomListDataContract<SupplierInvitationDataContract> dcs = null;
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<SupplierInvitationDataContract>();
		dcs.Items = new CustomList<SupplierInvitationDataContract>();
		foreach (SupplierInvitationModelValueNode node in models.ChildNodes)
		{
			dcs.Items.Add(Transform(node.Value));
		}
	}
	return dcs;
}

/// <summary>
/// Copies the same fields as the plain Transform but adds no audit data, producing the contract
/// used for creation.
/// </summary>
public static SupplierInvitationCreateDataContract TransformToCreate(SupplierInvitationModel model)
{
	SupplierInvitationCreateDataContract dc = null;
	if (model != null)
	{
		dc = new SupplierInvitationCreateDataContract();
		if (model != null) dc.InternalUID = model.InternalUID;
		if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
		if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
		if (model.Country != null && model.Country.HasValue) dc.Country = model.Country.Value;
		if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
		if (model.ProcedureRulesSupplierInvitationListId != null && model.ProcedureRulesSupplierInvitationListId.HasValue) dc.ProcedureRulesSupplierInvitationListId = model.ProcedureRulesSupplierInvitationListId.Value;
	}
	return dc;
}

public static CustomListDataContract<SupplierInvitationCreateDataContract> TransformToCreate(NodeBase<SupplierInvitationModelValueNode> models)
{
	CustomListDataContract<SupplierInvitationCreateDataContract> dcs = null;
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<SupplierInvitationCreateDataContract>();
		dcs.Items = new CustomList<SupplierInvitationCreateDataContract>();
		foreach (SupplierInvitationModelValueNode node in models.ChildNodes)
		{
			dcs.Items.Add(TransformToCreate(node.Value));
		}
	}
	return dcs;
}

/// <summary>
/// Same field copying as the create variant, plus the version number.
/// </summary>
public static SupplierInvitationUpdateDataContract TransformToUpdate(SupplierInvitationModel model)
{
	SupplierInvitationUpdateDataContract dc = null;
	if (model != null)
	{
		dc = new SupplierInvitationUpdateDataContract();
		if (model != null) dc.InternalUID = model.InternalUID;
		if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
		if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
		if (model.Country != null && model.Country.HasValue) dc.Country = model.Country.Value;
		if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
		if (model.ProcedureRulesSupplierInvitationListId != null && model.ProcedureRulesSupplierInvitationListId.HasValue) dc.ProcedureRulesSupplierInvitationListId = model.ProcedureRulesSupplierInvitationListId.Value;
		// VersionNumber is unwrapped twice, like Id.
		if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
	}
	return dc;
}

public static CustomListDataContract<SupplierInvitationUpdateDataContract> TransformToUpdate(NodeBase<SupplierInvitationModelValueNode> models)
{
	CustomListDataContract<SupplierInvitationUpdateDataContract> dcs = null;
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<SupplierInvitationUpdateDataContract>();
		dcs.Items = new CustomList<SupplierInvitationUpdateDataContract>();
		foreach (SupplierInvitationModelValueNode node in models.ChildNodes)
		{
			dcs.Items.Add(TransformToUpdate(node.Value));
		}
	}
	return dcs;
}

/// <summary>
/// A null contract returns the given model untouched, which may be null. A null model is replaced
/// by a new one, so callers must use the return value.
/// </summary>
public static SupplierInvitationModel Transform(SupplierInvitationModel model, SupplierInvitationDataContract dc)
{
	if (dc != null)
	{
		if (model == null)
		{
			model = new SupplierInvitationModel();
		}
		model.InternalUID = dc.InternalUID;
		// Each field's OriginalValue is set to the value just loaded, so after loading the two
		// match for every field assigned here.
		model.Id.Value = dc.Id;
		model.Id.OriginalValue = model.Id.Value;
		model.Name.Value = dc.Name;
		model.Name.OriginalValue = model.Name.Value;
		model.CompanyCode.Value = dc.CompanyCode;
		model.CompanyCode.OriginalValue = model.CompanyCode.Value;
		model.Country.Value = dc.Country;
		model.Country.OriginalValue = model.Country.Value;
		// A contract with no list id leaves the model's existing value and original value as they
		// were, so a reused model can keep a stale id.
		if (dc.ProcedureRulesSupplierInvitationListId.HasValue)
		{
			model.ProcedureRulesSupplierInvitationListId.Value = dc.ProcedureRulesSupplierInvitationListId;
			model.ProcedureRulesSupplierInvitationListId.OriginalValue = model.ProcedureRulesSupplierInvitationListId.Value;
		}
		// Audit fields are filled after the data fields, and only for the plain contract.
		ModelAdapterHelper.FillModelAudit(model, dc);
	}
	return model;
}

/// <summary>
/// Merges contracts into the node by InternalUID. Example: the node holds A and B and the contracts
/// are A and C; A is updated in place, C is appended, and B stays. A null or empty contract list
/// returns the node unchanged, possibly null.
/// </summary>
public static NodeBase<SupplierInvitationModelValueNode> Transform(NodeBase<SupplierInvitationModelValueNode> list, CustomListDataContract<SupplierInvitationDataContract> dcs)
{
	if (dcs != null && dcs.Count > 0)
	{
		if (list == null)
		{
			list = new NodeBase<SupplierInvitationModelValueNode>();
		}
		list.HasMoreChildNodes = dcs.HasMoreEntities;
		// Indexes existing children by InternalUID. ToDictionary throws if two existing children
		// share an InternalUID.
		var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		foreach (var dc in dcs.Items)
		{
			if (!dic.ContainsKey(dc.InternalUID))
			{
				var o = Transform((SupplierInvitationModel)null, dc);
				list.AddChildNode(new SupplierInvitationModelValueNode(o));
				// Registering the new model means a later contract with the same InternalUID in
				// this batch updates it instead of adding a second node.
				dic.Add(dc.InternalUID, o);
			}
			else Transform(dic[dc.InternalUID], dc);
		}
	}
	return list;
}

/// <summary>
/// Loads a create contract into the model the same way as the plain contract overload, without
/// audit data.
/// </summary>
public static SupplierInvitationModel Transform(SupplierInvitationModel model, SupplierInvitationCreateDataContract dc)
{
	if (dc != null)
	{
		if (model == null)
		{
			model = new SupplierInvitationModel();
		}
		model.InternalUID = dc.InternalUID;
		model.Id.Value = dc.Id;
		model.Id.OriginalValue = model.Id.Value;
		model.Name.Value = dc.Name;
		model.Name.OriginalValue = model.Name.Value;
		model.CompanyCode.Value = dc.CompanyCode;
		model.CompanyCode.OriginalValue = model.CompanyCode.Value;
		model.Country.Value = dc.Country;
		model.Country.OriginalValue = model.Country.Value;
		if (dc.ProcedureRulesSupplierInvitationListId.HasValue)
		{
			model.ProcedureRulesSupplierInvitationListId.Value = dc.ProcedureRulesSupplierInvitationListId;
			model.ProcedureRulesSupplierInvitationListId.OriginalValue = model.ProcedureRulesSupplierInvitationListId.Value;
		}
	}
	return model;
}

/// <summary>
/// Same merge as the plain-contract overload, using create contracts.
/// </summary>
public static NodeBase<SupplierInvitationModelValueNode> Transform(NodeBase<SupplierInvitationModelValueNode> list, CustomListDataContract<SupplierInvitationCreateDataContract> dcs)
{
	if (dcs != null && dcs.Count > 0)
	{
		if (list == null)
		{
			list = new NodeBase<SupplierInvitationModelValueNode>();
		}
		list.HasMoreChildNodes = dcs.HasMoreEntities;
		var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		foreach (var dc in dcs.Items)
		{
			if (!dic.ContainsKey(dc.InternalUID))
			{
				// The null cast picks the create-contract overload, which then builds a new model.
				var o = Transform((SupplierInvitationModel)null, dc);
				list.AddChildNode(new SupplierInvitationModelValueNode(o));
				dic.Add(dc.InternalUID, o);
			}
			else Transform(dic[dc.InternalUID], dc);
		}
	}
	return list;
}

}
}
