/*
 * Declares the query-parameters data contract carried by the GetByCompanyUserAndEntityId request
 * message. Every member comes from the generated base class; this class adds only a wire name and
 * a namespace.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	/// <summary>
	/// Name sets the XML element name without the DataContract suffix, so renaming the class does
	/// not change what clients see on the wire.
	/// </summary>
	[DataContract(Name = "AsyncRequestGetByCompanyUserAndEntityIdQueryParameters", Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	[Serializable]
    public class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract : AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContractGenerated
	{
		/// <summary>
		/// Constructor of AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract
		/// </summary>
		public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract()
		{
		}
	}
}
