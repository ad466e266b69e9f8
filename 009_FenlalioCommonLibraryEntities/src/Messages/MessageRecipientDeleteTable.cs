/*
 * Carries a sequence of long ids as a DeleteTable. The constructor hands them to the base type
 * unchanged and adds no state.
 */
using System.Data.SqlClient;
using System.Transactions;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Entities;

using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	#region MessageRecipientDeleteTable
	
	public class MessageRecipientDeleteTable : DeleteTable
	{
		public MessageRecipientDeleteTable( System.Collections.Generic.IEnumerable<long> items) : base(items)
		{
		
		}
	}

	#endregion
}
