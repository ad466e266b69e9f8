/*
 * Merges a page of certificate update contracts into a tree node's children, matching by
 * InternalUID. Matched child models are updated in place, and unmatched contracts become new child
 * nodes.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {


        public static MvcLib.TreeModel.NodeBase<BusinessCertificateModelValueNode> Transform(
            MvcLib.TreeModel.NodeBase<BusinessCertificateModelValueNode> list,
            SOA.CustomListDataContract<
                    Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateUpdateDataContract
                > dcs)
        {

            // With a null or empty dcs, list comes back unchanged, even if it is null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new MvcLib.TreeModel.NodeBase<BusinessCertificateModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing children by InternalUID, so duplicate UIDs among them would
                // make ToDictionary throw.
                var ux = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {

                    var m = ux.ContainsKey(dc.InternalUID);
                    if (m == false)
                    {
                        var x = Transform((BusinessCertificateModel)null, dc);
                        list.AddChildNode(new BusinessCertificateModelValueNode(x));
                        // Registering the new model means a repeated UID later in dcs updates this
                        // model rather than adding a second node.
                        ux.Add(dc.InternalUID, x);
                    }
                    else
                    {
                        // The overload's return value is ignored here.
                        Transform(ux[dc.InternalUID], dc);
                    }
                }


            }


            return list;
        }

    }
}
