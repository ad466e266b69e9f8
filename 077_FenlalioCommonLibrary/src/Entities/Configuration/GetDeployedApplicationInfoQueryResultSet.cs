//
// This is a half generated file. Only the ## markers will be replaced on successive 
// code generation attempts. MDA Studio (www.mdastudio.net).
// 
// You should commit this file to your source control system.
//

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	#region GetDeployedApplicationInfoQueryResultSet
	/// <summary>
	/// Encapsulates the query result set.
	/// </summary>
	//## BEGIN CUSTOM CODE GetDeployedApplicationInfoQueryResultSet CLASS ATTRIBUTES DECLARATION
    //## END CUSTOM CODE GetDeployedApplicationInfoQueryResultSet CLASS ATTRIBUTES DECLARATION
    public class GetDeployedApplicationInfoQueryResultSet : GetDeployedApplicationInfoQueryResultSetGenerated
	{
		#region Constructors

		/// <summary>
		/// Custom members go between the BEGIN and END markers, since only the marked regions
		/// survive regeneration.
		/// </summary>
		public GetDeployedApplicationInfoQueryResultSet()
		{
		}

		#endregion

		#region Methods

		//## BEGIN CUSTOM CODE GetDeployedApplicationInfoQueryResultSet CLASS BODY

		//## END CUSTOM CODE GetDeployedApplicationInfoQueryResultSet CLASS BODY

		#endregion
    }
    #endregion

}
