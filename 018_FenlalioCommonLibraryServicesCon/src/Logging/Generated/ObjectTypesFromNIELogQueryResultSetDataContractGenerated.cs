/*
 * Holds one row of the lookup for object types found in the NIE logs as a data contract with a
 * single required Name. The response message for that lookup carries a list of this type's
 * subclass.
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
	///  Generic ObjectTypesFromNIELog Data Contract
	/// </summary>
	[Serializable]
	[DataContract (Namespace="http://www.alnedex.pt/commonlibrary/Logging")]
	public class ObjectTypesFromNIELogQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private Members

			/// <summary>
			/// Required, so a missing Name element fails deserialization, but a nil element still
			/// yields null.
			/// </summary>
			private string _name;
			/// <summary>
			/// Excluded from formatter serialization; DataContractSerializer reaches it only
			/// through ExtensionData.
			/// </summary>
			[NonSerialized]
			private ExtensionDataObject _extensionDataField;
		#endregion
		
		#region Public Properties
		
			/// <summary>
			/// Name
			/// </summary>
			[DataMember(IsRequired=true)]
			public string Name
			{
			  get { return _name; }
			  set { _name = value; }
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
		/// Instantiates a new <see cref="ObjectTypesFromNIELogQueryResultSetDataContractGenerated"/>.
		/// </summary>
		public ObjectTypesFromNIELogQueryResultSetDataContractGenerated ()
		{}
	
	}
}
