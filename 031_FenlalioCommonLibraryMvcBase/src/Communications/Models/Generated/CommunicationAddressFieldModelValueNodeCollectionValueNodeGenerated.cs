/*
 * Abstract base for a collection value node of CommunicationAddressFieldModelValueNode items
 * holding CommunicationAddressFieldModel values. All behaviour comes from
 * MVCEntityModelValueNodeCollectionBase.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CommunicationAddressFieldModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CommunicationAddressFieldModelValueNode, CommunicationAddressFieldModel>
    {
        protected CommunicationAddressFieldModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}
