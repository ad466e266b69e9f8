/*
 * Concrete validator that the generated model installs in its constructor. Its inherited
 * OnValidate accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationAddressFieldModelValidator : CommunicationAddressFieldModelValidatorGenerated
    {
        public CommunicationAddressFieldModelValidator() : base()
        {
        }
    }
}
