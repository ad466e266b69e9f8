/*
 * Turns a tree node's children into a list contract of update contracts by converting each child's
 * Value with another TransformToUpdate overload.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        public static CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> TransformToUpdate(CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessCertificateReceiverModelValueNode> models)
        {
            CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> result = null;

            // A null node or one without children returns null, not an empty list, so callers must
            // check for null.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<BusinessCertificateReceiverUpdateDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<BusinessCertificateReceiverUpdateDataContract>();
                foreach (BusinessCertificateReceiverModelValueNode item in models.ChildNodes)
                {
                    // Each child adds exactly one item, in ChildNodes order.
                    result.Items.Add(TransformToUpdate(item.Value));

                }
            }
            return result;
        }
    }
}
