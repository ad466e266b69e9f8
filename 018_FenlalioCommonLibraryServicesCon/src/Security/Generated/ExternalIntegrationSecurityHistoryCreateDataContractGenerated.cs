/*
 * Holds the data to create one external-integration security history record. Its required fields
 * are CompanyCode and UserCode strings, a Counter int, a LastMessageTime DateTime and a long Id,
 * and OperationName is optional. Properties store and return their fields with no checks. The data
 * contract serializer rejects only messages that leave out a required element, and ExtensionData
 * keeps any unknown elements for the next write.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;






namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Generated
{
    [DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Security")]
    [Serializable]
    public class ExternalIntegrationSecurityHistoryCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {



        #region Field
    private string _companyCode;
    private string _userCode;
    private string _operationName;
    private int _counter;
    private DateTime _lastMessageTime;
    private long _id;
    #endregion

    #region Constructor

    public ExternalIntegrationSecurityHistoryCreateDataContractGenerated()
    {

        }

    #endregion

    #region PropertyMembers

    /// <summary>
    /// IsRequired checks presence only. A null CompanyCode or UserCode is written as a nil element
    /// and read back as null.
    /// </summary>
    [DataMember(IsRequired = true)]
        public string CompanyCode
        {
            set { _companyCode = value; }
            get { return _companyCode; }
        }

    [DataMember(IsRequired = true)]
        public string UserCode
        {
            set { _userCode = value; }
            get { return _userCode; }
        }

    [DataMember(IsRequired = false)]
        public string OperationName
        {
            set { _operationName = value; }
            get { return _operationName; }
        }

    /// <summary>
    /// Counter and LastMessageTime are value types and are always sent. If never set, Counter goes
    /// out as 0 and LastMessageTime as DateTime.MinValue, which IsRequired does not catch.
    /// </summary>
    [DataMember(IsRequired = true)]
        public int Counter
        {
            set { _counter = value; }
            get { return _counter; }
        }

    [DataMember(IsRequired = true)]
        public DateTime LastMessageTime
        {
            set { _lastMessageTime = value; }
            get { return _lastMessageTime; }
        }

    /// <summary>
    /// Id is required even on a create; an unset value is sent as 0.
    /// </summary>
    [DataMember(IsRequired = true)]
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
    #endregion

    #region IExtensibleDataObject Members

    /// <summary>
    /// [NonSerialized] excludes this from binary serialization. The data contract serializer uses
    /// it to carry unknown elements through a round trip.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;

    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
    }
}
