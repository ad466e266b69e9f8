/*
 * Converts job log data between the MVC-side JobLogModel and the service data contracts. Each
 * model field is a wrapper object holding a Value and an OriginalValue. Going out,
 * TransformToCreate and TransformToUpdate copy InternalUID and each other field whose wrapper
 * reports HasValue into a new contract, and their list overloads walk the child nodes of a
 * NodeBase tree. Coming in, the Transform overloads fill a model from a full or dashboard contract
 * and set each OriginalValue to the new Value. The list Transform overloads merge contracts into
 * an existing tree, matching entries by InternalUID so a repeated load refreshes models instead of
 * adding duplicates.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

    public static partial class SelfmonitoringModelsAdapter
    {



        /// <summary>
        /// Transform JobLogModel to JobLogCreateDataContract
        /// </summary>
        /// <returns>JobLogCreateDataContract</returns>
            
        public static JobLogCreateDataContract TransformToCreate(JobLogModel model)
        {
            // Stays null when model is null, so callers get no contract rather than an empty one.
            JobLogCreateDataContract dc = null;
            if (model != null)
            {
            	 dc = new JobLogCreateDataContract();
                
                if(model != null)
                    {
   					dc.InternalUID = model.InternalUID;                   
                    }
                
                
            // A field whose wrapper has no value is skipped, so the new contract keeps whatever it
            // was constructed with for that member.
            if (model.JobName != null && model.JobName.HasValue)
                    {
                        dc.JobName = model.JobName.Value;
                    }
                
                
            if (model.HostName != null && model.HostName.HasValue)
                    {
                        dc.HostName = model.HostName.Value;
                    }
                
                
            if (model.JobDateTime != null && model.JobDateTime.HasValue)
                    {
                        // The first Value reads the wrapper's content and the second unwraps the
                        // underlying value it holds; the wrapper's HasValue check is what gates
                        // this read.
                        dc.JobDateTime = model.JobDateTime.Value.Value;
                    }
                
                
            if (model.Event != null && model.Event.HasValue)
                    {
                        dc.Event = model.Event.Value.Value;
                    }
                
                
            if (model.Message != null && model.Message.HasValue)
                    {
                        dc.Message = model.Message.Value;
                    }
                
                
            // Id is sent on create as well, but only when the model's Id wrapper holds a value.
            if (model.Id != null && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }
                
                
            }
            return dc;
        }

        /// <summary>
        /// Transform list of JobLogModel to list of JobLogCreateDataContract
        /// </summary>
        /// <returns>CustomListDataContract<JobLogCreateDataContract></returns>

        public static CustomListDataContract<JobLogCreateDataContract> TransformToCreate(NodeBase<JobLogModelValueNode> models)
        {
            // Stays null, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<JobLogCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<JobLogCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JobLogCreateDataContract>();
                foreach (JobLogModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through the single-model overload, so a child whose value is
                    // null adds a null entry to Items.
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }



        /// <summary>
        /// Transform JobLogModel to JobLogUpdateDataContract
        /// </summary>
        /// <returns>JobLogUpdateDataContract</returns>
            
        public static JobLogUpdateDataContract TransformToUpdate(JobLogModel model)
        {
            JobLogUpdateDataContract dc = null;
            if (model != null)
            {
            	 dc = new JobLogUpdateDataContract();
                
                if(model != null)
                    {
   					dc.InternalUID = model.InternalUID;                   
                    }
                
                
            if (model.JobName != null && model.JobName.HasValue)
                    {
                        dc.JobName = model.JobName.Value;
                    }
                
                
            if (model.HostName != null && model.HostName.HasValue)
                    {
                        dc.HostName = model.HostName.Value;
                    }
                
                
            if (model.JobDateTime != null && model.JobDateTime.HasValue)
                    {
                        dc.JobDateTime = model.JobDateTime.Value.Value;
                    }
                
                
            if (model.Event != null && model.Event.HasValue)
                    {
                        dc.Event = model.Event.Value.Value;
                    }
                
                
            if (model.Message != null && model.Message.HasValue)
                    {
                        dc.Message = model.Message.Value;
                    }
                
                
            if (model.Id != null && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }
                
                
            // Unlike the create contract, the update contract also carries VersionNumber, copied
            // only when the model holds one.
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    {
                        dc.VersionNumber = model.VersionNumber.Value.Value;
                    }
                
                
            }
            return dc;
        }

        /// <summary>
        /// Transform list of JobLogModel to list of JobLogUpdateDataContract
        /// </summary>
        /// <returns>CustomListDataContract<JobLogUpdateDataContract></returns>

        public static CustomListDataContract<JobLogUpdateDataContract> TransformToUpdate(NodeBase<JobLogModelValueNode> models)
        {
            // Same rule as the create list: null is returned for a missing or childless tree.
            CustomListDataContract<JobLogUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<JobLogUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JobLogUpdateDataContract>();
                foreach (JobLogModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform JobLogDataContract to JobLogModel
        /// </summary>
        /// <returns>JobLogModel</returns>
        public static JobLogModel Transform(JobLogModel model, JobLogDataContract dc)
		{
			// With a null dc the model is returned exactly as passed in, which may itself be null.
			if(dc != null)
			{
				// When an existing model is passed it is updated in place and that same instance
				// is returned.
				if(model == null) model = new JobLogModel();
				
				model.InternalUID = dc.InternalUID;
											
				// Setting OriginalValue straight after Value leaves each loaded field with its
				// value and original value equal.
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
									
                // Message is overwritten only when the contract has one, so a null message leaves
                // the model's earlier message in place.
                if(dc.Message != null)
                {
                model.Message.Value = dc.Message;
				model.Message.OriginalValue = model.Message.Value;
                }									
  				// Audit data is copied from the contract by the shared helper; the dashboard
  				// overload below does not take this step.
  				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

        /// <summary>
        /// Transform list of JobLogDataContracts to list of JobLogModels
        /// </summary>
        /// <returns>NodeBase<JobLogModelValueNode></returns>
        public static NodeBase<JobLogModelValueNode> Transform(NodeBase<JobLogModelValueNode> list, CustomListDataContract<JobLogDataContract> dcs)
        {
            // With null or empty dcs the list is returned unchanged, possibly null, and
            // HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)list = new NodeBase<JobLogModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current child models by InternalUID; ToDictionary throws if two
                // children already share an InternalUID.
                var existingModelsList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                JobLogModel model;
                foreach (JobLogDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and dcs holds A and B, so A is refreshed in place
                    // and B is appended as a new node.
                    if (!existingModelsList.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new JobLogModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in this batch updates it instead of adding another
                        // node.
                        existingModelsList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The result is discarded because the existing model is modified in place.
                        Transform(existingModelsList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }



        /// <summary>
        /// Transform JobLogDashBoardDataContract to JobLogModel
        /// </summary>
        /// <returns>JobLogModel</returns>
        public static JobLogModel Transform(JobLogModel model, JobLogDashBoardDataContract dc)
		{
			// This overload sets no HostName and fills no audit data, so an existing model keeps
			// its previous HostName and audit values.
			if(dc != null)
			{
				if(model == null) model = new JobLogModel();
				
				model.InternalUID = dc.InternalUID;
											
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
									
				model.JobName.Value = dc.JobName;
				model.JobName.OriginalValue = model.JobName.Value;
									
				model.JobDateTime.Value = dc.JobDateTime;
				model.JobDateTime.OriginalValue = model.JobDateTime.Value;
									
				model.Event.Value = dc.Event;
				model.Event.OriginalValue = model.Event.Value;
									
                // As in the full overload, a null Message keeps the model's earlier message.
                if(dc.Message != null)
                {
                model.Message.Value = dc.Message;
				model.Message.OriginalValue = model.Message.Value;
                }									
  			}
			return model;
		}

        /// <summary>
        /// Transform list of JobLogDashBoardDataContracts to list of JobLogModels
        /// </summary>
        /// <returns>NodeBase<JobLogModelValueNode></returns>
        public static NodeBase<JobLogModelValueNode> Transform(NodeBase<JobLogModelValueNode> list, CustomListDataContract<JobLogDashBoardDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)list = new NodeBase<JobLogModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Merges by InternalUID exactly as the full-contract list overload does;
                // duplicates already in the tree make ToDictionary throw.
                var existingModelsList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                JobLogModel model;
                foreach (JobLogDashBoardDataContract dc in dcs.Items)
                {
                    if (!existingModelsList.ContainsKey(dc.InternalUID))
                    {
                        // Overload resolution picks the dashboard Transform here because dc is
                        // typed as a dashboard contract.
                        model = Transform(null, dc);
                        list.AddChildNode(new JobLogModelValueNode(model));
                        existingModelsList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Refreshes the matched model in place; HostName and audit data on it stay
                        // as they were.
                        Transform(existingModelsList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		}
    }
