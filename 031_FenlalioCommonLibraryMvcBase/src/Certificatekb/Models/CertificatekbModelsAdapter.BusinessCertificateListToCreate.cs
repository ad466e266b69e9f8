/*
 * Builds a list contract of certificate create items from a tree node, one item per child node in
 * child order, each made by another TransformToCreate overload from that child's value.
 */
#region using 
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#endregion
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        public static CustomListDataContract<BusinessCertificateCreateDataContract> TransformToCreate(NodeBase<BusinessCertificateModelValueNode> models)
        {
            CustomListDataContract<BusinessCertificateCreateDataContract> output = null;

            // A null tree or one without children yields null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                output = new CustomListDataContract<BusinessCertificateCreateDataContract>();
                output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessCertificateCreateDataContract>();

                // The foreach casts each child to BusinessCertificateModelValueNode, so a child of
                // another type throws.
                foreach (BusinessCertificateModelValueNode item in models.ChildNodes)
                {
                    output.Items.Add(TransformToCreate(item.Value));
                }
            }

            return output;
        }
    }
}
