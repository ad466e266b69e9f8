/*
 * Adds nothing of its own; stored-procedure names and lookups come from the generated base class.
 */
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{    
	public class DigestParametersRepository : DigestParametersRepositoryGenerated
	{		
		/// <summary>
		/// Passes databaseName unchanged to the base repository.
		/// </summary>
		public DigestParametersRepository(string databaseName) : base(databaseName)
		{

		}	
	}	
}
