#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver 
{
    
    
    /// <summary>
    /// Wire name FenlalioPackageLot.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioPackageLot", Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageLotDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageLotDataContractGenerated
    {
    }
}
#pragma warning restore 1591
