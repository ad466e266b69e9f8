/*
 * An empty subclass, so AlertGroupRecipient gets all its members from
 * AlertGroupRecipientGenerated.
 */
using System;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    /// <summary>
    /// SerializableAttribute is not inherited, so this subclass must declare it itself.
    /// </summary>
    [Serializable]
    public class AlertGroupRecipient : AlertGroupRecipientGenerated
    {
    }
}
