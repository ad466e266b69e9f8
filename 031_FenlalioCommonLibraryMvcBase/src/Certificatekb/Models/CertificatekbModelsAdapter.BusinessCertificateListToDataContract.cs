/*
 * Flattens a tree of business certificate model nodes into a list data contract, converting each
 * direct child's value in turn.
 */
#region

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        #region BusinessCertificateModel

        public static CustomListDataContract<BusinessCertificateDataContract> Transform(NodeBase<BusinessCertificateModelValueNode> models)
        {
            // Stays null when the tree is null or has no children, so callers get null rather than
            // an empty list.
            CustomListDataContract<BusinessCertificateDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<BusinessCertificateDataContract> ();
                dataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessCertificateDataContract> ();
                // Only the root's direct children are visited here, and items keep their
                // enumeration order.
                foreach (BusinessCertificateModelValueNode item in models.ChildNodes)
                {
                    // Each child's value goes through the single-item Transform overload.
                    dataContractList.Items.Add(Transform(item.Value));
                }
            }

            return dataContractList;
        }
        #endregion
    }
}
