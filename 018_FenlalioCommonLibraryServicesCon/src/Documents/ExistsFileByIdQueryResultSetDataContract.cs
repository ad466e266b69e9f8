using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	/// <summary>
	/// DataContract for Documents.ExistsFileByIdQueryResult
	/// </summary>
	[System.Serializable]
	[DataContract(Name = "ExistsFileByIdQueryResultSet", Namespace = "http://www.contracts-vendor.example/commonlibrary/Documents")]
	public class ExistsFileByIdQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.ExistsFileByIdQueryResultSetDataContractGenerated
	{ 
	}

}
