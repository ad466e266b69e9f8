/*
 * Carries one where-clause filter. It holds the same members with the same IsRequired flags as the
 * create contract: the Bom attribute path, alias, names and ids, a nested BomComp, and text and
 * typed filter inputs. It also holds optional LovItems, optional operator, type and control-type
 * choices, a required Id and an optional CustomQueryRulesId. Properties are plain stores with no
 * checks. The data contract serializer enforces only that required elements are present, and
 * ExtensionData holds unknown elements so they round-trip.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;






namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
    [DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Querybuilder")]
    [Serializable]
    public class WhereClauseDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {



        #region Field
    private string _bomAttributePath;
    private string _bomAlias;
    /// <summary>
    /// All four filter-input fields are optional and may be null together. The Bool and Enum forms
    /// are nullable long, so a caller reading them gets a number rather than a bool or enum value.
    /// </summary>
    private string _filterInput;
    private Nullable<long> _filterInputBool;
    private Nullable<DateTime> _filterInputDate;
    private Nullable<long> _filterInputEnum;
    private string _attributeName;
    private string _filterAttributeName;
    private string _bomName;
    private long _bomId;
    private BomDescriptorDataContract _bomComp;
    private NieLovItemCUDListDataContract _lovItems;
    private long _attributeId;
    private Nullable<long> _filterFieldId;
    private Nullable<FilterOperatorDataContract> _filterOperator;
    private Nullable<FilterTypeDataContract> _filterType;
    private Nullable<FilterControlTypeDataContract> _filterControlType;
    private long _id;
    private Nullable<long> _customQueryRulesId;
    #endregion

    #region Constructor

    public WhereClauseDataContractGenerated()
    {

        }

    #endregion

    #region PropertyMembers

    [DataMember(IsRequired = false)]
        public string BomAttributePath
        {
            set { _bomAttributePath = value; }
            get { return _bomAttributePath; }
        }

    /// <summary>
    /// A null BomAlias or BomName still satisfies IsRequired, because the serializer writes null as
    /// a nil element. Readers must not assume these strings are set.
    /// </summary>
    [DataMember(IsRequired = true)]
        public string BomAlias
        {
            set { _bomAlias = value; }
            get { return _bomAlias; }
        }

    [DataMember(IsRequired = false)]
        public string FilterInput
        {
            set { _filterInput = value; }
            get { return _filterInput; }
        }

    [DataMember(IsRequired = false)]
        public Nullable<long> FilterInputBool
        {
            set { _filterInputBool = value; }
            get { return _filterInputBool; }
        }

    [DataMember(IsRequired = false)]
        public Nullable<DateTime> FilterInputDate
        {
            set { _filterInputDate = value; }
            get { return _filterInputDate; }
        }

    [DataMember(IsRequired = false)]
        public Nullable<long> FilterInputEnum
        {
            set { _filterInputEnum = value; }
            get { return _filterInputEnum; }
        }

    [DataMember(IsRequired = false)]
        public string AttributeName
        {
            set { _attributeName = value; }
            get { return _attributeName; }
        }

    [DataMember(IsRequired = false)]
        public string FilterAttributeName
        {
            set { _filterAttributeName = value; }
            get { return _filterAttributeName; }
        }

    [DataMember(IsRequired = true)]
        public string BomName
        {
            set { _bomName = value; }
            get { return _bomName; }
        }

    /// <summary>
    /// BomId is a long, so an unset value is sent as 0 rather than being left out. IsRequired
    /// catches only a missing element.
    /// </summary>
    [DataMember(IsRequired = true)]
        public long BomId
        {
            set { _bomId = value; }
            get { return _bomId; }
        }

    /// <summary>
    /// BomComp is a nested contract written as a child element. It is required to appear, but it
    /// may be nil.
    /// </summary>
    [DataMember(IsRequired = true)]
        public BomDescriptorDataContract BomComp
        {
            set { _bomComp = value; }
            get { return _bomComp; }
        }

    [DataMember(IsRequired = false)]
        public NieLovItemCUDListDataContract LovItems
        {
            set { _lovItems = value; }
            get { return _lovItems; }
        }

    /// <summary>
    /// As with BomId, an unset AttributeId goes out as 0, and a message without the element fails
    /// deserialization.
    /// </summary>
    [DataMember(IsRequired = true)]
        public long AttributeId
        {
            set { _attributeId = value; }
            get { return _attributeId; }
        }

    [DataMember(IsRequired = false)]
        public Nullable<long> FilterFieldId
        {
            set { _filterFieldId = value; }
            get { return _filterFieldId; }
        }

    /// <summary>
    /// Null in these three nullable choices means no value was chosen. A message that omits the
    /// element also leaves them null.
    /// </summary>
    [DataMember(IsRequired = false)]
        public Nullable<FilterOperatorDataContract> FilterOperator
        {
            set { _filterOperator = value; }
            get { return _filterOperator; }
        }

    [DataMember(IsRequired = false)]
        public Nullable<FilterTypeDataContract> FilterType
        {
            set { _filterType = value; }
            get { return _filterType; }
        }

    [DataMember(IsRequired = false)]
        public Nullable<FilterControlTypeDataContract> FilterControlType
        {
            set { _filterControlType = value; }
            get { return _filterControlType; }
        }

    /// <summary>
    /// Id is required and always emitted; an object whose Id was never assigned sends 0.
    /// </summary>
    [DataMember(IsRequired = true)]
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }

    [DataMember(IsRequired = false)]
        public Nullable<long> CustomQueryRulesId
        {
            set { _customQueryRulesId = value; }
            get { return _customQueryRulesId; }
        }
    #endregion

    #region IExtensibleDataObject Members

    /// <summary>
    /// Marked [NonSerialized] so binary serialization skips it. The data contract serializer stores
    /// elements it could not map here and writes them back out.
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
