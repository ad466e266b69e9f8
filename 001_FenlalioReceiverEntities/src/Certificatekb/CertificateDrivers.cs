/*
 * Instantiable subclass; the generated base's Persist and Delete cast this instance to
 * CertificateDrivers.
 */
using System;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    [Serializable]
    public class CertificateDrivers : CertificateDriversGenerated
    {
        public CertificateDrivers()
        {

        }
    }
}
