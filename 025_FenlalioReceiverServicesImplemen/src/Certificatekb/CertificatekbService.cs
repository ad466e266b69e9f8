namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    /// <summary>
    /// Adds no members; all behaviour is inherited from CertificatekbServiceGenerated.
    /// </summary>
    public class CertificatekbService : CertificatekbServiceGenerated
    {
        /// <summary>
        /// Public parameterless constructor lets the service host create instances.
        /// </summary>
        public CertificatekbService()
            : base()
        {
        }
    }
}
