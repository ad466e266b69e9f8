/*
 * Defines the response message for the by-id call. It adds no members and gives a public
 * parameterless constructor so a service can create it empty.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;

    [MessageContract]
    public class SentenceGetByIdResponseMessage : SentenceGetByIdResponseMessageGenerated
    {
        public SentenceGetByIdResponseMessage()
            : base()
        {
        }
    }
}
