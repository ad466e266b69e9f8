using System;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Response message contract for caching the next valid identifier for con counter.
	/// Defines how the response message for requesting a new counter value should be
    /// built.
    /// 
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>
	[MessageContract]
	public class CounterNextValueResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Binary serialization skips extension data; data-contract handling still keeps it.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
		
		/// <summary>
		/// NextValue is a string, not a long like Counter.Value, so callers must parse it. It stays
		/// null unless the service sets it.
		/// </summary>
		private string _nextValue;
		[MessageBodyMember]
		public string NextValue {
			get {
				return _nextValue;
			}
			set {
				_nextValue = value;
			}
		}
	}
}
