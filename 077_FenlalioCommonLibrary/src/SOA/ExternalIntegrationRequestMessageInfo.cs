/*
 * Carries caller context for an external-integration request: identity, company, language and
 * culture codes, process and document references, addresses, flags and optional credit entries.
 * The constructor stamps the configured application name and a fresh ExecutionContextId, so each
 * new instance starts with its own id. Only UserCode and CompanyCode are marked DataMember, so
 * under the data contract serializer those two are the members written; the rest are plain
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract]
    public class ExternalIntegrationRequestMessageInfo
    {
        public ExternalIntegrationRequestMessageInfo()
        {
            // Read from CommonSettings at construction, so an instance reflects the setting as it
            // was when the instance was created.
            this.ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName;
            // A new Guid per instance; RequestMessageExternalIntegrationDataContract.Info replaces
            // it again when the info is assigned there.
            this.ExecutionContextId = Guid.NewGuid();
        }

        [DataMember]
        public string UserCode { get; set; }
        public string STSToken { get; set; }
        public string AuthenticationId { get; set; }
        public string LogicalId { get; set; }
        public string TimeZoneCode { get; set; }
        public string DelegatedUserCode { get; set; }
        public string SessionId { get; set; }
        public ApplicationNamesEnum ApplicationName { get; set; }
        [DataMember]
        public string CompanyCode { get; set; }
        public string MainCategorizationSystemCode { get; set; }
        public string HorizontalLanguageCode { get; set; }
        public string AuthenticationMethod { get; set; }
        public string ProcessCode { get; set; }
        public string ProcessCodeBuyerSide { get; set; }
        public string ProcessCodeSupplierSide { get; set; }
        public string DocumentIdentifier { get; set; }
        public string DocumentType { get; set; }
        public string RelatedInitTransaction { get; set; }
        public string RemoteHostAddress { get; set; }
        public string FrontEndAddress { get; set; }
        public string CultureCode { get; set; }
        public string LanguageCode { get; set; }
        public Guid? ExecutionContextId { get; set; }
        public bool GetAuditFields { get; set; }
        public string CurrentPortalCode { get; set; }
        public bool ActivateLogging { get; set; }

        /// <summary>
        /// Gets the parameterized credit vvalues. Key: CreditId / <See cref="Fenlalio.CommonLibrary.Entities.CreditEntryTypeEnum.Domain"/> Values: <See cref="CommonLibrary.SOA.CreditEntryInfo"/>
        /// </summary>
        /// <returns>The parameterized credit vvalues. Key: CreditId / <See cref="Fenlalio.CommonLibrary.Entities.CreditEntryTypeEnum.Domain"/> Values: <See cref="CommonLibrary.SOA.CreditEntryInfo"/></returns>
        public Dictionary<string, List<CreditEntryInfo>> CreditEntryInfo { get; set; }
    }
}
