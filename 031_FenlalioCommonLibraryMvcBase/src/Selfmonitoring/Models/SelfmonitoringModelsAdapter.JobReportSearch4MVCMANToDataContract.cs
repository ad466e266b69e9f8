/*
 * Converts search-parameter models for job reports from the MVC layer into service data contracts,
 * either one model at a time or a node's children into a list. The list overload passes each
 * child's Value to the single-model overload, so both share one field mapping. A null model yields
 * null rather than an empty contract, and a node with no children yields null rather than an empty
 * list.
 */
using System;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CertificateValidator.Client;
using AlneDex.Archive.Client;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    public static partial class SelfmonitoringModelsAdapter
    {
		/// <summary>
		/// Each optional field is copied only when its wrapper exists and HasValue is true.
		/// Otherwise the contract keeps its own default for that field, so a filter the user left
		/// blank is not sent as a value.
		/// </summary>
		public static JobReportSearch4MVCMANQueryParametersDataContract Transform(JobReportSearch4MVCMANQueryParametersModel model)
		{
			        JobReportSearch4MVCMANQueryParametersDataContract target = null;
			
					if (model != null)
		            {
				        target = new JobReportSearch4MVCMANQueryParametersDataContract();
						
		                if (model != null)
		                {
		                    // InternalUID is copied on every call, without the HasValue test that
		                    // the other fields get.
		                    target.InternalUID = model.InternalUID;
		                }
                
						if (model.Action != null && model.Action.HasValue)
						{
							// Action, the LogEventStatus fields and OrderParam are unwrapped
							// twice, because the wrapper's Value is itself a holder whose inner
							// Value is what the contract stores.
							target.Action = model.Action.Value.Value;
						}
				        
						if (model.JobName != null && model.JobName.HasValue)
						{
							target.JobName = model.JobName.Value;
						}
				        
						if (model.HostName != null && model.HostName.HasValue)
						{
							target.HostName = model.HostName.Value;
						}
				        
						if (model.LastLogEvent != null && model.LastLogEvent.HasValue)
						{
							target.LastLogEvent = model.LastLogEvent.Value;
						}
				        
						if (model.LastLogMessage != null && model.LastLogMessage.HasValue)
						{
							target.LastLogMessage = model.LastLogMessage.Value;
						}
				        
						if (model.LastLogMessageDateFrom != null && model.LastLogMessageDateFrom.HasValue)
						{
							target.LastLogMessageDateFrom = model.LastLogMessageDateFrom.Value;
						}
				        
						if (model.LastLogMessageDateTo != null && model.LastLogMessageDateTo.HasValue)
						{
							target.LastLogMessageDateTo = model.LastLogMessageDateTo.Value;
						}
				        
						if (model.LogEventStatus != null && model.LogEventStatus.HasValue)
						{
							target.LogEventStatus = model.LogEventStatus.Value.Value;
						}
				        
						if (model.LogEventStatusRunningStart != null && model.LogEventStatusRunningStart.HasValue)
						{
							target.LogEventStatusRunningStart = model.LogEventStatusRunningStart.Value.Value;
						}
				        
						if (model.LogEventStatusRunningKeepAlive != null && model.LogEventStatusRunningKeepAlive.HasValue)
						{
							target.LogEventStatusRunningKeepAlive = model.LogEventStatusRunningKeepAlive.Value.Value;
						}
				        
						if (model.LogEventStatusRunningResume != null && model.LogEventStatusRunningResume.HasValue)
						{
							target.LogEventStatusRunningResume = model.LogEventStatusRunningResume.Value.Value;
						}
				        
						// StartIdx and EndIdx are copied as given and not compared, so a StartIdx
						// of 20 with an EndIdx of 10 reaches the contract unchanged.
						if (model.StartIdx != null && model.StartIdx.HasValue)
						{
							target.StartIdx = model.StartIdx.Value;
						}
				        
						if (model.EndIdx != null && model.EndIdx.HasValue)
						{
							target.EndIdx = model.EndIdx.Value;
						}
				        
						if (model.OrderParam != null && model.OrderParam.HasValue)
						{
							target.OrderParam = model.OrderParam.Value.Value;
						}
				        if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
						{
							target.AllWords2Search = model.AllWords2Search.Value;
						}
					}
	          
			return target;
		}

		public static CustomListDataContract<JobReportSearch4MVCMANQueryParametersDataContract> Transform(NodeBase<JobReportSearch4MVCMANQueryParametersModelValueNode> models)
		{
			CustomListDataContract<JobReportSearch4MVCMANQueryParametersDataContract> results = null;

			// Testing HasChildNodes makes a childless node return null instead of an empty list,
			// so callers must handle null for both a missing node and an empty one.
			if (models != null && models.HasChildNodes)
			{
				results = new CustomListDataContract<JobReportSearch4MVCMANQueryParametersDataContract>();
				results.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JobReportSearch4MVCMANQueryParametersDataContract>();

				// Only direct children are visited, and grandchildren are not walked. A child
				// whose Value is null gets null back from Transform, and that result is passed to
				// Add.
				foreach (JobReportSearch4MVCMANQueryParametersModelValueNode model in models.ChildNodes)
				{
					results.Items.Add(Transform(model.Value));
				}
			}

			return results;
		}
    }
}
