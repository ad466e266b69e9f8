/*
 * Holds every serialized member of the dynamic page area update form. It carries the same eight
 * members as the create and read forms, plus a required VersionNumber. All properties are plain
 * get/set over private fields, with no validation. DataContractSerializer applies the IsRequired
 * flags by throwing when a required element is missing. The IExtensibleDataObject slot keeps
 * unrecognised elements, so they can be written back unchanged.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Named after the class because no Name is set. Members without Order are written
    /// alphabetically after any base-class members: ActivationState, AllowedItemsIds, Area,
    /// DynamicPageAreasId, Id, MaxItemCount, Name, Orientation, VersionNumber.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageAreaUpdateDataContractGenerated
            : EntityDataContract, IExtensibleDataObject
    {
        private String _name;
        private DynamicPageAreaNameDataContract _area;
        private DynamicPageAreaOrientationDataContract _orientation;
        private short _maxItemCount;
        private AggregationListDataContract _allowedItemsIds;
        private long _id;
        private BaseStateDataContract _activationState;
        private Nullable<long> _dynamicPageAreasId;
        /// <summary>
        /// This field is the only one the update form adds over the create and read forms.
        /// </summary>
        private int _versionNumber;


        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        
		[DataMember(IsRequired = true)]
		public String Name
		{
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [DataMember(IsRequired = true)]
		public DynamicPageAreaNameDataContract Area
		{
            get
            {
                return this._area;
            }
            set
            {
                this._area = value;
            }
        }

        [DataMember(IsRequired = true)]
		public DynamicPageAreaOrientationDataContract Orientation
		{
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
            }
        }

        /// <summary>
        /// Required value type; 0 is a valid present value, and any value must fit a short, from
        /// -32768 to 32767.
        /// </summary>
        [DataMember(IsRequired = true)]
		public short MaxItemCount
		{
            get
            {
                return this._maxItemCount;
            }
            set
            {
                this._maxItemCount = value;
            }
        }

        [DataMember(IsRequired = false)]
		public AggregationListDataContract AllowedItemsIds
		{
            get
            {
                return this._allowedItemsIds;
            }
            set
            {
                this._allowedItemsIds = value;
            }
        }

        /// <summary>
        /// Required, so every update message must carry the element; when it is built in code and
        /// not set, 0 is sent.
        /// </summary>
        [DataMember(IsRequired = true)]
		public long Id
		{
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DataMember(IsRequired = true)]
		public BaseStateDataContract ActivationState
		{
            get
            {
                return this._activationState;
            }
            set
            {
                this._activationState = value;
            }
        }
        
        /// <summary>
        /// Optional and nullable: it is left null when the element is absent.
        /// </summary>
        [DataMember(IsRequired = false)]
		public Nullable<long> DynamicPageAreasId
		{
            get
            {
                return this._dynamicPageAreasId;
            }
            set
            {
                this._dynamicPageAreasId = value;
            }
        }

        /// <summary>
        /// Required: a message without this element is rejected on deserialization. It defaults to
        /// 0 when not assigned in code.
        /// </summary>
        [DataMember(IsRequired = true)]
		public int VersionNumber
		{
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
                    /// <summary>
                    /// Collects unknown elements during deserialization and returns them when the
                    /// object is serialized again.
                    /// </summary>
                    public ExtensionDataObject ExtensionData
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
