/*
 * Gives the generated MetaObjectContext create contract the wire name MetaObjectContextCreate and
 * adds no members, so all eleven inherited data members serialize under that name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary;
    
    
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="MetaObjectContextCreate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaObjectContextCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextCreateDataContractGenerated
    {
    }
}
