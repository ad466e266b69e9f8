/*
 * Gives the lot create shape a fixed wire name over its generated members, and pairs it with the
 * lot update shape in a list contract typed over both.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver 
{
    
    
    /// <summary>
    /// Wire name FenlalioPackageLotCreate.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioPackageLotCreate", Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageLotCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageLotCreateDataContractGenerated
    {
    }
    
    /// <summary>
    /// Without a Name, this contract is named after the class, so renaming it changes what goes on
    /// the wire.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageLotCUDListDataContract : global::Fenlalio.CommonLibrary.SOA.CUDListDataContract<FenlalioPackageLotCreateDataContract, FenlalioPackageLotUpdateDataContract>
    {
    }
}
#pragma warning restore 1591
