using System;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Hand-written half of the message box owner entity; members added here survive
    /// regeneration of MessageBoxOwnerGenerated.
    /// </summary>
    [Serializable]
    public class MessageBoxOwner : MessageBoxOwnerGenerated
    {
        public MessageBoxOwner()
        {
        }
    }
}
