/*
 * Converts self-monitoring job report and job log models to service data contracts and back.
 * Model-to-contract methods copy only fields whose wrapper is non-null and reports HasValue, and
 * the tree overloads map each child node's Value through the single-item overload. The reverse
 * direction merges contracts into a NodeBase tree keyed by InternalUID. Each merged field gets its
 * Value and OriginalValue set to the same contract value. The class is partial, so further
 * overloads can live in other files.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    /// <summary>
    /// static class SelfmonitoringModelsAdapter.
    /// </summary>
    public static partial class SelfmonitoringModelsAdapter
    {
        /// <summary>
        /// transform model to data contract.
        /// </summary>
        /// <param name="model">the source model instance.</param>
        /// <returns>the transformed data contract instance.</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract Transform(JobReportSearch4MVCMANQueryResultSetModel model)
        {
            // Stays null when no model is given, so callers get null rather than an empty
            // contract.
            Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract();
                if (model != null)
                {
                    // InternalUID is copied without a HasValue test because it is a plain value.
                    // The list merge later uses it as the key that matches contracts to existing
                    // nodes.
                    dataContract.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and holds a value. A skipped
                // field keeps whatever default the new data contract has.
                if (model.JobName != null && model.JobName.HasValue)
                {
                    dataContract.JobName = model.JobName.Value;
                }
                if (model.HostName != null && model.HostName.HasValue)
                {
                    dataContract.HostName = model.HostName.Value;
                }
                if (model.LastLogEvent != null && model.LastLogEvent.HasValue)
                {
                    // The wrapper's Value is itself nullable here, so the second .Value unwraps it
                    // into the contract property.
                    dataContract.LastLogEvent = model.LastLogEvent.Value.Value;
                }
                if (model.LastLogDateTime != null && model.LastLogDateTime.HasValue)
                {
                    dataContract.LastLogDateTime = model.LastLogDateTime.Value.Value;
                }
                if (model.LastLogMessage != null && model.LastLogMessage.HasValue)
                {
                    dataContract.LastLogMessage = model.LastLogMessage.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id goes through the same double unwrap as the other nullable value fields.
                    dataContract.Id = model.Id.Value.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// transform collection of models to collection of data contracts.
        /// </summary>
        /// <param name="models">the model collection.</param>
        /// <returns>the transformed data contract collection.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobReportSearch4MVCMANQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract> dataContracts = null;
            // A null tree and a tree without child nodes both yield null, not an empty list, so
            // callers must check the result for null.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract>();
                // Items is created explicitly before the loop adds to it.
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract>();
                foreach (JobReportSearch4MVCMANQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Reuses the single-model overload, so a node whose Value is null contributes
                    // a null item.
                    dataContracts.Items.Add(Transform(node.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// transform data contract to model.
        /// </summary>
        /// <param name="model">the model to be filled.</param>
        /// <param name="dc">the data contract to be transformed.</param>
        /// <returns>the transformed model.</returns>
        /// <remarks>
        /// When <paramref name="model"/> is <c>null</c> new model is created.
        /// When <paramref name="dc"/> is <c>null</c> the <paramref name="model"/> remains unchanged.
        /// When both model and data contract are passed the <paramref name="model"/> is filled with the fields of the data contract.
        /// </remarks>
        public static JobReportSearch4MVCMANQueryResultSetModel Transform(JobReportSearch4MVCMANQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JobReportSearch4MVCMANQueryResultSetModel();
                }
                // Unlike the model-to-contract direction, every field is written here, nulls
                // included. The model's wrapper properties are dereferenced directly, so each one
                // must already exist on the model or a NullReferenceException is thrown.
                model.InternalUID = dc.InternalUID;
                // The contract's Id is cast to Int64, and the other fields are cast to the wrapper
                // value types in the same way.
                model.Id.Value = (System.Int64)dc.Id;
                // OriginalValue is set to the value just loaded, so Value and OriginalValue match
                // right after the copy.
                model.Id.OriginalValue = model.Id.Value;
                model.JobName.Value = (System.String)dc.JobName;
                model.JobName.OriginalValue = model.JobName.Value;
                model.HostName.Value = (System.String)dc.HostName;
                model.HostName.OriginalValue = model.HostName.Value;
                model.LastLogEvent.Value = (System.Int32?)dc.LastLogEvent;
                model.LastLogEvent.OriginalValue = model.LastLogEvent.Value;
                // LastLogDateTime is cast to a nullable DateTime, so the model can also hold an
                // absent timestamp.
                model.LastLogDateTime.Value = (System.DateTime?)dc.LastLogDateTime;
                model.LastLogDateTime.OriginalValue = model.LastLogDateTime.Value;
                model.LastLogMessage.Value = (System.String)dc.LastLogMessage;
                model.LastLogMessage.OriginalValue = model.LastLogMessage.Value;
            }
            return model;
        }

        /// <summary>
        /// transform data contract to model.
        /// </summary>
        /// <param name="list">the model to be filled.</param>
        /// <param name="dcs">the data contract list to be transformed.</param>
        /// <returns>the transformed model.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobReportSearch4MVCMANQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobReportSearch4MVCMANQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list leaves the tree, and its HasMoreChildNodes flag,
            // exactly as passed. The tree may still be null when it is returned.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobReportSearch4MVCMANQueryResultSetModelValueNode>();
                }
                // The paging flag is taken from the contract list on every non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds a lookup of the existing child models by InternalUID. If two existing
                // nodes share an InternalUID, ToDictionary throws an ArgumentException.
                Dictionary<Guid, JobReportSearch4MVCMANQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B and the contracts are B and C. B is updated
                    // in place, C is appended as a new node, and A stays because nothing is ever
                    // removed.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the two-argument overload create a fresh model from
                        // the contract.
                        JobReportSearch4MVCMANQueryResultSetModel entity = Transform(null, dc);
                        list.AddChildNode(new JobReportSearch4MVCMANQueryResultSetModelValueNode(entity));
                        // Recording the new entity means a repeated InternalUID later in the same
                        // batch updates this node instead of adding a second one.
                        dictionary.Add(dc.InternalUID, entity);
                    }
                    else
                    {
                        // The existing model is filled in place, so the returned reference is not
                        // needed.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// transform model to data contract.
        /// </summary>
        /// <param name="model">the source model instance.</param>
        /// <returns>the transformed data contract instance.</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDataContract Transform(JobLogModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDataContract();
                if (model != null)
                {
                    // The same InternalUID copy used for result sets, here for a job log contract.
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.JobName != null && model.JobName.HasValue)
                {
                    dataContract.JobName = model.JobName.Value;
                }
                if (model.HostName != null && model.HostName.HasValue)
                {
                    dataContract.HostName = model.HostName.Value;
                }
                // JobDateTime and Event are nullable inside their wrappers and are unwrapped
                // twice, like the result-set Id and LastLogEvent.
                if (model.JobDateTime != null && model.JobDateTime.HasValue)
                {
                    dataContract.JobDateTime = model.JobDateTime.Value.Value;
                }
                if (model.Event != null && model.Event.HasValue)
                {
                    dataContract.Event = model.Event.Value.Value;
                }
                if (model.Message != null && model.Message.HasValue)
                {
                    dataContract.Message = model.Message.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                // Of the model-to-contract methods in this class, only this one passes the model
                // and contract to ModelHelper.FillAuditData, after all field copies. The
                // result-set and dashboard conversions do not call it.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }

        /// <summary>
        /// transform collection of models to collection of data contracts.
        /// </summary>
        /// <param name="models">the model collection.</param>
        /// <returns>the transformed data contract collection.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobLogModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDataContract> dataContracts = null;
            // Same null-or-childless rule as the result-set tree overload: the result is null, not
            // an empty list.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDataContract>();
                foreach (JobLogModelValueNode node in models.ChildNodes)
                {
                    // Each child node's JobLogModel goes through the full job log conversion,
                    // audit step included.
                    dataContracts.Items.Add(Transform(node.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// transform model to data contract.
        /// </summary>
        /// <param name="model">the source model instance.</param>
        /// <returns>the transformed data contract instance.</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDashBoardDataContract TransformToDashBoard(JobLogModel model)
        {
            // The dashboard contract gets a subset of the job log fields: HostName is not copied
            // and FillAuditData is not called.
            Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDashBoardDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDashBoardDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                // Id is copied here before the other fields, but each assignment is independent,
                // so the order has no effect on the result.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.JobName != null && model.JobName.HasValue)
                {
                    dataContract.JobName = model.JobName.Value;
                }
                if (model.JobDateTime != null && model.JobDateTime.HasValue)
                {
                    dataContract.JobDateTime = model.JobDateTime.Value.Value;
                }
                if (model.Event != null && model.Event.HasValue)
                {
                    dataContract.Event = model.Event.Value.Value;
                }
                if (model.Message != null && model.Message.HasValue)
                {
                    dataContract.Message = model.Message.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// transform collection of models to collection of data contracts.
        /// </summary>
        /// <param name="models">the model collection.</param>
        /// <returns>the transformed data contract collection.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDashBoardDataContract> TransformToDashBoard(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobLogModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDashBoardDataContract> dataContracts = null;
            // Null or childless input gives null, matching the other tree conversions.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDashBoardDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogDashBoardDataContract>();
                foreach (JobLogModelValueNode node in models.ChildNodes)
                {
                    // Calls the single-model dashboard conversion, so every item in the list
                    // carries the reduced field set.
                    dataContracts.Items.Add(TransformToDashBoard(node.Value));
                }
            }
            return dataContracts;
        }
    }
}
