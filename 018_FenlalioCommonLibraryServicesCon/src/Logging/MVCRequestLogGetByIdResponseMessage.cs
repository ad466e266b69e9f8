/*
 * Concrete get-by-id response message with no members of its own. It is built through its implicit
 * public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MVCRequestLogGetByIdResponseMessage : MVCRequestLogGetByIdResponseMessageGenerated
    {
    }
}
