/*
 * Data contract carrying the filters for looking up default profiles by company code. CompanyCode
 * must be present in incoming XML, while StartIdx, EndIdx and OrderParam are optional. It derives
 * from EntityDataContract and keeps unrecognized elements in ExtensionData through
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
    public class ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject 
    {
        /// <summary>
        /// IsRequired checks only that the element exists. An element marked nil still deserializes
        /// and leaves this null.
        /// </summary>
        private string _companyCode;
        /// <summary>
        /// StartIdx and EndIdx are nullable, so either bound can be omitted on its own; an omitted
        /// bound reads back as null.
        /// </summary>
        private Nullable<long> _startIdx;
        private Nullable<long> _endIdx;
        /// <summary>
        /// Nullable wrapper, so an omitted order parameter reads as null instead of the type's
        /// default value.
        /// </summary>
        private Nullable<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract> _orderParam;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired=true)]
        public string CompanyCode
        {
            get { return this._companyCode; }
            set { this._companyCode = value; }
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
        public Nullable<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract> OrderParam
        {
            get { return this._orderParam; }
            set { this._orderParam = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContractGenerated() 
        {
            
        }
        }
}
