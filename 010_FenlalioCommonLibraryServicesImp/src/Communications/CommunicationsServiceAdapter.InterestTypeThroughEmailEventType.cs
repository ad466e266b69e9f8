/*
 * Converts communication-related enumeration values between the domain enums in
 * Fenlalio.CommonLibrary.Entities.Communications and the data-contract enums of the service
 * contract namespace, as static Transform overloads on the partial CommunicationsServiceAdapter.
 * Every value is mapped by an explicit chain of equality checks, member name to member name, so
 * the result does not depend on the two enums sharing underlying numbers, and any value without a
 * branch throws NotSupportedException. Nullable overloads turn null into null before any member is
 * checked. List overloads return null for null or empty input; otherwise they build a fresh list,
 * copy HasMoreEntities and convert each element through the matching single-value overload.
 * Interest types are converted only toward the contract, custom email event types only toward the
 * domain, and communication address types in both directions.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;

using ServiceContract = Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region [ InterestTypeEnum Class Interactions ]

        #region Transform InterestTypeEnum public methods

        /// <summary>
        /// Maps a nullable domain interest type to the contract interest type; only Commercial and
        /// Informative have branches, so those two are the only values that convert.
        /// </summary>
        public static ServiceContract.InterestTypeDataContract? Transform(InterestTypeEnum? enumValue)
        {
            // A null input skips the member checks entirely and falls through to return null, so
            // null never throws here.
            if (enumValue.HasValue)
            {

                if (enumValue.Value == InterestTypeEnum.Commercial)
                {
                    return ServiceContract.InterestTypeDataContract.Commercial;
                }
                else if (enumValue.Value == InterestTypeEnum.Informative)
                {
                    return ServiceContract.InterestTypeDataContract.Informative;
                }
                else
                {
                    // Reached for any value that is neither Commercial nor Informative, including
                    // an integer cast to InterestTypeEnum that names no member, so callers get an
                    // exception rather than a default value.
                    throw new NotSupportedException();
                }
            }

            return null;
        }
        /// <summary>
        /// Converts a domain list of interest types into the paged contract wrapper, element by
        /// element through a Transform overload of this class, keeping the source order.
        /// </summary>
        public static SOA.CustomListDataContract<ServiceContract.InterestTypeDataContract> Transform(CustomList<InterestTypeEnum> enumList)
        {
            SOA.CustomListDataContract<ServiceContract.InterestTypeDataContract>
                dcList =  null;

            // Null and empty lists are treated alike and both yield null, not an empty wrapper;
            // for example an empty list whose HasMoreEntities is true still returns null, so the
            // flag is not carried over in that case and callers must check for null.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new SOA.CustomListDataContract<ServiceContract.InterestTypeDataContract>();
                // The Items list is created here before any Add, so the loop never adds to an
                // unset collection.
                dcList.Items = new CustomList<ServiceContract.InterestTypeDataContract>();
                // Paging information is copied so the receiver can tell that the source list was
                // only a partial page.
                dcList.HasMoreEntities = enumList.HasMoreEntities; 
                foreach (InterestTypeEnum e in enumList)
                {
                    // A single element that has no mapping throws NotSupportedException out of
                    // this loop, and no partial list is returned.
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
        /// Maps a non-nullable contract address type to the domain address type through eighteen
        /// branches, one for each member named here, from Company through OPENDATA.
        /// </summary>
        public static CommunicationAddressTypeEnum Transform(ServiceContract.CommunicationAddressTypeDataContract enumDcValue)
        {
            // The checks run top to bottom and stop at the first match; for example SMTP fails the
            // Company, Contract, BusinessOperation, JOUE and SMS comparisons and returns the
            // domain SMTP on the sixth.
            if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Company)
            {
                return CommunicationAddressTypeEnum.Company;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Contract)
            {
                return CommunicationAddressTypeEnum.Contract;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.BusinessOperation)
            {
                return CommunicationAddressTypeEnum.BusinessOperation;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.JOUE)
            {
                return CommunicationAddressTypeEnum.JOUE;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.SMS)
            {
                return CommunicationAddressTypeEnum.SMS;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.SMTP)
            {
                return CommunicationAddressTypeEnum.SMTP;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.BASE)
            {
                return CommunicationAddressTypeEnum.BASE;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.FenlalioReceiverQueueReader)
            {
                return CommunicationAddressTypeEnum.FenlalioReceiverQueueReader;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.MessageBox)
            {
                return CommunicationAddressTypeEnum.MessageBox;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.EventBox)
            {
                return CommunicationAddressTypeEnum.EventBox;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.User)
            {
                return CommunicationAddressTypeEnum.User;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Decryption)
            {
                return CommunicationAddressTypeEnum.Decryption;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.Marketplace)
            {
                return CommunicationAddressTypeEnum.Marketplace;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.TELEMATIC_REGISTER)
            {
                return CommunicationAddressTypeEnum.TELEMATIC_REGISTER;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.XVERGABE)
            {
                return CommunicationAddressTypeEnum.XVERGABE;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.ConnectTSystems)
            {
                return CommunicationAddressTypeEnum.ConnectTSystems;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.PLACE)
            {
                return CommunicationAddressTypeEnum.PLACE;
            }
            else if (enumDcValue == ServiceContract.CommunicationAddressTypeDataContract.OPENDATA)
            {
                return CommunicationAddressTypeEnum.OPENDATA;
            }
            else
            {
                // Any contract value without a branch ends here; a member added to either
                // address-type enum needs a matching branch in each of the four address-type
                // methods in this file, or conversions of it will throw.
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Nullable counterpart of the method above; it repeats the same eighteen branches instead
        /// of calling that method, so the two chains must be kept identical when members change.
        /// </summary>
        public static CommunicationAddressTypeEnum? Transform(ServiceContract.CommunicationAddressTypeDataContract? enumDcValue)
        {
            // Null input returns null immediately after the chain is skipped, so only a present
            // value can raise NotSupportedException.
            if (enumDcValue.HasValue)
            {

                if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Company)
                {
                    return CommunicationAddressTypeEnum.Company;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Contract)
                {
                    return CommunicationAddressTypeEnum.Contract;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.BusinessOperation)
                {
                    return CommunicationAddressTypeEnum.BusinessOperation;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.JOUE)
                {
                    return CommunicationAddressTypeEnum.JOUE;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.SMS)
                {
                    return CommunicationAddressTypeEnum.SMS;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.SMTP)
                {
                    return CommunicationAddressTypeEnum.SMTP;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.BASE)
                {
                    return CommunicationAddressTypeEnum.BASE;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.FenlalioReceiverQueueReader)
                {
                    return CommunicationAddressTypeEnum.FenlalioReceiverQueueReader;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.MessageBox)
                {
                    return CommunicationAddressTypeEnum.MessageBox;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.EventBox)
                {
                    return CommunicationAddressTypeEnum.EventBox;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.User)
                {
                    return CommunicationAddressTypeEnum.User;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Decryption)
                {
                    return CommunicationAddressTypeEnum.Decryption;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.Marketplace)
                {
                    return CommunicationAddressTypeEnum.Marketplace;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.TELEMATIC_REGISTER)
                {
                    return CommunicationAddressTypeEnum.TELEMATIC_REGISTER;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.XVERGABE)
                {
                    return CommunicationAddressTypeEnum.XVERGABE;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.ConnectTSystems)
                {
                    return CommunicationAddressTypeEnum.ConnectTSystems;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.PLACE)
                {
                    return CommunicationAddressTypeEnum.PLACE;
                }
                else if (enumDcValue.Value == ServiceContract.CommunicationAddressTypeDataContract.OPENDATA)
                {
                    return CommunicationAddressTypeEnum.OPENDATA;
                }
                else
                {
                    // A present but unmapped value throws, exactly as in the non-nullable
                    // overload.
                    throw new NotSupportedException();
                }
            }

            return null;
        }
        /// <summary>
        /// Converts a contract list wrapper of address types back into a domain CustomList,
        /// preserving element order and the HasMoreEntities flag.
        /// </summary>
        public static CustomList<CommunicationAddressTypeEnum> Transform(SOA.CustomListDataContract<ServiceContract.CommunicationAddressTypeDataContract> enumDcListValue)
        {
            CustomList<CommunicationAddressTypeEnum>
                customList = null;

            // The emptiness test reads Count on the wrapper itself while the loop reads its Items,
            // so both must describe the same elements; a null or empty wrapper yields null, not an
            // empty list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                customList = new CustomList<CommunicationAddressTypeEnum>();
                // Copying the flag lets domain code know whether more entities exist beyond this
                // page.
                customList.HasMoreEntities = enumDcListValue.HasMoreEntities; 
                // Each element is a non-nullable contract value, so the call below resolves to the
                // non-nullable contract-to-domain overload and adds a plain domain value.
                foreach (ServiceContract.CommunicationAddressTypeDataContract e in enumDcListValue.Items)
                {
                    customList.Add(CommunicationsServiceAdapter.Transform(e));
                }
            }

            return customList;
        }
        /// <summary>
        /// Inverse of the contract-to-domain mapping, with the same eighteen members; a round trip
        /// returns the starting value, for example domain Marketplace becomes contract Marketplace
        /// and converts back to domain Marketplace.
        /// </summary>
        public static ServiceContract.CommunicationAddressTypeDataContract Transform(CommunicationAddressTypeEnum enumValue)
        {
            // Evaluated in the same member order as the reverse mapping, which makes it
            // straightforward to compare the two chains branch by branch.
            if (enumValue == CommunicationAddressTypeEnum.Company)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Company;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Contract)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Contract;
            }
            else if (enumValue == CommunicationAddressTypeEnum.BusinessOperation)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.BusinessOperation;
            }
            else if (enumValue == CommunicationAddressTypeEnum.JOUE)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.JOUE;
            }
            else if (enumValue == CommunicationAddressTypeEnum.SMS)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.SMS;
            }
            else if (enumValue == CommunicationAddressTypeEnum.SMTP)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.SMTP;
            }
            else if (enumValue == CommunicationAddressTypeEnum.BASE)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.BASE;
            }
            else if (enumValue == CommunicationAddressTypeEnum.FenlalioReceiverQueueReader)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.FenlalioReceiverQueueReader;
            }
            else if (enumValue == CommunicationAddressTypeEnum.MessageBox)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.MessageBox;
            }
            else if (enumValue == CommunicationAddressTypeEnum.EventBox)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.EventBox;
            }
            else if (enumValue == CommunicationAddressTypeEnum.User)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.User;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Decryption)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Decryption;
            }
            else if (enumValue == CommunicationAddressTypeEnum.Marketplace)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.Marketplace;
            }
            else if (enumValue == CommunicationAddressTypeEnum.TELEMATIC_REGISTER)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.TELEMATIC_REGISTER;
            }
            else if (enumValue == CommunicationAddressTypeEnum.XVERGABE)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.XVERGABE;
            }
            else if (enumValue == CommunicationAddressTypeEnum.ConnectTSystems)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.ConnectTSystems;
            }
            else if (enumValue == CommunicationAddressTypeEnum.PLACE)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.PLACE;
            }
            else if (enumValue == CommunicationAddressTypeEnum.OPENDATA)
            {
                return ServiceContract.CommunicationAddressTypeDataContract.OPENDATA;
            }
            else
            {
                // Any domain value without a branch throws, so an unmapped value never reaches the
                // contract layer as a silent default.
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Nullable version of the domain-to-contract mapping; like its contract-to-domain
        /// counterpart it duplicates the full chain rather than delegating to the non-nullable
        /// method.
        /// </summary>
        public static ServiceContract.CommunicationAddressTypeDataContract? Transform(CommunicationAddressTypeEnum? enumValue)
        {
            // A null domain value returns null, which lets optional fields pass through without a
            // check at the call site.
            if (enumValue.HasValue)
            {

                if (enumValue.Value == CommunicationAddressTypeEnum.Company)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Company;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Contract)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Contract;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.BusinessOperation)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.BusinessOperation;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.JOUE)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.JOUE;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.SMS)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.SMS;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.SMTP)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.SMTP;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.BASE)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.BASE;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.FenlalioReceiverQueueReader)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.FenlalioReceiverQueueReader;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.MessageBox)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.MessageBox;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.EventBox)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.EventBox;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.User)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.User;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Decryption)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Decryption;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.Marketplace)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.Marketplace;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.TELEMATIC_REGISTER)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.TELEMATIC_REGISTER;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.XVERGABE)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.XVERGABE;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.ConnectTSystems)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.ConnectTSystems;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.PLACE)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.PLACE;
                }
                else if (enumValue.Value == CommunicationAddressTypeEnum.OPENDATA)
                {
                    return ServiceContract.CommunicationAddressTypeDataContract.OPENDATA;
                }
                else
                {
                    // Only present values that match no branch reach this exception.
                    throw new NotSupportedException();
                }
            }

            // The null result here is the only way this method returns without a mapped value.
            return null;
        }
        /// <summary>
        /// Converts a domain list of address types into the paged contract wrapper; each
        /// non-nullable element resolves to the non-nullable domain-to-contract overload.
        /// </summary>
        public static SOA.CustomListDataContract<ServiceContract.CommunicationAddressTypeDataContract> Transform(CustomList<CommunicationAddressTypeEnum> enumList)
        {
            SOA.CustomListDataContract<ServiceContract.CommunicationAddressTypeDataContract>
                dcList =  null;

            // Null or empty input returns null rather than an empty wrapper, mirroring the
            // contract-to-domain list overload above.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new SOA.CustomListDataContract<ServiceContract.CommunicationAddressTypeDataContract>();
                // Items is assigned before HasMoreEntities and the loop, so every Add below
                // targets this new list.
                dcList.Items = new CustomList<ServiceContract.CommunicationAddressTypeDataContract>();
                // The paging flag is copied only when at least one element exists, because the
                // empty case has already returned null.
                dcList.HasMoreEntities = enumList.HasMoreEntities; 
                foreach (CommunicationAddressTypeEnum e in enumList)
                {
                    // An element without a mapping throws here and abandons the partly built
                    // wrapper.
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
        /// Maps a contract email event type to the domain enum through seven branches,
        /// NewOppByInterest, NewOppByInvite, RelatedWithProcedure, Resume, FenlalioComunications,
        /// Directory and User; this direction only takes a non-nullable value and has no list form
        /// here.
        /// </summary>
        public static CustomEmailEventTypeEnum Transform(ServiceContract.CustomEmailEventTypeDataContract enumDcValue)
        {
            // As with the other chains, the first equal member wins and the same member name is
            // returned on the domain side, so for example Directory passes five checks and returns
            // the domain Directory.
            if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.NewOppByInterest)
            {
                return CustomEmailEventTypeEnum.NewOppByInterest;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.NewOppByInvite)
            {
                return CustomEmailEventTypeEnum.NewOppByInvite;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.RelatedWithProcedure)
            {
                return CustomEmailEventTypeEnum.RelatedWithProcedure;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.Resume)
            {
                return CustomEmailEventTypeEnum.Resume;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.FenlalioComunications)
            {
                return CustomEmailEventTypeEnum.FenlalioComunications;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.Directory)
            {
                return CustomEmailEventTypeEnum.Directory;
            }
            else if (enumDcValue == ServiceContract.CustomEmailEventTypeDataContract.User)
            {
                return CustomEmailEventTypeEnum.User;
            }
            else
            {
                // Any contract event type outside those seven members throws NotSupportedException
                // instead of mapping to a default.
                throw new NotSupportedException();
            }
        }

        #endregion

        #region Transform CustomEmailEventTypeEnum private methods
        #endregion

        #endregion
    }
}
