using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows;
using System.Xml.Serialization;
using System.Data.Common;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Repository class for the entity Long.
	/// This is the place where you can write custom logic related to this entity.
	/// </summary>
	public class LongRepository : LongRepositoryGenerated
	{
		/// <summary>
		/// Long.Repository builds this from the CommonDataBaseName app setting and then calls
		/// Initialize; the name is null if that setting is absent.
		/// </summary>
		public LongRepository(string databaseName) : base(databaseName) { }
	}
}
