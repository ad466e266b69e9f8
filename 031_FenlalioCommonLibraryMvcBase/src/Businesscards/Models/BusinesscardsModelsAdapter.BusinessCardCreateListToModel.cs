/*
 * Merges a page of business card create contracts into a model tree keyed by InternalUID: unknown
 * cards become new child nodes, and known ones go with their contract to the model Transform
 * overload.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using DCs = Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    public static partial class BusinesscardsModelsAdapter
    {
        public static NodeBase<BusinessCardModelValueNode> Transform(NodeBase<BusinessCardModelValueNode> list, CustomListDataContract<DCs.BusinessCardCreateDataContract> dcs)
        {
            // A null or empty page leaves list untouched, so a null list comes back as null.
            if (dcs != null  &&  dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BusinessCardModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform((BusinessCardModel)null, dc);
                        list.AddChildNode(new BusinessCardModelValueNode(item));
                        // Recording the new item means a UID repeated later in the same page
                        // updates it rather than adding a second node.
                        dict.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
