/*
 * Defines the data contracts that carry per-request caller context and credit charging entries to
 * service operations, plus a factory that builds a default context from CommonSettings.
 * ServiceImplementationBase.Execute rejects a request whose Info is null. It reads
 * ExecutionContextId, ActivateLogging, CompanyCode and UserCode from that Info while timing and
 * logging the call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;


namespace Fenlalio.CommonLibrary.SOA
{
    /// <summary>
    /// Every property is a DataMember, so each one travels with the request; unset strings arrive
    /// as null and unset flags as false.
    /// </summary>
    [DataContract]
    public class RequestMessageInfo
    {
        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string TimeZoneCode { get; set; }

        [DataMember]
        public string DelegatedUserCode { get; set; }

        [DataMember]
        public string SessionId { get; set; }

        [DataMember]
        public ApplicationNamesEnum ApplicationName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string MainCategorizationSystemCode { get; set; }

        [DataMember]
        public string HorizontalLanguageCode { get; set; }

        [DataMember]
        public string AuthenticationMethod { get; set; }

        /// <summary>
        /// Defines the conext used to retrieve entities and from which
        /// the store configurations for BT-s are retreived.
        /// 
        /// Usually it is defined as the process code of the MAIN document
        /// type of the eprocurement process being executed.
        /// 
        /// Example: ECEA, EINVOICE etc
        /// /// </summary>
        [Obsolete("Use ProcessCodeBuyerSide and ProcessCodeSupplierSide instead.")]
        [DataMember]
        public string ProcessCode { get; set; }

        [DataMember]
        public string ProcessCodeBuyerSide { get; set; }

        [DataMember]
        public string ProcessCodeSupplierSide { get; set; }

        [DataMember]
        public string DocumentIdentifier { get; set; }

        [DataMember]
        public string DocumentType { get; set; }

        [DataMember]
        public string RelatedInitTransaction { get; set; }

        [DataMember]
        public string RemoteHostAddress { get; set; }

        [DataMember]
        public string FrontEndAddress { get; set; }

        [DataMember]
        public string CultureCode { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        /// <summary>
        /// When this is null, ServiceImplementationBase.Execute starts the operation's
        /// ExecutionContext with a freshly generated Guid instead.
        /// </summary>
        [DataMember]
        public Guid? ExecutionContextId { get; set; }

        [DataMember]
        public bool GetAuditFields { get; set; }

        /// <summary>
        /// Backend portal code (not defined if working with external portals)
        /// </summary>
        [DataMember]
        public string CurrentPortalCode { get; set; }

        /// <summary>
        /// True makes Execute time the operation and persist an execution log even when
        /// CommonSettings.InstrumentationEnabled is off; ExecuteExternalIntegration does not look
        /// at it.
        /// </summary>
        [DataMember]
        public bool ActivateLogging { get; set; }

        [DataMember]
        public string UserType { get; set; }

        /// <summary>
        /// Maps a string key to a list of entries; it stays null unless a caller fills it, since
        /// the factory below never sets it.
        /// </summary>
        [DataMember]
        public Dictionary<string, List<CreditEntryInfo>> CreditEntryInfo { get; set; }
    }


    /// <summary>
    /// Carries both the Serializable and DataContract attributes; the data contract covers the four
    /// DataMember properties.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class CreditEntryInfo
    {
        [DataMember]
        public string QueueName { get; set; }

        [DataMember]
        public int PointsPerUse { get; set; }

        /// <summary>
        /// Boolean value that tells if the element must not be charged
        /// </summary>
        [DataMember]
        public bool NotCharged { get; set; }

        /// <summary>
        /// Name of the action being taken (process name, portlet name, report name etc.)
        /// </summary>
        [DataMember]
        public string ActionName { get; set; }
    }

    public static class RequestMessageInfoFactory
    {
        /// <summary>
        /// Only ApplicationName, CompanyCode and UserCode are filled, from the system values in
        /// CommonSettings. All other members keep their defaults, so ExecutionContextId is null and
        /// Execute will generate a new context id.
        /// </summary>
        public static RequestMessageInfo GetDefaultRequestMessageInfo()
        {
            return new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                CompanyCode = CommonSettings.SystemCompanyCode,
                UserCode = CommonSettings.SystemUserCode
            };
        }
    }
}
