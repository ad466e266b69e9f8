/*
 * Converts edited log model collections into create/update/delete contract bundles for the service
 * layer, and converts results back into model trees. Each TransformToCUDList sorts a collection's
 * nodes by Id: a missing or non-positive Id goes to NewEntities as a create contract, and any
 * other Id goes to ExistingEntities as an update contract. Removed ids are copied into
 * DeletedEntities. Each list-level Transform hands a returned bundle to
 * ModelsAdapterHelper.TransformLists. The two IExecutionPoint overloads route an interface-typed
 * model or contract to the overload for its concrete log type.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Returns null when there is nothing to send, that is when model is null, has no value and
        /// has no removed ids. For example, nodes with Ids null, 0 and 5 and RemovedIds {7, 9} give
        /// two create contracts, one update contract and DeletedEntities [7, 9].
        /// </summary>
        public static MVCRequestLogCUDListDataContract TransformToCUDList(MVCRequestLogModelValueNodeCollectionValueNode model)
        {
            // The bundle and each of its three lists are created only when first needed. A list
            // with no entries therefore stays null rather than empty, and callers must allow for
            // that.
            MVCRequestLogCUDListDataContract dc = null;

            // A null model skips all work and returns null.
            if (model != null)
            {
                // NEW and UPDATE entities.
                if (model.HasValue)
                {
                    // Each node must carry a non-null Value, because its Id is read right away.
                    // The Id check sends 0 and negative Ids down the create path as well as
                    // missing ones.
                    foreach (var node in model.Value)
                    {
                        // If Node is NEW.
                        if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
                        {
                            // Create new CUDListDataContract if null.
                            if (dc == null)
                            {
                                dc = new MVCRequestLogCUDListDataContract();
                            }

                            // Create NEW list if null.
                            if(dc.NewEntities == null)
                            {
                                // The wrapper and its Items list are created together, so both are
                                // non-null before the first entity is added.
                                dc.NewEntities = new CustomListDataContract<MVCRequestLogCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<MVCRequestLogCreateDataContract>();
                            }

                            // Add the entity.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // Create new CUDListDataContract if null.
                            if (dc == null)
                            {
                                // This repeats the lazy creation of the create path, so a
                                // collection holding only existing entities still yields a bundle.
                                dc = new MVCRequestLogCUDListDataContract();
                            }

                            // Create EXISTING list if null.
                            if (dc.ExistingEntities == null)
                            {
                                // Built only on the first existing node; later nodes reuse this
                                // list.
                                dc.ExistingEntities = new CustomListDataContract<MVCRequestLogUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<MVCRequestLogUpdateDataContract>();
                            }

                            // Add the entity.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // DELETED ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Create new CUDListDataContract if null.
                    if (dc == null)
                    {
                        // A collection with no values but with removed ids still produces a
                        // bundle, holding only DeletedEntities.
                        dc = new MVCRequestLogCUDListDataContract();
                    }

                    // Create DELETE list if null.
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Add ids.
                    foreach (var id in model.RemovedIds)
                    {
                        // Ids are copied in the order RemovedIds yields them, with no check for
                        // duplicates or values of zero or below.
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // This may be null, or a bundle where any of the three lists is null.
            return dc;
        }

        /// <summary>
        /// Passes the service's returned bundle, the current node list and a fresh empty NodeBase
        /// to the shared helper. The two Transform method groups bind to whichever overloads of
        /// this class match the delegate types the helper expects for create and update contracts.
        /// </summary>
        public static NodeBase<MVCRequestLogModelValueNode> Transform(NodeBase<MVCRequestLogModelValueNode> list, MVCRequestLogCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MVCRequestLogCUDListDataContract, MVCRequestLogCreateDataContract, MVCRequestLogUpdateDataContract, MVCRequestLogModelValueNode, MVCRequestLogModel>(
                    dc, list, new NodeBase<MVCRequestLogModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// This is the same splitting rule as the MVC request log version, applied to service
        /// operation call logs. Non-positive or missing Ids become create contracts, others become
        /// update contracts, and removed ids become deletes.
        /// </summary>
        public static ServiceOperationCallLogCUDListDataContract TransformToCUDList(ServiceOperationCallLogModelValueNodeCollectionValueNode model)
        {
            ServiceOperationCallLogCUDListDataContract dc = null;

            if (model != null)
            {
                // NEW and UPDATE entities.
                if (model.HasValue)
                {
                    // Reading node.Value.Id needs a non-null Value on every node in the
                    // collection.
                    foreach (var node in model.Value)
                    {
                        // If Node is NEW.
                        if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
                        {
                            // Create new CUDListDataContract if null.
                            if (dc == null)
                            {
                                dc = new ServiceOperationCallLogCUDListDataContract();
                            }

                            // Create NEW list if null.
                            if(dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<ServiceOperationCallLogCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<ServiceOperationCallLogCreateDataContract>();
                            }

                            // Add the entity.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // Create new CUDListDataContract if null.
                            if (dc == null)
                            {
                                dc = new ServiceOperationCallLogCUDListDataContract();
                            }

                            // Create EXISTING list if null.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<ServiceOperationCallLogUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<ServiceOperationCallLogUpdateDataContract>();
                            }

                            // Add the entity.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // DELETED ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Create new CUDListDataContract if null.
                    if (dc == null)
                    {
                        dc = new ServiceOperationCallLogCUDListDataContract();
                    }

                    // Create DELETE list if null.
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Add ids.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // This is null when the model is null, or when it has neither values nor removed ids.
            return dc;
        }

        /// <summary>
        /// Delegates to the shared list helper, as the MVC request log overload does, with the
        /// service operation call log types as generic arguments.
        /// </summary>
        public static NodeBase<ServiceOperationCallLogModelValueNode> Transform(NodeBase<ServiceOperationCallLogModelValueNode> list, ServiceOperationCallLogCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ServiceOperationCallLogCUDListDataContract, ServiceOperationCallLogCreateDataContract, ServiceOperationCallLogUpdateDataContract, ServiceOperationCallLogModelValueNode, ServiceOperationCallLogModel>(
                    dc, list, new NodeBase<ServiceOperationCallLogModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// This is the same splitting rule again for lost session logs. The result bundle is
        /// created on the first new node, existing node or removed id, whichever comes first.
        /// </summary>
        public static FenlalioLostSessionCUDListDataContract TransformToCUDList(FenlalioLostSessionModelValueNodeCollectionValueNode model)
        {
            FenlalioLostSessionCUDListDataContract dc = null;

            if (model != null)
            {
                // NEW and UPDATE entities.
                if (model.HasValue)
                {
                    // Every node's Value must be non-null for its Id to be read.
                    foreach (var node in model.Value)
                    {
                        // If Node is NEW.
                        if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
                        {
                            // Create new CUDListDataContract if null.
                            if (dc == null)
                            {
                                dc = new FenlalioLostSessionCUDListDataContract();
                            }

                            // Create NEW list if null.
                            if(dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<FenlalioLostSessionCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<FenlalioLostSessionCreateDataContract>();
                            }

                            // Add the entity.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // Create new CUDListDataContract if null.
                            if (dc == null)
                            {
                                dc = new FenlalioLostSessionCUDListDataContract();
                            }

                            // Create EXISTING list if null.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<FenlalioLostSessionUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<FenlalioLostSessionUpdateDataContract>();
                            }

                            // Add the entity.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // DELETED ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Create new CUDListDataContract if null.
                    if (dc == null)
                    {
                        dc = new FenlalioLostSessionCUDListDataContract();
                    }

                    // Create DELETE list if null.
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Add ids.
                    foreach (var id in model.RemovedIds)
                    {
                        // Removed ids are added even when the collection also held new or existing
                        // entities, so a single bundle can carry all three kinds of change.
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // This is null if nothing was new, existing or removed.
            return dc;
        }

        /// <summary>
        /// Delegates to the shared list helper with the lost session log types.
        /// </summary>
        public static NodeBase<FenlalioLostSessionModelValueNode> Transform(NodeBase<FenlalioLostSessionModelValueNode> list, FenlalioLostSessionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FenlalioLostSessionCUDListDataContract, FenlalioLostSessionCreateDataContract, FenlalioLostSessionUpdateDataContract, FenlalioLostSessionModelValueNode, FenlalioLostSessionModel>(
                    dc, list, new NodeBase<FenlalioLostSessionModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Dispatches on the contract's runtime type and casts the model to the matching model
        /// type. The model must be null or of that matching type, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static IExecutionPointModel Transform(IExecutionPointModel model, IExecutionPointDataContract dc)
        {
            // Checks run in a fixed order and only the first match is used. A contract of any
            // other type, or a null contract, leaves the model untouched.
            if (dc is StoredProcedureLogDataContract)
            {
                // The typed overload's result replaces the model reference, so the caller must use
                // the return value.
                model = Transform((StoredProcedureLogModel)model, (StoredProcedureLogDataContract)dc);
            }
            else if (dc is BTLogDataContract)
            {
                model = Transform((BTLogModel)model, (BTLogDataContract)dc);
            }
            else if (dc is ServiceOperationExecutionLogDataContract)
            {
                model = Transform((ServiceOperationExecutionLogModel)model, (ServiceOperationExecutionLogDataContract)dc);
            }
            else if (dc is ServiceOperationCallLogDataContract)
            {
                model = Transform((ServiceOperationCallLogModel)model, (ServiceOperationCallLogDataContract)dc);
            }
            else if (dc is MVCRequestLogDataContract)
            {
                model = Transform((MVCRequestLogModel)model, (MVCRequestLogDataContract)dc);
            }

            // This is the passed-in model when no branch matched, otherwise the typed overload's
            // result.
            return model;
        }
        /// <summary>
        /// Picks the contract conversion by the model's runtime type. A null model, or one of an
        /// unlisted type, matches no branch.
        /// </summary>
        public static IExecutionPointDataContract Transform(IExecutionPointModel model)
        {
            // Stays null unless one of the five type checks matches.
            IExecutionPointDataContract dc = null;

            if (model is StoredProcedureLogModel)
            {
                dc = Transform((StoredProcedureLogModel)model);
            }
            else if (model is BTLogModel)
            {
                dc = Transform((BTLogModel)model);
            }
            else if (model is ServiceOperationExecutionLogModel)
            {
                dc = Transform((ServiceOperationExecutionLogModel)model);
            }
            else if (model is ServiceOperationCallLogModel)
            {
                dc = Transform((ServiceOperationCallLogModel)model);
            }
            else if (model is MVCRequestLogModel)
            {
                dc = Transform((MVCRequestLogModel)model);
            }

            // Callers get null for a null or unrecognised model and should check for it.
            return dc;
        }
    }
}
