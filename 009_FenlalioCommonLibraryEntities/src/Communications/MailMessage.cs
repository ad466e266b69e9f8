using System.ComponentModel;
using Fenlalio.CommonLibrary.Entities.Communications;
using System;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
  /// <summary>
  /// Preserves the object's state for easier manipulation of object's data through the code (during an entity's lifecyle - often even before it is persisted into the database).<br/>
  /// <br/>Description: Holds data about the mail message.
  /// </summary>
  [Serializable]
  public class MailMessage : MailMessageGenerated, IMailMessage
  {
    /// <summary>
    /// The interface overloads forward to the entity's own Equals and Clone, so both paths share
    /// one comparison and cloning rule.
    /// </summary>
    bool IMailMessage.Equals(IMailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList)
    {
      return Equals((MailMessage)other, compareOptionsList);
    }

    bool IMailMessage.Equals(IMailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
    {
      // The cast throws InvalidCastException when other is an IMailMessage that is not a
      // MailMessage.
      return Equals((MailMessage)other, compareOptionsList, compareHandler);
    }

    IMailMessage IMailMessage.Clone(bool markAsNew)
    {
      // Clone returns the base type, so the result is cast back to the interface.
      return (IMailMessage)this.Clone(markAsNew);
    }

    IMailMessage IMailMessage.Clone(EntityCloneConfiguration configuration)
    {
      return (IMailMessage)this.Clone(configuration);
    }
  }
}
