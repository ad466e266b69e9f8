using System;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Request message contract for activating a CounterTypeMapping in the CounterTypeMapping service.
	/// Defines how an activate request message for an CounterTypeMapping should be built.
    ///
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>
	[MessageContract]
	public class CounterTypeMappingActivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
		
		/// <summary>
		/// Protected so outside code must build the request from a caller or request info.
		/// </summary>
		protected CounterTypeMappingActivateRequestMessageGenerated() : base()
		{
		}
		
		public CounterTypeMappingActivateRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public CounterTypeMappingActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
		
		/// <summary>
		/// Ids of the mappings to activate, sent as one list. A null list is sent as is; nothing
		/// here checks for empty or duplicate ids.
		/// </summary>
		private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _counterTypeMappingsToActivate;
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CounterTypeMappingsToActivate {
			get {
				return _counterTypeMappingsToActivate;
			}
			set {
				_counterTypeMappingsToActivate = value;
			}
		}
	}
}
