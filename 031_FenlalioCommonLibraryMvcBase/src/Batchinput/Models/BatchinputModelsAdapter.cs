using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    /// <summary>
    /// Contains static methods for transforming data between Model and DataContract instances.
    /// </summary>
	public static partial class BatchinputModelsAdapter
    {
        // Transform methods
                    /// <summary>
		    /// Produces a BatchInputProcessResultDataContract from a BatchInputProcessResultModel.
            /// Each of the resulting instance's simple properties are set to the value of the corresponding
            /// BatchInputProcessResultModel instance property, if available.
		    /// </summary>
		    public static BatchInputProcessResultDataContract Transform(BatchInputProcessResultModel model)
            {
                BatchInputProcessResultDataContract result = null;
                if (model != null)
                {                
                    result = new BatchInputProcessResultDataContract();
                    // This inner check always passes because the outer block already requires
                    // model to be non-null, so InternalUID is always copied.
                    if (model != null)
                    {
                        result.InternalUID = model.InternalUID;
                    }
                    // A property is copied only when the model wrapper exists and holds a value.
                    // An unset model property leaves the contract field at its default.
                    if (model.ExecutedDate != null && model.ExecutedDate.HasValue)
                    {
                        // The first Value unwraps the model property and the second unwraps the
                        // nullable, which the HasValue test above guarantees is present.
                        result.ExecutedDate = model.ExecutedDate.Value.Value;
                    }
					if (model.ZipFileId != null && model.ZipFileId.HasValue)
					{
						result.ZipFileId = model.ZipFileId.Value.Value;
					}
					if (model.Id != null && model.Id.HasValue)
					{
						result.Id = model.Id.Value.Value;
					}
                    if (model.BatchInputProcessResultsId != null && model.BatchInputProcessResultsId.HasValue)
                    {
                        // Only one Value is taken here, so the contract receives the nullable
                        // itself rather than its unwrapped content.
                        result.BatchInputProcessResultsId = model.BatchInputProcessResultsId.Value;
                    }
                    // Audit data is copied only into the plain contract. The create and update
                    // contracts below receive none.
                    ModelHelper.FillAuditData(result, model);
                }
                return result;
            }
            
            /// <summary>
		    /// Produces a CustomListDataContract{BatchInputProcessResultDataContract} from a NodeBase{BatchInputProcessResultModelValueNode}.
            /// Each of the resulting instance's simple properties are set to the value of the corresponding
            /// BatchInputProcessResultModel instance property, if available.
		    /// </summary>
		    public static CustomListDataContract<BatchInputProcessResultDataContract> Transform(NodeBase<BatchInputProcessResultModelValueNode> models)
            {
                CustomListDataContract<BatchInputProcessResultDataContract> result = null;
                // A null node or one without children yields null rather than an empty list, so
                // callers must handle a null result.
                if (models != null && models.HasChildNodes)
                {
                    result = new CustomListDataContract<BatchInputProcessResultDataContract>();
                    result.Items = new CustomList<BatchInputProcessResultDataContract>();
                    foreach (var item in models.ChildNodes)
                    {
                        // Items are added in child-node order, one per node.
                        result.Items.Add(Transform(item.Value));
                    }
                }
                return result;
            }

            /// <summary>
		    /// Produces a BatchInputProcessResultCreateDataContract from a BatchInputProcessResultModel.
            /// Each of the resulting instance's simple properties are set to the value of the corresponding
            /// BatchInputProcessResultModel instance property, if available.
            /// This type is used to send entities to be created through the API.
		    /// </summary>
		    public static BatchInputProcessResultCreateDataContract TransformToCreate(BatchInputProcessResultModel model)
            {
                BatchInputProcessResultCreateDataContract result = null;
                if (model != null)
                {                
                    result = new BatchInputProcessResultCreateDataContract();
                    if (model != null)
                    {
                        result.InternalUID = model.InternalUID;
                    }
                    if (model.ExecutedDate != null && model.ExecutedDate.HasValue)
                    {
                        result.ExecutedDate = model.ExecutedDate.Value.Value;
                    }
					if (model.ZipFileId != null && model.ZipFileId.HasValue)
					{
						result.ZipFileId = model.ZipFileId.Value.Value;
					}
					if (model.Id != null && model.Id.HasValue)
					{
						result.Id = model.Id.Value.Value;
					}
                    if (model.BatchInputProcessResultsId != null && model.BatchInputProcessResultsId.HasValue)
                    {
                        result.BatchInputProcessResultsId = model.BatchInputProcessResultsId.Value;
                    }
                }
                return result;
            }

            /// <summary>
		    /// Produces a CustomListDataContract{BatchInputProcessResultCreateDataContract} from a NodeBase{BatchInputProcessResultModelValueNode}.
            /// Each of the resulting instance's simple properties are set to the value of the corresponding
            /// BatchInputProcessResultModel instance property, if available.
            /// This type is used to send entities to be created through the API.
		    /// </summary>
		    public static CustomListDataContract<BatchInputProcessResultCreateDataContract> TransformToCreate(NodeBase<BatchInputProcessResultModelValueNode> models)
            {
                CustomListDataContract<BatchInputProcessResultCreateDataContract> result = null;
                // As with the plain list, a node with no children gives null, not an empty create
                // list.
                if (models != null && models.HasChildNodes)
                {
                    result = new CustomListDataContract<BatchInputProcessResultCreateDataContract>();
                    result.Items = new CustomList<BatchInputProcessResultCreateDataContract>();
                    foreach (var item in models.ChildNodes)
                    {
                        result.Items.Add(TransformToCreate(item.Value));
                    }
                }
                return result;
            }

            /// <summary>
		    /// Produces a BatchInputProcessResultUpdateDataContract from a BatchInputProcessResultModel.
            /// Each of the resulting instance's simple properties are set to the value of the corresponding
            /// BatchInputProcessResultModel instance property, if available.
            /// This type is used to send entities to be updated through the API.
		    /// </summary>
		    public static BatchInputProcessResultUpdateDataContract TransformToUpdate(BatchInputProcessResultModel model)
            {
                BatchInputProcessResultUpdateDataContract result = null;
                if (model != null)
                {                
                    result = new BatchInputProcessResultUpdateDataContract();
                    if (model != null)
                    {
                        result.InternalUID = model.InternalUID;
                    }
                    if (model.ExecutedDate != null && model.ExecutedDate.HasValue)
                    {
                        result.ExecutedDate = model.ExecutedDate.Value.Value;
                    }
					if (model.ZipFileId != null && model.ZipFileId.HasValue)
					{
						result.ZipFileId = model.ZipFileId.Value.Value;
					}
					if (model.Id != null && model.Id.HasValue)
					{
						result.Id = model.Id.Value.Value;
					}
                    if (model.BatchInputProcessResultsId != null && model.BatchInputProcessResultsId.HasValue)
                    {
                        result.BatchInputProcessResultsId = model.BatchInputProcessResultsId.Value;
                    }
                    // Only the update contract receives VersionNumber. It is copied only when the
                    // model holds one, so an unset version leaves the contract at its default.
                    if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    {
                        result.VersionNumber = model.VersionNumber.Value.Value;
                    }
                }
                return result;
            }

            /// <summary>
		    /// Produces a CustomListDataContract{BatchInputProcessResultUpdateDataContract} from a NodeBase{BatchInputProcessResultModelValueNode}.
            /// Each of the resulting instance's simple properties are set to the value of the corresponding
            /// BatchInputProcessResultModel instance property, if available.
            /// This type is used to send entities to be updated through the API.
		    /// </summary>
		    public static CustomListDataContract<BatchInputProcessResultUpdateDataContract> TransformToUpdate(NodeBase<BatchInputProcessResultModelValueNode> models)
            {
                CustomListDataContract<BatchInputProcessResultUpdateDataContract> result = null;
                // A node with no children gives null, not an empty update list.
                if (models != null && models.HasChildNodes)
                {
                    result = new CustomListDataContract<BatchInputProcessResultUpdateDataContract>();
                    result.Items = new CustomList<BatchInputProcessResultUpdateDataContract>();
                    foreach (var item in models.ChildNodes)
                    {
                        result.Items.Add(TransformToUpdate(item.Value));
                    }
                }
                return result;
            }

    
            /// <summary>
		    /// Transforms the specified BatchInputProcessResultDataContract instance into a BatchInputProcessResultModel.
            /// All simple properties are filled. Child structures (complete arrays and complex properties) are left untouched.
            /// If an instance is not specified, a new one is created by using the default constructor.
            /// Each of the resulting instance's simple properties are set to the value of the corresponding
            /// BatchInputProcessResultDataContract instance property, if available.
		    /// </summary>
		    public static BatchInputProcessResultModel Transform(BatchInputProcessResultModel model, BatchInputProcessResultDataContract dc)
            {
                if (dc != null)
                {                
                    // When no model is passed in, a new one is created, so the caller must use the
                    // return value. A null dc returns the given model unchanged, which may be
                    // null.
                    if (model == null)
                    {
                        model = new BatchInputProcessResultModel();
                    }                  
                    model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    // Setting OriginalValue to the freshly loaded Value marks the property as
                    // unchanged, so a model filled from a contract starts with no pending edits.
                    model.Id.OriginalValue = model.Id.Value;
                    model.ExecutedDate.Value = dc.ExecutedDate;
                    model.ExecutedDate.OriginalValue = model.ExecutedDate.Value;
                    model.ZipFileId.Value = dc.ZipFileId;
                    model.ZipFileId.OriginalValue = model.ZipFileId.Value;
                    // BatchInputProcessResultsId is only overwritten when the contract carries a
                    // value. A null from the service leaves the model's current value and its
                    // original value as they were.
                    if (dc.BatchInputProcessResultsId.HasValue)
                    {
                        model.BatchInputProcessResultsId.Value = dc.BatchInputProcessResultsId;
                        model.BatchInputProcessResultsId.OriginalValue = model.BatchInputProcessResultsId.Value;
                    }
                    // Audit fields are filled here only for the plain contract. The create
                    // overload below copies no audit data.
                    ModelAdapterHelper.FillModelAudit(model, dc);
                }
                return model;
            }
            
            /// <summary>
		    /// Transforms the specified CustomListDataContract{BatchInputProcessResultDataContract} instance into a NodeBase{BatchInputProcessResultModelValueNode}.
            /// All simple properties are filled. Child structures (complete arrays and complex properties) are left untouched.
            /// If an instance is not specified, a new one is created by using the default constructor.
            /// Each of the resulting NodeBase{BatchInputProcessResultModelValueNode}'s instances' simple properties are set to the value of the corresponding
            /// BatchInputProcessResultDataContract instance property, if available.
            /// The NodeBase{BatchInputProcessResultModelValueNode}'s instances are transformed using a qualifying key. When merging the result into the provided instance,
            /// any existing instances matching the key are updated instead of just being duplicated
		    /// </summary>
		    public static NodeBase<BatchInputProcessResultModelValueNode> Transform(NodeBase<BatchInputProcessResultModelValueNode> list, CustomListDataContract<BatchInputProcessResultDataContract> dcs)
            {
                // When dcs is null or has no entries this returns the given list unchanged, which
                // may be null.
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<BatchInputProcessResultModelValueNode>();
                    }                  
                    // The paging flag is copied only when dcs has entries. For a null or empty
                    // batch the list is returned as it was, including null when null was passed
                    // in.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
		            // Existing nodes are indexed by InternalUID so that an incoming contract with
		            // the same InternalUID updates that model in place instead of adding a second
		            // node. ToDictionary throws if two existing nodes share an InternalUID, so the
		            // list must already hold unique ids.
		            Dictionary<Guid,BatchInputProcessResultModel> cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    foreach (BatchInputProcessResultDataContract dc in dcs.Items)
                    {
                        if (!cache.ContainsKey(dc.InternalUID))
                        {
                            var item = Transform(null, dc);
                            list.AddChildNode(new BatchInputProcessResultModelValueNode(item));
						    // The new model goes into the cache as well, so a later contract in
						    // the same batch with the same InternalUID updates this node rather
						    // than adding a duplicate one.
						    cache.Add(dc.InternalUID, item);
                        }
                        else
                        {
                            // The cached model is the instance held by the node, so the list sees
                            // this update without the node being replaced.
                            Transform(cache[dc.InternalUID], dc);
                        }
                    }
                }
                return list;
            }

            /// <summary>
		    /// Transforms the specified BatchInputProcessResultCreateDataContract instance into a BatchInputProcessResultModel.
            /// All simple properties are filled. Child structures (complete arrays and complex properties) are left untouched.
            /// If an instance is not specified, a new one is created by using the default constructor.
            /// Each of the resulting instance's simple properties are set to the value of the corresponding
            /// BatchInputProcessResultCreateDataContract instance property, if available.
		    /// </summary>
		    public static BatchInputProcessResultModel Transform(BatchInputProcessResultModel model, BatchInputProcessResultCreateDataContract dc)
            {
                if (dc != null)
                {                
                    // A new model is created only when none is passed in. With a null dc the given
                    // model comes back unchanged.
                    if (model == null)
                    {
                        model = new BatchInputProcessResultModel();
                    }                  
                    model.InternalUID = dc.InternalUID;
                    // Id, ExecutedDate and ZipFileId are copied unconditionally, so their Value
                    // and OriginalValue always reflect the contract, unlike
                    // BatchInputProcessResultsId.
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                    model.ExecutedDate.Value = dc.ExecutedDate;
                    model.ExecutedDate.OriginalValue = model.ExecutedDate.Value;
                    model.ZipFileId.Value = dc.ZipFileId;
                    model.ZipFileId.OriginalValue = model.ZipFileId.Value;
                    // As in the plain overload, a null BatchInputProcessResultsId leaves the
                    // model's existing value untouched.
                    if (dc.BatchInputProcessResultsId.HasValue)
                    {
                        model.BatchInputProcessResultsId.Value = dc.BatchInputProcessResultsId;
                        model.BatchInputProcessResultsId.OriginalValue = model.BatchInputProcessResultsId.Value;
                    }
                }
                return model;
            }
    }
}
