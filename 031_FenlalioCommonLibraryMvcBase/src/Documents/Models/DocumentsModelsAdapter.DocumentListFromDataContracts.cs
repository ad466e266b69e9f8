/*
 * Merges a page of document data contracts into a document tree node, adding a child for each
 * unseen InternalUID and refreshing children already present.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
  public static partial class DocumentsModelsAdapter
    {
        public static NodeBase<DocumentModelValueNode> Transform(NodeBase<DocumentModelValueNode> list, CustomListDataContract<DocumentDataContract> dcs)
        {
            // A null or empty page returns list unchanged, which may still be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID.
                var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (DocumentDataContract dc in dcs.Items)
                {
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        DocumentModel model = Transform((DocumentModel)null, dc);
                        list.AddChildNode(new DocumentModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same page
                        // updates it rather than adding a second node.
                        items.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The result is discarded, so the existing node keeps its place and model
                        // object.
                        Transform(items[dc.InternalUID],dc);
                    }
                }
            }
            return list;
        }
    }
}
