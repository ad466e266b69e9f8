/*
 * Declares, in one part of a static partial class, three pairs of delegates, each pair mapping a
 * BusinessCertificateModelValueNode to a Guid and to a BusinessCertificateModel.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// These static delegate fields stay null until some code assigns them, so invoking one
        /// before then throws a NullReferenceException.
        /// </summary>
        private static Func<BusinessCertificateModelValueNode, Guid> compareToId;
        private static Func<BusinessCertificateModelValueNode, BusinessCertificateModel> compareToResult;
        private static Func<BusinessCertificateModelValueNode, Guid> compareToBusinessCertificateModelValueNodeId;
        private static Func<BusinessCertificateModelValueNode, BusinessCertificateModel> compareToBusinessCertificateModelValueNodeResult;
        private static Func<BusinessCertificateModelValueNode, Guid> compareToBusinessCertificateModelValueNodeId_1;
        private static Func<BusinessCertificateModelValueNode, BusinessCertificateModel> compareToBusinessCertificateModelValueNodeResult_1;
    }
}
