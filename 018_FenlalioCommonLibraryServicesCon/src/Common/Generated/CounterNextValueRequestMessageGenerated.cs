using System;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Request message contract for caching the next valid identifier for con counter.
	/// Defines how the request message for requesting a new counter value should be
    /// built.
    /// 
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>
	[MessageContract]
	public class CounterNextValueRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
		
		/// <summary>
		/// Protected, so code outside the hierarchy must supply a caller or request info to build a
		/// request.
		/// </summary>
		protected CounterNextValueRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// Both public constructors only forward to the base; all request setup lives in
		/// RequestMessageDataContract.
		/// </summary>
		public CounterNextValueRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public CounterNextValueRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
		
		private string _counterName;
		/// <summary>
		/// CounterName is this message's only body member; everything else in the request comes
		/// from the base. A null name is sent as is, with no check here.
		/// </summary>
		[MessageBodyMember]
		public string CounterName {
			get {
				return _counterName;
			}
			set {
				_counterName = value;
			}
		}
	}
}
