using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;

using ServiceContract = Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// Converts communication enumerations between the business entities and the WCF data contract
    /// types, one member at a time, so the numeric values of the two enum families never need to
    /// line up. Every Transform overload throws NotSupportedException for a member it does not
    /// list. Adding a member to either side means adding a branch to every matching overload, or
    /// that value will fail at run time rather than at compile time.
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region [ InterestTypeEnum Class Interactions ]

        #region Transform InterestTypeEnum public methods

        /// <summary>
        /// Maps an optional interest type to its contract form. A null input gives null, while a
        /// value outside Other and CompanyInterest throws. Only the business-to-contract direction
        /// is provided for this type.
        /// </summary>
        public static ServiceContract.InterestTypeDataContract? Transform(InterestTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {

                // Each member is compared by name rather than cast, so the mapping still holds if
                // the contract enum is numbered differently.
                if (enumValue.Value == InterestTypeEnum.Other)
                {
                    return ServiceContract.InterestTypeDataContract.Other;
                }
                else if (enumValue.Value == InterestTypeEnum.CompanyInterest)
                {
                    return ServiceContract.InterestTypeDataContract.CompanyInterest;
                }
                else
                {
                    // Reached only by a value added to InterestTypeEnum without a branch here, or
                    // by an integer cast into the enum that matches no member.
                    throw new NotSupportedException();
                }
            }

            // Null stays null, so an absent value stays absent in the contract.
            return null;
        }
        /// <summary>
        /// Builds a contract list from a business list, keeping order and copying the
        /// HasMoreEntities paging flag. A null list and an empty list both give null, not an empty
        /// contract list, so callers must treat a null result as "no items".
        /// </summary>
        public static SOA.CustomListDataContract<ServiceContract.InterestTypeDataContract> Transform(CustomList<InterestTypeEnum> enumList)
        {
            SOA.CustomListDataContract<ServiceContract.InterestTypeDataContract>
                dcList =  null;

            // The Count check is why an empty input list yields null instead of an empty wrapper.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new SOA.CustomListDataContract<ServiceContract.InterestTypeDataContract>();
                // Items is created here because the wrapper is built with its own constructor, and
                // Add is called on Items right after.
                dcList.Items = new CustomList<ServiceContract.InterestTypeDataContract>();
                // The flag tells the receiver that more entities exist beyond this page. It is
                // copied before the items so that it is set even if a later element throws partway
                // through.
                dcList.HasMoreEntities = enumList.HasMoreEntities; 
                foreach (InterestTypeEnum e in enumList)
                {
                    // One unmapped element throws here, and the whole list conversion fails with
                    // no partial result returned.
                    dcList.Items.Add(CommunicationsServiceAdapter.Transform(e));
                }
            }

            return dcList;
        }

        #endregion

        #region Transform InterestTypeEnum private methods
        #endregion

        #endregion
        #region [ CommunicationAddressTypeEnum Class Interactions ]

        #region Transform CommunicationAddressTypeEnum public methods

        /// <summary>
        /// Maps a contract address type to the business enum for a non-nullable value. Unspecified
        /// is a real member that maps to Unspecified, not to a default or to null.
        /// </summary>
        public static CommunicationAddressTypeEnum Transform(ServiceContract.CommunicationAddressTypeDataContract enumDcValue)
        {
            if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Unspecified)
            {
                return CommunicationAddressTypeEnum.Unspecified;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Home)
            {
                return CommunicationAddressTypeEnum.Home;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Work)
            {
                return CommunicationAddressTypeEnum.Work;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Other)
            {
                return CommunicationAddressTypeEnum.Other;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Personal)
            {
                return CommunicationAddressTypeEnum.Personal;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Billing)
            {
                return CommunicationAddressTypeEnum.Billing;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Email)
            {
                return CommunicationAddressTypeEnum.Email;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Voice1)
            {
                return CommunicationAddressTypeEnum.Voice1;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Voice2)
            {
                return CommunicationAddressTypeEnum.Voice2;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Fax1)
            {
                return CommunicationAddressTypeEnum.Fax1;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Fax2)
            {
                return CommunicationAddressTypeEnum.Fax2;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Sms1)
            {
                return CommunicationAddressTypeEnum.Sms1;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Sms2)
            {
                return CommunicationAddressTypeEnum.Sms2;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Website)
            {
                return CommunicationAddressTypeEnum.Website;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Mobile1)
            {
                return CommunicationAddressTypeEnum.Mobile1;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Mobile2)
            {
                return CommunicationAddressTypeEnum.Mobile2;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Sip1)
            {
                return CommunicationAddressTypeEnum.Sip1;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Sip2)
            {
                return CommunicationAddressTypeEnum.Sip2;
            }
            else
            {
                // An integer received from the wire that matches no listed contract member ends
                // here, so an unknown address kind is rejected rather than passed through.
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Nullable form of the contract-to-business address mapping. Null maps to null, and any
        /// value follows the same branch table as the non-nullable overload above, so the two
        /// tables must be kept identical.
        /// </summary>
        public static CommunicationAddressTypeEnum? Transform(ServiceContract.CommunicationAddressTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {

                if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Unspecified)
                {
                    return CommunicationAddressTypeEnum.Unspecified;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Home)
                {
                    return CommunicationAddressTypeEnum.Home;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Work)
                {
                    return CommunicationAddressTypeEnum.Work;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Other)
                {
                    return CommunicationAddressTypeEnum.Other;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Personal)
                {
                    return CommunicationAddressTypeEnum.Personal;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Billing)
                {
                    return CommunicationAddressTypeEnum.Billing;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Email)
                {
                    return CommunicationAddressTypeEnum.Email;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Voice1)
                {
                    return CommunicationAddressTypeEnum.Voice1;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Voice2)
                {
                    return CommunicationAddressTypeEnum.Voice2;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Fax1)
                {
                    return CommunicationAddressTypeEnum.Fax1;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Fax2)
                {
                    return CommunicationAddressTypeEnum.Fax2;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Sms1)
                {
                    return CommunicationAddressTypeEnum.Sms1;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Sms2)
                {
                    return CommunicationAddressTypeEnum.Sms2;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Website)
                {
                    return CommunicationAddressTypeEnum.Website;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Mobile1)
                {
                    return CommunicationAddressTypeEnum.Mobile1;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Mobile2)
                {
                    return CommunicationAddressTypeEnum.Mobile2;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Sip1)
                {
                    return CommunicationAddressTypeEnum.Sip1;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Sip2)
                {
                    return CommunicationAddressTypeEnum.Sip2;
                }
                else
                {
                    // Same rejection as the non-nullable overload for a value with no branch.
                    throw new NotSupportedException();
                }
            }

            return null;
        }
        /// <summary>
        /// Converts a contract list of address types to a business list, keeping order and the
        /// HasMoreEntities flag. A null wrapper or a count of zero gives null rather than an empty
        /// list.
        /// </summary>
        public static CustomList<CommunicationAddressTypeEnum> Transform(SOA.CustomListDataContract<ServiceContract.CommunicationAddressTypeDataContract> enumDcListValue)
        {
            CustomList<CommunicationAddressTypeEnum>
                customList = null;

            // Count is read on the wrapper while the items are read from Items below, so both must
            // describe the same contents for the empty check to hold.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                customList = new CustomList<CommunicationAddressTypeEnum>();
                // Copies the paging flag before the loop, so it is in place however many items
                // follow.
                customList.HasMoreEntities = enumDcListValue.HasMoreEntities; 
                foreach (ServiceContract.CommunicationAddressTypeDataContract e in enumDcListValue.Items)
                {
                    // Each element goes through the non-nullable overload, so a single unknown
                    // element throws and stops the whole conversion.
                    customList.Add(CommunicationsServiceAdapter.Transform(e));
                }
            }

            return customList;
        }
        /// <summary>
        /// Business-to-contract mapping for a non-nullable address type. It is the inverse of the
        /// contract-to-business table, and every pair has to match both ways so that a value
        /// survives a round trip. For example, Sms2 becomes the contract Sms2 and then maps back to
        /// Sms2.
        /// </summary>
        public static ServiceContract.CommunicationAddressTypeDataContract Transform(CommunicationAddressTypeEnum enumValue)
        {
            if (enumValue == CommunicationAddressTypeEnum.Unspecified)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Unspecified;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Home)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Home;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Work)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Work;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Other)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Other;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Personal)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Personal;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Billing)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Billing;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Email)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Email;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Voice1)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Voice1;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Voice2)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Voice2;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Fax1)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Fax1;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Fax2)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Fax2;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Sms1)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Sms1;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Sms2)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Sms2;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Website)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Website;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Mobile1)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Mobile1;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Mobile2)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Mobile2;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Sip1)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Sip1;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Sip2)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Sip2;
            }
            else
            {
                // Reached by a business member with no contract counterpart listed here. Such a
                // value cannot be sent to the service.
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Nullable business-to-contract address mapping. Null maps to null, and values follow the
        /// same table as the non-nullable overload above.
        /// </summary>
        public static ServiceContract.CommunicationAddressTypeDataContract? Transform(CommunicationAddressTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {

                if (enumValue.Value == CommunicationAddressTypeEnum.Unspecified)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Unspecified;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Home)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Home;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Work)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Work;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Other)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Other;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Personal)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Personal;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Billing)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Billing;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Email)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Email;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Voice1)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Voice1;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Voice2)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Voice2;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Fax1)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Fax1;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Fax2)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Fax2;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Sms1)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Sms1;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Sms2)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Sms2;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Website)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Website;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Mobile1)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Mobile1;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Mobile2)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Mobile2;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Sip1)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Sip1;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Sip2)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Sip2;
                }
                else
                {
                    // Same rejection as the non-nullable overload for an unlisted member.
                    throw new NotSupportedException();
                }
            }

            return null;
        }
        /// <summary>
        /// Business-to-contract list conversion for address types. It follows the same rules as the
        /// interest list: null or empty input gives null, and order and HasMoreEntities are kept.
        /// </summary>
        public static SOA.CustomListDataContract<ServiceContract.CommunicationAddressTypeDataContract> Transform(CustomList<CommunicationAddressTypeEnum> enumList)
        {
            SOA.CustomListDataContract<ServiceContract.CommunicationAddressTypeDataContract>
                dcList =  null;

            if (enumList != null && enumList.Count > 0)
            {
                dcList = new SOA.CustomListDataContract<ServiceContract.CommunicationAddressTypeDataContract>();
                // The Items collection is created explicitly before the loop adds to it.
                dcList.Items = new CustomList<ServiceContract.CommunicationAddressTypeDataContract>();
                // Keeps the "more results available" state for the receiver.
                dcList.HasMoreEntities = enumList.HasMoreEntities; 
                foreach (CommunicationAddressTypeEnum e in enumList)
                {
                    // Each element uses the non-nullable overload, so any unmapped element throws
                    // and no list is returned.
                    dcList.Items.Add(CommunicationsServiceAdapter.Transform(e));
                }
            }

            return dcList;
        }

        #endregion

        #region Transform CommunicationAddressTypeEnum private methods
        #endregion

        #endregion
        #region [ CustomEmailEventTypeEnum Class Interactions ]

        #region Transform CustomEmailEventTypeEnum public methods

        /// <summary>
        /// Maps a contract e-mail event category to the business enum. Only this direction is
        /// provided, and a value with no branch throws NotSupportedException.
        /// </summary>
        public static CustomEmailEventTypeEnum Transform(ServiceContract.CustomEmailEventTypeDataContract enumDcValue)
        {
            if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.Email_Validation)
            {
                return CustomEmailEventTypeEnum.Email_Validation;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.Newsletter)
            {
                return CustomEmailEventTypeEnum.Newsletter;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.Public_Relations)
            {
                return CustomEmailEventTypeEnum.Public_Relations;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.Personal_Service_Notifications)
            {
                return CustomEmailEventTypeEnum.Personal_Service_Notifications;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.Office_Communications)
            {
                return CustomEmailEventTypeEnum.Office_Communications;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.Security_Notifications)
            {
                return CustomEmailEventTypeEnum.Security_Notifications;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.Commercial)
            {
                return CustomEmailEventTypeEnum.Commercial;
            }
            else
            {
                // An integer received from the wire that matches none of the seven categories is
                // rejected here.
                throw new NotSupportedException();
            }
        }

        #endregion

        #region Transform CustomEmailEventTypeEnum private methods
        #endregion

        #endregion
    }
}
