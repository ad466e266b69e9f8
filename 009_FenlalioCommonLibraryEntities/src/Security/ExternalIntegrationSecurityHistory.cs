/*
 * Concrete record of a company, user and operation with a counter and last-message time; tracking,
 * persistence, cloning and serialization come from the generated base.
 */
using System;
using System.Transactions;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Security 
{
	[Serializable]
	public class ExternalIntegrationSecurityHistory : ExternalIntegrationSecurityHistoryGenerated
	{	
		/// <summary>
		/// Clone builds copies through this parameterless constructor.
		/// </summary>
		public ExternalIntegrationSecurityHistory()
			: base()
		{
		}
	}
}
