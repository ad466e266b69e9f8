/*
 * Concrete, serializable address field model. Its value nodes, validator, dirtiness and cloning
 * all come from CommunicationAddressFieldModelGenerated, which it leaves unchanged.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationAddressFieldModel : CommunicationAddressFieldModelGenerated
    {
        public CommunicationAddressFieldModel() : base()
        {
        }
    }
}
