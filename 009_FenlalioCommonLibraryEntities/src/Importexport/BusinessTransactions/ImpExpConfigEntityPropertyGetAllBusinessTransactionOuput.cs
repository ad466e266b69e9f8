using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
    /// Represents a class that defines the output of the ImpExpConfigEntityPropertyGetAllBusinessTransaction BT 
	/// </summary>
	/// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
	public class ImpExpConfigEntityPropertyGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
		/// QueryResult  
		/// </summary>	
		public CustomList<ImpExpConfigEntityProperty> QueryResult { get; set; } 
	}

	/// <summary>
    /// Represents a class that defines the output of the ImpExpConfigEntityPropertyGetAllBusinessTransaction BT 
	/// </summary>
	/// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
	public class ImpExpConfigEntityPropertyGetAllBusinessTransactionOuput : ImpExpConfigEntityPropertyGetAllBusinessTransactionOuputGenerated
	{
		#region constructors 
		#endregion
	}
}
