/*
 * Holds every serialized member of the dynamic page create form, each a plain get/set property
 * over a private field with no validation. The page nests its areas as a list contract that pairs
 * the area create and update forms. DataContractSerializer enforces the IsRequired flags by
 * throwing on a missing required element. Unknown elements are kept in the extension data slot, so
 * they survive a round trip.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Named after the class because no Name is given. Its members are written alphabetically,
    /// after any base-class members: ActivationState, Areas, Description, Id, Name, PageName,
    /// ScreenCode.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class DynamicPageCreateDataContractGenerated
            : EntityDataContract, IExtensibleDataObject
    {
        private String _name;
        private String _description;
        private DynamicPageNameDataContract _pageName;
        private String _screenCode;
        /// <summary>
        /// Typed as the area create/update list, so a page carries its areas inside the same
        /// message.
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
        /// Optional: a message may leave it out, and then the property stays null.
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
        /// Optional: when the element is absent, the page has a null Areas rather than an empty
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
        /// Required on the create form too, so the element must be sent; it defaults to 0 when not
        /// set in code.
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
                    /// Keeps elements that match no DataMember here, so they are written back when
                    /// the object is serialized again.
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
