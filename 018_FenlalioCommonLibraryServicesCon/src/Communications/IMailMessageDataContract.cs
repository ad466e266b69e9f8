/*
 * Shape shared by mail message contracts: sender, subject, body and sending options. The nullable
 * options may be left unset, while OnlyProcessPETEvent is a plain bool that always holds true or
 * false.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    public interface IMailMessageDataContract
    {
        MailContactDataContract Sender { get; set; }

        string Subject { get; set; }

        string Body { get; set; }

        bool? SignedMessage { get; set; }

        bool? AddDispositionNotification { get; set; }

        MailPriorityDataContract? Priority { get; set; }

        string SignatureCertificateThumbprint { get; set; }

        bool OnlyProcessPETEvent { get; set; }
    }
}
