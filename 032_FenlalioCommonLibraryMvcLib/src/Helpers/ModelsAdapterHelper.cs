/*
 * Rebuilds a node list from a contract that separates new entities from existing ones, reusing
 * nodes from a previous list when their InternalUID matches. Each transform method indexes the old
 * list by InternalUID, then fetches or creates a node for each incoming entity, appends it to the
 * target list and passes its model to a caller-supplied transformer. Old nodes with no matching
 * entity are left out of the result. The ExternalIntegration variants follow the same flow for the
 * external-integration contract types.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class ModelsAdapterHelper
    {
        /// <summary>
        /// Nodes created here are not added to the dictionary, so two incoming entities that share
        /// an InternalUID absent from the old list get two separate nodes.
        /// </summary>
        private static T FindOrReturnNewNode<T, R>(Dictionary<Guid, T> list, EntityDataContract dc) where T : IValueNode<R>, new() where R : MVCEntityModelBase, new()
        {
            T node;

            if (!list.TryGetValue(dc.InternalUID, out node))
            {
                node = new T() { Value = new R() };
            }

            return node;
        }

        /// <summary>
        /// Same lookup as FindOrReturnNewNode, keyed on the external-integration contract's
        /// InternalUID.
        /// </summary>
        private static T FindOrReturnNewNodeExternalIntegration<T, R>(Dictionary<Guid, T> list, EntityExternalIntegrationDataContract dc) where T : IValueNode<R>, new() where R : MVCEntityModelBase, new()
        {
            T node;

            if (!list.TryGetValue(dc.InternalUID, out node))
            {
                node = new T() { Value = new R() };
            }

            return node;
        }

        public static NodeBase<N> TransformLists<T, C, U, N, M>(T dc, NodeBase<N> oldList, NodeBase<N> newList, Func<M, C, M> transformerC, Func<M, U, M> transformerU) where T : CUDListDataContract<C, U> where C : EntityDataContract where U : EntityDataContract where N : IValueNode<M>, new() where M : MVCEntityModelBase, new()
        {
            if (oldList == null)
            {
                oldList = new NodeBase<N>();
            }
            // ToDictionary throws ArgumentException if two old nodes share an InternalUID, so the
            // old list must hold unique ids.
            var list = oldList.ToDictionary(o => o.Value.InternalUID, o => o);

            if (dc != null)
            {
                // New entities are appended before existing ones, so created items come before
                // updated items, all after any children newList already held.
                if (dc.NewEntities != null && dc.NewEntities.Count > 0)
                {
                    foreach (var entity in dc.NewEntities.Items)
                    {
                        N node = FindOrReturnNewNode<N, M>(list, entity);
                        newList.AddChildNode(node);
                        // The transformer's return value is discarded, so it must fill the model
                        // in place; a reused old node keeps its earlier values until the
                        // transformer overwrites them.
                        transformerC((M) node.Value, entity);
                    }
                }

                if (dc.ExistingEntities != null && dc.ExistingEntities.Count > 0)
                {
                    foreach (var entity in dc.ExistingEntities.Items)
                    {
                        N node = FindOrReturnNewNode<N, M>(list, entity);
                        newList.AddChildNode(node);
                        transformerU((M) node.Value, entity);
                    }
                }
            }

            // With a null dc, the passed newList comes back unchanged.
            return newList;
        }

        public static NodeBase<N> TransformListsExternalIntegration<T, C, U, N, M>(T dc, NodeBase<N> oldList, NodeBase<N> newList, Func<M, C, M> transformerC, Func<M, U, M> transformerU) where T : CUDListExternalIntegrationDataContract<C, U> where C : EntityExternalIntegrationDataContract where U : EntityExternalIntegrationDataContract where N : IValueNode<M>, new() where M : MVCEntityModelBase, new()
        {
            if (oldList == null)
            {
                oldList = new NodeBase<N>();
            }
            // For example, an old node with id A and an incoming existing entity with id A put
            // that same node object into newList.
            var list = oldList.ToDictionary(o => o.Value.InternalUID, o => o);

            if (dc != null)
            {
                if (dc.NewEntities != null && dc.NewEntities.Count > 0)
                {
                    foreach (var entity in dc.NewEntities.Items)
                    {
                        N node = FindOrReturnNewNodeExternalIntegration<N, M>(list, entity);
                        newList.AddChildNode(node);
                        transformerC((M)node.Value, entity);
                    }
                }

                if (dc.ExistingEntities != null && dc.ExistingEntities.Count > 0)
                {
                    foreach (var entity in dc.ExistingEntities.Items)
                    {
                        N node = FindOrReturnNewNodeExternalIntegration<N, M>(list, entity);
                        newList.AddChildNode(node);
                        transformerU((M)node.Value, entity);
                    }
                }
            }

            return newList;
        }
    }
}
