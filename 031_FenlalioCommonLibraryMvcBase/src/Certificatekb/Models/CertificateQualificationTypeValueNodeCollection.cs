/*
 * Declares a serializable collection class for certificate qualification type nodes, whose
 * primitive value is the nullable enum data contract.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    [Serializable]
    public class CertificateQualificationTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CertificateQualificationTypeValueNode, CertificateQualificationTypeDataContract?>
    {
    }
}
