namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{

    /// <summary>
    /// There are no comments for BTLogUpdateDataContract in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "BTLogUpdate", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
    [global::System.SerializableAttribute()]
    public class BTLogUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.BTLogUpdateDataContractGenerated
    {
        
    }
}
