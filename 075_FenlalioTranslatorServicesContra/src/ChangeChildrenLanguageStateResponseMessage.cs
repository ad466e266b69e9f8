/*
 * Response contract that adds nothing to its generated base, whose only body member is a Success
 * flag.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
    public class ChangeChildrenLanguageStateResponseMessage : ChangeChildrenLanguageStateResponseMessageGenerated
    {
        public ChangeChildrenLanguageStateResponseMessage() : base() {}
    }
}
