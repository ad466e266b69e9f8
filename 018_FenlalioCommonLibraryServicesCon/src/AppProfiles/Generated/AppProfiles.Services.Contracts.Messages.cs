/*
 * Defines the WCF wire contracts for page configurations, their elements and element parameters:
 * message contracts for activate and deactivate requests and responses, and data contracts for
 * creating these entities and for returning them. Each contract comes as a pair: a base class in
 * the Generated namespace declares every member, and a thin subclass in the outer namespace is the
 * type callers use. For data contracts, that subclass also fixes the XML type name. A request body
 * carries an EntityIdListDataRecord of target ids, while create and response contracts carry field
 * values, a nested CUD list for child elements and an ExtensionData slot for XML members the
 * contract does not declare. Nothing here validates values; the DataMember attributes decide only
 * which elements must appear in the XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    ///  Message for activating PageConfigurations
    /// </summary>
    [MessageContract]
    public class PageConfigurationActivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only this type and its subclasses can build the message without a caller
        /// or request info; the outer-namespace PageConfigurationActivateRequestMessage chains to
        /// it from its own protected constructor.
        /// </summary>
        protected PageConfigurationActivateRequestMessageGenerated() : base() { }

        /// <summary>
        /// Passes the caller straight to RequestMessageDataContract; PageConfigurationsToActivate
        /// is not touched by any constructor, so it stays null until the caller assigns the id
        /// list.
        /// </summary>
        public PageConfigurationActivateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// Same as the caller overload but starts from a RequestMessageInfo; no other state is set
        /// at this level.
        /// </summary>
        public PageConfigurationActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        /// <summary>
        /// Lists of PageConfigurations to Activate(Id)
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord PageConfigurationsToActivate { get; set; }
#region IExtensibleDataObject
        
        /// <summary>
        /// NonSerialized keeps this field out of runtime serialization driven by the field layout;
        /// the message exposes it only through the ExtensionData property below.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Plain storage for IExtensibleDataObject with no logic; it holds whatever a serializer or
        /// caller assigns, and null simply means nothing extra is carried.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion        
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{


    /// <summary>
    /// The type callers actually construct for activation; it declares no members, so its body is
    /// just the inherited PageConfigurationsToActivate list.
    /// </summary>
    [MessageContract]
    public class PageConfigurationActivateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationActivateRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor and stays protected itself, so outside code
        /// must pick one of the two public overloads.
        /// </summary>
        protected PageConfigurationActivateRequestMessage() : base() { }
    
        /// <summary>
        /// Both public overloads forward unchanged through the Generated base to
        /// RequestMessageDataContract; no extra setup happens at either level.
        /// </summary>
        public PageConfigurationActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public PageConfigurationActivateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{

    /// <summary>
    ///  Response from Activation of PageConfigurations
    /// </summary>
    [MessageContract]
    public class PageConfigurationActivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

#region IExtensibleDataObject
        
        /// <summary>
        /// The response declares no body members of its own, so this field and the ExtensionData
        /// property are its only additions to ResponseMessageDataContract.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Get and set pass the stored object through untouched; a response built in code starts
        /// with null here.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion        
}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// Empty subclass with no declared constructor, so it gets the implicit public parameterless
    /// one and carries exactly what the Generated response declares.
    /// </summary>
    [MessageContract]
    public class PageConfigurationActivateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationActivateResponseMessageGenerated
    {

    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{




    /// <summary>
    ///  Used to Create PageConfigurations
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backing field for Name. Because Name is IsRequired, the XML must contain a Name element,
        /// but a nil element satisfies that, so a null name still deserializes.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Description is optional in the XML; when the element is absent, this field keeps its
        /// default of null.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Plain long, so an unset page id reads as 0. Because the member is required and default
        /// values are emitted, the XML still carries 0 rather than leaving the element out.
        /// </summary>
        private long _dynamicPageId;
        /// <summary>
        /// Child elements are nested as a PageConfigurationElementCUDListDataContract, the
        /// CUDListDataContract that pairs element create and update contracts. One page
        /// configuration create can therefore carry its elements in the same payload; when the
        /// element is absent, this stays null.
        /// </summary>
        private PageConfigurationElementCUDListDataContract _elements;
        
        /// <summary>
        /// With no Order set on any DataMember, DataContractSerializer writes the
        /// EntityDataContract members first and then this class's members in alphabetical order. Id
        /// is therefore written after Elements and before Name, wherever it is declared here.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Required in the XML, yet this is a reference: a null state is written as a nil element
        /// and still passes the presence check when read back.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
        
        /// <summary>
        /// Nullable link to a profile page-configuration record. Because IsRequired is false, a
        /// missing element leaves it null, and a null value is written as a nil element.
        /// </summary>
        private System.Nullable<long> _applicationUserProfilePageConfigurationsId;
        /// <summary>
        ///  PageConfiguration Name (No Restrictions)
        ///</summary>
        [DataMember(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Setters store the value as given, with no trimming, range check or null check;
                // every property in this document follows the same pattern.
                this._name = value;
            }
        }
        
        /// <summary>
        ///  PageConfiguration Description (No Restrictions)
        ///</summary>
        [DataMember(IsRequired=false)]
        public string Description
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
        
        /// <summary>
        ///  Page Id (1..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public long DynamicPageId
        {
            get
            {
                return this._dynamicPageId;
            }
            set
            {
                this._dynamicPageId = value;
            }
        }
        
        /// <summary>
        ///  Configurations (0..*)
        ///</summary>
        [DataMember(IsRequired=false)]
        public PageConfigurationElementCUDListDataContract Elements
        {
            get
            {
                return this._elements;
            }
            set
            {
                this._elements = value;
            }
        }
        
        /// <summary>
        ///  PageConfiguration Id (No Restrictions)
        ///</summary>
        [DataMember(IsRequired=true)]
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
        
        /// <summary>
        ///  PageConfiguration ActivationState Id (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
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
        ///  Profile Configurations (0..1)
        ///</summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<long> ApplicationUserProfilePageConfigurationsId
        {
            get
            {
                return this._applicationUserProfilePageConfigurationsId;
            }
            set
            {
                this._applicationUserProfilePageConfigurationsId = value;
            }
        }
#region IExtensibleDataObject
        
        /// <summary>
        /// Excluded from runtime serialization of the Serializable type by the NonSerialized
        /// attribute; unknown XML members are kept only through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// When DataContractSerializer reads XML holding elements this contract does not declare,
        /// it stores them here and writes them back on the next serialization. A create contract
        /// relayed between services that know different member sets therefore loses none of them.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion        
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    
    
    /// <summary>
    ///  Used to Create PageConfigurations
    /// </summary>
    [Serializable]
    [DataContract(Name="PageConfigurationCreate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationCreateDataContractGenerated
    {
        
    }


    /// <summary>
    ///  List Utility Class for PageConfigurationCreate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationCUDListDataContract : CUDListDataContract<PageConfigurationCreateDataContract,PageConfigurationUpdateDataContract>
    {
        
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{



    /// <summary>
    ///  Contract of PageConfiguration response data
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The response contract mirrors PageConfigurationCreateDataContractGenerated field for
        /// field, with the same types and the same IsRequired flags, so a value can move between
        /// the two by copying each member in turn.
        /// </summary>
        private string _name;
        
        private string _description;
        
        /// <summary>
        /// Required long with no summary; an instance built in code and never assigned sends 0 for
        /// the page id.
        /// </summary>
        private long _dynamicPageId;
        /// <summary>
        /// Uses the same CUD list type as the create contract rather than a list of
        /// PageConfigurationElementDataContract, so returned elements travel in the create/update
        /// list shape.
        /// </summary>
        private PageConfigurationElementCUDListDataContract _elements;
        
        private long _id;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
        
        /// <summary>
        /// Optional nullable id; a response for a configuration with no profile link carries null
        /// here, written as a nil element.
        /// </summary>
        private System.Nullable<long> _applicationUserProfilePageConfigurationsId;
        /// <summary>
        ///  Cofiguration Name (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public string Name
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
        ///  Cofiguration Description (0..1)
        ///</summary>
        [DataMember(IsRequired=false)]
        public string Description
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
        
        /// <summary>
        /// DataContractSerializer rejects incoming XML that lacks this element, even though the
        /// contract has no default for it to fall back on.
        /// </summary>
        [DataMember(IsRequired=true)]
        public long DynamicPageId
        {
            get
            {
                return this._dynamicPageId;
            }
            set
            {
                this._dynamicPageId = value;
            }
        }
        
        /// <summary>
        /// Optional in the XML, so a response without elements deserializes with Elements null
        /// rather than an empty list; readers must handle both.
        /// </summary>
        [DataMember(IsRequired=false)]
        public PageConfigurationElementCUDListDataContract Elements
        {
            get
            {
                return this._elements;
            }
            set
            {
                this._elements = value;
            }
        }
        
        /// <summary>
        ///  Cofiguration Id (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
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
        
        /// <summary>
        ///  Cofiguration ActivationState (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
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
        ///  Profile Configurations (0..1)
        ///</summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<long> ApplicationUserProfilePageConfigurationsId
        {
            get
            {
                return this._applicationUserProfilePageConfigurationsId;
            }
            set
            {
                this._applicationUserProfilePageConfigurationsId = value;
            }
        }
#region IExtensibleDataObject
        
        /// <summary>
        /// Same NonSerialized extension storage as the create contract, so the unknown members of a
        /// response are also not carried by runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Lets a client that reads a response from a newer service resend it without dropping the
        /// members it does not know.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion        
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    ///  Contract of PageConfiguration response data
    /// </summary>
    [Serializable]
    [DataContract(Name="PageConfiguration",Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationDataContractGenerated
    {
    
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{

    /// <summary>
    ///  Message for deactivating PageConfigurations
    /// </summary>
    [MessageContract]
    public class PageConfigurationDeactivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected parameterless constructor for the deactivate request; only the hierarchy can
        /// create the message without caller information.
        /// </summary>
        protected PageConfigurationDeactivateRequestMessageGenerated() : base() { }

        /// <summary>
        /// Forwards the caller to the base request class. PageConfigurationsToDeactivate is left
        /// null, so an empty deactivation needs an explicit assignment of an empty list if the
        /// target list must be present.
        /// </summary>
        public PageConfigurationDeactivateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public PageConfigurationDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        /// <summary>
        /// Lists of PageConfigurations to Deactivate(Id)
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord PageConfigurationsToDeactivate { get; set; }
#region IExtensibleDataObject
        
        /// <summary>
        /// Extension storage identical in shape to the activate request's, kept out of runtime
        /// serialization by NonSerialized.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// Concrete deactivate request; it adds nothing, so the only body member is the inherited
    /// PageConfigurationsToDeactivate.
    /// </summary>
    [MessageContract]
    public class PageConfigurationDeactivateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationDeactivateRequestMessageGenerated
    {
        /// <summary>
        /// Protected chain to the Generated constructor, which keeps construction through one of
        /// the two public overloads below.
        /// </summary>
        protected PageConfigurationDeactivateRequestMessage() : base() { }
    
        /// <summary>
        /// Each overload hands its argument unchanged through two base levels to
        /// RequestMessageDataContract.
        /// </summary>
        public PageConfigurationDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public PageConfigurationDeactivateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{

    /// <summary>
    ///  Response from Deactivation of PageConfigurations
    /// </summary>
    [MessageContract]
    public class PageConfigurationDeactivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

#region IExtensibleDataObject
        
        /// <summary>
        /// The deactivate response adds only this extension slot to ResponseMessageDataContract;
        /// any status it reports comes from that base type.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// No constructor is declared, so the implicit public parameterless constructor is what a
    /// service uses to build the reply.
    /// </summary>
    [MessageContract]
    public class PageConfigurationDeactivateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationDeactivateResponseMessageGenerated
    {

    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{

    /// <summary>
    ///  Message for activating PageConfigurationElements
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementActivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Element-level activate request, built the same way as the page configuration one but
        /// targeting PageConfigurationElementsToActivate ids.
        /// </summary>
        protected PageConfigurationElementActivateRequestMessageGenerated() : base() { }

        public PageConfigurationElementActivateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// RequestMessageInfo overload; like the caller overload, it leaves the element id list
        /// null.
        /// </summary>
        public PageConfigurationElementActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        /// <summary>
        /// Lists of PageConfigurationElements to Activate(Id)
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord PageConfigurationElementsToActivate { get; set; }
#region IExtensibleDataObject
        
        /// <summary>
        /// Plain extension storage; this request declares no data of its own besides the id list.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// Concrete element activate request with no added members or behaviour beyond its
    /// constructors.
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementActivateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementActivateRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected so callers outside the hierarchy cannot create a request without a caller
        /// or request info.
        /// </summary>
        protected PageConfigurationElementActivateRequestMessage() : base() { }
    
        public PageConfigurationElementActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public PageConfigurationElementActivateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{

    /// <summary>
    ///  Response from Activation of PageConfigurationElements
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementActivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

#region IExtensibleDataObject
        
        /// <summary>
        /// Element activate response, extended only by this extension-data slot.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// Empty concrete response that relies on the implicit public constructor and on everything its
    /// Generated base inherits.
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementActivateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementActivateResponseMessageGenerated
    {

    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{



    
    /// <summary>
    ///  Used to Create PageConfigurationElements
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationElementCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Order is a required int. Nothing checks its range or uniqueness among sibling elements,
        /// so 0, negative numbers and duplicates all deserialize unchanged.
        /// </summary>
        private int _order;
        
        /// <summary>
        /// The area id is a required long, so every element names one page area, with 0 sent when
        /// it was never assigned.
        /// </summary>
        private long _dynamicPageAreaId;
        
        /// <summary>
        /// The item id is likewise required; together with DynamicPageAreaId, it ties the element
        /// to one item placed in one area.
        /// </summary>
        private long _dynamicItemId;
        
        /// <summary>
        /// Required even on the create contract; for example, a fresh instance with only Order = 2
        /// set still sends Id 0 along with DynamicPageAreaId 0 and DynamicItemId 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Reference to BaseStateDataContract; the required flag forces the element to appear in
        /// the XML, but a nil value is accepted.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
        
        /// <summary>
        /// Optional nullable link for the element; it stays null when the XML omits it, and a null
        /// value is written as a nil element.
        /// </summary>
        private System.Nullable<long> _pageConfigurationElementsId;
        /// <summary>
        ///  Element Order (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public int Order
        {
            get
            {
                return this._order;
            }
            set
            {
                this._order = value;
            }
        }
        
        /// <summary>
        ///  PageArea Id (1..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public long DynamicPageAreaId
        {
            get
            {
                return this._dynamicPageAreaId;
            }
            set
            {
                this._dynamicPageAreaId = value;
            }
        }
        
        /// <summary>
        ///  Item Id (1..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public long DynamicItemId
        {
            get
            {
                return this._dynamicItemId;
            }
            set
            {
                this._dynamicItemId = value;
            }
        }
        
        /// <summary>
        ///  PageConfigurationElement Id (No Restrictions)
        ///</summary>
        [DataMember(IsRequired=true)]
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
        
        /// <summary>
        ///  PageConfigurationElement ActivationState Id (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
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
        ///  Page Element Configurations (0..1)
        ///</summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<long> PageConfigurationElementsId
        {
            get
            {
                return this._pageConfigurationElementsId;
            }
            set
            {
                this._pageConfigurationElementsId = value;
            }
        }
#region IExtensibleDataObject
        
        /// <summary>
        /// Kept out of runtime serialization like the other extension fields, so only
        /// DataContractSerializer round-trips unknown element members.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Holds the XML members an element create contract did not recognise, so they can be
        /// written back out unchanged.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion        
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    
    
    /// <summary>
    ///  Used to Create PageConfigurationElements
    /// </summary>
    [Serializable]
    [DataContract(Name="PageConfigurationElementCreate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationElementCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementCreateDataContractGenerated
    {
        
    }


    /// <summary>
    ///  List Utility Class for PageConfigurationElementCreate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationElementCUDListDataContract : CUDListDataContract<PageConfigurationElementCreateDataContract,PageConfigurationElementUpdateDataContract>
    {
        
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{



    
    /// <summary>
    ///  Contract of PageConfigurationElement response data
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationElementDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The element response fields match the element create contract one for one in type and
        /// required flag, so the two shapes map member by member.
        /// </summary>
        private int _order;
        
        /// <summary>
        /// Required long; a response that never set the area id sends 0, which the reader cannot
        /// tell apart from a real 0 by this field alone.
        /// </summary>
        private long _dynamicPageAreaId;
        
        private long _dynamicItemId;
        
        private long _id;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
        
        /// <summary>
        /// Nullable parent link; null in a response means no link was set, and the value is written
        /// as a nil element.
        /// </summary>
        private System.Nullable<long> _pageConfigurationElementsId;
        /// <summary>
        ///  PageConfigurationElement Order (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public int Order
        {
            get
            {
                return this._order;
            }
            set
            {
                this._order = value;
            }
        }
        
        /// <summary>
        ///  PageConfigurationElement PageArea Id (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public long DynamicPageAreaId
        {
            get
            {
                return this._dynamicPageAreaId;
            }
            set
            {
                this._dynamicPageAreaId = value;
            }
        }
        
        /// <summary>
        ///  PageConfigurationElement Item Id (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public long DynamicItemId
        {
            get
            {
                return this._dynamicItemId;
            }
            set
            {
                this._dynamicItemId = value;
            }
        }
        
        /// <summary>
        ///  PageConfigurationElement Id (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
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
        
        /// <summary>
        ///  PageConfigurationElement ActivationState (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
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
        ///  Page Element Configurations (0..1)
        ///</summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<long> PageConfigurationElementsId
        {
            get
            {
                return this._pageConfigurationElementsId;
            }
            set
            {
                this._pageConfigurationElementsId = value;
            }
        }
#region IExtensibleDataObject
        
        /// <summary>
        /// Extension storage for element responses, with the same NonSerialized exclusion as the
        /// other contracts.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    ///  Contract of PageConfigurationElement response data
    /// </summary>
    [Serializable]
    [DataContract(Name="PageConfigurationElement",Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationElementDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementDataContractGenerated
    {
    
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{

    /// <summary>
    ///  Message for deactivating PageConfigurationElements
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementDeactivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected constructor for the element deactivate request; the derived message chains to
        /// it.
        /// </summary>
        protected PageConfigurationElementDeactivateRequestMessageGenerated() : base() { }

        public PageConfigurationElementDeactivateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// Forwards the request info unchanged; PageConfigurationElementsToDeactivate remains null
        /// until assigned.
        /// </summary>
        public PageConfigurationElementDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        /// <summary>
        /// Lists of PageConfigurationElements to Deactivate(Id)
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord PageConfigurationElementsToDeactivate { get; set; }
#region IExtensibleDataObject
        
        /// <summary>
        /// The element deactivate request stores unknown data in this field only when a serializer
        /// or caller sets ExtensionData.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// Concrete element deactivate request; its body is only the inherited id list.
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementDeactivateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementDeactivateRequestMessageGenerated
    {
        protected PageConfigurationElementDeactivateRequestMessage() : base() { }
    
        /// <summary>
        /// Public overloads pass through the Generated base to RequestMessageDataContract without
        /// additional work.
        /// </summary>
        public PageConfigurationElementDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public PageConfigurationElementDeactivateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{

    /// <summary>
    ///  Response from Deactivation of PageConfigurationElements
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementDeactivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

#region IExtensibleDataObject
        
        /// <summary>
        /// The element deactivate response adds only this extension slot to its response base.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// Empty concrete response with the implicit public parameterless constructor.
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementDeactivateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementDeactivateResponseMessageGenerated
    {

    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{




    /// <summary>
    ///  Message for activating PageConfigurationElementParameters
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementParameterActivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Parameter-level activate request; it follows the same three-constructor pattern as the
        /// page and element requests.
        /// </summary>
        protected PageConfigurationElementParameterActivateRequestMessageGenerated() : base() { }

        public PageConfigurationElementParameterActivateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// Leaves PageConfigurationElementParametersToActivate null; the caller fills in the ids
        /// afterwards.
        /// </summary>
        public PageConfigurationElementParameterActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        /// <summary>
        /// Lists of PageConfigurationElementParameters to Activate(Id)
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord PageConfigurationElementParametersToActivate { get; set; }
#region IExtensibleDataObject
        
        /// <summary>
        /// Extension storage for the parameter activate request, excluded from runtime
        /// serialization.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// Concrete parameter activate request with no members beyond the inherited id list.
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementParameterActivateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementParameterActivateRequestMessageGenerated
    {
        protected PageConfigurationElementParameterActivateRequestMessage() : base() { }
    
        public PageConfigurationElementParameterActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// The RequestMessageInfo overload forwards unchanged, like its caller-based sibling above
        /// it.
        /// </summary>
        public PageConfigurationElementParameterActivateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{

    /// <summary>
    ///  Response from Activation of PageConfigurationElementParameters
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementParameterActivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

#region IExtensibleDataObject
        
        /// <summary>
        /// The parameter activate response contributes only extension-data storage to
        /// ResponseMessageDataContract.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// Empty concrete response; construction uses the implicit public parameterless constructor.
    /// </summary>
    [MessageContract]
    public class PageConfigurationElementParameterActivateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementParameterActivateResponseMessageGenerated
    {

    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{



    /// <summary>
    ///  Used to Create PageConfigurationElementParameters
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationElementParameterCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Required long identifying the item parameter the value belongs to; an unassigned id goes
        /// out as 0.
        /// </summary>
        private long _dynamicItemParameterId;
        
        /// <summary>
        /// The parameter kind comes from PageConfigurationElementParameterTypeDataContract. The
        /// value itself always travels as a string in Value, whatever that type says, so any
        /// conversion happens where the value is read.
        /// </summary>
        private PageConfigurationElementParameterTypeDataContract _type;
        
        /// <summary>
        /// Required string; the element must be present in the XML, but a nil element is accepted,
        /// so a null value survives the round trip as null.
        /// </summary>
        private string _value;
        
        /// <summary>
        /// Required long id; a parameter created in code and never assigned an id sends 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Activation state as a BaseStateDataContract reference, required in the XML but allowed
        /// to be nil.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
        
        /// <summary>
        /// Optional nullable id linking the parameter; it is absent or nil in the XML when unset
        /// and reads back as null.
        /// </summary>
        private System.Nullable<long> _pageConfigurationElementParametersId;
        /// <summary>
        ///  Item Parameter Id (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public long DynamicItemParameterId
        {
            get
            {
                return this._dynamicItemParameterId;
            }
            set
            {
                this._dynamicItemParameterId = value;
            }
        }
        
        /// <summary>
        ///  Parameter Type (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public PageConfigurationElementParameterTypeDataContract Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        /// <summary>
        ///  Parameter Value (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Stores the string exactly as given; no parsing against Type is done here.
                this._value = value;
            }
        }
        
        /// <summary>
        ///  PageConfigurationElementParameter Id (No Restrictions)
        ///</summary>
        [DataMember(IsRequired=true)]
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
        
        /// <summary>
        ///  PageConfigurationElementParameter ActivationState Id (0..1)
        ///</summary>
        [DataMember(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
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
        ///  Page Element Parameters (0..1)
        ///</summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<long> PageConfigurationElementParametersId
        {
            get
            {
                return this._pageConfigurationElementParametersId;
            }
            set
            {
                this._pageConfigurationElementParametersId = value;
            }
        }
#region IExtensibleDataObject
        
        /// <summary>
        /// Excluded from runtime serialization; DataContractSerializer reaches the extension data
        /// through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Keeps XML members a parameter create contract does not declare, so a relayed payload
        /// keeps them on reserialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion        
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    ///  Used to Create PageConfigurationElementParameters
    /// </summary>
    [Serializable]
    [DataContract(Name="PageConfigurationElementParameterCreate",Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public partial class PageConfigurationElementParameterCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementParameterCreateDataContractGenerated
    {
    
    }
}
