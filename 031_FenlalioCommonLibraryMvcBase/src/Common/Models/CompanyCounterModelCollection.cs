using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Auto generated implementation Represents a strongly
	/// typed NodeCollection for an instances of the <see cref="CompanyCounterModel"/>
	/// </summary>	
	[Serializable]
    public class CompanyCounterModelCollection : CompanyCounterModelCollectionGenerated
    {
	}
}
