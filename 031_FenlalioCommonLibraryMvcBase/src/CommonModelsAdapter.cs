using System;using System.Collections.Generic;using System.Linq;using System.Reflection;using Fenlalio.CommonLibrary.Collections;using Fenlalio.CommonLibrary.MvcBase.Helpers;using Fenlalio.CommonLibrary.MvcLib.Helpers;using Fenlalio.CommonLibrary.MvcLib.TreeModel;using Fenlalio.CommonLibrary.MvcLib.Models;using Fenlalio.CommonLibrary.SOA;using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
public static partial class CommonModelsAdapter {
#region KeyValuePair mappers
/// <summary>
/// Transform a KeyValuePairDataContract to a strongly typed Model.
/// If passed model is null, a new instance of KeyValuePairModel is created.
/// </summary>
/// <param name="model">If passed model is null, a new instance of KeyValuePairModel is created.</param>
/// <param name="dc">KeyValuePairDataContract to extract information from.</param>
/// <returns>Returns a KeyValuePairModel model. If passed model is not null, the same model instance is returned.</returns>
public static KeyValuePairModel Transform(
KeyValuePairModel model,
Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract dc)
{
// A null contract leaves the model untouched. The method returns the model it was given, which is
// null if the caller passed null.
if (dc != null)
{
if (model == null)
{
model = new KeyValuePairModel();
}
model.InternalUID = dc.InternalUID;
model.Id.Value = dc.Id;
// Value and OriginalValue are set together, so a freshly loaded model starts with no pending
// changes. Change tracking compares the two values, and leaving OriginalValue unset would mark
// every loaded field as edited.
model.Id.OriginalValue = model.Id.Value;
model.Key.Value = dc.Key;
model.Key.OriginalValue = model.Key.Value;
// A null Value from the service leaves the model's current Value and OriginalValue as they were.
// An existing model then keeps its earlier value instead of being cleared.
if (dc.Value != null)
{
model.Value.Value = dc.Value;
model.Value.OriginalValue = model.Value.Value;
}
//Fill Audit Data
ModelAdapterHelper.FillModelAudit(model, dc);
}
return model;
}   /// <summary>
    /// Transform a list of KeyValuePairDataContract to a list of strongly typed Models.
    /// If passed list is null, a new instance of NodeBase&lt;KeyValuePairModelValueNode&gt; is created.
    /// </summary>
    /// <param name="list">A NodeBase&lt;KeyValuePairModelValueNode&gt; instance.</param>
    /// <param name="dcs">A list of KeyValuePairDataContract to extract information from.</param>
    /// <returns>Returns a list of strongly typed Models. If passed list is not null, the same list instance is returned.</returns>
    public static NodeBase<KeyValuePairModelValueNode> Transform(
NodeBase<KeyValuePairModelValueNode> list,
CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> dcs)
{
// A null or empty batch returns the list exactly as passed, which may be null. HasMoreChildNodes
// is also left unchanged, so the flag only moves when at least one record arrives.
if (dcs != null && dcs.Count > 0)
{
if (list == null)
{
list = new NodeBase<KeyValuePairModelValueNode>();
}
//Fill list pagination data
list.HasMoreChildNodes = dcs.HasMoreEntities;
// Index the existing children by InternalUID so that a record already shown is updated in place
// rather than added twice. If two existing children share an InternalUID, ToDictionary throws and
// the whole merge fails.
Dictionary<Guid, KeyValuePairModel> rootModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
foreach (var dc in dcs.Items)
{
// Records are matched by InternalUID alone. A record that is new to the list is added, and a
// record already present is refreshed through the same model instance. An entry that appears twice
// in one batch is therefore added once and then updated by its second occurrence.
if (!rootModels.ContainsKey(dc.InternalUID))
{
var model = CommonModelsAdapter.Transform(null, dc);
list.AddChildNode(new KeyValuePairModelValueNode(model));
// Register the new model right away so that a repeat of the same InternalUID later in this batch
// is treated as an update.
rootModels.Add(dc.InternalUID, model);
}
else
{
CommonModelsAdapter.Transform(rootModels[dc.InternalUID], dc);
}
}
}
return list;
}
#endregion
#region KeyValuePair mappers
/// <summary>
/// Transform a KeyValuePairCreateDataContract to a strongly typed Model.
/// If passed model is null, a new instance of KeyValuePairModel is created.
/// </summary>
/// <param name="model">If passed model is null, a new instance of KeyValuePairModel is created.</param>
/// <param name="dc">KeyValuePairCreateDataContract to extract information from.</param>
/// <returns>Returns a KeyValuePairModel model. If passed model is not null, the same model instance is returned.</returns>
public static KeyValuePairModel Transform(
KeyValuePairModel model,
Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairCreateDataContract dc)
{
// Unlike the read-contract overload, this one copies no audit data and only fills the identity,
// key and value fields.
if (dc != null)
{
if (model == null)
{
model = new KeyValuePairModel();
}
model.InternalUID = dc.InternalUID;
model.Id.Value = dc.Id;
model.Id.OriginalValue = model.Id.Value;
model.Key.Value = dc.Key;
model.Key.OriginalValue = model.Key.Value;
if (dc.Value != null)
{
model.Value.Value = dc.Value;
model.Value.OriginalValue = model.Value.Value;
}
}
return model;
}   /// <summary>
    /// Transform a list of KeyValuePairCreateDataContract to a list of strongly typed Models.
    /// If passed list is null, a new instance of NodeBase&lt;KeyValuePairModelValueNode&gt; is created.
    /// </summary>
    /// <param name="list">A NodeBase&lt;KeyValuePairModelValueNode&gt; instance.</param>
    /// <param name="dcs">A list of KeyValuePairCreateDataContract to extract information from.</param>
    /// <returns>Returns a list of strongly typed Models. If passed list is not null, the same list instance is returned.</returns>
    public static NodeBase<KeyValuePairModelValueNode> Transform(
NodeBase<KeyValuePairModelValueNode> list,
CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairCreateDataContract> dcs)
{
if (dcs != null && dcs.Count > 0)
{
if (list == null)
{
list = new NodeBase<KeyValuePairModelValueNode>();
}
//Fill list pagination data
list.HasMoreChildNodes = dcs.HasMoreEntities;
// Same merge-by-InternalUID rule as the read-contract list overload.
Dictionary<Guid, KeyValuePairModel> rootModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
foreach (var dc in dcs.Items)
{
if (!rootModels.ContainsKey(dc.InternalUID))
{
var model = CommonModelsAdapter.Transform(null, dc);
list.AddChildNode(new KeyValuePairModelValueNode(model));
rootModels.Add(dc.InternalUID, model);
}
else
{
CommonModelsAdapter.Transform(rootModels[dc.InternalUID], dc);
}
}
}
return list;
}
#endregion
#region KeyValuePair mappers
/// <summary>
/// Transform a KeyValuePairUpdateDataContract to a strongly typed Model.
/// If passed model is null, a new instance of KeyValuePairModel is created.
/// </summary>
/// <param name="model">If passed model is null, a new instance of KeyValuePairModel is created.</param>
/// <param name="dc">KeyValuePairUpdateDataContract to extract information from.</param>
/// <returns>Returns a KeyValuePairModel model. If passed model is not null, the same model instance is returned.</returns>
public static KeyValuePairModel Transform(
KeyValuePairModel model,
Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairUpdateDataContract dc)
{
// This overload also loads VersionNumber as both current and original value, so the version read
// from the service is what an update sends back.
if (dc != null)
{
if (model == null)
{
model = new KeyValuePairModel();
}
model.InternalUID = dc.InternalUID;
model.Id.Value = dc.Id;
model.Id.OriginalValue = model.Id.Value;
model.Key.Value = dc.Key;
model.Key.OriginalValue = model.Key.Value;
if (dc.Value != null)
{
model.Value.Value = dc.Value;
model.Value.OriginalValue = model.Value.Value;
}
model.VersionNumber.Value = dc.VersionNumber;
model.VersionNumber.OriginalValue = model.VersionNumber.Value;
}
return model;
}   /// <summary>
    /// Transform a list of KeyValuePairUpdateDataContract to a list of strongly typed Models.
    /// If passed list is null, a new instance of NodeBase&lt;KeyValuePairModelValueNode&gt; is created.
    /// </summary>
    /// <param name="list">A NodeBase&lt;KeyValuePairModelValueNode&gt; instance.</param>
    /// <param name="dcs">A list of KeyValuePairUpdateDataContract to extract information from.</param>
    /// <returns>Returns a list of strongly typed Models. If passed list is not null, the same list instance is returned.</returns>
    public static NodeBase<KeyValuePairModelValueNode> Transform(
NodeBase<KeyValuePairModelValueNode> list,
CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairUpdateDataContract> dcs)
{
if (dcs != null && dcs.Count > 0)
{
if (list == null)
{
list = new NodeBase<KeyValuePairModelValueNode>();
}
//Fill list pagination data
list.HasMoreChildNodes = dcs.HasMoreEntities;
// Same merge-by-InternalUID rule as the read-contract list overload.
Dictionary<Guid, KeyValuePairModel> rootModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
foreach (var dc in dcs.Items)
{
if (!rootModels.ContainsKey(dc.InternalUID))
{
var model = CommonModelsAdapter.Transform(null, dc);
list.AddChildNode(new KeyValuePairModelValueNode(model));
rootModels.Add(dc.InternalUID, model);
}
else
{
CommonModelsAdapter.Transform(rootModels[dc.InternalUID], dc);
}
}
}
return list;
}
#endregion
#region ErrorsImport mappers
/// <summary>
/// Transform a ErrorsImportModel to a strongly typed DataContract.
/// If passed model is null, null is returned.
/// </summary>
/// <param name="model">A ErrorsImportModel model to extract information from.</param>
/// <returns>Returns a ErrorsImportDataContract. If passed model is null, null is returned.</returns>
public static Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract Transform(
ErrorsImportModel model)
{
Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract dc = null;
if (model != null)
{
dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract();
if (model != null)
{
dc.InternalUID = model.InternalUID;
}
// Optional fields are copied only when the model holds a value. Otherwise the contract property
// keeps its default.
if (model.IdError != null && model.IdError.HasValue)
{
// IdError is a nullable wrapped in a model field, so the first Value reads the field and the
// second unwraps the nullable.
dc.IdError = model.IdError.Value.Value;
} if (model.ErrorValue != null && model.ErrorValue.HasValue)
{
dc.ErrorValue = model.ErrorValue.Value;
} if (model.Id != null && model.Id.HasValue)
{
dc.Id = model.Id.Value.Value;
} 
//Fill Audit Data
ModelHelper.FillAuditData(dc, model);
}
return dc;
}   /// <summary>
    /// Transform a list of ErrorsImportModel to a strongly typed CustomListDataContract of ErrorsImportDataContract.
    /// </summary>
    /// <param name="models">A NodeBase&lt;ErrorsImportModelValueNode&gt; instance.</param>
    /// <returns>Returns a CustomListDataContract of ErrorsImportDataContract.</returns>
    public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract> Transform(
NodeBase<ErrorsImportModelValueNode> models)
{
    CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract> list = null;
    // No models or no children gives null rather than an empty list, so callers must test for null
    // before using Items.
    if (models != null && models.HasChildNodes)
{
list = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract>();
list.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract>();foreach(var model in models.ChildNodes)
{
// Each child is converted through the single-model overload. A child whose Value is null therefore
// adds a null entry instead of being skipped.
list.Items.Add(CommonModelsAdapter.Transform(model.Value));
}
}
return list;
}
///<summary>
    /// Transform a ErrorsImportModel to a strongly typed DataContract.
    /// If passed model is null, null is returned.
    ///</summary>
    /// <param name="model">A ErrorsImportModel model to extract information from.</param>
    /// <returns>Returns a ErrorsImportCreateDataContract. If passed model is null, null is returned.</returns>
    public static Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract TransformToCreate(
ErrorsImportModel model)
{
Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract dc = null;
if (model != null)
{
dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract();
if (model != null)
{
dc.InternalUID = model.InternalUID;
}
// Same optional-field rule as the plain contract: a field without a value leaves the contract
// default.
if (model.IdError != null && model.IdError.HasValue)
{
dc.IdError = model.IdError.Value.Value;
} if (model.ErrorValue != null && model.ErrorValue.HasValue)
{
dc.ErrorValue = model.ErrorValue.Value;
} if (model.Id != null && model.Id.HasValue)
{
dc.Id = model.Id.Value.Value;
} 
}
return dc;
}   /// <summary>
    /// Transform a list of ErrorsImportModel to a strongly typed CustomListDataContract of ErrorsImportCreateDataContract.
    /// </summary>
    /// <param name="models">A NodeBase&lt;ErrorsImportModelValueNode&gt; instance.</param>
    /// <returns>Returns a CustomListDataContract of ErrorsImportCreateDataContract.</returns>
    public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract> TransformToCreate(
NodeBase<ErrorsImportModelValueNode> models)
{
    CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract> list = null;
    // No models or no children gives null rather than an empty list.
    if (models != null && models.HasChildNodes)
{
list = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract>();
list.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract>();foreach(var model in models.ChildNodes)
{
list.Items.Add(CommonModelsAdapter.TransformToCreate(model.Value));
}
}
return list;
}
///<summary>
    /// Transform a ErrorsImportModel to a strongly typed DataContract.
    /// If passed model is null, null is returned.
    ///</summary>
    /// <param name="model">A ErrorsImportModel model to extract information from.</param>
    /// <returns>Returns a ErrorsImportUpdateDataContract. If passed model is null, null is returned.</returns>
    public static Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportUpdateDataContract TransformToUpdate(
ErrorsImportModel model)
{
Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportUpdateDataContract dc = null;
if (model != null)
{
dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportUpdateDataContract();
if (model != null)
{
dc.InternalUID = model.InternalUID;
}
if (model.IdError != null && model.IdError.HasValue)
{
dc.IdError = model.IdError.Value.Value;
} if (model.ErrorValue != null && model.ErrorValue.HasValue)
{
dc.ErrorValue = model.ErrorValue.Value;
} if (model.Id != null && model.Id.HasValue)
{
dc.Id = model.Id.Value.Value;
} if (model.VersionNumber != null && model.VersionNumber.HasValue)
{
dc.VersionNumber = model.VersionNumber.Value.Value;
} 
}
return dc;
}   /// <summary>
    /// Transform a list of ErrorsImportModel to a strongly typed CustomListDataContract of ErrorsImportUpdateDataContract.
    /// </summary>
    /// <param name="models">A NodeBase&lt;ErrorsImportModelValueNode&gt; instance.</param>
    /// <returns>Returns a CustomListDataContract of ErrorsImportUpdateDataContract.</returns>
    public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportUpdateDataContract> TransformToUpdate(
NodeBase<ErrorsImportModelValueNode> models)
{
    CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportUpdateDataContract> list = null;
    // No models or no children gives null rather than an empty list.
    if (models != null && models.HasChildNodes)
{
list = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportUpdateDataContract>();
list.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportUpdateDataContract>();foreach(var model in models.ChildNodes)
{
list.Items.Add(CommonModelsAdapter.TransformToUpdate(model.Value));
}
}
return list;
}
#endregion
}
}
