#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver 
{
    
    
    /// <summary>
    /// Wire name FenlalioPackageDestination in the shared namespace.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioPackageDestination", Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageDestinationDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageDestinationDataContractGenerated
    {
    }
}
#pragma warning restore 1591
