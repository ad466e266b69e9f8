/*
 * Merges a page of business card data contracts into a tree node of business card models, matched
 * by InternalUID: unseen cards become new child nodes, while cards already present go back through
 * Transform with their existing model.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    public static partial class BusinesscardsModelsAdapter
    {
        public static NodeBase<BusinessCardModelValueNode> Transform(NodeBase<BusinessCardModelValueNode> list, CustomListDataContract<BusinessCardDataContract> dcs)
        {
            // A null or empty page returns the list unchanged, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BusinessCardModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID.
                var set = list.ToDictionary<BusinessCardModelValueNode, Guid, BusinessCardModel>(o => o.Value.InternalUID, o => o.Value);

                BusinessCardModel m;

                foreach (var d in dcs.Items)
                {
                    if (!set.ContainsKey(d.InternalUID))
                    {
                        m = Transform((BusinessCardModel)null, d);
                        list.AddChildNode(new BusinessCardModelValueNode(m));
                        // Registering the new card means a later item with the same InternalUID in
                        // this page takes the update branch instead of adding a duplicate node.
                        set.Add(d.InternalUID, m);
                    }
                    else
                    {
                        Transform(set[d.InternalUID], d);
                    }
                }
            }
            return list;
        }
    }
}
