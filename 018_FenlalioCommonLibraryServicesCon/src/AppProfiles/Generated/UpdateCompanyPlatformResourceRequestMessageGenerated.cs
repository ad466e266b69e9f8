/*
 * Defines the request message for updating company platform resources as a message contract. Each
 * property is a body member of the message, and construction is forwarded to
 * RequestMessageDataContract with either caller or request information. The fields hold a company
 * code, an active flag, a market code, a list of company codes, a start and end date, and a
 * nullable audit-fields switch. The class validates nothing and fills no defaults.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    
    /// <summary>
    /// No body member sets an Order, so body parts are ordered alphabetically: CompanyCode,
    /// CompanyCodes, EndDate, GetAuditFields, IsActive, MarketCode, StartDate.
    /// </summary>
    [MessageContract()]
    public class UpdateCompanyPlatformResourceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private string _companyCode;

        private bool _isActive;

        private string _marketCode;

        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _companyCodes;

        /// <summary>
        /// A non-nullable DateTime, so an unset StartDate or EndDate holds DateTime.MinValue rather
        /// than being absent.
        /// </summary>
        private System.DateTime _startDate;
        
        private System.DateTime _endDate;
        
        /// <summary>
        /// Nullable, so null can be told apart from an explicit false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Protected, so only derived types can build an instance without caller or request info;
        /// the base parameterless constructor runs implicitly.
        /// </summary>
        protected UpdateCompanyPlatformResourceRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Both public constructors only hand their argument to the matching
        /// RequestMessageDataContract constructor; every body field starts at its default.
        /// </summary>
        public UpdateCompanyPlatformResourceRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public UpdateCompanyPlatformResourceRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                this._isActive = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string MarketCode {
            get {
                return this._marketCode;
            }
            set {
                this._marketCode = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord CompanyCodes {
            get {
                return this._companyCodes;
            }
            set {
                this._companyCodes = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                this._endDate = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }

}
