using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    public static partial class SelfmonitoringModelsAdapter
    {



               /// <summary>
                /// Converts DC to Model and initializes all properties
                /// </summary>
                /// <param name="model">Model whose properties should be set</param>
                /// <param name="dc">DataContract whose properties should be read</param>
                /// <returns>Model with set properties</returns>
				public static JobReportModel Transform(JobReportModel model, Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportCreateDataContract dc)
				{
				   // A null contract returns the model unchanged, which is null when none was
				   // passed in.
				   if(dc != null)
				   {
					   if(model == null)
					   {
						   model = new JobReportModel();
					   }
					   model.InternalUID=dc.InternalUID;
									model.Id.Value=dc.Id;
										// Copying each value into OriginalValue marks the freshly
										// loaded state as unchanged for change tracking; a later
										// edit is detected against this snapshot.
										model.Id.OriginalValue = model.Id.Value;
										model.JobName.Value=dc.JobName;
										model.JobName.OriginalValue = model.JobName.Value;
										model.HostName.Value=dc.HostName;
										model.HostName.OriginalValue = model.HostName.Value;
										model.LastLogDateTime.Value=dc.LastLogDateTime;
										model.LastLogDateTime.OriginalValue = model.LastLogDateTime.Value;
										model.LastLogEvent.Value=dc.LastLogEvent;
										model.LastLogEvent.OriginalValue = model.LastLogEvent.Value;
										// A null message leaves any earlier message and its
										// original value in place instead of clearing them, unlike
										// the other fields which are always overwritten.
										if(dc.LastLogMessage != null)
										{
											model.LastLogMessage.Value=dc.LastLogMessage;
											model.LastLogMessage.OriginalValue = model.LastLogMessage.Value;
										}
										model.LogEntriesCount.Value=dc.LogEntriesCount;
										model.LogEntriesCount.OriginalValue = model.LogEntriesCount.Value;
								  }
									return model;
				}


				/// <summary>
                /// Converts list of dataContracts into a Node structure
                /// </summary>
                /// <param name="list">node into which the list of nodes will be added</param>
                /// <param name="dcs">list of data contracts</param>
                /// <returns>Node structure (tree) based on the data contract list</returns>
				public static NodeBase<JobReportModelValueNode> Transform(NodeBase<JobReportModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportCreateDataContract> dcs)
				{
					// A null or empty contract list leaves the tree untouched and returns it as
					// passed, which may be null.
					if(dcs != null && dcs.Count > 0)
					{
						if(list == null)
						{
							 list = new NodeBase<JobReportModelValueNode>();
						}
						
						// Paging flag comes from the service response; it is set even when every
						// incoming item already exists in the tree.
						list.HasMoreChildNodes = dcs.HasMoreEntities;
			
						// The dictionary is keyed by InternalUID, so two existing child nodes
						// sharing one InternalUID make ToDictionary throw before any merge
						// happens; each node's Value must be non-null.
						var dicList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
	
						JobReportModel item;
						foreach (var dc in dcs.Items)
						{
							// Items whose InternalUID is already present are updated in place on
							// the existing model, so the tree keeps one node per identifier and
							// node order stays the order of first arrival.
							if (!dicList.ContainsKey(dc.InternalUID))
							{
								item = Transform(null,dc);
								list.AddChildNode(new JobReportModelValueNode(item));
								// Registering the new item keeps a later duplicate InternalUID
								// within the same batch from adding a second node; it updates this
								// one instead.
								dicList.Add(dc.InternalUID, item);
							}
							else
							{
								// The returned model is not needed because the existing instance
								// is mutated and is already attached to its node.
								Transform(dicList[dc.InternalUID], dc);
							}
						}	              
					}
					return list;
				}



			    /// <summary>
                /// Translates JobLogSearchQueryQueryParametersModel for the service use converting to JobLogSearchQueryQueryParametersDataContract
                /// </summary>
                /// <param name="model">Model</param>
                /// <returns>DataContract</returns>

				public static Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogSearchQueryQueryParametersDataContract Transform(JobLogSearchQueryQueryParametersModel model)
				{
					Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogSearchQueryQueryParametersDataContract retValue = null;
					if (model != null)
					{
						retValue = new Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogSearchQueryQueryParametersDataContract();
						if (model != null)
						{
							retValue.InternalUID = model.InternalUID;
						}
						// Only parameters that carry a value are copied, so unset model fields
						// leave the contract properties at their defaults.
						if (model.StartIdx != null && model.StartIdx.HasValue)
						{
							retValue.StartIdx = model.StartIdx.Value;
						}
						if (model.EndIdx != null && model.EndIdx.HasValue)
						{
							retValue.EndIdx = model.EndIdx.Value;
						}
						if (model.OrderParam != null && model.OrderParam.HasValue)
						{
							// OrderParam holds a nullable inside the tracked wrapper, hence the
							// double Value to reach the underlying value.
							retValue.OrderParam = model.OrderParam.Value.Value;
						}
						if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
						{
							retValue.GetAuditFields = model.GetAuditFields.Value;
						}
					}
					return retValue;
				}

				/// <summary>
                /// Transfers the data from NodeBase&lt;JobLogSearchQueryQueryParametersModelValueNode&gt; to CustomListDataContract&lt;JobLogSearchQueryQueryParametersDataContract&gt;.
                /// CustomListDataContract datacontract is used in the service request as it also needs info about the number of all entities,
                /// as it is doing server side paging.
                /// TotalCount and HasMoreEntities properties has to be filled manually, as this values are not going with the request.
                /// </summary>
                /// <param name="models">NodeBase that will be translated into CustomListDataContract</param>
                /// <returns>CustomListDataContract</returns>
				public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogSearchQueryQueryParametersDataContract> Transform(NodeBase<JobLogSearchQueryQueryParametersModelValueNode> models)
				{
					Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogSearchQueryQueryParametersDataContract> retValue = null;
					// Returns null rather than an empty list when there are no child nodes, so
					// callers must handle a null request list.
					if (models != null && models.HasChildNodes)
					{
						retValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogSearchQueryQueryParametersDataContract>();
						retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogSearchQueryQueryParametersDataContract>();
						foreach (JobLogSearchQueryQueryParametersModelValueNode item in models.ChildNodes)
						{
							// Each child converts independently; a child with a null Value yields
							// a null entry in the list.
							retValue.Items.Add(Transform(item.Value));
						}
					}
					return retValue;
				}



                /// <summary>
                /// Converts DataContract into Model
                /// </summary>
                /// <param name="model">Model whose properties should be set</param>
                /// <param name="dc">DataContract that properties that should be read</param>
                /// <returns>Model with initialized properties</returns>
                public static JobLogSearchQueryQueryParametersModel Transform(JobLogSearchQueryQueryParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogSearchQueryQueryParametersDataContract dc)
                {
                    if(dc != null)
                    {
                        if(model == null)
                        {
                            model = new JobLogSearchQueryQueryParametersModel();
                        }
                        model.InternalUID = dc.InternalUID;
						// Null contract values are skipped so they do not overwrite values already
						// set on a reused model; both Value and OriginalValue keep their previous
						// state.
						if(dc.StartIdx != null) 
						{
							model.StartIdx.Value = dc.StartIdx;
							model.StartIdx.OriginalValue = model.StartIdx.Value;
						}

						if(dc.EndIdx != null) 
						{
							model.EndIdx.Value = dc.EndIdx;
							model.EndIdx.OriginalValue = model.EndIdx.Value;
						}
						if(dc.OrderParam != null) 
						{
							model.OrderParam.Value = dc.OrderParam;
							model.OrderParam.OriginalValue = model.OrderParam.Value;
						}

						if(dc.GetAuditFields != null) 
						{
							model.GetAuditFields.Value = dc.GetAuditFields;
							model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
						}
                    }
                    return model;
                }


                /// <summary>
                /// Converts CustomListDataContract&lt;JobLogSearchQueryQueryParametersDataContract&gt; into a NodeBase structure
                /// Used for Entity Retrieval service call receive
                /// </summary>
                /// <param name="list">node into which the list of nodes will be added</param>
                /// <param name="dcs">customListDataContract of data contracts</param>
                /// <returns>NodeBase (tree) based on the data contract list</returns>
				public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobLogSearchQueryQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobLogSearchQueryQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobLogSearchQueryQueryParametersDataContract> dcs)
				{
					if(dcs != null && dcs.Count > 0)
					{
						if(list == null)
						{
							 list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobLogSearchQueryQueryParametersModelValueNode>();
						}
						
						list.HasMoreChildNodes = dcs.HasMoreEntities;
			
						// Same merge rule as the job report tree: InternalUID must be unique among
						// existing nodes or the dictionary construction throws.
						var dicList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
	
						JobLogSearchQueryQueryParametersModel item;
						foreach (var dc in dcs.Items)
						{
							// New identifiers add a node and are registered at once, so repeats
							// later in the same batch update that node rather than duplicating it.
							if (!dicList.ContainsKey(dc.InternalUID))
							{
								item = Transform(null,dc);
								list.AddChildNode(new JobLogSearchQueryQueryParametersModelValueNode(item));
								dicList.Add(dc.InternalUID, item);
							}
							else
							{
								Transform(dicList[dc.InternalUID], dc);
							}
						}	              
					}
					return list;
				}
    }
}
