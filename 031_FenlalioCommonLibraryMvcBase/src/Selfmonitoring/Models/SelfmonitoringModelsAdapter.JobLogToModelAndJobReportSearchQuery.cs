/*
 * Copies self-monitoring job log data contracts into editable models, and converts job report
 * search query parameters between models and data contracts in both directions. Each
 * single-contract overload fills the model it is given, or a new one, and sets every wrapped
 * field's Value and OriginalValue to the same copied value. Each list overload merges a contract
 * list into a node tree keyed by InternalUID: unknown IDs get new child nodes, and known ones are
 * updated in place through the matching single-contract overload. The model-to-contract direction
 * copies only fields that hold a value and returns null for null or childless input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    public static partial class SelfmonitoringModelsAdapter
    {
        #region JobLogModel

        /// <summary>
        /// When dc is null the model comes back as passed, which may itself be null; otherwise the
        /// given model is filled, or a new one when it is null.
        /// </summary>
        public static JobLogModel Transform(JobLogModel model, JobLogCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new JobLogModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is taken from the freshly set Value, so both match after the copy.
                model.Id.OriginalValue = model.Id.Value;
                model.JobName.Value = dc.JobName;
                model.JobName.OriginalValue = model.JobName.Value;
                model.HostName.Value = dc.HostName;
                model.HostName.OriginalValue = model.HostName.Value;
                model.JobDateTime.Value = dc.JobDateTime;
                model.JobDateTime.OriginalValue = model.JobDateTime.Value;
                model.Event.Value = dc.Event;
                model.Event.OriginalValue = model.Event.Value;
                // A null Message in the contract leaves whatever Message the model already had, so
                // a model refreshed through the list merge can keep text from an earlier contract.
                if (dc.Message != null)
                {
                    model.Message.Value = dc.Message;
                    model.Message.OriginalValue = model.Message.Value;
                }
            }
            return model;
        }

        public static NodeBase<JobLogModelValueNode> Transform(NodeBase<JobLogModelValueNode> list, CustomListDataContract<JobLogCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list unchanged, even when it is null, and
            // HasMoreChildNodes is left as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<JobLogModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already present by InternalUID; Enumerable.ToDictionary throws
                // if two existing nodes share an ID.
                Dictionary<Guid, JobLogModel> modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                JobLogModel jobLogModel;
                foreach (JobLogCreateDataContract jobLogCreateDatacontract in dcs.Items)
                {
                    // Example: the list holds A and the contracts are A', B. A' updates A's model
                    // in place and B is appended as a new node.
                    if (!modelDictionary.ContainsKey(jobLogCreateDatacontract.InternalUID))
                    {
                        jobLogModel = SelfmonitoringModelsAdapter.Transform((JobLogModel) null, jobLogCreateDatacontract);
                        list.AddChildNode(new JobLogModelValueNode(jobLogModel));
                        // Recording the new model means a later contract with the same InternalUID
                        // updates this node instead of adding a second one.
                        modelDictionary.Add(jobLogCreateDatacontract.InternalUID, jobLogModel);
                    }
                    else
                    {
                        SelfmonitoringModelsAdapter.Transform(modelDictionary[jobLogCreateDatacontract.InternalUID], jobLogCreateDatacontract);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Follows the same rules as the create-contract overload and also copies VersionNumber.
        /// </summary>
        public static JobLogModel Transform(JobLogModel model, JobLogUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new JobLogModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.JobName.Value = dc.JobName;
                model.JobName.OriginalValue = model.JobName.Value;
                model.HostName.Value = dc.HostName;
                model.HostName.OriginalValue = model.HostName.Value;
                model.JobDateTime.Value = dc.JobDateTime;
                model.JobDateTime.OriginalValue = model.JobDateTime.Value;
                model.Event.Value = dc.Event;
                model.Event.OriginalValue = model.Event.Value;
                if (dc.Message != null)
                {
                    model.Message.Value = dc.Message;
                    model.Message.OriginalValue = model.Message.Value;
                }
                // The update contract carries a VersionNumber, so this is the only job log field
                // that the create overload does not copy.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges in the same way as the create-contract list overload, but each contract goes
        /// through the update overload, so VersionNumber is copied as well.
        /// </summary>
        public static NodeBase<JobLogModelValueNode> Transform(NodeBase<JobLogModelValueNode> list, CustomListDataContract<JobLogUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<JobLogModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, JobLogModel> modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                JobLogModel jobLogModel;
                foreach (JobLogUpdateDataContract jobLogUpdateDatacontract in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(jobLogUpdateDatacontract.InternalUID))
                    {
                        jobLogModel = SelfmonitoringModelsAdapter.Transform((JobLogModel) null, jobLogUpdateDatacontract);
                        list.AddChildNode(new JobLogModelValueNode(jobLogModel));
                        modelDictionary.Add(jobLogUpdateDatacontract.InternalUID, jobLogModel);
                    }
                    else
                    {
                        SelfmonitoringModelsAdapter.Transform(modelDictionary[jobLogUpdateDatacontract.InternalUID], jobLogUpdateDatacontract);
                    }
                }
            }
            return list;
        }

        #endregion

        #region JobReportSearchQueryQueryParametersModel
        
        /// <summary>
        /// Returns null for a null model; otherwise a new contract is built.
        /// </summary>
        public static JobReportSearchQueryQueryParametersDataContract Transform(JobReportSearchQueryQueryParametersModel model)
        {
			JobReportSearchQueryQueryParametersDataContract result = null;
            if (model != null)
            {
				result = new JobReportSearchQueryQueryParametersDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;


                // Each field is guarded twice, once for a missing wrapper and once for a wrapper
                // without a value. Either way the contract field keeps its default.
                if (model.Action != null)
                {
                    // The wrapper's Value is itself nullable here, so it is unwrapped a second
                    // time after the HasValue check.
                    if (model.Action.HasValue)
                        result.Action = model.Action.Value.Value;
                }

                if (model.StartIdx != null)
                {
                    // Unlike Action and OrderParam, the wrapper's Value is assigned directly,
                    // without a second unwrap.
                    if (model.StartIdx.HasValue)
                        result.StartIdx = model.StartIdx.Value;
                }

                if (model.EndIdx != null)
                {
                    if (model.EndIdx.HasValue)
                        result.EndIdx = model.EndIdx.Value;
                }

                if (model.OrderParam != null)
                {
                    if (model.OrderParam.HasValue)
                        result.OrderParam = model.OrderParam.Value.Value;
                }

                if (model.GetAuditFields != null)
                {
                    if (model.GetAuditFields.HasValue)
                        result.GetAuditFields = model.GetAuditFields.Value;
                }
            }
			return result;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes, so callers
		/// must check for null.
		/// </summary>
		public static CustomListDataContract<JobReportSearchQueryQueryParametersDataContract> Transform(NodeBase<JobReportSearchQueryQueryParametersModelValueNode> models)
		{
			CustomListDataContract<JobReportSearchQueryQueryParametersDataContract> result = null;
		
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<JobReportSearchQueryQueryParametersDataContract>();
				result.Items = new CustomList<JobReportSearchQueryQueryParametersDataContract>();
		
				foreach (JobReportSearchQueryQueryParametersModelValueNode model in models.ChildNodes)
				{
					// Each child's model is converted in order. A child whose Value is null adds a
					// null entry, because the single-model overload returns null for it.
					result.Items.Add(SelfmonitoringModelsAdapter.Transform(model.Value));
				}
			}
			return result;
		}
		
		/// <summary>
		/// Only fields that have a value in the contract are written. Absent ones leave the model's
		/// current values, or its defaults when the model is new.
		/// </summary>
		public static JobReportSearchQueryQueryParametersModel Transform(JobReportSearchQueryQueryParametersModel model, JobReportSearchQueryQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new JobReportSearchQueryQueryParametersModel();

                model.InternalUID = dc.InternalUID;

                if (dc.Action.HasValue)
                {
                    model.Action.Value = dc.Action;
                    model.Action.OriginalValue = model.Action.Value;
                }

                {
                    // StartIdx is read into a local long? and is subject to the same rule: the
                    // model is only written when a value is present.
                    long? startIdxValue = dc.StartIdx;
                    if (startIdxValue.HasValue)
                    {
                        model.StartIdx.Value = dc.StartIdx;
                        model.StartIdx.OriginalValue = model.StartIdx.Value;
                    }
                }

                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
			return model;
		}
		
		public static NodeBase<JobReportSearchQueryQueryParametersModelValueNode> Transform(NodeBase<JobReportSearchQueryQueryParametersModelValueNode> list, CustomListDataContract<JobReportSearchQueryQueryParametersDataContract> dcs)
		{
			// Uses the same InternalUID merge as the job log lists: a null or empty contract list
			// returns list unchanged, and each contract adds a node or refreshes an existing one.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<JobReportSearchQueryQueryParametersModelValueNode>();
		
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, JobReportSearchQueryQueryParametersModel> modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		
				JobReportSearchQueryQueryParametersModel model;
				foreach (JobReportSearchQueryQueryParametersDataContract dc in dcs.Items)
				{
					if (!modelDictionary.ContainsKey(dc.InternalUID))
					{
                        // The cast to the model type picks the model-filling overload for the null
                        // argument, which then creates the new model.
                        model = SelfmonitoringModelsAdapter.Transform((JobReportSearchQueryQueryParametersModel) null, dc);
						list.AddChildNode(new JobReportSearchQueryQueryParametersModelValueNode(model));
						modelDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// Duplicate IDs within dcs land here after their first occurrence, so
						// later contracts overwrite only the fields they carry.
						SelfmonitoringModelsAdapter.Transform(modelDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
    }
}
