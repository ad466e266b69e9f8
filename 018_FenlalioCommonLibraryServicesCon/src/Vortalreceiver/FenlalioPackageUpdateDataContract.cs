#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    /// <summary>
    /// Empty subclass whose only role is to publish the contract under the name
    /// FenlalioPackageUpdate. Renaming it breaks existing clients.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioPackageUpdate", Namespace = "http://www.procurement.example/commonlibrary/Vortalreceiver")]
    public class FenlalioPackageUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated 
    {
    }
}

#pragma warning restore 1591
