using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Importexport
{
    /// <summary>
    /// Represents a class that defines the table type "dbo.ImpExpConfigDeleteTable" from the database, 
	/// used to define a table variable in the SQL Server environment, used in repository stored procedures.
    /// </summary>
	/// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
    public class ImpExpConfigDeleteTable : DeleteTable
    {
        #region Constructors

        /// <summary>
        /// ImpExpConfigDeleteTable 
        /// </summary>
        /// <param name="items"></param>
        public ImpExpConfigDeleteTable(IEnumerable<long> items) : base(items)
        {

        }
        #endregion
    }
}
