/*
 * Serializes the generated MetaObjectContext contract under the wire name MetaObjectContext; every
 * member, and the ExtensionData handling, comes unchanged from the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary;
    
    
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="MetaObjectContext", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextDataContractGenerated
    {
    }
}
