/*
 * Converts a tree node of certificate receiver model nodes into a list data contract, turning each
 * child's model value into one receiver data contract in child order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models {
    public static partial class CertificatekbModelsAdapter {
        public static CustomListDataContract<BusinessCertificateReceiverDataContract> Transform(NodeBase<BusinessCertificateReceiverModelValueNode> models) {
            CustomListDataContract<BusinessCertificateReceiverDataContract> customListDataContract = null;
            // A null node and a childless node both leave the result null, so callers get null
            // rather than an empty list.
            if(models != null && models.HasChildNodes) {
                customListDataContract = new CustomListDataContract<BusinessCertificateReceiverDataContract>();
                customListDataContract.Items = new CustomList<BusinessCertificateReceiverDataContract>();
                foreach(BusinessCertificateReceiverModelValueNode node in models.ChildNodes) {
                    // Each child is cast to read its model Value, which the model-level Transform
                    // overload converts; items keep the ChildNodes order.
                    customListDataContract.Items.Add(Transform(((ValueNodeBase<BusinessCertificateReceiverModel, INode>)node).Value));
                }
            }
            return customListDataContract;
        }
    }
}
