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
	public partial class UserEntryUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields

		private Nullable<long> _identifier;
		private string _code;
		private string _displayName;
		private string _emailAddress;
		/// <summary>
		/// Required; identifies which entry the update targets.
		/// </summary>
		private long _id;
		/// <summary>
		/// Must be the version that was read; a changed stored version makes the optimistic
		/// concurrency check fail.
		/// </summary>
		private int _versionNumber;

		#endregion

		/// <summary>
		/// Keeps unknown members for round-trips; excluded from binary serialization.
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

		/// <summary>
		/// Gets or sets the VersionNumber
		/// &lt;summary&gt;
		/// Current version number of the entity.
		/// &lt;para&gt;&lt;br&gt;It´s used for Optimistic Concurrency&lt;/br&gt;&lt;/para&gt;
		/// &lt;/summary&gt;
		/// </summary>		
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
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
	/// DataContract Class for entity UserEntryUpdate.
	/// Aux for UserEntry Update
	/// </summary>
	[DataContract(Name="UserEntryUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable]
	public partial class UserEntryUpdateDataContract : Generated.UserEntryUpdateDataContractGenerated
	{
	}
} //end of root namespace
