/*
 * Holds every serialized member of the dynamic page read form, identical in members to the create
 * form. Each property is a bare get/set over a private field. DataContractSerializer enforces the
 * IsRequired flags by rejecting input that lacks a required element. Unknown elements are kept
 * through IExtensibleDataObject.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Without a Name the contract takes the class name. Its members are written alphabetically,
    /// after base-class members: ActivationState, Areas, Description, Id, Name, PageName,
    /// ScreenCode.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageDataContractGenerated
            : EntityDataContract, IExtensibleDataObject
    {
        private String _name;
        private String _description;
        private DynamicPageNameDataContract _pageName;
        private String _screenCode;
        /// <summary>
        /// Even on this read form, areas use the create/update list contract rather than the area
        /// read contract.
        /// </summary>
        private DynamicPageAreaCUDListDataContract _areas;
        private long _id;
        private BaseStateDataContract _activationState;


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

        /// <summary>
        /// Optional: it reads null when the element is absent.
        /// </summary>
        [DataMember(IsRequired = false)]
		public String Description
		{
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        [DataMember(IsRequired = true)]
		public DynamicPageNameDataContract PageName
		{
            get
            {
                return this._pageName;
            }
            set
            {
                this._pageName = value;
            }
        }

        [DataMember(IsRequired = true)]
		public String ScreenCode
		{
            get
            {
                return this._screenCode;
            }
            set
            {
                this._screenCode = value;
            }
        }

        /// <summary>
        /// Optional: it stays null, not an empty list, when no element arrives.
        /// </summary>
        [DataMember(IsRequired = false)]
		public DynamicPageAreaCUDListDataContract Areas
		{
            get
            {
                return this._areas;
            }
            set
            {
                this._areas = value;
            }
        }

        /// <summary>
        /// Required, so input missing this element fails deserialization.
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
                    /// Holds unrecognised elements from deserialization so they can be emitted
                    /// again.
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
