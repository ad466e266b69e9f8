/*
 * Takes an inbox item holding a serialized FenlalioPackage and sends one copy of it to every given
 * recipient. If the content is an archive reference, the XML is fetched first. Each recipient gets
 * a clone of the package, with a Company owner added to both the package and its receipt, and a
 * success report. All clones then go out together in a single
 * SendPackagesToProcedureInboxBusinessTransaction, using the procedure profile of the original
 * package. If no user matches CommonSettings.SystemUserCode, nothing is deserialized or sent and
 * one error report is returned.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Entities.Marketplace.References;
using Fenlalio.CommonLibrary.Common;
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using System.Text;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Communication.Library.LordeTra
{
    public class FenlalioPackageConsumerAgent: ConsumerAgentBase
    {
        /// <summary>
        /// wysyla odpowiedz do wszystkich FenlalioPackage recipientow, na rozgloszone pismo przyjetia itp. z Fenlalio do rejestru
        /// </summary>
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> recipients)
        {
            // On success this holds one report per recipient; when the system user is missing it
            // holds a single error report.
            List<ProcessReport> reports = new List<ProcessReport>();

            // The lookup only decides whether processing goes ahead; the returned user is checked
            // for null and not used further.
            UserRef systemUser = GetSystemUser();

            if (systemUser != null)
            {
                string strContent = item.ContentData;
                // Content with this prefix is treated as an archive key: the fetched bytes are
                // decoded as UTF-8 and replace the key, so both forms reach the deserializer as
                // XML text.
                if (strContent.StartsWith("CommunicationServiceItem."))
                {
                    ClientArchive archive = new ClientArchive();
                    byte[] itemData = archive.RetrieveNIEData(strContent);
                    UTF8Encoding utf8Encoding = new UTF8Encoding();
                    strContent = utf8Encoding.GetString(itemData);
                }

                // The package is deserialized only once, and every recipient below is served from
                // a clone of it.
                var package = BaseEntityDeserializer.DeserializeFromXml<FenlalioPackage>(strContent);

                CustomList<FenlalioPackage> packList = new CustomList<FenlalioPackage>();
                // kazdemu odbiorcy musi byc ustawiona paczka wraz z potwierdzeniem
                foreach (var targetRecipient in recipients)
                {
                    // Owners are added to this clone and not to the original, so each recipient's
                    // copy is stamped with its own code.
                    var fenlalioPackage = package.Clone(true);
                    packList.Add(fenlalioPackage);

                    Guid recipientGlobalIdentifier = targetRecipient.GlobalIdentifier;
                    CreateFenlalioPackageOwner(fenlalioPackage, targetRecipient);
                    CreateFenlalioReceiverReceiptOwner(fenlalioPackage, targetRecipient);

                    // The success reports are built before the transaction runs; if Execute
                    // throws, the exception leaves the method and these reports are never
                    // returned.
                    reports.Add(new ProcessReport
                    {
                        ErrorMessage = "Succeded",
                        HasErrors = false,
                        RecipientIdentifier = recipientGlobalIdentifier
                    });
                }

                var appinfo = new ApplicationInfo
                {
                    ClientApplicationName = CommonSettings.ApplicationName,
                    ClientApplicationDateTime = DateTime.UtcNow,
                };

                var sessioninfo = new SessionInfo
                {
                    ResponsibleUser = CommonSettings.SystemUserCode,
                    LoggedCompanyCode = CommonSettings.SystemCompanyCode,
                };

                var processinfo = new ProcessInfo();

                // If recipients is empty, packList stays empty and the transaction still runs with
                // no packages.
                using (var transaction = new SendPackagesToProcedureInboxBusinessTransaction(appinfo, sessioninfo, processinfo))
                {
                    transaction.Input = new SendPackagesToProcedureInboxBusinessTransactionInput
                    {
                        Packages = packList,
                        PPI = package.DeliverTo.ProcedureProfileId
                    };

                    transaction.Execute();
                }

            }
            else
            {
                // RecipientIdentifier is not set, so this report carries the default Guid.
                reports.Add(new ProcessReport
                {
                    ErrorMessage = "Cant find userRef SYSTEM.",
                    HasErrors = true
                });
            }

            return reports;
        }

        /// <summary>
        /// Searches users by the configured code, takes the first match in result order and reloads
        /// it by Id; returns null when the search finds nothing.
        /// </summary>
        private UserRef GetSystemUser()
        {
            var getUserQuery = new GetUserRefByNameQueryParameters();
            getUserQuery.InputString = CommonSettings.SystemUserCode;
            var userResult = UserRef.Repository.GetUserRefByName(getUserQuery);

            if (userResult.Count > 0)
            {
                UserRef user = UserRef.Repository.GetById(userResult.ElementAt(0).Id);
                return user;
            }

            return null;
        }

        /// <summary>
        /// The owner code is the value of the recipient address's first field. PackageOwners is
        /// created on demand, so the owner is appended whether or not the list existed.
        /// </summary>
        static void CreateFenlalioPackageOwner(FenlalioPackage entity, CommunicationAddress targetRecipient)
        {
            Owner owner = new Owner();
            owner.Code = targetRecipient.Fields[0].Value;   // dodaje wlasciciela ktory otrzymal paczke
            owner.OwnerType = "Company";

            if (entity.PackageOwners == null)
                entity.PackageOwners = new EntityList<Owner>();
            entity.PackageOwners.Add(owner);
        }

        /// <summary>
        /// Same as the package owner, but the owner is added to the package's Receipt, which must
        /// already be set on the entity.
        /// </summary>
        static void CreateFenlalioReceiverReceiptOwner(FenlalioPackage entity, CommunicationAddress targetRecipient)
        {
            Owner owner = new Owner();
            owner.Code =  targetRecipient.Fields[0].Value;
            owner.OwnerType = "Company";

            if (entity.Receipt.ReceiptOwners == null)
                entity.Receipt.ReceiptOwners = new EntityList<Owner>();
            entity.Receipt.ReceiptOwners.Add(owner);
        }
    }
}
