/*
 * Repository for BatchInputProcessResult entities that adds nothing to its generated abstract
 * base; it only makes that base constructible.
 */
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{    
	public  class BatchInputProcessResultRepository : BatchInputProcessResultRepositoryGenerated
	{
	
		  /// <summary>
		  /// Forwards the database name unchanged to the generated base constructor.
		  /// </summary>
		  public BatchInputProcessResultRepository(string databaseName) : base(databaseName)
        { } 
	}
}
