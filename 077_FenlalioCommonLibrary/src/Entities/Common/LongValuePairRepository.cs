using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows;
using System.Xml.Serialization;
using System.Data.Common;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Repository class for the entity LongValuePair.
	/// This is the place where you can write custom logic related to this entity.
	/// </summary>
	public class LongValuePairRepository : LongValuePairRepositoryGenerated
	{
		/// <summary>
		/// LongValuePair.Repository creates one shared instance under a lock, passing the
		/// CommonDataBaseName setting, and calls Initialize before handing it out.
		/// </summary>
		public LongValuePairRepository(string databaseName) : base(databaseName) { }
	}
}
