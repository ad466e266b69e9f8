namespace Fenlalio.Receiver.Services.Implementation.Tsaproxy
{
    /// <summary>
    /// Adds no members; all behaviour is inherited from TsaproxyServiceGenerated.
    /// </summary>
    public class TsaproxyService : TsaproxyServiceGenerated
    {
        /// <summary>
        /// Public parameterless constructor lets the service host create instances.
        /// </summary>
        public TsaproxyService()
            : base()
        {
        }
    }
}
