/*
 * Merges a batch of recognized-certificate create contracts into a node list by InternalUID:
 * unseen entries become new child nodes, and known ones go to the single-item Transform with their
 * existing model.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        public static NodeBase<RecognizedCertificateModelValueNode> Transform(NodeBase<RecognizedCertificateModelValueNode> list, CustomListDataContract<RecognizedCertificateCreateDataContract> dcs)
        {

            // A null or empty batch returns list unchanged, possibly null, without touching
            // HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RecognizedCertificateModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
               
                // Duplicate InternalUID values among existing children make ToDictionary throw.
                var currenNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RecognizedCertificateModel modeltoupdate;


                foreach (var soaNews in dcs.Items)
                {
                    

                    if (!currenNodes.ContainsKey(soaNews.InternalUID))
                       {
                        modeltoupdate = Transform(null, soaNews);
                        list.AddChildNode(new RecognizedCertificateModelValueNode(modeltoupdate));
                        // Recording it makes a repeated UID later in this batch update this model
                        // instead of adding a second node.
                        currenNodes.Add(soaNews.InternalUID, modeltoupdate);
                    }
                    else
                    {
                        // The result is discarded, so only changes made to the passed model
                        // remain.
                        Transform(currenNodes[soaNews.InternalUID], soaNews);
                    }
                }
            }

            return list;
        }
    }
}
