#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver 
{
    
    
    /// <summary>
    /// Wire name FenlalioPackageSearchQueryParameters.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioPackageSearchQueryParameters", Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageSearchQueryParametersDataContractGenerated
    {
    }
}
#pragma warning restore 1591
