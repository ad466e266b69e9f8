/*
 * Concrete get-all response message with no members of its own. The implicit public parameterless
 * constructor is enough, because its base declares no other constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MVCRequestLogGetAllResponseMessage : MVCRequestLogGetAllResponseMessageGenerated
    {
    }
}
