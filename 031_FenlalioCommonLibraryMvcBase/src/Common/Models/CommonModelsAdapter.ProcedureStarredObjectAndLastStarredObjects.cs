/*
 * Converts between service data contracts and MVC-side models for three query shapes: meta-object
 * context search parameters, the starred-object result looked up by dossier identifier, and
 * last-starred-objects parameters. Single-item overloads copy fields one way or the other. When a
 * model is built, each copied field's OriginalValue is set equal to its Value, so freshly loaded
 * data counts as the unchanged baseline. List overloads either walk a node tree's children to
 * build a CustomListDataContract, or merge a contract list into a node tree by InternalUID. Both
 * reuse the single-item overloads to convert, create or update each item.
 */
using System;
using System.Linq;
using System.Collections.Generic;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
public static partial class CommonModelsAdapter
{
/// <summary>
/// Fills model from dc, creating a model when none is passed. A null dc returns model untouched,
/// which may itself be null. CompanyCode is always overwritten, but the other fields are copied
/// only when the contract carries them, so updating an existing model keeps its current values for
/// any absent fields.
/// </summary>
public static MetaObjectContextSearchQueryParametersModel Transform(MetaObjectContextSearchQueryParametersModel model, MetaObjectContextSearchQueryParametersDataContract dc)
{
if (dc != null)
{
if (model == null) model = new MetaObjectContextSearchQueryParametersModel();
model.InternalUID = dc.InternalUID;
model.CompanyCode.Value = dc.CompanyCode;
model.CompanyCode.OriginalValue = model.CompanyCode.Value;
if(dc.Name != null)
{
model.Name.Value = dc.Name;
model.Name.OriginalValue = model.Name.Value;
}
if(dc.ObjectClassName != null)
{
model.ObjectClassName.Value = dc.ObjectClassName;
model.ObjectClassName.OriginalValue = model.ObjectClassName.Value;
}
if(dc.FieldName != null)
{
model.FieldName.Value = dc.FieldName;
model.FieldName.OriginalValue = model.FieldName.Value;
}
if(dc.CreateDate.HasValue)
{
model.CreateDate.Value = dc.CreateDate;
model.CreateDate.OriginalValue = model.CreateDate.Value;
}
if(dc.State.HasValue)
{
model.State.Value = dc.State;
model.State.OriginalValue = model.State.Value;
}
if(dc.StartIdx != null)
{
model.StartIdx.Value = dc.StartIdx;
model.StartIdx.OriginalValue = model.StartIdx.Value;
}
if(dc.EndIdx.HasValue)
{
model.EndIdx.Value = dc.EndIdx;
model.EndIdx.OriginalValue = model.EndIdx.Value;
}
if(dc.OrderParam.HasValue)
{
model.OrderParam.Value = dc.OrderParam;
model.OrderParam.OriginalValue = model.OrderParam.Value;
}
if(dc.AllWords2Search != null)
{
model.AllWords2Search.Value = dc.AllWords2Search;
model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
}
}
return model;
}

/// <summary>
/// Merges dcs into the node tree. A contract whose InternalUID matches an existing child updates
/// that child's model in place, and any other contract becomes a new child node. Nodes with no
/// matching contract are kept. A null or empty dcs returns list as given, possibly null, and leaves
/// HasMoreChildNodes untouched.
/// </summary>
public static NodeBase<MetaObjectContextSearchQueryParametersModelValueNode> Transform(NodeBase<MetaObjectContextSearchQueryParametersModelValueNode> list, CustomListDataContract<MetaObjectContextSearchQueryParametersDataContract> dcs)
{
if (dcs != null && dcs.Count > 0)
{
if(list == null) list = new NodeBase<MetaObjectContextSearchQueryParametersModelValueNode>();
list.HasMoreChildNodes = dcs.HasMoreEntities;
// The lookup is built from the current children, so they must have distinct InternalUIDs, because
// ToDictionary throws on a repeated key.
Dictionary<Guid, MetaObjectContextSearchQueryParametersModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
MetaObjectContextSearchQueryParametersModel model;
foreach (var dc in dcs.Items)
{
if (!existing.ContainsKey(dc.InternalUID))
{
model = Transform(null, dc);
list.AddChildNode(new MetaObjectContextSearchQueryParametersModelValueNode(model));
// Recording the new model means a later contract with the same InternalUID updates the node just
// added instead of adding a second one. For example, two items that both carry UID X yield one
// node holding the second item's values.
existing.Add(dc.InternalUID, model);
}
else Transform(existing[dc.InternalUID], dc);
}

}
return list;
}

/// <summary>
/// Builds a contract from model. IsStarred is copied only when its wrapper exists and has a value;
/// otherwise the contract keeps its default. A null model gives a null result.
/// </summary>
public static GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract Transform(GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel model)
{
GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract result = null;
if (model != null)
{
result = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract();
if (model != null) result.InternalUID = model.InternalUID;
if (model.IsStarred != null && model.IsStarred.HasValue) result.IsStarred = model.IsStarred.Value.Value;
}
return result;
}
/// <summary>
/// Converts each child node's model with the single-item overload, keeping child order. Returns
/// null rather than an empty list when models is null or has no children.
/// </summary>
public static CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode> models)
{
CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> result = null;
if (models != null && models.HasChildNodes)
{
result = new CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>();
result.Items = new CustomList<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>();
foreach (GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode list in models.ChildNodes) result.Items.Add(Transform(list.Value));
}
return result;
}

