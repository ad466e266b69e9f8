/*
 * Holds every serialized member of the dynamic page update form. It has the same seven members as
 * the create and read forms, plus a required VersionNumber. The properties are bare get/set over
 * private fields, so the only checks are the IsRequired flags, which DataContractSerializer
 * enforces by throwing when a required element is missing. Unknown elements are kept for
 * re-serialization.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Named after the class since no Name is set. Its members are written alphabetically, after
    /// base-class members: ActivationState, Areas, Description, Id, Name, PageName, ScreenCode,
    /// VersionNumber.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageUpdateDataContractGenerated
            : EntityDataContract, IExtensibleDataObject
    {
        private String _name;
        private String _description;
        private DynamicPageNameDataContract _pageName;
        private String _screenCode;
        private DynamicPageAreaCUDListDataContract _areas;
        private long _id;
        private BaseStateDataContract _activationState;
        /// <summary>
        /// This field is the only one this update form adds over the page create and read forms.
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
        /// Optional: it is null when the element is absent, so readers must handle a missing area
        /// list.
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
        /// Required: every update must carry the element; when it is not set in code, 0 is sent.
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
        /// Required int; a message lacking it is rejected, and an unassigned instance sends 0.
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
                    /// Stores elements that match no DataMember, so they are written back out
                    /// unchanged.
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
