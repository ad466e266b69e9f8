using System.Security;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using System.CodeDom.Compiler;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// This class holds the input parameters to the CategoryTypeRefDataGetAllCodes Stored Procedure,
	/// which takes no parameters.
	/// </summary>
	public class CategoryTypeRefDataGetAllCodesQueryParameters : BaseEntity4Search
	{
	    /// <summary>
	    /// Adds no members, because the procedure it describes takes no input.
	    /// </summary>
	    public CategoryTypeRefDataGetAllCodesQueryParameters() : base()
		{
		}
	}
}
