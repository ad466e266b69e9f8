/*
 * Abstract base that ties NodeBase to CommunicationAddressFieldModel for the concrete collection
 * class. Any behaviour it has comes from NodeBase.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CommunicationAddressFieldModelCollectionGenerated : NodeBase<CommunicationAddressFieldModel>
    {
        protected CommunicationAddressFieldModelCollectionGenerated() : base()
        {
        }
    }
}
