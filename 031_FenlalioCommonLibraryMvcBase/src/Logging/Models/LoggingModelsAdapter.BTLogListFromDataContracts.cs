/*
 * Merges a page of log data contracts into a tree node's children by InternalUID, updating known
 * entries in place and adding unknown ones as new child nodes.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        public static NodeBase<BTLogModelValueNode> Transform(NodeBase<BTLogModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogDataContract> dcs)
        {
            // A null or empty page leaves list untouched, so a null list is returned as null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BTLogModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing children by UID; ToDictionary throws if two children share one.
                var dict = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);

                BTLogModel model;
                foreach(var item in dcs.Items)
                {
                    if(!dict.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);
                        list.AddChildNode(new BTLogModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same page
                        // updates it instead of adding a second node.
                        dict.Add(item.InternalUID, model);

                    }
                    else
                    {
                        Transform(dict[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
    }
}
