using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	/// <summary>
	/// DataContract for Documents.FileCreate
	/// </summary>
	[System.Serializable]
	[DataContract(Name = "FileCreate", Namespace = "http://www.contracts-vendor.example/commonlibrary/Documents")]
	public class FileCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.FileCreateDataContractGenerated
	{ 
	}

	/// <summary>
	/// DataContract for Documents.File
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace = "http://www.contracts-vendor.example/commonlibrary/Documents")]
	public class FileCUDListDataContract : CUDListDataContract<FileCreateDataContract, FileUpdateDataContract>
	{
	}

}
