/*
 * Describes the data sent to update one selected column: three optional strings, a required long
 * Id, an optional nullable long, and a required int VersionNumber. The WCF data contract
 * serializer reads and writes it in the Querybuilder XML namespace. Each property only stores and
 * returns its backing field, with no checks.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;






namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
    /// <summary>
    /// No Name is set, so the contract takes the class name. No member sets Order, so the
    /// serializer writes members alphabetically after the base class's members, not in declaration
    /// order.
    /// </summary>
    [DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Querybuilder")]
    [Serializable]
    public class SelectedColumnUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {



        #region Field
    private string _title;
    private string _path;
    private string _labelPath;
    private long _id;
    private Nullable<long> _customQuerySelectedColumnsId;
    private int _versionNumber;
    #endregion

    #region Constructor

    public SelectedColumnUpdateDataContractGenerated()
    {

        }

    #endregion

    #region PropertyMembers

    [DataMember(IsRequired = false)]
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }

    [DataMember(IsRequired = false)]
        public string Path
        {
            set { _path = value; }
            get { return _path; }
        }

    [DataMember(IsRequired = false)]
        public string LabelPath
        {
            set { _labelPath = value; }
            get { return _labelPath; }
        }

    /// <summary>
    /// IsRequired makes deserialization fail when the Id element is absent. An Id that was never
    /// set still goes out as 0, because value-type members are always emitted.
    /// </summary>
    [DataMember(IsRequired = true)]
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }

    [DataMember(IsRequired = false)]
        public Nullable<long> CustomQuerySelectedColumnsId
        {
            set { _customQuerySelectedColumnsId = value; }
            get { return _customQuerySelectedColumnsId; }
        }

    [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            set { _versionNumber = value; }
            get { return _versionNumber; }
        }
    #endregion

    #region IExtensibleDataObject Members

    /// <summary>
    /// [NonSerialized] keeps unknown-member data out of field-based binary serialization. The data
    /// contract serializer still fills this field and writes it back through ExtensionData.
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
