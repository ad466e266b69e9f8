/*
 * Holds every serialized member of the dynamic page area create form. Each member is a plain
 * backing field behind a get/set DataMember property, with no validation. The only rules are the
 * IsRequired flags, which DataContractSerializer enforces by throwing when a required element is
 * missing on deserialization. The IExtensibleDataObject slot keeps unknown elements, so they
 * survive a read and a rewrite. The read form declares these same eight members.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// No Name is set, so this contract is named after the class. Its members come before those of
    /// the derived contract and, having no Order, are written alphabetically: ActivationState,
    /// AllowedItemsIds, Area, DynamicPageAreasId, Id, MaxItemCount, Name, Orientation.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageAreaCreateDataContractGenerated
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
        /// A required value type: a missing element fails deserialization, but 0 is still a present
        /// value. As a short, it ranges from -32768 to 32767.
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
        /// Required even on the create form, so the element must be sent; a default of 0 is written
        /// like any other value.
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
        /// Nullable and optional: when the element is absent, the property stays null after
        /// deserialization.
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
                    /// Receives elements that the serializer finds but that match no DataMember
                    /// here, so they can be written back unchanged.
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
