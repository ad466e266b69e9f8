/*
 * Gives mail-sending code one read-only view of a message, whatever entity stores it. The view
 * covers sender, subject, body, optional flags and priority, attachments and the signing
 * certificate. It also offers equality checks driven by comparison options, and cloning either by
 * a flag or by a clone configuration.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// A mail message to send, whichever entity holds it (MailMessage or CustomMailMessage).
    /// </summary>
    public interface IMailMessage
    {
        MailContact Sender { get; }

        string Subject { get; }

        string Body { get; }

        bool? SignedMessage { get; }

        bool? AddDispositionNotification { get; }

        MailPriorityEnum? Priority { get; }

        EntityList<MailAttachment> Attachments { get; }

        string SignatureCertificateThumbprint { get; }

        bool OnlyProcessPETEvent { get; }

        bool Equals(IMailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList);

        bool Equals(IMailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler);

        IMailMessage Clone(bool markAsNew);

        IMailMessage Clone(EntityCloneConfiguration configuration);
    }
}
