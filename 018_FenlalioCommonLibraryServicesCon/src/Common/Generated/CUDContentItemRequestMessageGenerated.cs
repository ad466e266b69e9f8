using System;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Request message contract for the CUD operation on the ContentItem entity in the Content service.
	/// Defines how the request message for the creation, update and deletion of ContentItem entities should be 
    /// built.
    /// 
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>
	[MessageContract]
	public class CUDContentItemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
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
		protected CUDContentItemRequestMessageGenerated() : base()
		{
		}
		
		public CUDContentItemRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public CUDContentItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
		
		/// <summary>
		/// Create, update and delete lists share one message, and each may be null or empty.
		/// </summary>
		private CustomListDataContract<ContentItemCreateDataContract> _entitiesToCreate;
		[MessageBodyMember]
		public CustomListDataContract<ContentItemCreateDataContract> EntitiesToCreate {
			get {
				return _entitiesToCreate;
			}
			set {
				_entitiesToCreate = value;
			}
		}
		
		private CustomListDataContract<ContentItemUpdateDataContract> _entitiesToUpdate;
		[MessageBodyMember]
		public CustomListDataContract<ContentItemUpdateDataContract> EntitiesToUpdate {
			get {
				return _entitiesToUpdate;
			}
			set {
				_entitiesToUpdate = value;
			}
		}
		
		/// <summary>
		/// Deletions are by id only; no version number travels with them.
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
