using System;
using System.Data;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// One stored procedure parameter as a repository describes it, before it becomes a command
    /// parameter of the database's provider.
    /// </summary>
    [Serializable]
    public class RepositoryParameter : DbParameter
    {
        public RepositoryParameter()
        {
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Default;
        }

        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; }

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; }

        public override object Value { get; set; }

        /// <summary>
        /// A Binary parameter sent as varbinary rather than binary.
        /// </summary>
        public bool IsVarBinaryType { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }
    }
}
