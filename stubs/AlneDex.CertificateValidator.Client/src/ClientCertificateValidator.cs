// Stand-in for the AlneDex CertificateValidator client: the certificate validation service is not
// available here, so no signing-applet init data is ever produced (null). Only the members this
// project calls.
using System;

namespace AlneDex.CertificateValidator.Client
{
    public partial class ClientCertificateValidator : IDisposable
    {
        /// <summary>Null: the applet's init data comes from the validation service.</summary>
        public string GetAppletInitData(string chunkSize, string signatureType, string userCode, string companyCode)
        {
            return null;
        }

        public void Dispose()
        {
        }
    }
}
