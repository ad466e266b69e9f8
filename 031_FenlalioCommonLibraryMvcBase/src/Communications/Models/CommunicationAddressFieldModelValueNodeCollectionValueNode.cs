/*
 * Concrete collection value node whose items are CommunicationAddressFieldModelValueNode instances
 * holding CommunicationAddressFieldModel values. It adds only a parameterless constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationAddressFieldModelValueNodeCollectionValueNode : CommunicationAddressFieldModelValueNodeCollectionValueNodeGenerated
    {
        public CommunicationAddressFieldModelValueNodeCollectionValueNode() : base()
        {
        }
    }
}
