/*
 * Merges one batch of service data contracts into a tree node of receiver models, keyed by
 * InternalUID: a contract whose UID is already present is passed to the single-item Transform
 * overload with that existing model, and any other contract becomes a newly added child node.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models {
    public static partial class CertificatekbModelsAdapter {
        public static NodeBase<BusinessCertificateReceiverModelValueNode> Transform(
            NodeBase<BusinessCertificateReceiverModelValueNode> list,
            CustomListDataContract<BusinessCertificateReceiverDataContract> dcs) {
            // A null or empty batch leaves the list untouched, so a null list is returned as null.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<BusinessCertificateReceiverModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Возможно даннный подход будет не самым лучшим, т.к. приходится все элементы помимещать в словарь
                //При конвертировании больших массивов может возникнуть замедление.. но пока остается так
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dataContract in dcs.Items) {
                    if (!dict.ContainsKey(dataContract.InternalUID)) {
                        var model = Transform((BusinessCertificateReceiverModel)null, dataContract);
                        list.AddChildNode(new BusinessCertificateReceiverModelValueNode(model));
                        // Recording the new model means a repeated UID later in the same batch
                        // goes to the existing model instead of adding a second node.
                        dict.Add(dataContract.InternalUID, model);
                    } else {
                        // The overload's return value is not used here.
                        Transform(dict[dataContract.InternalUID], dataContract);
                    }
                }
            }
            return list;
        }
    }
}
