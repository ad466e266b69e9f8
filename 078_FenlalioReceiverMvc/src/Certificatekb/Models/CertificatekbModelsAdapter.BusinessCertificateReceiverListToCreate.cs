/*
 * Converts the direct children of a model tree node into a list contract of create items, passing
 * each child's value to another TransformToCreate overload.
 */
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.Receiver.Services.Contracts.Certificatekb;

    /// <summary>
    /// Class CertificatekbModelsAdapter
    /// </summary>
    public static partial class CertificatekbModelsAdapter
    {

        /// <summary>
        /// Transforms to create.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;BusinessCertificateReceiverCreateDataContract&gt;.</returns>
        public static CustomListDataContract<BusinessCertificateReceiverCreateDataContract> TransformToCreate(NodeBase<BusinessCertificateReceiverModelValueNode> models)
        {
            CustomListDataContract<BusinessCertificateReceiverCreateDataContract> res = null;
            // A null node or one without children gives null, not an empty list, so callers must
            // check for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                res = new CustomListDataContract<BusinessCertificateReceiverCreateDataContract>();
                res.Items = new CustomList<BusinessCertificateReceiverCreateDataContract>();
                // The root node's own value is never converted, so a root with two children gives
                // two items, in child order.
                foreach (BusinessCertificateReceiverModelValueNode item in models.ChildNodes)
                {
                    res.Items.Add(TransformToCreate(item.Value));
                }
            }
            return res;
        }
    }
}
