/*
 * Manages message boxes identified by address strings: looking them up by one or many addresses,
 * creating them, saving messages into them and splitting addresses into codes. Address building,
 * type tests and part splitting are delegated to MessageHelper. The code-extraction methods here
 * strip a fixed-width prefix and pick components by index. When lookups ask for absent boxes to be
 * created, CreateMissingMessageBoxs resolves company and user codes to names through the companies
 * and users services. It builds boxes only for codes that resolve and saves them in one batch.
 */
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    public static class MessageBoxHelper
    {
        /// <summary>
        /// Looks up by address alone; type and readType are not part of the query.
        /// </summary>
        public static MessageBox GetMessageBox(String address, MessageBoxTypeEnum type, ReadTypeEnum? readType)
        {
            return MessageBoxGenerated.Repository.GetByAddress(address);
        }

        /// <summary>
        /// Start and end indices are passed to the repository query unchanged, null included.
        /// </summary>
        public static PagedList<GetMessagesByMessageBoxAddressQueryResultSet> GetMessagesByMessageBoxAddress(string address,
            long? startIdx = null, long? endIdx = null)
        {
            return MessageGenerated.Repository.GetMessagesByMessageBoxAddress(new GetMessagesByMessageBoxAddressQueryParameters()
            {
                MessageBoxAddress = address,
                StartIdx = startIdx,
                EndIdx = endIdx
            });
        }

        /// <summary>
        /// Builds and persists a new box immediately. readType is applied only when given;
        /// otherwise the MessageBox default stays. Owner fields are set as passed, with no check
        /// against the address.
        /// </summary>
        public static MessageBox CreateMessageBox(String address, String friendlyName, MessageBoxTypeEnum type, ReadTypeEnum? readType, MessageTypeEnum defaultMessageType, string ownerCode, string CompanyCode)
        {
            MessageBox messageBox = new MessageBox();

            messageBox.Address = address;
            messageBox.AddressFriendlyname = friendlyName;
            messageBox.MessageBoxType = type;
            messageBox.DefaultMessageType = defaultMessageType;
            messageBox.MessageBoxOwnerCompanyCode = CompanyCode;
            messageBox.MessageBoxOwnerCode = ownerCode;

            if (readType != null)
            {
                messageBox.ReadType = (ReadTypeEnum)readType;
            }

            messageBox.Persist();

            return messageBox;
        }

        /// <summary>
        /// Checks the message, then its date, then the box, throwing ArgumentNullException at the
        /// first null. The message is saved as a Draft linked to the box only when the box is
        /// already persisted. For a new box nothing is saved, yet the message's UniqueIdentifier is
        /// still returned.
        /// </summary>
        public static Guid PersistMessage(MessageBox box, Message msg)
        {
            if (ReferenceEquals(msg, null))
            {
                throw new ArgumentNullException("msg", "Message can not be null");
            }

            if (ReferenceEquals(msg.MessageDate, null))
            {
                throw new ArgumentNullException("box", "Message Date can not be null");
            }

            if (ReferenceEquals(box, null))
            {
                throw new ArgumentNullException("box", "MessageBox can not be null");
            }

            if (!box.IsNew)
            {
                msg.MessageBoxMessagesId = box.Id;
                msg.MessageState = MessageStateEnum.Draft;
                msg.Persist();
            }

            return msg.UniqueIdentifier;
        }

        /// <summary>
        /// Delegates to MessageHelper. This overload and the release-based one below differ only in
        /// which MessageHelper overload they call.
        /// </summary>
        public static string BuildMessageBoxAddress(string applicationName, string companyCode, string userCode)
        {
            return MessageHelper.BuildMessageBoxAddress(applicationName, companyCode, userCode);
        }

        public static string BuildMessageBoxAddress(string releaseName, string ppi, string requestCode, params string[] extras)
        {
            return MessageHelper.BuildMessageBoxAddress(releaseName, ppi, requestCode, extras);
        }

        public static string BuildMessageBoxAddressesString(params string[] addresses)
        {
            return MessageHelper.BuildMessageBoxAddressesString(addresses);
        }

        /// <summary>
        /// Collects each box's Address in enumeration order and joins them through the params
        /// overload.
        /// </summary>
        public static string BuildMessageBoxAddressesString(IEnumerable<MessageBox> msgBoxs)
        {
            String[] addresses = new string[msgBoxs.Count()];

            for (int i = 0; i < msgBoxs.Count(); i++)
            {
                addresses[i] = msgBoxs.ElementAt(i).Address;
            }

            return BuildMessageBoxAddressesString(addresses);
        }

        /// <summary>
        /// Single throws InvalidOperationException when msgBoxs holds no box, or more than one box,
        /// with exactly this address. Callers must pass a list that contains it once.
        /// </summary>
        public static MessageBox GetMessageBoxFromAddress(EntityList<MessageBox> msgBoxs, string sender)
        {
            String[] addressParts = sender.Split(MessageHelper.separators, StringSplitOptions.None);

            MessageBox result = msgBoxs.Single(mb => mb.Address == sender);
            return result;
        }

        /// <summary>
        /// One repository query covers all addresses. Addresses without a stored box add no id, so
        /// the result can be shorter than the input and does not line up with it by position.
        /// </summary>
        public static IEnumerable<long> GetMessageBoxsIdsFromAddresses(IEnumerable<string> addresses)
        {
            List<long> result = new List<long>();

            EntityList<MessageBox> msgBoxs = MessageBoxGenerated.Repository.GetByAddresses(new StringListDataRecord(addresses));

            result.AddRange(msgBoxs.Select(box => box.Id));
            return result;
        }

        /// <summary>
        /// Returns stored boxes first, then any newly created ones. With createMissing, the
        /// addresses to create are those not matched exactly by a stored box's Address. Except also
        /// drops repeated input addresses, so each absent address is created at most once.
        /// </summary>
        public static IEnumerable<MessageBox> GetMessageBoxsFromAddresses(IEnumerable<string> addresses, bool createMissing = false)
        {
            List<MessageBox> messageBoxs = new List<MessageBox>();

            EntityList<MessageBox> foundMessageBoxesInDB = MessageBoxGenerated.Repository.GetByAddresses(new StringListDataRecord(addresses));

            messageBoxs.AddRange(foundMessageBoxesInDB);

            if (createMissing)
            {
                List<string> msgBoxesToCreateAddresses = addresses.Except(foundMessageBoxesInDB.Select(b => b.Address)).ToList();

                if (msgBoxesToCreateAddresses.Count > 0)
                {
                    List<MessageBox> foundMissingMessageBoxesInDB = CreateMissingMessageBoxs(msgBoxesToCreateAddresses);
                    // The created list can be shorter than the list of absent addresses, because
                    // boxes are built only for addresses whose codes resolve to a name.
                    if (foundMissingMessageBoxesInDB != null && foundMissingMessageBoxesInDB.Count > 0)
                    {
                        messageBoxs.AddRange(foundMissingMessageBoxesInDB);
                    }
                }
            }

            return messageBoxs;
        }

        /// <summary>
        /// Extension form of GetMessageBoxsFromAddresses whose repository query also receives the
        /// message's unique identifier; the create step is the same.
        /// </summary>
        public static IEnumerable<MessageBox> GetMessageBoxesInfoFromAddressesToInsertMessage(this IEnumerable<string> addresses, string messageUniqueIdentifier, bool createMissing = false)
        {
            List<MessageBox> messageBoxs = new List<MessageBox>();

            EntityList<MessageBox> foundMessageBoxesInDB = MessageBoxGenerated.Repository.GetByAddressesToInsertMessage(new StringListDataRecord(addresses), messageUniqueIdentifier);

            messageBoxs.AddRange(foundMessageBoxesInDB);

            if (createMissing)
            {
                List<string> msgBoxesToCreateAddresses = addresses.Except(foundMessageBoxesInDB.Select(b => b.Address)).ToList();

                if (msgBoxesToCreateAddresses.Count > 0)
                {
                    List<MessageBox> foundMissingMessageBoxesInDB = CreateMissingMessageBoxs(msgBoxesToCreateAddresses);
                    if (foundMissingMessageBoxesInDB != null && foundMissingMessageBoxesInDB.Count > 0)
                    {
                        messageBoxs.AddRange(foundMissingMessageBoxesInDB);
                    }
                }
            }

            return messageBoxs;
        }

        public static string[] GetAddressesFromString(String addresses)
        {
            return MessageHelper.GetAddressesFromString(addresses);
        }

        public static string[] GetAddressPartsFromAddressString(string address)
        {
            return MessageHelper.GetAddressPartsFromAddressString(address);
        }

        /// <summary>
        /// Runs in three phases. It parses company and user codes from the addresses, then fetches
        /// names for those codes with at most one call per service. Finally, it builds and
        /// batch-saves a box for each address whose code got a name. Addresses of any other type
        /// are skipped in both passes.
        /// </summary>
        private static List<MessageBox> CreateMissingMessageBoxs(List<string> msgBoxesToCreateAddresses)
        {
            List<string> companyCodes = new List<string>();
            List<string> userCodes = new List<string>();

            foreach (string addressIndex in msgBoxesToCreateAddresses)
            {
                // Blank codes are not sent to the services; their addresses later find no name and
                // get no box.
                if (IsAddressCompanyType(addressIndex))
                {
                    string auxCompanyCode = GetCompanyCodeFromCompanyAddress(addressIndex);
                    if (!String.IsNullOrWhiteSpace(auxCompanyCode))
                    {
                        companyCodes.Add(auxCompanyCode);
                    }
                }
                else if (IsAddressUserType(addressIndex))
                {
                    string auxUserCode = GetUserCodeFromUserAddress(addressIndex);
                    if (!String.IsNullOrWhiteSpace(auxUserCode))
                    {
                        userCodes.Add(auxUserCode);
                    }
                }
            }

            Dictionary<string, string> labelsByCompanyCode = new Dictionary<string, string>();
            Dictionary<string, string> displayNamesByUserCode = new Dictionary<string, string>();

            // Each service is called only when there is at least one code, and its client is
            // disposed by the using block right after the call.
            if (companyCodes != null && companyCodes.Count > 0)
            {
                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    GetCompanyLabelsRequestMessage request = new GetCompanyLabelsRequestMessage(BusinessTransactions.BusinessTransaction.CurrentContext)
                    {
                        CompanyCodes = new StringListDataRecord(companyCodes)
                    };
                    GetCompanyLabelsResponseMessage response = client.GetCompanyLabels(request);
                    if (response.QueryResult != null && response.QueryResult.Count > 0)
                    {
                        foreach (GetCompanyLabelsQueryResultSetDataContract item in response.QueryResult.Items)
                        {
                            // Company names are added with Add, so a Code repeated in the response
                            // throws ArgumentException and ends creation. User names below keep
                            // the first DisplayName seen instead.
                            labelsByCompanyCode.Add(item.Code, item.Name);
                        }
                    }
                }
            }

            if (userCodes != null && userCodes.Count > 0)
            {
                using (UsersServiceClient client = new UsersServiceClient())
                {
                    GetUsersLabelsRequestMessage request = new GetUsersLabelsRequestMessage(BusinessTransactions.BusinessTransaction.CurrentContext)
                    {
                        UserCodes = new StringListDataRecord(userCodes)
                    };
                    GetUsersLabelsResponseMessage response = client.GetUsersLabels(request);
                    if (response.QueryResult != null && response.QueryResult.Count > 0)
                    {
                        foreach (GetUsersLabelsQueryResultSetDataContract item in response.QueryResult.Items)
                        {
                            if (!displayNamesByUserCode.ContainsKey(item.Code))
                            {
                                displayNamesByUserCode.Add(item.Code, item.DisplayName);
                            }
                        }
                    }
                }
            }


            List<MessageBox> result = new List<MessageBox>();
            MessageBox currentMb = null;
            string displayName = null;

            if (msgBoxesToCreateAddresses != null && msgBoxesToCreateAddresses.Count() > 0)
            {
                foreach (string addressIndex in msgBoxesToCreateAddresses)
                {
                    // A company box is owned by the company itself, so both owner fields hold the
                    // company code parsed from the address.
                    if (IsAddressCompanyType(addressIndex))
                    {
                        string companyCode = GetCompanyCodeFromCompanyAddress(addressIndex);
                        if (labelsByCompanyCode.TryGetValue(companyCode, out displayName))
                        {
                            currentMb = new MessageBox()
                            {
                                Address = addressIndex,
                                AddressFriendlyname = displayName,
                                DefaultMessageType = MessageTypeEnum.General,
                                ReadType = ReadTypeEnum.Single,
                                MessageBoxType = MessageBoxTypeEnum.Company,
                            };
                            currentMb.MessageBoxOwnerCode = companyCode;
                            currentMb.MessageBoxOwnerCompanyCode = companyCode;
                            result.Add(currentMb);

                        }
                    }

                    // A user box keeps the user code (component 2) as owner and the company code
                    // (component 1) as owner company.
                    if (IsAddressUserType(addressIndex))
                    {
                        string userCode = GetUserCodeFromUserAddress(addressIndex);
                        string companyCode = GetCompanyCodeFromUserAddress(addressIndex);
                        if (displayNamesByUserCode.TryGetValue(userCode, out displayName))
                        {
                            currentMb = new MessageBox()
                            {
                                Address = addressIndex,
                                AddressFriendlyname = displayName,
                                DefaultMessageType = MessageTypeEnum.General,
                                ReadType = ReadTypeEnum.Single,
                                MessageBoxType = MessageBoxTypeEnum.User,
                            };
                            currentMb.MessageBoxOwnerCode = userCode;
                            currentMb.MessageBoxOwnerCompanyCode = companyCode;
                            result.Add(currentMb);
                        }
                    }
                }
            }

            // All built boxes are saved in one repository call, and only when at least one was
            // built.
            if (result != null && result.Count > 0)
            {
                MessageBoxGenerated.Repository.Save(result);
            }

            return result;
        }

        /// <summary>
        /// Never creates a box, so an unknown address gives null.
        /// </summary>
        public static MessageBox GetMessageBoxFromAddress(string address)
        {
            return GetMessageBoxsFromAddresses(new List<string>() { address }, false).FirstOrDefault();
        }

        public static bool IsAddressCompanyType(string address)
        {
            return MessageHelper.IsAddressCompanyType(address);
        }

        public static bool IsAddressProcessType(string address)
        {
            return MessageHelper.IsAddressProcessType(address);
        }

        public static bool IsAddressUserType(string address)
        {
            return MessageHelper.IsAddressUserType(address);
        }

        /// <summary>
        /// The type check runs first, so a non-company address fails with ArgumentException before
        /// any parsing. Then "MC".Length + 1, that is 3 characters, are skipped. The rest is split
        /// on MessageHelper.separators, and component 1 is the company code. A remainder with a
        /// single component throws IndexOutOfRangeException.
        /// </summary>
        public static string GetCompanyCodeFromCompanyAddress(string address)
        {
            if (!MessageBoxHelper.IsAddressCompanyType(address))
            {
                throw new ArgumentException("Incorrect address format.");
            }

            string addressWithoutPrefix = address.Substring("MC".Length + 1);
            string[] addressComponents = addressWithoutPrefix.Split(MessageHelper.separators, StringSplitOptions.None);
            string resultCompanyCode = addressComponents[1];

            return resultCompanyCode;
        }

        /// <summary>
        /// Same 3-character strip as for company addresses, but the release code is component 0.
        /// Split always returns at least one element, so any remainder yields a value.
        /// </summary>
        public static string GetReleaseCodeFromProcedureAddress(string address)
        {
            if (!MessageBoxHelper.IsAddressProcessType(address))
            {
                throw new ArgumentException("Incorrect address format.");
            }

            string addressWithoutPrefix = address.Substring("MP".Length + 1);
            string[] addressComponents = addressWithoutPrefix.Split(MessageHelper.separators, StringSplitOptions.None);
            string resultProcessCode = addressComponents[0];

            return resultProcessCode;
        }

        /// <summary>
        /// After the 3-character strip, user addresses hold the company code at component 1 and the
        /// user code at component 2. Fewer than three components throws IndexOutOfRangeException
        /// here, while GetCompanyCodeFromUserAddress needs only two.
        /// </summary>
        public static string GetUserCodeFromUserAddress(string address)
        {
            if (!MessageBoxHelper.IsAddressUserType(address))
            {
                throw new ArgumentException("Incorrect address format.");
            }

            string addressWithoutPrefix = address.Substring("MU".Length + 1);
            string[] addressComponents = addressWithoutPrefix.Split(MessageHelper.separators, StringSplitOptions.None);
            string resultUserCode = addressComponents[2];

            return resultUserCode;
        }

        public static string GetCompanyCodeFromUserAddress(string address)
        {
            if (!MessageBoxHelper.IsAddressUserType(address))
            {
                throw new ArgumentException("Incorrect address format.");
            }

            string addressWithoutPrefix = address.Substring("MU".Length + 1);
            string[] addressComponents = addressWithoutPrefix.Split(MessageHelper.separators, StringSplitOptions.None);
            string resultUserCode = addressComponents[1];

            return resultUserCode;
        }

        /// <summary>
        /// Delegates to MessageHelper.
        /// </summary>
        public static string GetAddressPrefix(string address)
        {
            return MessageHelper.GetAddressPrefix(address);
        }
    }
}
