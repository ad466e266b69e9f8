/*
 * Exposes CustomMailMessage through IMailMessage by implementing that interface's Equals and Clone
 * members explicitly, each one forwarding to the class's own overload with the same arguments.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public class CustomMailMessage : CustomMailMessageGenerated, IMailMessage
    {
        public CustomMailMessage()
        {
        }

        #region Interface impl

        bool IMailMessage.Equals(IMailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            // The cast throws InvalidCastException when other is some other IMailMessage type,
            // while a null other passes through the cast as null.
            return Equals((CustomMailMessage)other, compareOptionsList);
        }

        bool IMailMessage.Equals(IMailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            return this.Equals((CustomMailMessage)other, compareOptionsList, compareHandler);
        }
        IMailMessage IMailMessage.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }
        IMailMessage IMailMessage.Clone(EntityCloneConfiguration configuration)
        {
            return this.Clone(configuration);
        }
        #endregion
    }
}
