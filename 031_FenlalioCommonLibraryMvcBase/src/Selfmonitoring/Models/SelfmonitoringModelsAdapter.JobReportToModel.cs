/*
 * Copies three kinds of job report service contracts (full, update and management console) into
 * JobReportModel objects, and merges lists of them into a NodeBase of value nodes keyed by
 * InternalUID. Each single-item Transform writes every copied field to both Value and
 * OriginalValue, so a freshly filled field shows no difference between current and original value.
 * The list overloads reuse the matching single-item overload, either on a model already in the
 * tree or on a new one appended as a child. The overloads differ only in the audit and version
 * steps.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models {
    using System.Linq;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;


    using ServiceDataContracts = Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

    public static partial class SelfmonitoringModelsAdapter {

		/// <summary>
		/// Returns the given model untouched (possibly null) when dc is null, and otherwise fills
		/// the given model or a new one and returns it.
		/// </summary>
		public static JobReportModel Transform(JobReportModel model, ServiceDataContracts::JobReportDataContract dc) {
			if (dc == null) {
				return model;
			}
			if (model == null) {
				model = new JobReportModel(); 
			}
			
			model.InternalUID = dc.InternalUID;
			
	
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;

			model.JobName.Value = dc.JobName;
			model.JobName.OriginalValue = model.JobName.Value;

			model.HostName.Value = dc.HostName;
			model.HostName.OriginalValue = model.HostName.Value;

			model.LastLogDateTime.Value = dc.LastLogDateTime;
			model.LastLogDateTime.OriginalValue = model.LastLogDateTime.Value;

			model.LastLogEvent.Value = dc.LastLogEvent;
			model.LastLogEvent.OriginalValue = model.LastLogEvent.Value;

			// A null message leaves whatever value an existing model already had, so a reused
			// model can keep an older message instead of being cleared.
			if (dc.LastLogMessage != null) {
				model.LastLogMessage.Value = dc.LastLogMessage;
				model.LastLogMessage.OriginalValue = model.LastLogMessage.Value;
			}

			model.LogEntriesCount.Value = dc.LogEntriesCount;
			model.LogEntriesCount.OriginalValue = model.LogEntriesCount.Value;


			// Of the three single-item overloads, only this one fills audit data.
			ModelAdapterHelper.FillModelAudit(model, dc);
			return model;
		}

		/// <summary>
		/// When dcs is null or empty, returns list as given (possibly null), and HasMoreChildNodes
		/// is not touched.
		/// </summary>
		public static NodeBase<JobReportModelValueNode> Transform(NodeBase<JobReportModelValueNode> list, CustomListDataContract<ServiceDataContracts::JobReportDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<JobReportModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the current children by InternalUID. ToDictionary throws if two existing
				// children share the same InternalUID.
				IDictionary<System.Guid, JobReportModel> existingModels =
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				JobReportModel newModel;
				foreach(ServiceDataContracts::JobReportDataContract dc in dcs.Items) {
					// Example: children hold A and dcs holds A, B and B again. A is refilled in
					// place, the first B is appended, and the second B finds the new entry and
					// refills it rather than adding a duplicate node.
					if (!existingModels.ContainsKey(dc.InternalUID)) {
						newModel = Transform(null, dc);
						list.AddChildNode(new JobReportModelValueNode(newModel));
						existingModels.Add(dc.InternalUID, newModel);
					}
					else {
						Transform(existingModels[dc.InternalUID], dc);
					}
				}				
			}

			return list;
		}

		/// <summary>
		/// Same steps as the full-contract overload, except that VersionNumber is also copied and
		/// no audit data is filled.
		/// </summary>
		public static JobReportModel Transform(JobReportModel model, ServiceDataContracts::JobReportUpdateDataContract dc) {
			if (dc == null) {
				return model;
			}
			if (model == null) {
				model = new JobReportModel(); 
			}
			
			model.InternalUID = dc.InternalUID;
			
	
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;

			model.JobName.Value = dc.JobName;
			model.JobName.OriginalValue = model.JobName.Value;

			model.HostName.Value = dc.HostName;
			model.HostName.OriginalValue = model.HostName.Value;

			model.LastLogDateTime.Value = dc.LastLogDateTime;
			model.LastLogDateTime.OriginalValue = model.LastLogDateTime.Value;

			model.LastLogEvent.Value = dc.LastLogEvent;
			model.LastLogEvent.OriginalValue = model.LastLogEvent.Value;

			if (dc.LastLogMessage != null) {
				model.LastLogMessage.Value = dc.LastLogMessage;
				model.LastLogMessage.OriginalValue = model.LastLogMessage.Value;
			}

			model.LogEntriesCount.Value = dc.LogEntriesCount;
			model.LogEntriesCount.OriginalValue = model.LogEntriesCount.Value;


			// VersionNumber is copied only by this overload.
			model.VersionNumber.Value = dc.VersionNumber;
			model.VersionNumber.OriginalValue = model.VersionNumber.Value;

			return model;
		}

		/// <summary>
		/// Merges the same way as the full-contract list overload, but each item goes through the
		/// update-contract overload.
		/// </summary>
		public static NodeBase<JobReportModelValueNode> Transform(NodeBase<JobReportModelValueNode> list, CustomListDataContract<ServiceDataContracts::JobReportUpdateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<JobReportModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				IDictionary<System.Guid, JobReportModel> existingModels =
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				JobReportModel newModel;
				foreach(ServiceDataContracts::JobReportUpdateDataContract dc in dcs.Items) {
					if (!existingModels.ContainsKey(dc.InternalUID)) {
						newModel = Transform(null, dc);
						list.AddChildNode(new JobReportModelValueNode(newModel));
						existingModels.Add(dc.InternalUID, newModel);
					}
					else {
						Transform(existingModels[dc.InternalUID], dc);
					}
				}				
			}

			return list;
		}


		/// <summary>
		/// Copies the same fields as the full-contract overload, without audit data or
		/// VersionNumber.
		/// </summary>
		public static JobReportModel Transform(JobReportModel model, ServiceDataContracts::JobReportManagementConsoleDataContract dc) {
			if (dc == null) {
				return model;
			}
			if (model == null) {
				model = new JobReportModel(); 
			}
			
			model.InternalUID = dc.InternalUID;
			
	
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;

			model.JobName.Value = dc.JobName;
			model.JobName.OriginalValue = model.JobName.Value;

			model.HostName.Value = dc.HostName;
			model.HostName.OriginalValue = model.HostName.Value;

			model.LastLogDateTime.Value = dc.LastLogDateTime;
			model.LastLogDateTime.OriginalValue = model.LastLogDateTime.Value;

			model.LastLogEvent.Value = dc.LastLogEvent;
			model.LastLogEvent.OriginalValue = model.LastLogEvent.Value;

			if (dc.LastLogMessage != null) {
				model.LastLogMessage.Value = dc.LastLogMessage;
				model.LastLogMessage.OriginalValue = model.LastLogMessage.Value;
			}

			model.LogEntriesCount.Value = dc.LogEntriesCount;
			model.LogEntriesCount.OriginalValue = model.LogEntriesCount.Value;


			return model;
		}

		/// <summary>
		/// Merges the same way as the other list overloads, but each item goes through the
		/// management-console overload.
		/// </summary>
		public static NodeBase<JobReportModelValueNode> Transform(NodeBase<JobReportModelValueNode> list, CustomListDataContract<ServiceDataContracts::JobReportManagementConsoleDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<JobReportModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				IDictionary<System.Guid, JobReportModel> existingModels =
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				JobReportModel newModel;
				foreach(ServiceDataContracts::JobReportManagementConsoleDataContract dc in dcs.Items) {
					if (!existingModels.ContainsKey(dc.InternalUID)) {
						newModel = Transform(null, dc);
						list.AddChildNode(new JobReportModelValueNode(newModel));
						existingModels.Add(dc.InternalUID, newModel);
					}
					else {
						Transform(existingModels[dc.InternalUID], dc);
					}
				}				
			}

			return list;
		}

    }
}
