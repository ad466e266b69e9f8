/*
 * Defines the request for the object-types lookup. It declares no body members of its own, so all
 * it carries comes from the RequestMessageDataContract base that the constructors feed.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	/// <summary>
	/// Proposal to get all the Objects types existent in all the NIELogs.
	/// </summary>
	[MessageContract]
	public class ObjectTypesFromNIELogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code builds the request only through the two public constructors.
		/// </summary>
		protected ObjectTypesFromNIELogRequestMessageGenerated() {}

		/// <summary>
		/// Both public constructors pass their argument straight to the base: one takes the caller,
		/// the other prebuilt request info.
		/// </summary>
		public ObjectTypesFromNIELogRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)  {}

		public ObjectTypesFromNIELogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
		}
	}
