/*
 * Maps ArchiveFileResourceMap onto the insert, update and delete stored procedures named by the
 * constants. The EntityRepository base class selects them through the InsertProc, UpdateProc and
 * DeleteProc overrides and fills them through the Add*Parameters overrides. Insert and update
 * share one parameter builder, delete sends only the Id, and a custom lookup fetches one row by
 * folder-path type and file id.
 */
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;

namespace IAdapter
{
    /// <summary>
    /// Data access for ArchiveFileResourceMap over the stored procedures dbo.ArchiveFileResourceMap*.
    /// </summary>
    public class ArchiveFileResourceMapRepository : EntityRepository<ArchiveFileResourceMap>
    {
        public const string PROC_INSERT = "dbo.ArchiveFileResourceMapInsert";
        public const string PROC_UPDATE = "dbo.ArchiveFileResourceMapUpdate";
        public const string PROC_DELETE = "dbo.ArchiveFileResourceMapDelete";

        public ArchiveFileResourceMapRepository(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc { get { return PROC_INSERT; } }

        protected override string UpdateProc { get { return PROC_UPDATE; } }

        protected override string DeleteProc { get { return PROC_DELETE; } }

        /// <summary>
        /// Update passes mode 2, which adds Id ahead of the shared columns. Insert passes 1 and
        /// sends no Id, and any other number behaves like 1.
        /// </summary>
        private void AddCommonParameters(DbCommand command, ArchiveFileResourceMap entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            // The enum is sent as its int value, matching the Convert.ToInt32 read in
            // ArchiveFileResourceMap.FillInternal.
            Database.AddInParameter(command, "FolderPath", DbType.Int32, GetDbValue((int)entity.FolderPath));
            Database.AddInParameter(command, "FileId", DbType.String, GetDbValue(entity.FileId));
            Database.AddInParameter(command, "Alias", DbType.String, GetDbValue(entity.Alias));
            Database.AddInParameter(command, "DateCreated", DbType.DateTime, GetDbValue(entity.DateCreated));
            Database.AddInParameter(command, "CanBeDeleted", DbType.Boolean, GetDbValue(entity.CanBeDeleted));
        }

        protected override void AddInsertParameters(DbCommand command, ArchiveFileResourceMap entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, ArchiveFileResourceMap entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, ArchiveFileResourceMap entity)
        {
            // Only the key is sent for a delete. The other fields of the entity are ignored.
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        /// <summary>
        /// The map row of the file stored by the adapter of the given type; null when there is none.
        /// </summary>
        public virtual ArchiveFileResourceMap GetFileResouceMapByTypeAndFileId(FolderPathTypeEnum folderPath, string fileId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // The folder-path type is converted to int here as it is on save, so lookups and
            // stored rows use the same numbers.
            parameters.AddInParameter("FolderPath", DbType.Int32, GetDbValue((int)folderPath));
            parameters.AddInParameter("FileId", DbType.String, GetDbValue(fileId));
            return GetCustom(parameters, "[dbo].[ArchiveFileResourceMapGetByTypeAndFileId]", true, false);
        }
    }
}
