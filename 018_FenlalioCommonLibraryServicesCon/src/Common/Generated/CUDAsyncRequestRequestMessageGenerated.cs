using System;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Request message contract for the CUD operation on the AsyncRequest entity in the AsyncRequest service.
	/// Defines how the request message for the creation, update and deletion of AsyncRequest entities should be 
    /// built.
    /// 
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>
	[MessageContract]
	public class CUDAsyncRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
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
		protected CUDAsyncRequestRequestMessageGenerated() : base()
		{
		}
		
		public CUDAsyncRequestRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public CUDAsyncRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
		
		/// <summary>
		/// Create, update and delete lists travel in one message; any of them may be null or empty.
		/// </summary>
		private CustomListDataContract<AsyncRequestCreateDataContract> _entitiesToCreate;
		[MessageBodyMember]
		public CustomListDataContract<AsyncRequestCreateDataContract> EntitiesToCreate {
			get {
				return _entitiesToCreate;
			}
			set {
				_entitiesToCreate = value;
			}
		}
		
		private CustomListDataContract<AsyncRequestUpdateDataContract> _entitiesToUpdate;
		[MessageBodyMember]
		public CustomListDataContract<AsyncRequestUpdateDataContract> EntitiesToUpdate {
			get {
				return _entitiesToUpdate;
			}
			set {
				_entitiesToUpdate = value;
			}
		}
		
		/// <summary>
		/// Deletions carry only ids, not whole entities, so no version number goes with a delete.
		/// </summary>
		private CustomListDataContract<long> _entitiesToDelete;
		[MessageBodyMember]
		public CustomListDataContract<long> EntitiesToDelete {
			get {
				return _entitiesToDelete;
			}
			set {
				_entitiesToDelete = value;
			}
		}
	}
}
