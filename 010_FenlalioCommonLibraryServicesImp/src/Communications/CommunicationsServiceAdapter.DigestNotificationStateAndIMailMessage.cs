/*
 * Converts digest notification states and mail messages between entity types and data contract
 * types. A single nullable state maps value by value, and a state list maps item by item while
 * keeping its HasMoreEntities flag. Interface-typed mail messages are checked for their runtime
 * class and passed to the matching concrete Transform overload. Lists of mail messages go to base
 * class helpers, which receive Transform as the per-item converter.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Null input returns null; any enum value without a case throws NotSupportedException
        /// instead of being mapped silently.
        /// </summary>
        public static DigestNotificationStateDataContract? Transform(DigestNotificationStateEnum? enumValue)
        {
            if (enumValue != null)
            {
                switch ((DigestNotificationStateEnum)enumValue)
                {
                    case DigestNotificationStateEnum.Waiting: return DigestNotificationStateDataContract.Waiting;
                    case DigestNotificationStateEnum.Processed: return DigestNotificationStateDataContract.Processed;
                    case DigestNotificationStateEnum.Failed: return DigestNotificationStateDataContract.Failed;
                    case DigestNotificationStateEnum.Sending: return DigestNotificationStateDataContract.Sending;

                   default: throw new NotSupportedException();
                }
            }
            else
                return null;
        }

        public static CustomListDataContract<DigestNotificationStateDataContract> 
            Transform(
                CustomList<DigestNotificationStateEnum> enumList)
        {
            CustomListDataContract<DigestNotificationStateDataContract> result = null;

            // A null or empty list returns null rather than an empty contract, so callers must
            // check for null.
            if(enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<DigestNotificationStateDataContract>();
                result.Items = new CustomList<DigestNotificationStateDataContract>();
                // The paging flag is copied so the caller still knows more entities exist beyond
                // this page.
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var item in enumList)
                {
                    result.Items.Add(
                        Transform(item));
                }
            }

            return result;
        }

        public static IMailMessage Transform(IMailMessageDataContract dc)
        {
            IMailMessage result = null;
            // A null contract, or one that is neither mail message contract class, leaves the
            // result null.
            if (dc is MailMessageDataContract) 
                result = Transform((MailMessageDataContract)dc);
            else if (dc is CustomMailMessageDataContract) 
                result = Transform((CustomMailMessageDataContract)dc);

            return result;
        }

        public static IMailMessageDataContract Transform(IMailMessage ent)
        {
            IMailMessageDataContract result = null;
            // A null entity, or an unrecognised IMailMessage class, gives a null contract.
            if (ent is MailMessage)
                result = Transform((MailMessage)ent);
            else if (ent is CustomMailMessage)
                result = Transform((CustomMailMessage)ent);

            return result;
        }

        public static CustomListDataContract<IMailMessageDataContract> Transform(CustomList<IMailMessage> ents)
        {
            // The method group resolves to the IMailMessage overload above, so each item is
            // dispatched by its runtime type.
            return TransformEntityListToDataContractList<IMailMessageDataContract, IMailMessage>(ents, Transform);
        }

        public static CustomList<IMailMessage> Transform(CustomListDataContract<IMailMessageDataContract> dcs)
        {
            return TransformDataContractListToCustomList<IMailMessage, IMailMessageDataContract>(dcs, Transform);
        }

    }
}
