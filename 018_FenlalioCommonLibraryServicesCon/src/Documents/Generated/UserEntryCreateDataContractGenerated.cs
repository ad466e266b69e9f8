using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	public partial class UserEntryCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields

		/// <summary>
		/// Optional and separate from the required Id below; null just means no value was sent.
		/// </summary>
		private Nullable<long> _identifier;
		private string _code;
		private string _displayName;
		private string _emailAddress;
		/// <summary>
		/// The only required member, so an entry with every other field null still deserializes.
		/// </summary>
		private long _id;

		#endregion

		/// <summary>
		/// Keeps unknown members across read and resend; NonSerialized excludes it from binary
		/// serialization.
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
	/// DataContract Class for entity UserEntryCreate.
	/// Aux for UserEntry Create
	/// </summary>
	[DataContract(Name="UserEntryCreate", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable]
	public partial class UserEntryCreateDataContract : Generated.UserEntryCreateDataContractGenerated
	{
	}
} //end of root namespace

		
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
		
	/// <summary>
	/// DataContract Class for a CUD list of entity UserEntryCreate.
	/// List of UserEntry Create CUD
	/// </summary>
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable]
	public partial class UserEntryCUDListDataContract : CUDListDataContract<UserEntryCreateDataContract, UserEntryUpdateDataContract>
	{
	}
} //end of root namespace
