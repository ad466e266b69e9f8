/*
 * Data contract carrying the search filters for application user profiles. InAdminMode and
 * CompanyCode must appear in incoming XML. Every other filter, the paging bounds StartIdx and
 * EndIdx, and OrderParam are optional. It derives from MVCManSearchQueryParametersDataContractBase
 * rather than EntityDataContract, and keeps unknown elements in ExtensionData through
 * IExtensibleDataObject.
 */
using System;

using System.Runtime.Serialization;  
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [Serializable]
    [DataContract(Namespace="http://www.libvendor.example/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject 
    {
        /// <summary>
        /// Required and non-nullable, so the element must be sent. A locally built object that
        /// never sets it carries false.
        /// </summary>
        private bool _inAdminMode;
        private string _description;
        private string _mainApplicationProfileName;
        /// <summary>
        /// Only presence is required, so a nil element still leaves this null.
        /// </summary>
        private string _companyCode;
        /// <summary>
        /// OwnerCode, BUOwnerCode and UserOwnerCode are three independent optional strings. The
        /// class does not link them to OwnerType or to each other.
        /// </summary>
        private string _ownerCode;
        /// <summary>
        /// Nullable, so an omitted owner type reads as null rather than the type's default value.
        /// </summary>
        private Nullable<ApplicationProfileOwnerTypeDataContract> _ownerType;
        private string _bUOwnerCode;
        private string _userOwnerCode;
        /// <summary>
        /// Each bound is nullable and can be omitted on its own. The class stores the values as
        /// received, with no range check.
        /// </summary>
        private Nullable<long> _startIdx;
        private Nullable<long> _endIdx;
        /// <summary>
        /// Nullable, so an omitted order parameter reads as null instead of a default ordering
        /// value.
        /// </summary>
        private Nullable<ApplicationUserProfileSearchOrderParamDataContract> _orderParam;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired=true)]
        public bool InAdminMode
        {
            get { return this._inAdminMode; }
            set { this._inAdminMode = value; }
        }
        [DataMember(IsRequired=false)]
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
        [DataMember(IsRequired=false)]
        public string MainApplicationProfileName
        {
            get { return this._mainApplicationProfileName; }
            set { this._mainApplicationProfileName = value; }
        }
        [DataMember(IsRequired=true)]
        public string CompanyCode
        {
            get { return this._companyCode; }
            set { this._companyCode = value; }
        }
        [DataMember(IsRequired=false)]
        public string OwnerCode
        {
            get { return this._ownerCode; }
            set { this._ownerCode = value; }
        }
        [DataMember(IsRequired=false)]
        public Nullable<ApplicationProfileOwnerTypeDataContract> OwnerType
        {
            get { return this._ownerType; }
            set { this._ownerType = value; }
        }
        [DataMember(IsRequired=false)]
        public string BUOwnerCode
        {
            get { return this._bUOwnerCode; }
            set { this._bUOwnerCode = value; }
        }
        [DataMember(IsRequired=false)]
        public string UserOwnerCode
        {
            get { return this._userOwnerCode; }
            set { this._userOwnerCode = value; }
        }
        [DataMember(IsRequired=false)]
        public Nullable<long> StartIdx
        {
            get { return this._startIdx; }
            set { this._startIdx = value; }
        }
        [DataMember(IsRequired=false)]
        public Nullable<long> EndIdx
        {
            get { return this._endIdx; }
            set { this._endIdx = value; }
        }
        [DataMember(IsRequired=false)]
        public Nullable<ApplicationUserProfileSearchOrderParamDataContract> OrderParam
        {
            get { return this._orderParam; }
            set { this._orderParam = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        public ApplicationUserProfileSearchQueryParametersDataContractGenerated() 
        {
            
        }
        }
}
