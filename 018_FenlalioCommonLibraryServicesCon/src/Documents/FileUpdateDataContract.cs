/*
 * Exposes the FileUpdateDataContractGenerated members under the wire name FileUpdate in the same
 * Documents namespace, and adds no members of its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[Serializable]
	[DataContractAttribute(Name = "FileUpdate", Namespace = "http://www.docservice.example/commonlibrary/Documents")]
	public class FileUpdateDataContract : FileUpdateDataContractGenerated
	{
	}
}
