using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class CommercialTermRefDataRepository : CommercialTermRefDataRepositoryGenerated
    {
        public CommercialTermRefDataRepository(String databaseName)
            : base(databaseName)
        {
        }
    }

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CommercialTermRefDataRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<CommercialTermRefData>
    {
        #region Constants

        public const String PROC_INSERT = "dbo.CommercialTermRefDataInsert";
        public const String PROC_UPDATE = "dbo.CommercialTermRefDataUpdate";
        public const String PROC_DELETE = "dbo.CommercialTermRefDataDelete";

        #endregion

        #region Constructor

        public CommercialTermRefDataRepositoryGenerated(String databaseName)
            : base(databaseName)
        {
        }

        #endregion

        #region Entity Helper Methods

        protected override String InsertProc
        {
            get { return PROC_INSERT; }
        }

        protected override String UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        protected override String DeleteProc
        {
            get { return PROC_DELETE; }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> relations = new List<string>();
            return relations;
        }

        private void AddCommonParameters(DbCommand command, CommercialTermRefData entity, Int32 mode)
        {
            Database.AddInParameter(command, "Class", System.Data.DbType.String, this.GetDbValue(entity.Class));
            Database.AddInParameter(command, "Detail", System.Data.DbType.String, this.GetDbValue(entity.Detail));
            Database.AddInParameter(command, "LoadToTruck", System.Data.DbType.Boolean, this.GetDbValue(entity.LoadToTruck));
            Database.AddInParameter(command, "ExportDutyPayment", System.Data.DbType.Boolean, this.GetDbValue(entity.ExportDutyPayment));
            Database.AddInParameter(command, "TransportToExporterPort", System.Data.DbType.Boolean, this.GetDbValue(entity.TransportToExporterPort));
            Database.AddInParameter(command, "UnloadTruckAtPortOfOrigin", System.Data.DbType.Boolean, this.GetDbValue(entity.UnloadTruckAtPortOfOrigin));
            Database.AddInParameter(command, "LandingChargesAtPortOfOrigin", System.Data.DbType.Boolean, this.GetDbValue(entity.LandingChargesAtPortOfOrigin));
            Database.AddInParameter(command, "TransportToImporterPort", System.Data.DbType.Boolean, this.GetDbValue(entity.TransportToImporterPort));
            Database.AddInParameter(command, "LandingChargesAtImporterPort", System.Data.DbType.Boolean, this.GetDbValue(entity.LandingChargesAtImporterPort));
            Database.AddInParameter(command, "UnloadToTruckFromImporterPort", System.Data.DbType.Boolean, this.GetDbValue(entity.UnloadToTruckFromImporterPort));
            Database.AddInParameter(command, "TransportToDestination", System.Data.DbType.Boolean, this.GetDbValue(entity.TransportToDestination));
            Database.AddInParameter(command, "Insurance", System.Data.DbType.Boolean, this.GetDbValue(entity.Insurance));
            Database.AddInParameter(command, "EntryCustomsClearance", System.Data.DbType.Boolean, this.GetDbValue(entity.EntryCustomsClearance));
            Database.AddInParameter(command, "EntryDutiesAndTaxes", System.Data.DbType.Boolean, this.GetDbValue(entity.EntryDutiesAndTaxes));
            Database.AddInParameter(command, "Description", System.Data.DbType.String, this.GetDbValue(entity.Description));
            Database.AddInParameter(command, "Code", System.Data.DbType.String, this.GetDbValue(entity.Code));
            Database.AddInParameter(command, "Version", System.Data.DbType.String, this.GetDbValue(entity.Version));
            Database.AddInParameter(command, "Norm", System.Data.DbType.String, this.GetDbValue(entity.Norm));
            Database.AddInParameter(command, "IsActive", System.Data.DbType.Boolean, this.GetDbValue(entity.IsActive));
            Database.AddInParameter(command, "HtmlCode", System.Data.DbType.String, this.GetDbValue(entity.HtmlCode));
            Database.AddInParameter(command, "DefaultLanguage", System.Data.DbType.String, this.GetDbValue(entity.DefaultLanguage));
            Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, CommercialTermRefData entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, CommercialTermRefData entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, CommercialTermRefData entity)
        {
        }

        protected override void OnBeforeInsert(CommercialTermRefData entity) { }

        protected override void OnBeforeUpdate(CommercialTermRefData entity) { }

        protected override void InsertChildren(CommercialTermRefData entity) { }

        public override void UpdateChildrenReference(CommercialTermRefData entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(CommercialTermRefData entity) { }

        protected override void DeleteChildren(CommercialTermRefData entity) { }

        /// <summary>
        /// This method is called just after the Save call.
        /// This method persists non-direct resources ...
        /// </summary>
        /// <param name="entity"></param>
        protected override void RefreshResources(CommercialTermRefData entity)
        {
            StringBuilder sbCultures = new StringBuilder();

            #region Description

            if (entity.Description != null)
            {
                Int32 cultureIndex = 0;
                foreach (CultureInfo key in entity.Description.Values.Keys)
                    sbCultures.Append((cultureIndex > 0 ? ", " : String.Empty) + "@Culture" + cultureIndex++);

                using (DbCommand tmpCommand = Database.GetSqlStringCommand(String.Format("Delete from [CommercialTermRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name{0}", sbCultures.Length > 0 ? " and [ColumnLanguage] NOT IN (" + sbCultures.ToString() + ")" : String.Empty)))
                {
                    Database.AddInParameter(tmpCommand, "Code", System.Data.DbType.String, this.GetDbValue(entity.Code));
                    Database.AddInParameter(tmpCommand, "Version", System.Data.DbType.String, this.GetDbValue(entity.Version));
                    Database.AddInParameter(tmpCommand, "Norm", System.Data.DbType.String, this.GetDbValue(entity.Norm));
                    Database.AddInParameter(tmpCommand, "Name", System.Data.DbType.String, this.GetDbValue("Description"));
                    cultureIndex = 0;
                    foreach (CultureInfo key in entity.Description.Values.Keys)
                        Database.AddInParameter(tmpCommand, "Culture" + cultureIndex++, System.Data.DbType.String, this.GetDbValue(key.Name));
                    Database.ExecuteNonQuery(tmpCommand);
                }

                foreach (CultureInfo key in entity.Description.Values.Keys)
                {
                    using (DbCommand tmpCommand = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCodeVersionNorm"))
                    {
                        Database.AddInParameter(tmpCommand, "Entity", System.Data.DbType.String, this.GetDbValue("CommercialTermRefData"));
                        Database.AddInParameter(tmpCommand, "Code", System.Data.DbType.String, this.GetDbValue(entity.Code));
                        Database.AddInParameter(tmpCommand, "Version", System.Data.DbType.String, this.GetDbValue(entity.Version));
                        Database.AddInParameter(tmpCommand, "Norm", System.Data.DbType.String, this.GetDbValue(entity.Norm));
                        Database.AddInParameter(tmpCommand, "Name", System.Data.DbType.String, this.GetDbValue("Description"));
                        Database.AddInParameter(tmpCommand, "Culture", System.Data.DbType.String, this.GetDbValue(key.Name));
                        Database.AddInParameter(tmpCommand, "Value", System.Data.DbType.String, this.GetDbValue(entity.Description.Values[key]));
                        Database.ExecuteNonQuery(tmpCommand);
                    }
                }
            }
            else
            {
                using (DbCommand tmpCommand = Database.GetSqlStringCommand("Delete from [CommercialTermRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
                {
                    Database.AddInParameter(tmpCommand, "Code", System.Data.DbType.String, this.GetDbValue(entity.Code));
                    Database.AddInParameter(tmpCommand, "Version", System.Data.DbType.String, this.GetDbValue(entity.Version));
                    Database.AddInParameter(tmpCommand, "Norm", System.Data.DbType.String, this.GetDbValue(entity.Norm));
                    Database.AddInParameter(tmpCommand, "Name", System.Data.DbType.String, this.GetDbValue("Description"));
                    Database.ExecuteNonQuery(tmpCommand);
                }
            }
            #endregion

            #region HtmlCode

            if (entity.HtmlCode != null)
            {
                sbCultures.Clear();
                Int32 cultureIndex = 0;
                foreach (CultureInfo key in entity.HtmlCode.Values.Keys)
                    sbCultures.Append((cultureIndex > 0 ? ", " : String.Empty) + "@Culture" + cultureIndex++);

                using (DbCommand tmpCommand = Database.GetSqlStringCommand(String.Format("Delete from [CommercialTermRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name{0}", sbCultures.Length > 0 ? " and [ColumnLanguage] NOT IN (" + sbCultures.ToString() + ")" : String.Empty)))
                {
                    Database.AddInParameter(tmpCommand, "Code", System.Data.DbType.String, this.GetDbValue(entity.Code));
                    Database.AddInParameter(tmpCommand, "Version", System.Data.DbType.String, this.GetDbValue(entity.Version));
                    Database.AddInParameter(tmpCommand, "Norm", System.Data.DbType.String, this.GetDbValue(entity.Norm));
                    Database.AddInParameter(tmpCommand, "Name", System.Data.DbType.String, this.GetDbValue("HtmlCode"));
                    cultureIndex = 0;
                    foreach (CultureInfo key in entity.HtmlCode.Values.Keys)
                        Database.AddInParameter(tmpCommand, "Culture" + cultureIndex++, System.Data.DbType.String, this.GetDbValue(key.Name));
                    Database.ExecuteNonQuery(tmpCommand);
                }

                foreach (CultureInfo key in entity.HtmlCode.Values.Keys)
                {
                    using (DbCommand tmpCommand = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCodeVersionNorm"))
                    {
                        Database.AddInParameter(tmpCommand, "Entity", System.Data.DbType.String, this.GetDbValue("CommercialTermRefData"));
                        Database.AddInParameter(tmpCommand, "Code", System.Data.DbType.String, this.GetDbValue(entity.Code));
                        Database.AddInParameter(tmpCommand, "Version", System.Data.DbType.String, this.GetDbValue(entity.Version));
                        Database.AddInParameter(tmpCommand, "Norm", System.Data.DbType.String, this.GetDbValue(entity.Norm));
                        Database.AddInParameter(tmpCommand, "Name", System.Data.DbType.String, this.GetDbValue("HtmlCode"));
                        Database.AddInParameter(tmpCommand, "Culture", System.Data.DbType.String, this.GetDbValue(key.Name));
                        Database.AddInParameter(tmpCommand, "Value", System.Data.DbType.String, this.GetDbValue(entity.HtmlCode.Values[key]));
                        Database.ExecuteNonQuery(tmpCommand);
                    }
                }
            }
            else
            {
                using (DbCommand tmpCommand = Database.GetSqlStringCommand("Delete from [CommercialTermRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
                {
                    Database.AddInParameter(tmpCommand, "Code", System.Data.DbType.String, this.GetDbValue(entity.Code));
                    Database.AddInParameter(tmpCommand, "Version", System.Data.DbType.String, this.GetDbValue(entity.Version));
                    Database.AddInParameter(tmpCommand, "Norm", System.Data.DbType.String, this.GetDbValue(entity.Norm));
                    Database.AddInParameter(tmpCommand, "Name", System.Data.DbType.String, this.GetDbValue("HtmlCode"));
                    Database.ExecuteNonQuery(tmpCommand);
                }
            }
            #endregion
        }

        /// <summary>
        /// Load resources for a certain column
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public Dictionary<CultureInfo, string> LoadResources(CommercialTermRefData entity, String fieldName)
        {
            Dictionary<CultureInfo, string> dict = new Dictionary<CultureInfo, string>();
            using (DbCommand tmpCommand = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [CommercialTermRefData_Resources] WITH(NOLOCK) where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
            {
                Database.AddInParameter(tmpCommand, "Code", System.Data.DbType.String, this.GetDbValue(entity.Code));
                Database.AddInParameter(tmpCommand, "Version", System.Data.DbType.String, this.GetDbValue(entity.Version));
                Database.AddInParameter(tmpCommand, "Norm", System.Data.DbType.String, this.GetDbValue(entity.Norm));
                Database.AddInParameter(tmpCommand, "Name", System.Data.DbType.String, this.GetDbValue(fieldName));
                using (IDataReader reader = Database.ExecuteReader(tmpCommand))
                {
                    if (reader.Read())
                    {
                        do
                        {
                            string tmp_ColumnLanguage = BaseEntity.GetString(reader, "ColumnLanguage");
                            string tmp_ColumnValue = BaseEntity.GetString(reader, "ColumnValue");
                            dict.Add(CultureInfo.GetCultureInfo(tmp_ColumnLanguage), tmp_ColumnValue);
                        }
                        while (reader.Read());
                        reader.Close();
                    }
                }
            }

            return dict;
        }

        #endregion

        #region Cud Instructions

        protected override InsertTable<CommercialTermRefData> CreateInsertTable()
        {
            return new CommercialTermRefDataInsertTable();
        }

        protected override UpdateTable<CommercialTermRefData> CreateUpdateTable()
        {
            return new CommercialTermRefDataUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[CommercialTermRefDataBulkCUD]";
        }

        #endregion

        #region Method getCommercialTermsByIdList

        public virtual EntityList<CommercialTermRefData> GetCommercialTermsByIdList(CodeVersionNormDataRecord ListCodes)
        {
            return GetCommercialTermsByIdList(ListCodes, null);
        }

        public virtual EntityList<CommercialTermRefData> GetCommercialTermsByIdList(CodeVersionNormDataRecord ListCodes, Boolean? GetAuditFields)
        {
            return GetCommercialTermsByIdList(ListCodes, GetAuditFields, false);
        }

        public virtual EntityList<CommercialTermRefData> GetCommercialTermsByIdList(CodeVersionNormDataRecord ListCodes, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommercialTermRefData> tmpResult;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ListCodes", System.Data.DbType.Object, this.GetDbValue(ListCodes));
            if(ListCodes == null)
                parameters.Last().Value = null;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                tmpResult = GetCustomList(parameters, "[dbo].[CommercialTermRefDataGetCommercialTermsByIdList]", ignoreCaches, true);
            else
                tmpResult = GetCustomList(parameters, "[dbo].[CommercialTermRefDataGetCommercialTermsByIdListWithoutAuditFields]", ignoreCaches, false);
            return tmpResult;
        }

        #endregion

        #region Method getById

        public virtual CommercialTermRefData GetById(String Code, String Version, String Norm)
        {
            return GetById(Code, Version, Norm, null);
        }

        public virtual CommercialTermRefData GetById(String Code, String Version, String Norm, Boolean? GetAuditFields)
        {
            return GetById(Code, Version, Norm, GetAuditFields, false);
        }

        public virtual CommercialTermRefData GetById(String Code, String Version, String Norm, Boolean? GetAuditFields, bool ignoreCaches)
        {
            CommercialTermRefData tmpResult;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Code", System.Data.DbType.String, this.GetDbValue(Code));
            parameters.AddInParameter("Version", System.Data.DbType.String, this.GetDbValue(Version));
            parameters.AddInParameter("Norm", System.Data.DbType.String, this.GetDbValue(Norm));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                tmpResult = GetCustom(parameters, "[dbo].[CommercialTermRefDataGetById]", ignoreCaches, true);
            else
                tmpResult = GetCustom(parameters, "[dbo].[CommercialTermRefDataGetByIdWithoutAuditFields]", ignoreCaches, false);
            return tmpResult;
        }

        #endregion

        #region Method getAll

        public virtual EntityList<CommercialTermRefData> GetAll()
        {
            return GetAll(null);
        }

        public virtual EntityList<CommercialTermRefData> GetAll(Boolean? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<CommercialTermRefData> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommercialTermRefData> tmpResult;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                tmpResult = GetCustomList("[dbo].[CommercialTermRefDataGetAll]", ignoreCaches, true);
            else
                tmpResult = GetCustomList("[dbo].[CommercialTermRefDataGetAllWithoutAuditFields]", ignoreCaches, false);
            return tmpResult;
        }

        #endregion

        #region Method getAllVersioned

        public virtual EntityList<CommercialTermRefData> GetAllVersioned(String Version, String Norm)
        {
            return GetAllVersioned(Version, Norm, null);
        }

        public virtual EntityList<CommercialTermRefData> GetAllVersioned(String Version, String Norm, Boolean? GetAuditFields)
        {
            return GetAllVersioned(Version, Norm, GetAuditFields, false);
        }

        public virtual EntityList<CommercialTermRefData> GetAllVersioned(String Version, String Norm, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommercialTermRefData> tmpResult;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Version", System.Data.DbType.String, this.GetDbValue(Version));
            parameters.AddInParameter("Norm", System.Data.DbType.String, this.GetDbValue(Norm));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                tmpResult = GetCustomList(parameters, "[dbo].[CommercialTermRefDataGetAllVersioned]", ignoreCaches, true);
            else
                tmpResult = GetCustomList(parameters, "[dbo].[CommercialTermRefDataGetAllVersionedWithoutAuditFields]", ignoreCaches, false);
            return tmpResult;
        }

        #endregion

        #region Method bulkLoad

        public virtual EntityList<CommercialTermRefData> BulkLoad(EntityIdListDataRecord CommercialTermRefDataIds, Int64? StartIdx, Int64? EndIdx)
        {
            return BulkLoad(CommercialTermRefDataIds, StartIdx, EndIdx, null);
        }

        public virtual EntityList<CommercialTermRefData> BulkLoad(EntityIdListDataRecord CommercialTermRefDataIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields)
        {
            return BulkLoad(CommercialTermRefDataIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<CommercialTermRefData> BulkLoad(EntityIdListDataRecord CommercialTermRefDataIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommercialTermRefData> tmpResult;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CommercialTermRefDataIds", System.Data.DbType.Object, this.GetDbValue(CommercialTermRefDataIds));
            if(CommercialTermRefDataIds == null)
                parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, this.GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, this.GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                tmpResult = GetCustomList(parameters, "[dbo].[CommercialTermRefDataBulkLoad]", ignoreCaches, true);
            else
                tmpResult = GetCustomList(parameters, "[dbo].[CommercialTermRefDataBulkLoadWithoutAuditFields]", ignoreCaches, false);
            return tmpResult;
        }

        #endregion

    }
}
