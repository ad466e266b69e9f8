using System;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Request message contract for deactivating a CounterTypeMapping in the CounterTypeMapping service.
	/// Defines how a deactivate request message should be built.
    ///
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>
	[MessageContract]
	public class CounterTypeMappingDeactivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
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
		protected CounterTypeMappingDeactivateRequestMessageGenerated() : base()
		{
		}
		
		public CounterTypeMappingDeactivateRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public CounterTypeMappingDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
		
		/// <summary>
		/// Ids of the mappings to deactivate. A null or empty list is passed through unchecked
		/// here.
		/// </summary>
		private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _counterTypeMappingsToDeactivate;
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CounterTypeMappingsToDeactivate {
			get {
				return _counterTypeMappingsToDeactivate;
			}
			set {
				_counterTypeMappingsToDeactivate = value;
			}
		}
	}
}
