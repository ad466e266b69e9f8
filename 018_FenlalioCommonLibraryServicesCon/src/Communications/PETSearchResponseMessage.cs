/*
 * Exposes the generated PETSearch response contract under its public name, adding only a public
 * parameterless constructor to use before QueryResult is filled.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETSearchResponseMessage : PETSearchResponseMessageGenerated
    {
        public PETSearchResponseMessage()
        {
        }
    }
}
