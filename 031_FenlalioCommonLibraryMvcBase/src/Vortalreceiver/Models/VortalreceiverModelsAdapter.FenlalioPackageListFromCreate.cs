/*
 * Merges a batch of create data contracts into a tree of package model nodes, matching them by
 * InternalUID. Unknown ids get a new child node, and known ids are passed back to the
 * single-contract Transform overload.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models {
    public static partial class VortalreceiverModelsAdapter {
        

        public static NodeBase<FenlalioPackageModelValueNode> Transform(NodeBase<FenlalioPackageModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<FenlalioPackageCreateDataContract> dcs) {
            // A null or empty batch returns the list untouched, which may still be null.
            if (dcs != null && dcs.Count > 0) {
            	if ( list == null ) {
            		list = new NodeBase<FenlalioPackageModelValueNode>();
            	}
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the existing nodes already share an InternalUID.
                var internalIds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                FenlalioPackageModel m;
                foreach (var dc in dcs.Items) {
                    if (!internalIds.ContainsKey(dc.InternalUID)) {
                        m = Transform(null, dc);
                        list.AddChildNode(new FenlalioPackageModelValueNode(m));
                        // A repeated id later in the same batch then takes the else branch instead
                        // of adding a second node.
                        internalIds.Add(dc.InternalUID, m);
                    }
                    else {
                        Transform(internalIds[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
    }

}
