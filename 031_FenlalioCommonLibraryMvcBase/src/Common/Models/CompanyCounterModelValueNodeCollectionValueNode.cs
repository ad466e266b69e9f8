using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Auto generated implementationRepresents a strongly typed
	/// NodeCollection for an instances of the <see cref="CompanyCounterModelValueNode"/>
	/// </summary>
	[Serializable]
    public class CompanyCounterModelValueNodeCollectionValueNode : CompanyCounterModelValueNodeCollectionValueNodeGenerated
	{
    }
}
