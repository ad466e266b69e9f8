/*
 * Merges one page of certificate data contracts into a tree node list keyed by InternalUID, adding
 * nodes for unknown items and refreshing known ones through the single-item Transform overload.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
	public static partial class CertificatekbModelsAdapter
	{
        public static NodeBase<RecognizedCertificateModelValueNode> Transform(NodeBase<RecognizedCertificateModelValueNode> list, CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateDataContract> dcs)
        {
            // A null or empty page returns list unchanged, which may still be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RecognizedCertificateModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if existing children share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                RecognizedCertificateModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RecognizedCertificateModelValueNode(model));
                        // A repeated UID later in the same page then updates this model instead of
                        // adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The result is discarded, so the existing node keeps its model instance.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
