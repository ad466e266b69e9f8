/*
 * Merges a page of receipt data contracts into a node tree of receipt models, keyed by
 * InternalUID. It creates the tree if needed, adds a node for each unseen contract and updates
 * matching models through the single-model Transform overload.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    /// <summary>
    /// Adapter for Vortalreceiver models.
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DTCS.</param>
        /// <returns>The node list.</returns>
        public static NodeBase<FenlalioReceiptModelValueNode> Transform(NodeBase<FenlalioReceiptModelValueNode> list, CustomListDataContract<FenlalioReceiptDataContract> dcs)
        {
            // With a null or empty contract list, the input list is returned untouched, and it may
            // be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioReceiptModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if existing child nodes already share an InternalUID.
                var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!modelsDict.ContainsKey(dc.InternalUID))
                    {
                        FenlalioReceiptModel model = Transform((FenlalioReceiptModel)null, dc);
                        list.AddChildNode(new FenlalioReceiptModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same batch
                        // updates this model instead of adding a second node.
                        modelsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned value is discarded, so only changes made to the existing
                        // model object itself take effect.
                        Transform(modelsDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
