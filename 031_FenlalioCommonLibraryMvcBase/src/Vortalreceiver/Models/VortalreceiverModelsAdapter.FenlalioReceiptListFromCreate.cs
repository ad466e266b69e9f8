/*
 * Merges a page of receipt contracts into a node list by InternalUID, updating matching models in
 * place and appending unseen ones as child nodes.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        public static NodeBase<FenlalioReceiptModelValueNode> Transform(NodeBase<FenlalioReceiptModelValueNode> list, CustomListDataContract<FenlalioReceiptCreateDataContract> dcs)
        {
            // Null or empty input returns list unchanged, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<FenlalioReceiptModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if existing children share an InternalUID.
                Dictionary<System.Guid, FenlalioReceiptModel> dict =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (FenlalioReceiptCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        FenlalioReceiptModel l = Transform(null, dc);
                        list.AddChildNode(new FenlalioReceiptModelValueNode(l));
                        // Registering the new model means a UID repeated later in dcs updates it
                        // instead of adding a second node.
                        dict.Add(dc.InternalUID, l);
                    }
                    else{ Transform(dict[dc.InternalUID], dc); }
                }
            }

            return list;
        }
    }
}
