/*
 * Concrete collection of CommunicationAddressFieldModel nodes. It adds only a public parameterless
 * constructor over the abstract generated base built on NodeBase.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationAddressFieldModelCollection : CommunicationAddressFieldModelCollectionGenerated
    {
        public CommunicationAddressFieldModelCollection() : base()
        {
        }
    }
}
