/*
 * Declares the WCF message contracts for a family of Init…Model service calls, one request and one
 * response per call. Each message is split in two: a class in the Generated namespace holds the
 * fields and wire members, and an empty subclass in the parent namespace carries the same name
 * without the suffix. Request classes only forward an IRequestCaller or a RequestMessageInfo to
 * RequestMessageDataContract, while response classes derive from ResponseMessageDataContract and
 * add result data. Apart from constructors, no type here has logic: every property reads or writes
 * its backing field directly, with no checks or defaults.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Response holding a FolderDataContract and a list of OwnerTypeDataContract. It declares no
	/// constructor, so the implicit public one leaves both members null until the sender assigns
	/// them, and a receiver must allow for either being absent.
	/// </summary>
	[MessageContract]
	public class InitFolderEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private FolderDataContract _newFolder;

		private CustomListDataContract<OwnerTypeDataContract> _ownerTypes;

		/// <summary>
		/// NonSerialized keeps this field out of formatter-based serialization of the object. It
		/// has no MessageBodyMember attribute, so it is not a body part of the WCF message either.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// No body member in this class sets Order, so WCF writes the parts sorted by name rather
		/// than by declaration order. Here that happens to match: NewFolder, then OwnerTypes.
		/// </summary>
		[MessageBodyMember]
		public FolderDataContract NewFolder
		{
			get
			{
				return _newFolder;
			}
			set
			{
				_newFolder = value;
			}
		}

		/// <summary>
		/// The setter stores the list reference it is given, so later changes to that list object
		/// before sending also show up in the response.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<OwnerTypeDataContract> OwnerTypes
		{
			get
			{
				return _ownerTypes;
			}
			set
			{
				_ownerTypes = value;
			}
		}

		/// <summary>
		/// Implements IExtensibleDataObject. When the object is handled by DataContractSerializer,
		/// elements it does not recognise are kept here and written back out, so a round trip
		/// through code built against an older contract does not drop newer members.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	/// <summary>
	/// Adds no members. Its content is exactly what InitFolderEditModelResponseMessageGenerated and
	/// ResponseMessageDataContract declare.
	/// </summary>
	[MessageContract]
	public class InitFolderEditModelResponseMessage : Generated.InitFolderEditModelResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Request with no body members of its own. Everything it sends comes from
	/// RequestMessageDataContract, filled in through one of the two public constructors.
	/// </summary>
	[MessageContract]
	public class InitGoogleReCaptchaModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code cannot build the request without caller information. Only a
		/// derived class can chain to it, as the subclass's own protected constructor does.
		/// </summary>
		protected InitGoogleReCaptchaModelRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Passes reqCaller unchanged to the base constructor. What is taken from it is decided by
		/// RequestMessageDataContract, not here.
		/// </summary>
		public InitGoogleReCaptchaModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		/// <summary>
		/// The second way to build the request, from a RequestMessageInfo instead of a caller. It
		/// is also handed to the base unchanged.
		/// </summary>
		public InitGoogleReCaptchaModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	/// <summary>
	/// Repeats each constructor of the Generated base one for one, because C# does not inherit
	/// constructors. Leaving one out here would remove that way of building the request through the
	/// public type.
	/// </summary>
	[MessageContract]
	public class InitGoogleReCaptchaModelRequestMessage : Generated.InitGoogleReCaptchaModelRequestMessageGenerated
	{
		protected InitGoogleReCaptchaModelRequestMessage()
		{
		}

		public InitGoogleReCaptchaModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitGoogleReCaptchaModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Returns two strings, PreviousUrl and responseKey. Both are null until set, and nothing here
	/// checks their format or content.
	/// </summary>
	[MessageContract]
	public class InitGoogleReCaptchaModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private string _previousUrl;

		private string _responseKey;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public string PreviousUrl
		{
			get
			{
				return _previousUrl;
			}
			set
			{
				_previousUrl = value;
			}
		}

		/// <summary>
		/// The attribute gives no Name, so the body part takes the property name exactly as
		/// written, lowercase first letter included. Renaming the property changes the wire name,
		/// and callers built against the old contract would stop seeing the value.
		/// </summary>
		[MessageBodyMember]
		public string responseKey
		{
			get
			{
				return _responseKey;
			}
			set
			{
				_responseKey = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitGoogleReCaptchaModelResponseMessage : Generated.InitGoogleReCaptchaModelResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Like the ReCaptcha request, it sends only what the base type carries. The matching response
	/// declares nothing but ExtensionData, so this exchange consists of the base types alone.
	/// </summary>
	[MessageContract]
	public class InitHelpRedirectModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Same pattern as every request here. The protected constructor is only for the derived
		/// class, so callers must supply either a caller or a RequestMessageInfo.
		/// </summary>
		protected InitHelpRedirectModelRequestMessageGenerated()
		{
		}

		public InitHelpRedirectModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitHelpRedirectModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitHelpRedirectModelRequestMessage : Generated.InitHelpRedirectModelRequestMessageGenerated
	{
		protected InitHelpRedirectModelRequestMessage()
		{
		}

		public InitHelpRedirectModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitHelpRedirectModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Response with no body members of its own. Whatever it returns comes from
	/// ResponseMessageDataContract.
	/// </summary>
	[MessageContract]
	public class InitHelpRedirectModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitHelpRedirectModelResponseMessage : Generated.InitHelpRedirectModelResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Adds one body member, ControllerInitActionName. The options, refresh-context and both Xades
	/// requests declare the same member separately instead of sharing it through a common base.
	/// </summary>
	[MessageContract]
	public class InitLogOutModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _controllerInitActionName;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected InitLogOutModelRequestMessageGenerated()
		{
		}

		public InitLogOutModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitLogOutModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		/// <summary>
		/// No constructor takes this value. A request built with either public constructor sends
		/// null here unless the caller assigns the property before sending.
		/// </summary>
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	/// <summary>
	/// Forwards both public constructors so the log-out request can be built from a caller or from
	/// a RequestMessageInfo. ControllerInitActionName still has to be set afterwards.
	/// </summary>
	[MessageContract]
	public class InitLogOutModelRequestMessage : Generated.InitLogOutModelRequestMessageGenerated
	{
		protected InitLogOutModelRequestMessage()
		{
		}

		public InitLogOutModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitLogOutModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Response with no body members of its own, beyond what the base type and ExtensionData
	/// provide.
	/// </summary>
	[MessageContract]
	public class InitLogOutModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitLogOutModelResponseMessage : Generated.InitLogOutModelResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Same shape as the log-out request: base-carried data plus ControllerInitActionName, which is
	/// set after construction.
	/// </summary>
	[MessageContract]
	public class InitOptionsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _controllerInitActionName;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected InitOptionsModelRequestMessageGenerated()
		{
		}

		public InitOptionsModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitOptionsModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		/// <summary>
		/// Plain pass-through string with no validation. An empty or null value is sent exactly as
		/// it was assigned.
		/// </summary>
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitOptionsModelRequestMessage : Generated.InitOptionsModelRequestMessageGenerated
	{
		protected InitOptionsModelRequestMessage()
		{
		}

		public InitOptionsModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitOptionsModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[MessageContract]
	public class InitOptionsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitOptionsModelResponseMessage : Generated.InitOptionsModelResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Same shape as the log-out and options requests: base data plus ControllerInitActionName.
	/// </summary>
	[MessageContract]
	public class InitRefreshContextModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _controllerInitActionName;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected InitRefreshContextModelRequestMessageGenerated()
		{
		}

		public InitRefreshContextModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitRefreshContextModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitRefreshContextModelRequestMessage : Generated.InitRefreshContextModelRequestMessageGenerated
	{
		protected InitRefreshContextModelRequestMessage()
		{
		}

		public InitRefreshContextModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitRefreshContextModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Declares only ExtensionData, so the reply carries just what ResponseMessageDataContract
	/// holds.
	/// </summary>
	[MessageContract]
	public class InitRefreshContextModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitRefreshContextModelResponseMessage : Generated.InitRefreshContextModelResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Request with no body members of its own. Its response, by contrast, carries many members.
	/// </summary>
	[MessageContract]
	public class InitSystemRequirementsValidatorCommonModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected InitSystemRequirementsValidatorCommonModelRequestMessageGenerated()
		{
		}

		public InitSystemRequirementsValidatorCommonModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitSystemRequirementsValidatorCommonModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitSystemRequirementsValidatorCommonModelRequestMessage : Generated.InitSystemRequirementsValidatorCommonModelRequestMessageGenerated
	{
		protected InitSystemRequirementsValidatorCommonModelRequestMessage()
		{
		}

		public InitSystemRequirementsValidatorCommonModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitSystemRequirementsValidatorCommonModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Reports per-item results in up to four kinds of member: a MoreInfoDataContract, a Loading
	/// flag, IsOK/IsNotOK flags and a Result. Coverage is uneven. Javascript has only MoreInfo. OS
	/// and Browser have MoreInfo, Loading and a string Result. Cookies, Popups and PDF have all
	/// four kinds with a bool? Result. Java has MoreInfo, Loading, only IsNotOK and a string
	/// Result.
	/// </summary>
	[MessageContract]
	public class InitSystemRequirementsValidatorCommonModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Each MoreInfoDataContract field stays null unless the sender fills it. A receiver cannot
		/// assume every item comes with extra information.
		/// </summary>
		private MoreInfoDataContract _javascriptMoreInfo;

		private MoreInfoDataContract _oSMoreInfo;

		private MoreInfoDataContract _browserMoreInfo;

		private MoreInfoDataContract _cookiesMoreInfo;

		private MoreInfoDataContract _popupsMoreInfo;

		private MoreInfoDataContract _javaMoreInfo;

		private MoreInfoDataContract _pDFMoreInfo;

		/// <summary>
		/// Every bool? here has three states, and null is what a member holds until it is set. A
		/// receiver can therefore tell "not reported" apart from an explicit false.
		/// </summary>
		private bool? _oSLoading;

		private bool? _browserLoading;

		private bool? _cookiesLoading;

		private bool? _popupsLoading;

		private bool? _javaLoading;

		private bool? _pDFLoading;

		/// <summary>
		/// IsOK and IsNotOK are separate fields with plain setters, and nothing keeps them
		/// opposite. Both may be true, both false, or either null, so a reader should not infer one
		/// from the other.
		/// </summary>
		private bool? _cookiesIsOK;

		private bool? _cookiesIsNotOK;

		private bool? _popupsIsOK;

		private bool? _popupsIsNotOK;

		private bool? _pDFIsOK;

		private bool? _pDFIsNotOK;

		/// <summary>
		/// Java has an IsNotOK flag but no IsOK counterpart, unlike Cookies, Popups and PDF.
		/// </summary>
		private bool? _javaIsNotOK;

		/// <summary>
		/// The OS, Browser and Java results are strings, while the Cookies, Popups and PDF results
		/// are bool?. Code reading the Result members has to handle the two kinds separately.
		/// </summary>
		private string _oSResult;

		private string _browserResult;

		private bool? _cookiesResult;

		private bool? _popupsResult;

		private string _javaResult;

		private bool? _pDFResult;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// No body member sets Order, so WCF sorts the parts by name rather than following this
		/// declaration order. For example, BrowserLoading, BrowserMoreInfo and BrowserResult are
		/// all written before CookiesIsNotOK, even though JavascriptMoreInfo is declared first.
		/// </summary>
		[MessageBodyMember]
		public MoreInfoDataContract JavascriptMoreInfo
		{
			get
			{
				return _javascriptMoreInfo;
			}
			set
			{
				_javascriptMoreInfo = value;
			}
		}

		[MessageBodyMember]
		public MoreInfoDataContract OSMoreInfo
		{
			get
			{
				return _oSMoreInfo;
			}
			set
			{
				_oSMoreInfo = value;
			}
		}

		[MessageBodyMember]
		public MoreInfoDataContract BrowserMoreInfo
		{
			get
			{
				return _browserMoreInfo;
			}
			set
			{
				_browserMoreInfo = value;
			}
		}

		[MessageBodyMember]
		public MoreInfoDataContract CookiesMoreInfo
		{
			get
			{
				return _cookiesMoreInfo;
			}
			set
			{
				_cookiesMoreInfo = value;
			}
		}

		[MessageBodyMember]
		public MoreInfoDataContract PopupsMoreInfo
		{
			get
			{
				return _popupsMoreInfo;
			}
			set
			{
				_popupsMoreInfo = value;
			}
		}

		[MessageBodyMember]
		public MoreInfoDataContract JavaMoreInfo
		{
			get
			{
				return _javaMoreInfo;
			}
			set
			{
				_javaMoreInfo = value;
			}
		}

		[MessageBodyMember]
		public MoreInfoDataContract PDFMoreInfo
		{
			get
			{
				return _pDFMoreInfo;
			}
			set
			{
				_pDFMoreInfo = value;
			}
		}

		/// <summary>
		/// The Loading flags are independent of the matching Result. A response can carry true here
		/// alongside a Result that is set, null or false; nothing in this class relates the two.
		/// </summary>
		[MessageBodyMember]
		public bool? OSLoading
		{
			get
			{
				return _oSLoading;
			}
			set
			{
				_oSLoading = value;
			}
		}

		[MessageBodyMember]
		public bool? BrowserLoading
		{
			get
			{
				return _browserLoading;
			}
			set
			{
				_browserLoading = value;
			}
		}

		[MessageBodyMember]
		public bool? CookiesLoading
		{
			get
			{
				return _cookiesLoading;
			}
			set
			{
				_cookiesLoading = value;
			}
		}

		[MessageBodyMember]
		public bool? PopupsLoading
		{
			get
			{
				return _popupsLoading;
			}
			set
			{
				_popupsLoading = value;
			}
		}

		[MessageBodyMember]
		public bool? JavaLoading
		{
			get
			{
				return _javaLoading;
			}
			set
			{
				_javaLoading = value;
			}
		}

		[MessageBodyMember]
		public bool? PDFLoading
		{
			get
			{
				return _pDFLoading;
			}
			set
			{
				_pDFLoading = value;
			}
		}

		[MessageBodyMember]
		public bool? CookiesIsOK
		{
			get
			{
				return _cookiesIsOK;
			}
			set
			{
				_cookiesIsOK = value;
			}
		}

		[MessageBodyMember]
		public bool? CookiesIsNotOK
		{
			get
			{
				return _cookiesIsNotOK;
			}
			set
			{
				_cookiesIsNotOK = value;
			}
		}

		[MessageBodyMember]
		public bool? PopupsIsOK
		{
			get
			{
				return _popupsIsOK;
			}
			set
			{
				_popupsIsOK = value;
			}
		}

		[MessageBodyMember]
		public bool? PopupsIsNotOK
		{
			get
			{
				return _popupsIsNotOK;
			}
			set
			{
				_popupsIsNotOK = value;
			}
		}

		[MessageBodyMember]
		public bool? PDFIsOK
		{
			get
			{
				return _pDFIsOK;
			}
			set
			{
				_pDFIsOK = value;
			}
		}

		[MessageBodyMember]
		public bool? PDFIsNotOK
		{
			get
			{
				return _pDFIsNotOK;
			}
			set
			{
				_pDFIsNotOK = value;
			}
		}

		[MessageBodyMember]
		public bool? JavaIsNotOK
		{
			get
			{
				return _javaIsNotOK;
			}
			set
			{
				_javaIsNotOK = value;
			}
		}

		[MessageBodyMember]
		public string OSResult
		{
			get
			{
				return _oSResult;
			}
			set
			{
				_oSResult = value;
			}
		}

		[MessageBodyMember]
		public string BrowserResult
		{
			get
			{
				return _browserResult;
			}
			set
			{
				_browserResult = value;
			}
		}

		[MessageBodyMember]
		public bool? CookiesResult
		{
			get
			{
				return _cookiesResult;
			}
			set
			{
				_cookiesResult = value;
			}
		}

		[MessageBodyMember]
		public bool? PopupsResult
		{
			get
			{
				return _popupsResult;
			}
			set
			{
				_popupsResult = value;
			}
		}

		[MessageBodyMember]
		public string JavaResult
		{
			get
			{
				return _javaResult;
			}
			set
			{
				_javaResult = value;
			}
		}

		[MessageBodyMember]
		public bool? PDFResult
		{
			get
			{
				return _pDFResult;
			}
			set
			{
				_pDFResult = value;
			}
		}

		/// <summary>
		/// Not a body member, so it never appears as a part of this large message, however many
		/// unknown elements it may hold.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	/// <summary>
	/// Adds no members. Every result field above is reached through this type unchanged.
	/// </summary>
	[MessageContract]
	public class InitSystemRequirementsValidatorCommonModelResponseMessage : Generated.InitSystemRequirementsValidatorCommonModelResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Same shape as the other requests that carry ControllerInitActionName: base data plus that
	/// one string, set after construction.
	/// </summary>
	[MessageContract]
	public class InitXadesProceedWithOtherValidationModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _controllerInitActionName;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected InitXadesProceedWithOtherValidationModelRequestMessageGenerated()
		{
		}

		public InitXadesProceedWithOtherValidationModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitXadesProceedWithOtherValidationModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitXadesProceedWithOtherValidationModelRequestMessage : Generated.InitXadesProceedWithOtherValidationModelRequestMessageGenerated
	{
		protected InitXadesProceedWithOtherValidationModelRequestMessage()
		{
		}

		public InitXadesProceedWithOtherValidationModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitXadesProceedWithOtherValidationModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Returns CallerModelKey, a string, and FromDocumentEdit, a bool? whose null means the sender
	/// left it unset. No logic here links the two values.
	/// </summary>
	[MessageContract]
	public class InitXadesProceedWithOtherValidationModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private string _callerModelKey;

		private bool? _fromDocumentEdit;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public string CallerModelKey
		{
			get
			{
				return _callerModelKey;
			}
			set
			{
				_callerModelKey = value;
			}
		}

		/// <summary>
		/// Being nullable, this value cannot simply be tested as a bool. A reader must decide how
		/// to treat null, for example by using GetValueOrDefault() to read it as false.
		/// </summary>
		[MessageBodyMember]
		public bool? FromDocumentEdit
		{
			get
			{
				return _fromDocumentEdit;
			}
			set
			{
				_fromDocumentEdit = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitXadesProceedWithOtherValidationModelResponseMessage : Generated.InitXadesProceedWithOtherValidationModelResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Same shape as the other Xades request: base data plus ControllerInitActionName.
	/// </summary>
	[MessageContract]
	public class InitXadesUnableToValidateCertificateModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _controllerInitActionName;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected InitXadesUnableToValidateCertificateModelRequestMessageGenerated()
		{
		}

		public InitXadesUnableToValidateCertificateModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitXadesUnableToValidateCertificateModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public class InitXadesUnableToValidateCertificateModelRequestMessage : Generated.InitXadesUnableToValidateCertificateModelRequestMessageGenerated
	{
		protected InitXadesUnableToValidateCertificateModelRequestMessage()
		{
		}

		public InitXadesUnableToValidateCertificateModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitXadesUnableToValidateCertificateModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Declares only ExtensionData, so the reply to this request carries just the
	/// ResponseMessageDataContract data.
	/// </summary>
	[MessageContract]
	public class InitXadesUnableToValidateCertificateModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
