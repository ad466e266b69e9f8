using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	/// <summary>
	/// DataContract for Documents.DocumentUpdate
	/// </summary>
	[System.Serializable]
	[DataContract(Name = "DocumentUpdate", Namespace = "http://www.contracts-vendor.example/commonlibrary/Documents")]
	public class DocumentUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentUpdateDataContractGenerated
	{ 
	}

}
