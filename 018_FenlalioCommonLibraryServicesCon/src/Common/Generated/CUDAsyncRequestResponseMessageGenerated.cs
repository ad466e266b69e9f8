using System;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Response message contract for the CUD operation on the AsyncRequest entity in the AsyncRequest service.
	/// Defines how the response message for the creation, update and deletion of AsyncRequest entities should be 
    /// built.
    /// 
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>
	[MessageContract]
	public class CUDAsyncRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{		
		/// <summary>
		/// Returns created entities in the read shape, so server-assigned values such as Id come
		/// back to the caller.
		/// </summary>
		private CustomListDataContract<AsyncRequestDataContract> _createdEntities;
		[MessageBodyMember]
		public CustomListDataContract<AsyncRequestDataContract> CreatedEntities {
			get {
				return _createdEntities;
			}
			set {
				_createdEntities = value;
			}
		}
		
		/// <summary>
		/// There is no list for deletions, so the reply carries no confirmation per deleted id.
		/// </summary>
		private CustomListDataContract<AsyncRequestDataContract> _updatedEntities;
		[MessageBodyMember]
		public CustomListDataContract<AsyncRequestDataContract> UpdatedEntities {
			get {
				return _updatedEntities;
			}
			set {
				_updatedEntities = value;
			}
		}
		
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
