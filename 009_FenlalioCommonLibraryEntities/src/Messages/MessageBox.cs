using System;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Hand-written half of the message box entity; members added here survive regeneration of
    /// MessageBoxGenerated.
    /// </summary>
    [Serializable]
    public class MessageBox : MessageBoxGenerated
    {
        public MessageBox()
        {
        }
    }
}
