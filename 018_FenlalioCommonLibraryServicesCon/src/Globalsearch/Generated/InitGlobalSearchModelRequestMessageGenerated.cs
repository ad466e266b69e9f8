using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated
{
	/// <summary>
	/// Base class that implements the 'InitGlobalSearchModelRequestMessage' struct.
	/// Defines the behavior for all instances of RequestMessages.
	///  <summary>
	#region CommonLibrary.Globalsearch.InitGlobalSearchModelRequestMessage CodeGen

	[MessageContract]
	#pragma warning disable 0108
	public class InitGlobalSearchModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
		/// <summary>
		/// Search criteria sent as a message body member. It may be null, since nothing here sets
		/// or checks it.
		/// </summary>
		GlobalSearchParametersDataContract _initialSearchCriteria;
		/// <summary>
		/// Screen code passed through to the service as a plain string, with no checks.
		/// </summary>
		string _controllerScreenCode;
		/// <summary>
		/// Action name passed through as a plain string, with no checks.
		/// </summary>
		string _controllerInitActionName;
		
		/// <summary>
		/// Kept out of binary serialization. It only holds unknown members seen during a
		/// DataContract round-trip.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		#region Constructors
		
		/// <summary>
		/// Base constructor method, with protected access.
		/// </summary>
		protected InitGlobalSearchModelRequestMessageGenerated(): base()
		{}

        /// <summary>
        /// Primary constructor for Auth Messages.
        /// </summary>
        /// <param name="reqCaller">The origin request caller object.</param>
        public InitGlobalSearchModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        /// <summary>
        /// Overloaded constructor for Auth Messages.
        /// </summary>
        /// <param name="reqInfo">The origin request info object.</param>
        public InitGlobalSearchModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }		
		#endregion
		
		#region Members as Properties
		
		/// <summary>
		/// The 'InitialSearchCriteria' member of the structure.
		/// </summary>
		[MessageBodyMember]
		public GlobalSearchParametersDataContract InitialSearchCriteria 		
		{
			get
			{
				return _initialSearchCriteria;
			}
			// Stores the reference as given, so later changes the caller makes to the object are
			// seen here too.
			set
			{
				_initialSearchCriteria = value;
			}
		}
		/// <summary>
		/// The 'ControllerScreenCode' member of the structure.
		/// </summary>
		[MessageBodyMember]
		public string ControllerScreenCode 		
		{
			get
			{
				return _controllerScreenCode;
			}
			set
			{
				_controllerScreenCode = value;
			}
		}
		/// <summary>
		/// The 'ControllerInitActionName' member of the structure.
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
		#endregion
		
		#region IExtensibleDataObject Members
		
		/// <summary>
		/// Implements the ExtensionData property from System.Runtime.Serialization.IExtensibleDataObject interface.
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
		#endregion
	}
	#region CodeCommentsAndMetaData
	
	#endregion
	#endregion
}
