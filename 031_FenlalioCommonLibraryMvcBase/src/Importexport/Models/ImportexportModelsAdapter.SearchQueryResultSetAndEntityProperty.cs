using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models {
/// <summary>
/// Class that adapts entities from EntityLayer to Models in MVC
/// </summary>
public static partial class ImportexportModelsAdapter {
/// <summary>
/// Adapter method that transforms SOA's models to MVC's models.
/// </summary>
/// <param name="model">MVC's model to fill, or null.</param>
/// <param name="dc">SOA's model.</param>
/// <returns>Returns a MVC's model.</returns>
public static ImpExpConfigModel Transform(
ImpExpConfigModel model,
ImpExpConfigCreateDataContract dc
) {
 if (dc != null) {
 if (model == null) {
model = new ImpExpConfigModel();
}
model.InternalUID = dc.InternalUID;
model.Id.Value = dc.Id;
// Setting OriginalValue to the loaded value marks the field as unchanged, so only later edits
// differ from it.
model.Id.OriginalValue = model.Id.Value;
model.CompanyCode.Value = dc.CompanyCode;
model.CompanyCode.OriginalValue = model.CompanyCode.Value;
// Optional fields are copied only when the contract carries them, so refilling an existing model
// never clears a value it already holds. Id, CompanyCode, KeyOwner and ObjectName are always
// overwritten.
if (dc.IsPublic != null) {
model.IsPublic.Value = dc.IsPublic;
model.IsPublic.OriginalValue = model.IsPublic.Value;
}
model.KeyOwner.Value = dc.KeyOwner;
model.KeyOwner.OriginalValue = model.KeyOwner.Value;
model.ObjectName.Value = dc.ObjectName;
model.ObjectName.OriginalValue = model.ObjectName.Value;
if (dc.Description != null) {
model.Description.Value = dc.Description;
model.Description.OriginalValue = model.Description.Value;
}
if (dc.XmlDefinition != null) {
model.XmlDefinition.Value = dc.XmlDefinition;
model.XmlDefinition.OriginalValue = model.XmlDefinition.Value;
}
if (dc.Mappings != null) {
// Mappings are merged into the model's existing list through the list overload, keeping nodes
// matched by InternalUID.
model.Mappings.Value = Transform(model.Mappings.Value, dc.Mappings);
model.Mappings.OriginalValue = model.Mappings.Value;
}
 }
 return model;
 }

/// <summary>
/// Adapter method that transforms SOA's list models to MVC's list models.
/// </summary>
/// <param name="list">MVC's list models to fill, or null.</param>
/// <param name="dcs">SOA's list models.</param>
/// <returns>Returns a MVC's list models.</returns>
public static NodeBase<ImpExpConfigModelValueNode> Transform(
NodeBase<ImpExpConfigModelValueNode> list,
CustomListDataContract<ImpExpConfigCreateDataContract> dcs) {
 // A null or empty batch leaves the list untouched; a null list then stays null, so callers must
 // handle a null result.
 if (dcs != null && dcs.Count > 0) {
if (list == null) {
list = new NodeBase<ImpExpConfigModelValueNode>();
}
// The paging flag is overwritten on every non-empty batch, so it reflects only the most recent
// batch merged in.
list.HasMoreChildNodes = dcs.HasMoreEntities;
 // Existing nodes are indexed by InternalUID so the same list can be refilled: an incoming record
 // whose InternalUID is already present updates that model in place instead of adding a second
 // node. Duplicate InternalUIDs already in the list make ToDictionary throw.
 IDictionary<Guid, ImpExpConfigModel> ids = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);
       foreach (ImpExpConfigCreateDataContract dc in dcs.Items) {
          if (!ids.ContainsKey(dc.InternalUID)) {
              ImpExpConfigModel item = Transform(null, dc);
              list.AddChildNode( new ImpExpConfigModelValueNode( item) ); 
              // Registering the new item means a later record in the same batch with the same
              // InternalUID updates this item rather than adding a duplicate node.
              ids.Add(dc.InternalUID, item);
          } else {
          Transform(ids[dc.InternalUID], dc);
          }
       }
 
}
 return list;
 }

/// <summary>
/// Adapter method that transforms MVC's models to SOA's models.
/// </summary>
/// <param name="model">MVC's model.</param>
/// <returns>Returns a SOA's model.</returns>
public static ImpExpConfigSearchQueryResultSetDataContract Transform(
ImpExpConfigSearchQueryResultSetModel model) {
 ImpExpConfigSearchQueryResultSetDataContract dc = null;
 if (model != null) {
dc = new ImpExpConfigSearchQueryResultSetDataContract();
if (model != null) {
 dc.InternalUID = model.InternalUID;
 }
// Only fields the model holds a value for are sent; any other field keeps the contract's default.
if (model.Id != null && model.Id.HasValue) {
dc.Id = model.Id.Value.Value;
}
if (model.ObjectName != null && model.ObjectName.HasValue) {
dc.ObjectName = model.ObjectName.Value;
}
if (model.KeyOwner != null && model.KeyOwner.HasValue) {
dc.KeyOwner = model.KeyOwner.Value;
}
if (model.IsPublic != null && model.IsPublic.HasValue) {
dc.IsPublic = model.IsPublic.Value.Value;
}
 }
 return dc;
 }

/// <summary>
/// Adapter method that transforms MVC's list models to SOA's list models.
/// </summary>
/// <param name="models">MVC's list models.</param>
/// <returns>Returns a SOA's list models.</returns>
public static CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> Transform(
NodeBase<ImpExpConfigSearchQueryResultSetModelValueNode> models) {
 CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> dcs = null;
 // A null list or one without child nodes yields null rather than an empty contract list.
 if (models != null && models.HasChildNodes) {
     dcs = new  CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract>();
     dcs.Items = new CustomList<ImpExpConfigSearchQueryResultSetDataContract>();
       foreach (ImpExpConfigSearchQueryResultSetModelValueNode item in models.ChildNodes) {
// Each node's model goes through the single-item overload, which returns null for a null model, so
// the result can contain null entries.
dcs.Items.Add(Transform(item.Value));
       }
 }
 return dcs;
 }

/// <summary>
/// Adapter method that transforms SOA's models to MVC's models.
/// </summary>
/// <param name="model">MVC's model to fill, or null.</param>
/// <param name="dc">SOA's model.</param>
/// <returns>Returns a MVC's model.</returns>
public static ImpExpConfigSearchQueryResultSetModel Transform(
ImpExpConfigSearchQueryResultSetModel model,
ImpExpConfigSearchQueryResultSetDataContract dc
) {
 if (dc != null) {
 if (model == null) {
model = new ImpExpConfigSearchQueryResultSetModel();
}
model.InternalUID = dc.InternalUID;
// Search result fields are always overwritten, unlike the optional fields of the configuration
// model.
model.Id.Value = dc.Id;
model.Id.OriginalValue = model.Id.Value;
model.ObjectName.Value = dc.ObjectName;
model.ObjectName.OriginalValue = model.ObjectName.Value;
model.KeyOwner.Value = dc.KeyOwner;
model.KeyOwner.OriginalValue = model.KeyOwner.Value;
model.IsPublic.Value = dc.IsPublic;
model.IsPublic.OriginalValue = model.IsPublic.Value;
 }
 return model;
 }

/// <summary>
/// Adapter method that transforms SOA's list models to MVC's list models.
/// </summary>
/// <param name="list">MVC's list models to fill, or null.</param>
/// <param name="dcs">SOA's list models.</param>
/// <returns>Returns a MVC's list models.</returns>
public static NodeBase<ImpExpConfigSearchQueryResultSetModelValueNode> Transform(
NodeBase<ImpExpConfigSearchQueryResultSetModelValueNode> list,
CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> dcs) {
 // An empty batch leaves the list and its paging flag unchanged and may return null.
 if (dcs != null && dcs.Count > 0) {
if (list == null) {
list = new NodeBase<ImpExpConfigSearchQueryResultSetModelValueNode>();
}
list.HasMoreChildNodes = dcs.HasMoreEntities;
 // Same merge-by-InternalUID rule as the configuration list: known records update their model in
 // place, new ones are appended and registered so duplicates within one batch are merged.
 IDictionary<Guid, ImpExpConfigSearchQueryResultSetModel> ids = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);
       foreach (ImpExpConfigSearchQueryResultSetDataContract dc in dcs.Items) {
          if (!ids.ContainsKey(dc.InternalUID)) {
              ImpExpConfigSearchQueryResultSetModel item = Transform(null, dc);
              list.AddChildNode( new ImpExpConfigSearchQueryResultSetModelValueNode( item) ); 
              ids.Add(dc.InternalUID, item);
          } else {
          Transform(ids[dc.InternalUID], dc);
          }
       }
 
}
 return list;
 }

