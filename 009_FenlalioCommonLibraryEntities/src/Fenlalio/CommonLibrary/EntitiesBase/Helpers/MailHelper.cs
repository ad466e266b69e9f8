/*
 * Fills a System.Net.Mail message from an IMailMessage. It sets UTF-8 subject and body encodings,
 * priority, sender, an optional read-receipt header, the subject and an HTML body, then the
 * attachments. Each attachment's bytes are fetched from the archive client by one of three
 * retrieval calls, chosen per attachment. Each attachment is added under a name stripped of
 * diacritical marks, and any attachment whose data comes back null is left out.
 */
using AlneDex.Archive.Client;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Mail;
using MailMessage = System.Net.Mail.MailMessage;
using System.Text;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    public class MailHelper
    {
        public static void CreateEmail(MailMessage mailMessage, IMailMessage genericMessage)
        {
            mailMessage.BodyEncoding = Encoding.UTF8;
            mailMessage.SubjectEncoding = Encoding.UTF8;

            if (genericMessage != null && genericMessage.Priority != null && genericMessage.Priority.HasValue)
            {
                mailMessage.Priority = TransformPriority(genericMessage.Priority);
            }
            else
            {
                mailMessage.Priority = MailPriority.Normal;
            }

            // With a display name, From is built with UTF-8 encoding for that name; without one,
            // only the address is used.
            if (genericMessage.Sender.DisplayName != null)
            {
                mailMessage.From = new MailAddress(genericMessage.Sender.EmailAddress, genericMessage.Sender.DisplayName, new System.Text.UTF8Encoding());
            }
            else
            {
                mailMessage.From = new MailAddress(genericMessage.Sender.EmailAddress);
            }

            // Disposition-Notification-To asks the receiving client to send a read notification to
            // the sender's address. It is added only when the flag is present and true.
            if (genericMessage.AddDispositionNotification != null && genericMessage.AddDispositionNotification.Value)
            {
                mailMessage.Headers.Add("Disposition-Notification-To", genericMessage.Sender.EmailAddress);
            }

            mailMessage.Subject = genericMessage.Subject;
            mailMessage.IsBodyHtml = true;
            // The body is always sent as HTML, so a null body is replaced by a small italic
            // placeholder rather than sent empty.
            mailMessage.Body = genericMessage.Body ?? "<i>Empty Message Body!</i>";

            TransformAttachments(genericMessage.Attachments, mailMessage.Attachments);
            
        }

        /// <summary>
        /// High and Low map directly onto MailPriority; null and every other value become Normal.
        /// </summary>
        public static MailPriority TransformPriority(MailPriorityEnum? priority)
        {
            if (priority == null)
            {
                priority = MailPriorityEnum.Normal;
            }

            MailPriority emailPriority = MailPriority.Normal;

            switch (priority)
            {
                case MailPriorityEnum.High:
                    emailPriority = MailPriority.High;
                    break;
                case MailPriorityEnum.Low:
                    emailPriority = MailPriority.Low;
                    break;
                default:
                    break;
            }

            return emailPriority;
        }

        public static void TransformAttachments(EntityList<MailAttachment> attachmentList, AttachmentCollection attachmentCollection)
        {
            ClientArchive clientArchive = new ClientArchive();

            List<string> codeList;
            List<string> typeList;
            byte[] fileData;

            // Each attachment gets fresh code and type lists and a reset fileData, so nothing
            // carries over from the previous iteration.
            foreach (MailAttachment attachment in (CustomList<MailAttachment>)attachmentList)
            {
                codeList = new List<string>();
                typeList = new List<string>();
                fileData = null;

                // Owner code and type both set uses the owner-checked call with one-element
                // arrays. Otherwise, a TempFile flag of true uses the temporary-file call with the
                // user and company codes. Anything else fetches by file id alone.
                if (attachment.OwnerCode != null && attachment.OwnerType != null)
                {
                    codeList.Add(attachment.OwnerCode);
                    typeList.Add(attachment.OwnerType);
                    fileData = clientArchive.RetrieveFileData(attachment.FileId, codeList.ToArray(), typeList.ToArray());
                }
                else if(attachment.TempFile != null && attachment.TempFile.Value)
                {
                    fileData = clientArchive.RetrieveTempFileData(attachment.FileId, attachment.UserCode, attachment.CompanyCode);
                }
                else
                {
                    fileData = clientArchive.RetrieveFileDataWithoutValidation(attachment.FileId);
                }

                if (fileData != null)
                {
                    // The attachment name must be non-null, because RemoveDiacritics calls
                    // Normalize on it.
                    attachmentCollection.Add(new Attachment(new MemoryStream(fileData), RemoveDiacritics(attachment.Name)));
                }


            }
        }

        /// <summary>
        /// Decomposes to Form D, drops non-spacing combining marks and recomposes to Form C. For
        /// example, "résumé.pdf" becomes "resume.pdf": each é splits into e plus a combining acute
        /// accent, and the accent is dropped. Characters with no decomposition, such as ø, pass
        /// through unchanged.
        /// </summary>
        private static string RemoveDiacritics(string stIn)
        {
            UnicodeCategory cat;
            string stFormD = stIn.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            foreach (char t in stFormD)
            {
                cat = CharUnicodeInfo.GetUnicodeCategory(t);
                if (cat != UnicodeCategory.NonSpacingMark) sb.Append(t);
            }

            return (sb.ToString().Normalize(NormalizationForm.FormC));
        }
    }
}
