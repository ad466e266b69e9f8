/*
 * Publishes the generated value contract as ViewModelValue, adding nothing; the attributes are
 * restated because DataContract and Serializable are not inherited.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="ViewModelValue", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelValueDataContract : ViewModelValueDataContractGenerated {
	}
}
