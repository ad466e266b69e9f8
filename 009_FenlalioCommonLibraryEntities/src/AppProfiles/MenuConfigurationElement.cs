using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Microsoft.SqlServer.Server;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MenuConfigurationElementRepositoryGenerated : EntityRepository<MenuConfigurationElement> {
        /// <summary>
        /// The name of the InsertProc stored procedure
        /// </summary>
        #region Stored procedures
        public const string PROC_INSERT = "dbo.MenuConfigurationElementInsert";
        /// <summary>
        /// The name of the UpdateProc stored procedure
        /// </summary>
        public const string PROC_UPDATE = "dbo.MenuConfigurationElementUpdate";
        /// <summary>
        /// The name of the DeleteProc stored procedure
        /// </summary>
        public const string PROC_DELETE = "dbo.MenuConfigurationElementDelete";
        #endregion
        /// <summary>
        /// Constructor for when you don't require a transaction context
        /// </summary>

        public MenuConfigurationElementRepositoryGenerated(string databaseName)
            : base(databaseName) {
        }

        #region Required stored procedure methods
        /// <summary>
        /// Name of the Insert procedure minus the ProcPrefix
        /// </summary>
        protected override string InsertProc {
            get {
                return PROC_INSERT;
            }
        }

        /// <summary>
        /// Name of the Update procedure minus the ProcPrefix
        /// </summary>
        protected override string UpdateProc {
            get {
                return PROC_UPDATE;
            }
        }

        /// <summary>
        /// Name of the Delete procedure minus the ProcPrefix
        /// </summary>
        protected override string DeleteProc {
            get {
                return PROC_DELETE;
            }
        }
        #endregion

        /// <summary>
        /// Gets all Ids of entities of type MenuConfigurationElement that are referenced by another entity, preventing deletion of these Ids. 
        /// </summary>
        /// <returns>List of table names where the referenced Id exists.</returns>
        public override List<string> getObjectNamesWhichHaveReferences2me() {
            List<string> referencedTableNames = new List<string>();
            return referencedTableNames;
        }

        private void AddCommonParameters(DbCommand command, MenuConfigurationElement entity, int mode) {
            if (mode == 2) {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "MenuItem", DbType.Int64, GetDbValue(entity.MenuItemId));
            Database.AddInParameter(command, "Order", DbType.Int32, GetDbValue(entity.Order));
            Database.AddInParameter(command, "IsVisible", DbType.Boolean, GetDbValue(entity.IsVisible));
            Database.AddInParameter(command, "ParentElement", DbType.Int64, GetDbValue(entity.ParentElementId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Sets input parameters for the object's corresponding Insert stored procedure
        /// </summary>
        protected override void AddInsertParameters(DbCommand command, MenuConfigurationElement entity) {
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Sets input parameters for the object's corresponding Update stored procedure
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, MenuConfigurationElement entity) {
            AddCommonParameters(command, entity, 2);
        }

        /// <summary>
        /// Sets input parameters for the object's corresponding Delete stored procedure
        /// </summary>
        protected override void AddDeleteParameters(DbCommand command, MenuConfigurationElement entity) {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        /// <summary>
        /// A method that is called before the actual Insert method. This method is called before any data binding occurs.
        /// </summary>
        /// <remarks>
        /// Please use this method to populate any properties that are required. Do not place any
        /// code in this method that cannot be duplicated if called more than one time.
        /// </remarks>
        protected override void OnBeforeInsert(MenuConfigurationElement entity) {
        }

        /// <summary>
        /// A method called before the Update method body is executed.
        /// </summary>
        protected override void OnBeforeUpdate(MenuConfigurationElement entity) {
        }

        /// <summary>
        /// Saves any child object arrays.
        /// </summary>
        protected override void InsertChildren(MenuConfigurationElement entity) {
            if (entity.ChildElementsFilled)
                MenuConfigurationElementGenerated.Repository.Save(entity.ChildElements);
        }

        /// <summary>
        /// Update any child object references to reflect newly inserted objects.
        /// </summary>
        public override void UpdateChildrenReference(MenuConfigurationElement entity) {
            base.UpdateChildrenReference(entity);
            if (entity.ChildElementsFilled) {
                foreach (MenuConfigurationElement x in entity.ChildElements) {
                    x.ParentElementId = entity.Id;
                }
            }
        }

        /// <summary>
        /// Updates any child objects.
        /// </summary>
        protected override void UpdateChildren(MenuConfigurationElement entity) {
            if (entity.ChildElementsFilled || entity.ChildElementsRemovedIdsFilled)
                MenuConfigurationElementGenerated.Repository.Save(entity.ChildElements);
        }

        /// <summary>
        /// Deletes any child relationship tables. This method is called before the actual delete in 
        ///     order to prevent foreign key conflicts.
        /// </summary>
        protected override void DeleteChildren(MenuConfigurationElement entity) {
            if (entity != null && entity.ChildElements != null && entity.ChildElements.Count > 0) {
                entity.ChildElements.Clear();
                MenuConfigurationElementGenerated.Repository.Save(entity.ChildElements);
            }
        }

        protected override InsertTable<MenuConfigurationElement> CreateInsertTable() {
            return new MenuConfigurationElementInsertTable();
        }

        protected override UpdateTable<MenuConfigurationElement> CreateUpdateTable() {
            return new MenuConfigurationElementUpdateTable();
        }

        protected override string GetCUDProcedureName() {
            return "[dbo].[MenuConfigurationElementBulkCUD]";
        }

        /// <summary>
        /// Method to retrieve a single <see cref="MenuConfigurationElement" /> value by Id value.
        ///     Returns null if not found.
        /// </summary>
        public override MenuConfigurationElement GetById(long Id) {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Method to retrieve a single <see cref="MenuConfigurationElement" /> value by Id value.
        ///     Returns null if not found.
        /// </summary>
        /// <param name="GetAuditFields">Set to true if you want to retrieve auditing fields such as CreatedBy, CreateDate, etc.</param>
        public override MenuConfigurationElement GetById(long Id, bool? GetAuditFields) {
            return GetById(Id, GetAuditFields, false);
        }

        public override MenuConfigurationElement GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
            MenuConfigurationElement iEntity = null;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value == true) {
                iEntity = GetCustom(parameters, "[dbo].[MenuConfigurationElementGetById]", ignoreCaches, true);
            } else {
                iEntity = GetCustom(parameters, "[dbo].[MenuConfigurationElementGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return iEntity;
        }

        public virtual EntityList<MenuConfigurationElement> GetByMenuItem(long MenuItemId) {
            return GetByMenuItem(MenuItemId, null, false);
        }

        /// <param name="GetAuditFields">Set to true if you want to retrieve auditing fields such as CreatedBy, CreateDate, etc.</param>
        public virtual EntityList<MenuConfigurationElement> GetByMenuItem(long MenuItemId, bool? GetAuditFields) {
            return GetByMenuItem(MenuItemId, GetAuditFields, false);
        }

        public virtual EntityList<MenuConfigurationElement> GetByMenuItem(long MenuItemId, bool? GetAuditFields, bool ignoreCaches) {
            EntityList<MenuConfigurationElement> iEntitys;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MenuItemId", DbType.Int64, GetDbValue(MenuItemId));
            if (GetAuditFields.HasValue && GetAuditFields.Value == true) {
                iEntitys = GetCustomList(parameters, "[dbo].[MenuConfigurationElementGetByMenuItem]", ignoreCaches, true);
            } else {
                iEntitys = GetCustomList(parameters, "[dbo].[MenuConfigurationElementGetByMenuItemWithoutAuditFields]", ignoreCaches, false);
            }
            return iEntitys;
        }

        public virtual EntityList<MenuConfigurationElement> ByMenuConfigurationElementChildElements(long MenuConfigurationElementId) {
            return ByMenuConfigurationElementChildElements(MenuConfigurationElementId, null, false);
        }

        /// <param name="GetAuditFields">Set to true if you want to retrieve auditing fields such as CreatedBy, CreateDate, etc.</param>
        public virtual EntityList<MenuConfigurationElement> ByMenuConfigurationElementChildElements(long MenuConfigurationElementId, bool? GetAuditFields) {
            return ByMenuConfigurationElementChildElements(MenuConfigurationElementId, GetAuditFields, false);
        }

        public virtual EntityList<MenuConfigurationElement> ByMenuConfigurationElementChildElements(long MenuConfigurationElementId, bool? GetAuditFields, bool ignoreCaches) {
            EntityList<MenuConfigurationElement> iEntitys;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MenuConfigurationElementId", DbType.Int64, GetDbValue(MenuConfigurationElementId));
            if (GetAuditFields.HasValue && GetAuditFields.Value == true) {
                iEntitys = GetCustomList(parameters, "[dbo].[MenuConfigurationElementByMenuConfigurationElementChildElements]", ignoreCaches, true);
            } else {
                iEntitys = GetCustomList(parameters, "[dbo].[MenuConfigurationElementByMenuConfigurationElementChildElementsWithoutAuditFields]", ignoreCaches, false);
            }
            return iEntitys;
        }
        public virtual EntityList<MenuConfigurationElement> GetAll() {
            return GetAll(null, false);
        }

        /// <summary>
        /// Method to retrieve a list of all <see cref="MenuConfigurationElement" />
        /// </summary>
        /// <param name="GetAuditFields">Set to true if you want to retrieve auditing fields such as CreatedBy, CreateDate, etc.</param>
        public virtual EntityList<MenuConfigurationElement> GetAll(bool? GetAuditFields) {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<MenuConfigurationElement> GetAll(bool? GetAuditFields, bool ignoreCaches) {
            EntityList<MenuConfigurationElement> iEntitys;
            if (GetAuditFields.HasValue && GetAuditFields.Value == true) {
                iEntitys = GetCustomList("[dbo].[MenuConfigurationElementGetAll]", ignoreCaches, true);
            } else {
                iEntitys = GetCustomList("[dbo].[MenuConfigurationElementGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return iEntitys;
        }

        /// <summary>
        /// Method to retrieve a list of <see cref="MenuConfigurationElement" /> based on IDs
        /// </summary>
        /// <param name="MenuConfigurationElementIds">MenuConfigurationElementIds to be retrieved by bulk load</param>
        /// <param name="StartIdx">Start index of the returned list based on native SQL ordering. This this parameter is used for paging the data. If no value is specified, the parameter's value will be 1.</param>
        /// <param name="EndIdx">End index of the returned list based on native SQL ordering. This this parameter is used for paging the data. If no value is specified, the parameter's value will be Int64.MaximumValue.</param>
        public virtual EntityList<MenuConfigurationElement> BulkLoad(EntityIdListDataRecord MenuConfigurationElementIds, long? StartIdx, long? EndIdx) {
            return BulkLoad(MenuConfigurationElementIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Method to retrieve a list of <see cref="MenuConfigurationElement" /> based on IDs
        /// </summary>
        /// <param name="MenuConfigurationElementIds">MenuConfigurationElementIds to be retrieved by bulk load</param>
        /// <param name="StartIdx">Start index of the returned list based on native SQL ordering. This this parameter is used for paging the data. If no value is specified, the parameter's value will be 1.</param>
        /// <param name="EndIdx">End index of the returned list based on native SQL ordering. This this parameter is used for paging the data. If no value is specified, the parameter's value will be Int64.MaximumValue.</param>
        /// <param name="GetAuditFields">Set to true if you want to retrieve auditing fields such as CreatedBy, CreateDate, etc.</param>
        public virtual EntityList<MenuConfigurationElement> BulkLoad(EntityIdListDataRecord MenuConfigurationElementIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) {
            return BulkLoad(MenuConfigurationElementIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<MenuConfigurationElement> BulkLoad(EntityIdListDataRecord MenuConfigurationElementIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches) {
            EntityList<MenuConfigurationElement> iEntitys;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MenuConfigurationElementIds", DbType.Object, GetDbValue(MenuConfigurationElementIds));
            if (MenuConfigurationElementIds == null) {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));

            if (GetAuditFields.HasValue && GetAuditFields.Value == true) {
                iEntitys = GetCustomList(parameters, "[dbo].[MenuConfigurationElementBulkLoad]", ignoreCaches, true);
            } else {
                iEntitys = GetCustomList(parameters, "[dbo].[MenuConfigurationElementBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return iEntitys;
        }
    }
    public class MenuConfigurationElementRepository : MenuConfigurationElementRepositoryGenerated {
        public MenuConfigurationElementRepository(string databaseName)
            : base(databaseName) {
        }
    }
    public class MenuConfigurationElementInsertTable : InsertTable<MenuConfigurationElement>, IEnumerable<SqlDataRecord> {
        public MenuConfigurationElementInsertTable() : base() {
        }

        public MenuConfigurationElementInsertTable(IEnumerable<MenuConfigurationElement> list)
            : base(list) {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            // Create an SqlMetaData object that describes our table type.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData[]{                
                new SqlMetaData("MenuItem", SqlDbType.BigInt),
                new SqlMetaData("Order", SqlDbType.Int),
                new SqlMetaData("IsVisible", SqlDbType.Bit),
                new SqlMetaData("ParentElement", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int),
            });
            foreach (MenuConfigurationElement currenttype in (List<MenuConfigurationElement>)this) {
                record.SetInt64(0, currenttype.MenuItemId);
                record.SetInt32(1, currenttype.Order);
                record.SetBoolean(2, currenttype.IsVisible);
                if (currenttype.ParentElementId != null) record.SetInt64(3, currenttype.ParentElementId.Value); else record.SetDBNull(3);
                record.SetInt32(4, currenttype.PersistOrder);
                currenttype.PrepareDataRecord(record);

                yield return record;
            }
        }
    }

    public class MenuConfigurationElementUpdateTable : UpdateTable<MenuConfigurationElement>, IEnumerable<SqlDataRecord> {
        public MenuConfigurationElementUpdateTable() : base() {
        }

        public MenuConfigurationElementUpdateTable(IEnumerable<MenuConfigurationElement> list)
            : base(list) {
        }

        private int counter;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            // Create an SqlMetaData object that describes our table type.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData[]{                
                new SqlMetaData("MenuItem", SqlDbType.BigInt),
                new SqlMetaData("Order", SqlDbType.Int),
                new SqlMetaData("IsVisible", SqlDbType.Bit),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("ParentElement", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int),
            });
            this.counter = 0;
            foreach (MenuConfigurationElement currenttype in (List<MenuConfigurationElement>)this) {
                record.SetInt64(0, currenttype.MenuItemId);
                record.SetInt32(1, currenttype.Order);
                record.SetBoolean(2, currenttype.IsVisible);
                record.SetInt64(3, currenttype.Id);
                if (currenttype.ParentElementId != null) record.SetInt64(4, currenttype.ParentElementId.Value); else record.SetDBNull(4);
                record.SetInt32(5, currenttype.VersionNumber);
                record.SetInt32(6, this.counter);
                this.counter++;
                currenttype.PrepareDataRecord(record);

                yield return record;
            }
        }
    }
    public class MenuConfigurationElementDeleteTable : DeleteTable {
        public MenuConfigurationElementDeleteTable(IEnumerable<long> items)
            : base(items) {
        }
    }
}
