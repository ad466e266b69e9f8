/*
 * Converts service-operation call log models to and from their data contracts. Outbound,
 * TransformToUpdate builds an update contract from one model, or a list contract from a node's
 * children. Inbound, Transform fills a model from a read or create contract, and the list
 * overloads merge contract lists into a node tree keyed by InternalUID. New entries become new
 * child nodes, and existing models are refreshed in place. Only the read-contract path copies
 * audit fields, through ModelAdapterHelper.FillModelAudit.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it copies each property only when its wrapper
        /// is non-null and reports HasValue, so contract fields for missing properties keep their
        /// default values.
        /// </summary>
        public static ServiceOperationCallLogUpdateDataContract TransformToUpdate(ServiceOperationCallLogModel model)
        {
            ServiceOperationCallLogUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new ServiceOperationCallLogUpdateDataContract();

                if (model != null)
                {
                    // InternalUID is copied without a HasValue check because it is a plain
                    // property, not a value wrapper.
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.Input != null && model.Input.HasValue)
                {
                    dc.Input = model.Input.Value;
                }

                if (model.Output != null && model.Output.HasValue)
                {
                    dc.Output = model.Output.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id, UniqueId and VersionNumber need a second .Value because the wrapper's
                    // Value is itself unwrapped to get the contract's field type.
                    dc.Id = model.Id.Value.Value;
                }

                if (model.UniqueId != null && model.UniqueId.HasValue)
                {
                    dc.UniqueId = model.UniqueId.Value.Value;
                }

                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue)
                {
                    dc.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                }

                if (model.ExecutionTime != null && model.ExecutionTime.HasValue)
                {
                    dc.ExecutionTime = model.ExecutionTime.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Otherwise it
        /// adds one item per child in ChildNodes order. A child whose Value is null adds a null
        /// item, because the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<ServiceOperationCallLogUpdateDataContract> TransformToUpdate(NodeBase<ServiceOperationCallLogModelValueNode> models)
        {
            CustomListDataContract<ServiceOperationCallLogUpdateDataContract> mainDC = null;

            if (models != null && models.HasChildNodes)
            {
                mainDC = new CustomListDataContract<ServiceOperationCallLogUpdateDataContract>();
                mainDC.Items = new CustomList<ServiceOperationCallLogUpdateDataContract>();
                foreach (ServiceOperationCallLogModelValueNode child in models.ChildNodes)
                {
                    mainDC.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return mainDC;
        }

        /// <summary>
        /// A null dc returns the model untouched, which may be null. Id, Name and UniqueId are
        /// always overwritten. Input, Output, CompanyCode and UserCode are copied only when
        /// non-null, and ExecutionUniqueId and ExecutionTime only when HasValue. For example,
        /// merging a contract whose Output is null into an existing model keeps that model's
        /// earlier Output Value and OriginalValue.
        /// </summary>
        public static ServiceOperationCallLogModel Transform(ServiceOperationCallLogModel model,
                                                             ServiceOperationCallLogDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ServiceOperationCallLogModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set from the value just assigned, so after the copy both hold
                // the contract's value.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                if (dc.Input != null)
                {
                    model.Input.Value = dc.Input;
                    model.Input.OriginalValue = model.Input.Value;
                }

                if (dc.Output != null)
                {
                    model.Output.Value = dc.Output;
                    model.Output.OriginalValue = model.Output.Value;
                }

                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }

                model.UniqueId.Value = dc.UniqueId;
                model.UniqueId.OriginalValue = model.UniqueId.Value;

                if (dc.ExecutionUniqueId.HasValue)
                {
                    model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
                    model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
                }

                if (dc.ExecutionTime.HasValue)
                {
                    model.ExecutionTime.Value = dc.ExecutionTime;
                    model.ExecutionTime.OriginalValue = model.ExecutionTime.Value;
                }

                // Copies audit fields from the read contract. The create-contract overload below
                // has no matching step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a read-contract list into the node tree and returns it. When dcs is null or
        /// empty, list is returned as given (possibly null), and HasMoreChildNodes is left
        /// unchanged.
        /// </summary>
        public static NodeBase<ServiceOperationCallLogModelValueNode> Transform(NodeBase<ServiceOperationCallLogModelValueNode> list, CustomListDataContract<ServiceOperationCallLogDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ServiceOperationCallLogModelValueNode>();
                }

                // The paging flag is copied before merging, so it reflects this batch even when
                // every item matches an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUIDs and non-null Values. Otherwise
                // ToDictionary throws before any merge happens.
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ServiceOperationCallLogDataContract dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        ServiceOperationCallLogModel model = Transform(null, dc);
                        list.AddChildNode(new ServiceOperationCallLogModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in the same batch updates it instead of adding a second
                        // node. For items A, B, A, two nodes are created, and the second A
                        // overwrites A's copied fields.
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Matched models are updated in place, so existing node order is kept and
                        // new nodes are appended after them.
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same field rules as the read-contract overload, applied to a create contract. No audit
        /// fields are filled here.
        /// </summary>
        public static ServiceOperationCallLogModel Transform(ServiceOperationCallLogModel model,
                                                             ServiceOperationCallLogCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ServiceOperationCallLogModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                if (dc.Input != null)
                {
                    model.Input.Value = dc.Input;
                    model.Input.OriginalValue = model.Input.Value;
                }

                if (dc.Output != null)
                {
                    model.Output.Value = dc.Output;
                    model.Output.OriginalValue = model.Output.Value;
                }

                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }

                model.UniqueId.Value = dc.UniqueId;
                model.UniqueId.OriginalValue = model.UniqueId.Value;

                if (dc.ExecutionUniqueId.HasValue)
                {
                    model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
                    model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
                }

                if (dc.ExecutionTime.HasValue)
                {
                    model.ExecutionTime.Value = dc.ExecutionTime;
                    model.ExecutionTime.OriginalValue = model.ExecutionTime.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload. Transform(null, dc) resolves to the
        /// create-contract overload, so nodes built here get no audit fields.
        /// </summary>
        public static NodeBase<ServiceOperationCallLogModelValueNode> Transform(NodeBase<ServiceOperationCallLogModelValueNode> list, CustomListDataContract<ServiceOperationCallLogCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ServiceOperationCallLogModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same precondition as the read path: duplicate InternalUIDs among existing
                // children make ToDictionary throw.
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ServiceOperationCallLogCreateDataContract dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        ServiceOperationCallLogModel model = Transform(null, dc);
                        list.AddChildNode(new ServiceOperationCallLogModelValueNode(model));
                        // Adding each new model to the dictionary lets repeated InternalUIDs
                        // within this batch update the first model instead of creating a second
                        // node.
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
