/*
 * Value node holding one CommunicationAddressFieldModel, created empty or around a given model.
 * Both constructors pass straight through to the generated base and on to
 * MVCEntityModelValueNodeBase.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationAddressFieldModelValueNode : CommunicationAddressFieldModelValueNodeGenerated
    {
        public CommunicationAddressFieldModelValueNode() : base()
        {
        }

        public CommunicationAddressFieldModelValueNode(CommunicationAddressFieldModel value) : base(value)
        {
        }
    }
}
