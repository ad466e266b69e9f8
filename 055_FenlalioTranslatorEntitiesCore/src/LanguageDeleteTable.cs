/*
 * Wraps a sequence of language ids as a DeleteTable; its only constructor hands the ids to the
 * base constructor and adds nothing else.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using System.Collections;

namespace Fenlalio.Translator.Entities.Core
{
	public partial class LanguageDeleteTable : DeleteTable
	{
		public LanguageDeleteTable (IEnumerable<long> items) : base(items) {}
	}
}