/// <summary>
/// Unlike the search-parameter overload, this copies IsStarred unconditionally, so the contract's
/// value always replaces the model's.
/// </summary>
public static GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel Transform(GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel model, GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract dc)
{
if (dc != null)
{
if (model == null) model = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel();
model.InternalUID = dc.InternalUID;
model.IsStarred.Value = dc.IsStarred;
model.IsStarred.OriginalValue = model.IsStarred.Value;
}
return model;
}

/// <summary>
/// Uses the same merge by InternalUID as the search-parameter node overload, with the same handling
/// of null or empty input and repeated identifiers.
/// </summary>
public static NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> dcs)
{
if (dcs != null && dcs.Count > 0)
{
if(list == null) list = new NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode>();
list.HasMoreChildNodes = dcs.HasMoreEntities;
Dictionary<Guid, GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel model;
foreach (var dc in dcs.Items)
{
if (!existing.ContainsKey(dc.InternalUID))
{
model = Transform(null, dc);
list.AddChildNode(new GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode(model));
existing.Add(dc.InternalUID, model);
}
else Transform(existing[dc.InternalUID], dc);
}

}
return list;
}

/// <summary>
/// Copies only fields whose wrappers exist and hold a value; the rest keep the contract's defaults.
/// A null model gives a null result.
/// </summary>
public static LastStarredObjectsQueryParametersDataContract Transform(LastStarredObjectsQueryParametersModel model)
{
LastStarredObjectsQueryParametersDataContract result = null;
if (model != null)
{
result = new LastStarredObjectsQueryParametersDataContract();
if (model != null) result.InternalUID = model.InternalUID;
if (model.CompanyCode != null && model.CompanyCode.HasValue) result.CompanyCode = model.CompanyCode.Value;
if (model.UserCode != null && model.UserCode.HasValue) result.UserCode = model.UserCode.Value;
if (model.StartIdx != null && model.StartIdx.HasValue) result.StartIdx = model.StartIdx.Value;
if (model.EndIdx != null && model.EndIdx.HasValue) result.EndIdx = model.EndIdx.Value;
}
return result;
}
/// <summary>
/// Returns null when there are no child nodes. Otherwise it produces one contract per child, in
/// order.
/// </summary>
public static CustomListDataContract<LastStarredObjectsQueryParametersDataContract> Transform(NodeBase<LastStarredObjectsQueryParametersModelValueNode> models)
{
CustomListDataContract<LastStarredObjectsQueryParametersDataContract> result = null;
if (models != null && models.HasChildNodes)
{
result = new CustomListDataContract<LastStarredObjectsQueryParametersDataContract>();
result.Items = new CustomList<LastStarredObjectsQueryParametersDataContract>();
foreach (LastStarredObjectsQueryParametersModelValueNode list in models.ChildNodes) result.Items.Add(Transform(list.Value));
}
return result;
}

/// <summary>
/// CompanyCode and UserCode are always overwritten. StartIdx and EndIdx are copied only when
/// present, so an existing model keeps its indexes when the contract omits them.
/// </summary>
public static LastStarredObjectsQueryParametersModel Transform(LastStarredObjectsQueryParametersModel model, LastStarredObjectsQueryParametersDataContract dc)
{
if (dc != null)
{
if (model == null) model = new LastStarredObjectsQueryParametersModel();
model.InternalUID = dc.InternalUID;
model.CompanyCode.Value = dc.CompanyCode;
model.CompanyCode.OriginalValue = model.CompanyCode.Value;
model.UserCode.Value = dc.UserCode;
model.UserCode.OriginalValue = model.UserCode.Value;
if(dc.StartIdx != null)
{
model.StartIdx.Value = dc.StartIdx;
model.StartIdx.OriginalValue = model.StartIdx.Value;
}
if(dc.EndIdx.HasValue)
{
model.EndIdx.Value = dc.EndIdx;
model.EndIdx.OriginalValue = model.EndIdx.Value;
}
}
return model;
}
}
}
