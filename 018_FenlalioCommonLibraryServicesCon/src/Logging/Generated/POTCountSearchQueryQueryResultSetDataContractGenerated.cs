/*
 * Holds the result of the POT search count as a data contract with one required integer Count,
 * returned inside the count response message.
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
	///  Generic POTCountSearchQuery Data Contract
	/// </summary>
	[Serializable]
	[DataContract (Namespace="http://www.alnedex.pt/commonlibrary/Logging")]
	public class POTCountSearchQueryQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private Members

			/// <summary>
			/// An int, so counts above Int32.MaxValue cannot be represented. Because it is a value
			/// type, an unset count is sent as zero and cannot be told apart from a real zero.
			/// </summary>
			private int _count;
			[NonSerialized]
			private ExtensionDataObject _extensionDataField;
		#endregion
		
		#region Public Properties
		
			/// <summary>
			/// Count
			/// </summary>
			[DataMember(IsRequired=true)]
			public int Count
			{
			  get { return _count; }
			  set { _count = value; }
			}
		#endregion
 		#region IExtensibleDataObject Members
			public ExtensionDataObject ExtensionData
			{
				get { return _extensionDataField; }
 				set { _extensionDataField = value; }
			}
		#endregion
		
		/// <summary>
		/// Instantiates a new <see cref="POTCountSearchQueryQueryResultSetDataContractGenerated"/>.
		/// </summary>
		public POTCountSearchQueryQueryResultSetDataContractGenerated ()
		{}
	
	}
}
