/*
 * Converts job-report search query parameters from service data contracts into MVC models, and
 * packs an edited job-report node collection into a create/update/delete contract. The single-item
 * Transform copies each non-null contract field into the model. The list Transform reuses it to
 * merge contracts into an existing node list, matching on InternalUID. TransformToCUDList sorts
 * nodes by Id into new or existing entities and appends removed ids. The last Transform passes a
 * CUD contract, the current list and Transform method groups to
 * ModelsAdapterHelper.TransformLists.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
    using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

    /// <summary>
    /// SelfmonitoringModelsAdapter - Provides transformation methods between models.
    /// </summary>
    public static partial class SelfmonitoringModelsAdapter
    {
        /// <summary>
        /// Transforms JobReportSearch4MVCMANQueryParametersDataContract to JobReportSearch4MVCMANQueryParametersModel.
        /// </summary>
        /// <param name="model">The <see cref="JobReportSearch4MVCMANQueryParametersModel"/> model.</param>
        /// <param name="dc">The <see cref="JobReportSearch4MVCMANQueryParametersDataContract"/> data contract.</param>
        public static JobReportSearch4MVCMANQueryParametersModel Transform(JobReportSearch4MVCMANQueryParametersModel model, JobReportSearch4MVCMANQueryParametersDataContract dc)
        {
            // A null contract returns the model argument as given, which may itself be null; no
            // empty model is created in that case.
            if (dc != null)
            {
                if (model == null)
                    model = new JobReportSearch4MVCMANQueryParametersModel();
                // InternalUID is copied unconditionally because the list overload uses it as the
                // key for matching contracts to existing models.
                model.InternalUID = dc.InternalUID;
                // Each field is copied only when the contract value is non-null, so a null in the
                // contract leaves the model's current value in place rather than clearing it.
                if (dc.Action != null)
                {
                    model.Action.Value = dc.Action;
                    // OriginalValue is set equal to the freshly copied Value, so after this call
                    // both hold the contract's value.
                    model.Action.OriginalValue = model.Action.Value;
                }
                if (dc.JobName != null)
                {
                    model.JobName.Value = dc.JobName;
                    model.JobName.OriginalValue = model.JobName.Value;
                }
                if (dc.HostName != null)
                {
                    model.HostName.Value = dc.HostName;
                    model.HostName.OriginalValue = model.HostName.Value;
                }
                if (dc.LastLogEvent != null)
                {
                    model.LastLogEvent.Value = dc.LastLogEvent;
                    model.LastLogEvent.OriginalValue = model.LastLogEvent.Value;
                }
                if (dc.LastLogMessage != null)
                {
                    model.LastLogMessage.Value = dc.LastLogMessage;
                    model.LastLogMessage.OriginalValue = model.LastLogMessage.Value;
                }
                if (dc.LastLogMessageDateFrom != null)
                {
                    model.LastLogMessageDateFrom.Value = dc.LastLogMessageDateFrom;
                    model.LastLogMessageDateFrom.OriginalValue = model.LastLogMessageDateFrom.Value;
                }
                if (dc.LastLogMessageDateTo != null)
                {
                    model.LastLogMessageDateTo.Value = dc.LastLogMessageDateTo;
                    model.LastLogMessageDateTo.OriginalValue = model.LastLogMessageDateTo.Value;
                }
                if (dc.LogEventStatus != null)
                {
                    model.LogEventStatus.Value = dc.LogEventStatus;
                    model.LogEventStatus.OriginalValue = model.LogEventStatus.Value;
                }
                if (dc.LogEventStatusRunningStart != null)
                {
                    model.LogEventStatusRunningStart.Value = dc.LogEventStatusRunningStart;
                    model.LogEventStatusRunningStart.OriginalValue = model.LogEventStatusRunningStart.Value;
                }
                if (dc.LogEventStatusRunningKeepAlive != null)
                {
                    model.LogEventStatusRunningKeepAlive.Value = dc.LogEventStatusRunningKeepAlive;
                    model.LogEventStatusRunningKeepAlive.OriginalValue = model.LogEventStatusRunningKeepAlive.Value;
                }
                if (dc.LogEventStatusRunningResume != null)
                {
                    model.LogEventStatusRunningResume.Value = dc.LogEventStatusRunningResume;
                    model.LogEventStatusRunningResume.OriginalValue = model.LogEventStatusRunningResume.Value;
                }
                // The paging bounds follow the same rule as the other fields: a null StartIdx or
                // EndIdx keeps whatever the model already had.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            // Returns either the caller's model, updated in place, or the newly created one.
            return model;
        }

        /// <summary>
        /// Transforms CustomListDataContract(of JobReportSearch4MVCMANQueryParametersDataContract) to a node list of JobReportSearch4MVCMANQueryParametersModelValueNode.
        /// </summary>
        public static NodeBase<JobReportSearch4MVCMANQueryParametersModelValueNode> Transform(NodeBase<JobReportSearch4MVCMANQueryParametersModelValueNode> list, CustomListDataContract<JobReportSearch4MVCMANQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the list argument untouched, possibly null,
            // and leaves its HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<JobReportSearch4MVCMANQueryParametersModelValueNode>();

                // The paging flag is taken from the contract list on every non-empty call,
                // overwriting the node list's earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the incoming
                // list must already hold unique keys.
                Dictionary<Guid, JobReportSearch4MVCMANQueryParametersModel> itemsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (JobReportSearch4MVCMANQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and dcs holds A, B, B; A is merged in place, the
                    // first B adds a node, and the second B merges into that new model because it
                    // was added to the dictionary.
                    if (!itemsDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Casting null selects the single-item overload and makes it create a
                        // fresh model.
                        JobReportSearch4MVCMANQueryParametersModel model = Transform((JobReportSearch4MVCMANQueryParametersModel)null, dc);
                        list.AddChildNode(new JobReportSearch4MVCMANQueryParametersModelValueNode(model));
                        itemsDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A matching model is merged in place, so its node keeps its position and
                        // any field the contract leaves null keeps its earlier value.
                        Transform(itemsDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms JobReportModelValueNodeCollectionValueNode to JobReportCUDListDataContract.
        /// </summary>
        public static JobReportCUDListDataContract TransformToCUDList(JobReportModelValueNodeCollectionValueNode model)
        {
            // The result stays null until there is something to send, so a caller can receive null
            // instead of an empty contract.
            JobReportCUDListDataContract dc = null;
            if (model != null)
            {
                // Without a value the node loop is skipped, but removed ids below are still
                // collected.
                if (model.HasValue)
                {
                    foreach (JobReportModelValueNode node in model.Value)
                    {
                        // A positive Id means the entity already exists and goes out as an update;
                        // a null, zero or negative Id goes out as a create. Example: Id 7 lands in
                        // ExistingEntities, while Id 0, Id -2 or no Id land in NewEntities.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                                dc = new JobReportCUDListDataContract();
                            // Each sub-list is created only on first use, so a category with no
                            // entries stays null in the contract.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<JobReportUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<JobReportUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new JobReportCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<JobReportCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<JobReportCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // Removed ids are handled after the nodes and appended in their stored order, with
                // no filtering of duplicates.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new JobReportCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Null when the model is null or holds neither nodes nor removed ids.
            return dc;
        }

        /// <summary>
        /// Transforms back JobReportCUDListDataContract to a node list of JobReportModelValueNode.
        /// </summary>
        public static NodeBase<JobReportModelValueNode> Transform(NodeBase<JobReportModelValueNode> list, JobReportCUDListDataContract dc)
        {
            // The rebuild is done by the shared helper, which receives the CUD contract, the
            // existing list, a new empty NodeBase and two Transform method groups that the
            // compiler resolves among this class's overloads.
            return ModelsAdapterHelper.TransformLists<JobReportCUDListDataContract, JobReportCreateDataContract, JobReportUpdateDataContract, JobReportModelValueNode, JobReportModel>(dc, list
                , new NodeBase<JobReportModelValueNode>(), Transform, Transform);
        }
    }
}
