/*
 * Abstract value node for a single CommunicationAddressFieldModel. Its empty constructor and its
 * value-taking constructor both defer entirely to MVCEntityModelValueNodeBase, which holds the
 * model.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CommunicationAddressFieldModelValueNodeGenerated : MVCEntityModelValueNodeBase<CommunicationAddressFieldModel>
    {
        public CommunicationAddressFieldModelValueNodeGenerated() : base()
        {
        }

        public CommunicationAddressFieldModelValueNodeGenerated(CommunicationAddressFieldModel value) : base(value)
        {
        }
    }
}
