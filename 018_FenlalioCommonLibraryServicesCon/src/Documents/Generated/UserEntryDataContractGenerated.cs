using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	public partial class UserEntryDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields

		/// <summary>
		/// Nullable and optional, unlike the required Id, so its absence is never an error.
		/// </summary>
		private Nullable<long> _identifier;
		private string _code;
		private string _displayName;
		private string _emailAddress;
		/// <summary>
		/// Required: a message without it fails to deserialize instead of defaulting to 0.
		/// </summary>
		private long _id;

		#endregion

		/// <summary>
		/// Preserves members this contract version does not know when the object is sent back.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the Identifier
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<long> Identifier
		{
			get { return _identifier; }
			set { _identifier = value; }
		}

		/// <summary>
		/// Gets or sets the Code
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}

		/// <summary>
		/// Gets or sets the DisplayName
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string DisplayName
		{
			get { return _displayName; }
			set { _displayName = value; }
		}

		/// <summary>
		/// Gets or sets the EmailAddress
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string EmailAddress
		{
			get { return _emailAddress; }
			set { _emailAddress = value; }
		}

		/// <summary>
		/// Gets or sets the Id
		/// Id of the entity.
		/// </summary>		
		[DataMember(IsRequired=true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
} //end of root namespace


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	/// <summary>
	/// DataContract Class for entity UserEntry.
	/// Aux for UserEntry
	/// </summary>
	[DataContract(Name="UserEntry", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable]
	public partial class UserEntryDataContract : Generated.UserEntryDataContractGenerated
	{
	}
} //end of root namespace
