/*
 * Converts edited node collections for three log kinds into create, update and delete list
 * contracts, and applies such contracts back onto node trees, using the same logic for each kind.
 * Each TransformToCUDList walks the node values. An entry with a positive Id goes to
 * ExistingEntities through TransformToUpdate, any other entry goes to NewEntities through
 * TransformToCreate, and RemovedIds are then copied into DeletedEntities. The contract and each of
 * its lists are built only when their first entry appears, so a caller gets null when there is
 * nothing to send. Each list Transform passes a contract and a node to
 * ModelsAdapterHelper.TransformLists together with the per-item Transform overloads.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	public static partial class  LoggingModelsAdapter
	{

		

		/// <summary>
		/// Returns null when model is null, or when it has no value and no removed ids; in a
		/// non-null result, any list that received no entries stays null.
		/// </summary>
		public static BTLogCUDListDataContract TransformToCUDList(BTLogModelValueNodeCollectionValueNode model)		
		{
          BTLogCUDListDataContract c=null;

		  if (model != null)
			{
			
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
                        // A positive Id marks a stored entity, so an Id of 7 goes to the update
                        // list, while a null Id, 0 or -3 falls through to the create branch below.
                        if (item.Value.Id.HasValue
                            && !(item.Value.Id.Value <= 0))
                        {
                            if (c == null)
                            {
                                c = new BTLogCUDListDataContract();
                            }
                            if (c.ExistingEntities == null)
                            {
                                c.ExistingEntities = new CustomListDataContract<BTLogUpdateDataContract>();
                                // Items is set together with the wrapper because Add is called on
                                // the wrapper right after; both are built once per call, on first
                                // use.
                                c.ExistingEntities.Items = new CustomList<BTLogUpdateDataContract>();
                            }
                            c.ExistingEntities.Add(TransformToUpdate(item.Value));
                            // continue stops an existing entity from also being added as new.
                            continue;
                        }
                        
                        if (c == null)
						{
							c = new  BTLogCUDListDataContract();
						}
						if (c.NewEntities == null)
						{
							c.NewEntities = new CustomListDataContract<BTLogCreateDataContract>();
							c.NewEntities.Items = new CustomList<BTLogCreateDataContract>();
						}

                        
                        // The result of TransformToCreate is cast to the create contract type, so
                        // a result of another reference type throws InvalidCastException here.
                        c.NewEntities.Add((BTLogCreateDataContract)TransformToCreate(item.Value));
					}
				}


				// Deletions are handled after the loop and do not depend on HasValue, so a model
				// holding only removed ids still yields a contract with just DeletedEntities.
				if (model.RemovedIds != null
					&& model.RemovedIds.Count > 0)
				{
					if (c == null)
					{
						c=new BTLogCUDListDataContract();
					}
					if (c.DeletedEntities == null)
					{
						c.DeletedEntities =new CustomListDataContract<long>();
						c.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (var item in model.RemovedIds)
					{
						// Ids are copied as given and in order, with no check for duplicates or
						// for ids also present in ExistingEntities.
						c.DeletedEntities.Add(item);
					}
				}

			}
			return c;
		}
  

		/// <summary>
		/// Passes the contract, the existing node and a fresh empty NodeBase, plus two method
		/// groups that the compiler resolves to the Transform overloads matching the delegate types
		/// TransformLists expects; the result is whatever TransformLists returns.
		/// </summary>
		public static NodeBase<BTLogModelValueNode> Transform(NodeBase<BTLogModelValueNode> list , BTLogCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<BTLogCUDListDataContract, BTLogCreateDataContract, BTLogUpdateDataContract, BTLogModelValueNode, BTLogModel> (
				dc, list
				, new NodeBase<BTLogModelValueNode>()
				,Transform,
				Transform
				);
		}
  
  


		/// <summary>
		/// Uses the same split as the BTLog version: a positive Id goes to update, anything else to
		/// create, removed ids to delete, and the result is null when nothing was collected.
		/// </summary>
		public static ServiceOperationExecutionLogCUDListDataContract TransformToCUDList(ServiceOperationExecutionLogModelValueNodeCollectionValueNode model)		
		{
          ServiceOperationExecutionLogCUDListDataContract c=null;

		  if (model != null)
			{
			
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
                        // An Id of 12 lands in ExistingEntities; a missing Id, or one of 0 or
                        // less, is treated as a row not yet stored.
                        if (item.Value.Id.HasValue
                            && !(item.Value.Id.Value <= 0))
                        {
                            if (c == null)
                            {
                                c = new ServiceOperationExecutionLogCUDListDataContract();
                            }
                            if (c.ExistingEntities == null)
                            {
                                c.ExistingEntities = new CustomListDataContract<ServiceOperationExecutionLogUpdateDataContract>();
                                c.ExistingEntities.Items = new CustomList<ServiceOperationExecutionLogUpdateDataContract>();
                            }
                            c.ExistingEntities.Add(TransformToUpdate(item.Value));
                            continue;
                        }
                        
                        if (c == null)
						{
							c = new  ServiceOperationExecutionLogCUDListDataContract();
						}
						if (c.NewEntities == null)
						{
							c.NewEntities = new CustomListDataContract<ServiceOperationExecutionLogCreateDataContract>();
							c.NewEntities.Items = new CustomList<ServiceOperationExecutionLogCreateDataContract>();
						}

                        
                        // The cast to the execution log create contract throws if
                        // TransformToCreate returns another type.
                        c.NewEntities.Add((ServiceOperationExecutionLogCreateDataContract)TransformToCreate(item.Value));
					}
				}


				if (model.RemovedIds != null
					&& model.RemovedIds.Count > 0)
				{
					if (c == null)
					{
						c=new ServiceOperationExecutionLogCUDListDataContract();
					}
					if (c.DeletedEntities == null)
					{
						c.DeletedEntities =new CustomListDataContract<long>();
						c.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (var item in model.RemovedIds)
					{
						c.DeletedEntities.Add(item);
					}
				}

			}
			return c;
		}
  

		/// <summary>
		/// Hands the execution log contract and node to the shared list helper with the per-item
		/// Transform overloads for this log type.
		/// </summary>
		public static NodeBase<ServiceOperationExecutionLogModelValueNode> Transform(NodeBase<ServiceOperationExecutionLogModelValueNode> list , ServiceOperationExecutionLogCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<ServiceOperationExecutionLogCUDListDataContract, ServiceOperationExecutionLogCreateDataContract, ServiceOperationExecutionLogUpdateDataContract, ServiceOperationExecutionLogModelValueNode, ServiceOperationExecutionLogModel> (
				dc, list
				, new NodeBase<ServiceOperationExecutionLogModelValueNode>()
				,Transform,
				Transform
				);
		}
  
  


		/// <summary>
		/// Repeats the create, update and delete split for NIELog nodes and returns null when the
		/// model is null or contributes nothing.
		/// </summary>
		public static NIELogCUDListDataContract TransformToCUDList(NIELogModelValueNodeCollectionValueNode model)		
		{
          NIELogCUDListDataContract c=null;

		  if (model != null)
			{
			
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
                        if (item.Value.Id.HasValue
                            && !(item.Value.Id.Value <= 0))
                        {
                            if (c == null)
                            {
                                c = new NIELogCUDListDataContract();
                            }
                            if (c.ExistingEntities == null)
                            {
                                c.ExistingEntities = new CustomListDataContract<NIELogUpdateDataContract>();
                                c.ExistingEntities.Items = new CustomList<NIELogUpdateDataContract>();
                            }
                            c.ExistingEntities.Add(TransformToUpdate(item.Value));
                            continue;
                        }
                        
                        if (c == null)
						{
							c = new  NIELogCUDListDataContract();
						}
						if (c.NewEntities == null)
						{
							c.NewEntities = new CustomListDataContract<NIELogCreateDataContract>();
							c.NewEntities.Items = new CustomList<NIELogCreateDataContract>();
						}

                        
                        c.NewEntities.Add((NIELogCreateDataContract)TransformToCreate(item.Value));
					}
				}


				// A non-empty RemovedIds is enough on its own to create the contract.
				if (model.RemovedIds != null
					&& model.RemovedIds.Count > 0)
				{
					if (c == null)
					{
						c=new NIELogCUDListDataContract();
					}
					if (c.DeletedEntities == null)
					{
						c.DeletedEntities =new CustomListDataContract<long>();
						c.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (var item in model.RemovedIds)
					{
						c.DeletedEntities.Add(item);
					}
				}

			}
			return c;
		}
  

		/// <summary>
		/// Mirrors the other two list Transform methods for NIELog nodes.
		/// </summary>
		public static NodeBase<NIELogModelValueNode> Transform(NodeBase<NIELogModelValueNode> list , NIELogCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<NIELogCUDListDataContract, NIELogCreateDataContract, NIELogUpdateDataContract, NIELogModelValueNode, NIELogModel> (
				dc, list
				, new NodeBase<NIELogModelValueNode>()
				,Transform,
				Transform
				);
		}
  
  

	}
}
