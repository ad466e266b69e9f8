/*
 * Holds every serialized member of the dynamic page area read form, member for member the same as
 * the create form. Each property is a plain get/set over a private field and carries no checks.
 * DataContractSerializer enforces the IsRequired flags by rejecting input that lacks a required
 * element. Unknown incoming elements are kept in the extension data slot, so they are not lost on
 * re-serialization.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Without a Name this contract takes the class name. Its unordered members are written
    /// alphabetically, after any base-class members: ActivationState, AllowedItemsIds, Area,
    /// DynamicPageAreasId, Id, MaxItemCount, Name, Orientation.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageAreaDataContractGenerated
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


        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        
		/// <summary>
		/// A required reference member: a null value is still emitted, as a nil element, because
		/// EmitDefaultValue keeps its default of true.
		/// </summary>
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
        /// Required short: an absent element makes deserialization throw, while 0 is accepted as a
        /// present value.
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

        /// <summary>
        /// Optional: when the element is absent, the property stays null.
        /// </summary>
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
        /// Required, so the element must be present on input; it defaults to 0 when an instance is
        /// built in code.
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
        /// The only nullable member; it is optional, so it reads null when the element is not sent.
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
                    /// Stores elements that match no DataMember of this contract, so a newer
                    /// sender's extra data is written back out.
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
