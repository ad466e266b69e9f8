/*
 * Converts ServiceOperationExecutionLog models to and from service data contracts.
 * TransformToUpdate builds an update contract from the model fields that hold a value, and its
 * list overload does the same for each child of a tree node. The Transform overloads fill a model
 * from a read or create contract, setting each field's Value and OriginalValue to the same value.
 * The list Transform merges a batch of contracts into a node by InternalUID: models already
 * present are updated in place and new ones are appended.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
  public static partial class LoggingModelsAdapter
  {
    /// <summary>
    /// Returns null for a null model. A field whose wrapper is null or reports no value is not
    /// assigned, so it keeps the contract's default. Id, UniqueId and VersionNumber are unwrapped
    /// one level deeper than the other fields.
    /// </summary>
    public static Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract TransformToUpdate(ServiceOperationExecutionLogModel model)
    {
      Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract dc = null;
      if (model != null)
      {
        dc = new Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract();
        // InternalUID is copied without a value check, so the update contract always carries the
        // model's identifier.
        if (model != null) { dc.InternalUID = model.InternalUID; }
        if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
        if (model.Url != null && model.Url.HasValue) { dc.Url = model.Url.Value; }
        if (model.Input != null && model.Input.HasValue) { dc.Input = model.Input.Value; }
        if (model.Output != null && model.Output.HasValue) { dc.Output = model.Output.Value; }
        if (model.CompanyCode != null && model.CompanyCode.HasValue) { dc.CompanyCode = model.CompanyCode.Value; }
        if (model.UserCode != null && model.UserCode.HasValue) { dc.UserCode = model.UserCode.Value; }
        if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
        if (model.UniqueId != null && model.UniqueId.HasValue) { dc.UniqueId = model.UniqueId.Value.Value; }
        if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue) { dc.ExecutionUniqueId = model.ExecutionUniqueId.Value; }
        if (model.ExecutionTime != null && model.ExecutionTime.HasValue) { dc.ExecutionTime = model.ExecutionTime.Value; }
        if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
      }
      return dc;
    }

    /// <summary>
    /// Returns null, not an empty list, when the node is null or has no children. Children are
    /// converted in ChildNodes order, and a child whose Value is null adds a null item.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceOperationExecutionLogModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract> dcs = null;
      if (models != null && models.HasChildNodes)
      {
        dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract>();
        dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract>();
        foreach (ServiceOperationExecutionLogModelValueNode valueNode in models.ChildNodes)
        {
          dcs.Items.Add(TransformToUpdate(valueNode.Value));
        }
      }
      return dcs;
    }

    /// <summary>
    /// Creates a model when none is passed; otherwise it overwrites the given instance and returns
    /// it. When dc is null, the passed model comes back unchanged, which may be null.
    /// </summary>
    public static ServiceOperationExecutionLogModel Transform(ServiceOperationExecutionLogModel model, Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogDataContract dc)
    {
      if (dc != null)
      {
        if (model == null) { model = new ServiceOperationExecutionLogModel(); }
        model.InternalUID = dc.InternalUID;
        // Id, Name and UniqueId are always copied, even when the contract holds null or a default.
        // The other fields are copied only when the contract has them, so the model keeps its
        // earlier values for fields the contract lacks.
        model.Id.Value = dc.Id;
        // OriginalValue is set right after Value, so both hold the contract's value once this
        // method returns.
        model.Id.OriginalValue = model.Id.Value;
        model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
        if (dc.Url != null) { model.Url.Value = dc.Url; model.Url.OriginalValue = model.Url.Value; }
        if (dc.Input != null) { model.Input.Value = dc.Input; model.Input.OriginalValue = model.Input.Value; }
        if (dc.Output != null) { model.Output.Value = dc.Output; model.Output.OriginalValue = model.Output.Value; }
        if (dc.CompanyCode != null) { model.CompanyCode.Value = dc.CompanyCode; model.CompanyCode.OriginalValue = model.CompanyCode.Value; }
        if (dc.UserCode != null) { model.UserCode.Value = dc.UserCode; model.UserCode.OriginalValue = model.UserCode.Value; }
        model.UniqueId.Value = dc.UniqueId;
        model.UniqueId.OriginalValue = model.UniqueId.Value;
        if (dc.ExecutionUniqueId.HasValue) { model.ExecutionUniqueId.Value = dc.ExecutionUniqueId; model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value; }
        if (dc.ExecutionTime.HasValue) { model.ExecutionTime.Value = dc.ExecutionTime; model.ExecutionTime.OriginalValue = model.ExecutionTime.Value; }
        Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
      }
      return model;
    }

    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceOperationExecutionLogModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceOperationExecutionLogModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogDataContract> dcs)
    {
      // A null or empty batch returns the list untouched, possibly null, and leaves
      // HasMoreChildNodes as it was.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null) { list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceOperationExecutionLogModelValueNode>(); }
        // Copies the contract's HasMoreEntities flag onto the node.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Indexes the existing children by InternalUID. ToDictionary throws if two existing
        // children share an InternalUID.
        var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogDataContract dc in dcs.Items)
        {
          // An unknown InternalUID gets a new model and node. A known one is refilled in place, so
          // calling this again with overlapping data adds no second node.
          if (!ids.ContainsKey(dc.InternalUID))
          {
            ServiceOperationExecutionLogModel model = Transform(null, dc);
            list.AddChildNode(new ServiceOperationExecutionLogModelValueNode(model));
            // Registering the new model means a repeated InternalUID later in the same batch
            // updates it. For example, contracts A, B, A on an empty list give two nodes, and A's
            // model ends with the non-null values of the third contract.
            ids.Add(dc.InternalUID, model);
          }
          else { Transform(ids[dc.InternalUID], dc); }
        }
      }
      return list;
    }

    /// <summary>
    /// Follows the same rules as the read-contract overload, but does not call FillModelAudit.
    /// </summary>
    public static ServiceOperationExecutionLogModel Transform(ServiceOperationExecutionLogModel model, Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogCreateDataContract dc)
    {
      if (dc != null)
      {
        if (model == null) { model = new ServiceOperationExecutionLogModel(); }
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
        if (dc.Url != null) { model.Url.Value = dc.Url; model.Url.OriginalValue = model.Url.Value; }
        if (dc.Input != null) { model.Input.Value = dc.Input; model.Input.OriginalValue = model.Input.Value; }
        if (dc.Output != null) { model.Output.Value = dc.Output; model.Output.OriginalValue = model.Output.Value; }
        if (dc.CompanyCode != null) { model.CompanyCode.Value = dc.CompanyCode; model.CompanyCode.OriginalValue = model.CompanyCode.Value; }
        if (dc.UserCode != null) { model.UserCode.Value = dc.UserCode; model.UserCode.OriginalValue = model.UserCode.Value; }
        model.UniqueId.Value = dc.UniqueId;
        model.UniqueId.OriginalValue = model.UniqueId.Value;
        if (dc.ExecutionUniqueId.HasValue) { model.ExecutionUniqueId.Value = dc.ExecutionUniqueId; model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value; }
        if (dc.ExecutionTime.HasValue) { model.ExecutionTime.Value = dc.ExecutionTime; model.ExecutionTime.OriginalValue = model.ExecutionTime.Value; }
      }
      return model;
    }
  }
}
