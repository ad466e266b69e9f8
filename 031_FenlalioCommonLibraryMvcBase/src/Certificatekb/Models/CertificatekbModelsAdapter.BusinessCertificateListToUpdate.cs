/*
 * Flattens the child nodes of a business certificate model tree into a list contract of update
 * items, converting each child's value with another TransformToUpdate overload.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {

        public static CustomListDataContract<BusinessCertificateUpdateDataContract> TransformToUpdate(NodeBase<BusinessCertificateModelValueNode> models)
        {
            CustomListDataContract<BusinessCertificateUpdateDataContract> updateData = null;

            // A null tree or a node without children gives null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                updateData = new CustomListDataContract<BusinessCertificateUpdateDataContract>();
                updateData.Items = new Collections.CustomList<BusinessCertificateUpdateDataContract>();

                // This loop visits only direct children, in ChildNodes order, and each element is
                // cast to BusinessCertificateModelValueNode.
                foreach (BusinessCertificateModelValueNode item in models.ChildNodes)
                {
                    updateData.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return updateData;
        }

    }
}
