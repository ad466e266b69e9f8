/*
 * Concrete message contract type over the generated activate response; it adds no members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MetaObjectContextActivateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextActivateResponseMessageGenerated
    {
    }
}