/// <summary>
/// Adapter method that transforms MVC's models to SOA's models.
/// </summary>
/// <param name="model">MVC's model.</param>
/// <returns>Returns a SOA's model.</returns>
public static ImpExpConfigEntityPropertyDataContract Transform(
ImpExpConfigEntityPropertyModel model) {
 // Returns null when the model is null; otherwise only fields that have a value are copied.
 ImpExpConfigEntityPropertyDataContract dc = null;
 if (model != null) {
dc = new ImpExpConfigEntityPropertyDataContract();
if (model != null) {
 dc.InternalUID = model.InternalUID;
 }
if (model.PropertyName != null && model.PropertyName.HasValue) {
dc.PropertyName = model.PropertyName.Value;
}
if (model.Id != null && model.Id.HasValue) {
dc.Id = model.Id.Value.Value;
}
// Audit fields are copied only here; the create and update contracts below get none.
ModelHelper.FillAuditData(dc, model);
 }
 return dc;
 }

/// <summary>
/// Adapter method that transforms MVC's list models to SOA's list models.
/// </summary>
/// <param name="models">MVC's list models.</param>
/// <returns>Returns a SOA's list models.</returns>
public static CustomListDataContract<ImpExpConfigEntityPropertyDataContract> Transform(
NodeBase<ImpExpConfigEntityPropertyModelValueNode> models) {
 CustomListDataContract<ImpExpConfigEntityPropertyDataContract> dcs = null;
 if (models != null && models.HasChildNodes) {
     dcs = new  CustomListDataContract<ImpExpConfigEntityPropertyDataContract>();
     dcs.Items = new CustomList<ImpExpConfigEntityPropertyDataContract>();
       foreach (ImpExpConfigEntityPropertyModelValueNode item in models.ChildNodes) {
dcs.Items.Add(Transform(item.Value));
       }
 }
 return dcs;
 }

