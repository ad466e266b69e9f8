/*
 * Gives the destination create shape a fixed wire name on top of its generated members, and pairs
 * it with the update shape in a list contract typed over both.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver 
{
    
    
    /// <summary>
    /// Wire name FenlalioPackageDestinationCreate; the create, update and read shapes are separate
    /// contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioPackageDestinationCreate", Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageDestinationCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageDestinationCreateDataContractGenerated
    {
    }
    
    /// <summary>
    /// No Name is set, so the wire name is the class name itself; renaming this class changes the
    /// contract, unlike the Name-pinned shapes above.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageDestinationCUDListDataContract : global::Fenlalio.CommonLibrary.SOA.CUDListDataContract<FenlalioPackageDestinationCreateDataContract, FenlalioPackageDestinationUpdateDataContract>
    {
    }
}
#pragma warning restore 1591
