/*
 * Describes one row returned by the company-services query: company, market, resource name, an
 * active flag, and a start and end date. It is a [Serializable] data contract whose members are
 * all marked required. An incoming row missing any of them therefore fails deserialization, while
 * unknown extra elements are kept in ExtensionData and written back when the row is sent on. The
 * company-services response message carries a list of these rows.
 */
using System;
using System.Runtime.Serialization;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	/// <summary>
	/// Stores the return data row from the company services query. 
	/// </summary>
	// DO NOT MODIFY THE CLASS BELOW! :)
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public partial class VSAGetCompanyServicesQueryResultSetDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// With no Order set, the members are written in ordinal name order (CompanyCode, EndDate,
        /// IsActive, Marketplace, ResourceName, StartDate); renaming a property moves it in that
        /// order and changes its element name on the wire.
        /// </summary>
        private string _companyCode;

        private string _marketplace;

        private string _resourceName;

        /// <summary>
        /// Non-nullable, so a row built without setting this flag reports false.
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// Non-nullable DateTime values, so an unset date is DateTime.MinValue and is sent as that
        /// value rather than omitted.
        /// </summary>
        private System.DateTime _startDate;

        private System.DateTime _endDate;

        /// <summary>
        /// Excluded from [Serializable] field serialization; unknown elements reach this field only
        /// through ExtensionData.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Relevant Company code.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }

        /// <summary>
        /// Relevant Market code or empty if general support.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Marketplace
        {
            get
            {
                return this._marketplace;
            }
            // Required, but a null string is still accepted, because it is written as a nil
            // element and so the element is present.
            set
            {
                this._marketplace = value;
            }
        }

        /// <summary>
        /// Relevant Resource code.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                this._resourceName = value;
            }
        }

        /// <summary>
        /// Relevant resource association active state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                this._isActive = value;
            }
        }

        /// <summary>
        /// Relevant association starting date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                this._startDate = value;
            }
        }

        /// <summary>
        /// Relevant association ending date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                this._endDate = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