/// <summary>
/// Adapter method that transforms MVC's models to SOA's create models.
/// </summary>
/// <param name="model">MVC's model.</param>
/// <returns>Returns a SOA's create model.</returns>
public static ImpExpConfigEntityPropertyCreateDataContract TransformToCreate(
ImpExpConfigEntityPropertyModel model) {
 // The create contract carries no version number, unlike the update contract.
 ImpExpConfigEntityPropertyCreateDataContract dc = null;
 if (model != null) {
dc = new ImpExpConfigEntityPropertyCreateDataContract();
if (model != null) {
 dc.InternalUID = model.InternalUID;
 }
if (model.PropertyName != null && model.PropertyName.HasValue) {
dc.PropertyName = model.PropertyName.Value;
}
if (model.Id != null && model.Id.HasValue) {
dc.Id = model.Id.Value.Value;
}
 }
 return dc;
 }

/// <summary>
/// Adapter method that transforms MVC's lists models to SOA's create lists models.
/// </summary>
/// <param name="models">MVC's lists models.</param>
/// <returns>Returns a SOA's create lists models.</returns>
public static CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract> TransformToCreate(
NodeBase<ImpExpConfigEntityPropertyModelValueNode> models) {
 CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract> dcs = null;
 // Returns null for a null or childless list, matching the other list conversions.
 if (models != null && models.HasChildNodes) {
     dcs = new  CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract>();
     dcs.Items = new CustomList<ImpExpConfigEntityPropertyCreateDataContract>();
       foreach (ImpExpConfigEntityPropertyModelValueNode item in models.ChildNodes) {
dcs.Items.Add(TransformToCreate(item.Value));
       }
 }
 return dcs;
 }
/// <summary>
/// Adapter method that transforms MVC's models to SOA's update models.
/// </summary>
/// <param name="model">MVC's model.</param>
/// <returns>Returns a SOA's update model.</returns>
public static ImpExpConfigEntityPropertyUpdateDataContract TransformToUpdate(
ImpExpConfigEntityPropertyModel model) {
 ImpExpConfigEntityPropertyUpdateDataContract dc = null;
 if (model != null) {
dc = new ImpExpConfigEntityPropertyUpdateDataContract();
if (model != null) {
 dc.InternalUID = model.InternalUID;
 }
if (model.PropertyName != null && model.PropertyName.HasValue) {
dc.PropertyName = model.PropertyName.Value;
}
if (model.Id != null && model.Id.HasValue) {
dc.Id = model.Id.Value.Value;
}
// The version number is sent only when the model holds one; otherwise the contract keeps its
// default.
if (model.VersionNumber != null && model.VersionNumber.HasValue) {
dc.VersionNumber = model.VersionNumber.Value.Value;
}
 }
 return dc;
 }

}
}
