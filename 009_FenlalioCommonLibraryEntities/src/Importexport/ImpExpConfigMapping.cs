namespace Fenlalio.CommonLibrary.Entities.Importexport
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Xml;

    [Serializable]
    public class ImpExpConfigMapping : ImpExpConfigMappingGenerated
    {
        public const string MAPPING_ROOT_NAME = "Mappings";
        public const string MAPPING_NODE_NAME = "Mapping";
        public const string MAPPING_ENTITY_PROPERTY_NAME = "EntityPropertyName";
        public const string MAPPING_EXTERNAL_COLUMN_NAME = "ExternalColumnName";
        public const string MAPPING_USED_TO_MATCH = "IsUsedToMatch";
        public const string MAPPING_IS_MANDATORY = "IsMandatory";
        public const string MAPPING_CAN_BE_NULL = "CanBeNull";
        public const string MAPPING_IMPORT_EXPORT_CONFIGURATION = "ImportExportConfiguration";

        public static void ConvertFromXml(string xml, EntityList<ImpExpConfigMapping> configMappings)
        {
            var xmlDocument = new XmlDocument();
            if (!string.IsNullOrEmpty(xml))
            {
                xmlDocument.LoadXml(xml);
                var mappingNodes = xmlDocument.GetElementsByTagName(MAPPING_NODE_NAME);
                var count = 1;
                foreach (XmlNode mappingNode in mappingNodes)
                {
                    var isUsedToMatch = false;
                    var isMandatory = false;
                    var configMapping = new ImpExpConfigMapping();
                    if (bool.TryParse(mappingNode.Attributes[MAPPING_USED_TO_MATCH].InnerText, out isUsedToMatch))
                    {
                        configMapping.IsUsedToMatch = isUsedToMatch;
                    }

                    if (bool.TryParse(mappingNode.Attributes[MAPPING_IS_MANDATORY].InnerText, out isMandatory))
                    {
                        configMapping.IsMandatory = isMandatory;
                    }

                    var entityPropertyNameNode = mappingNode.SelectNodes(MAPPING_ENTITY_PROPERTY_NAME)[0];
                    if (entityPropertyNameNode != null)
                    {
                        configMapping.EntityPropertyName = entityPropertyNameNode.InnerXml;
                    }

                    var externalColumnNameNode = mappingNode.SelectNodes(MAPPING_EXTERNAL_COLUMN_NAME)[0];
                    if (externalColumnNameNode != null)
                    {
                        configMapping.ExternalColumnName = externalColumnNameNode.InnerXml;
                    }

                    configMapping.Id = count;
                    configMapping.OrderNumber = count++;

                    configMappings.Add(configMapping);
                }
            }
        }

        public static string ConvertToXml(EntityList<ImpExpConfigMapping> configMappings)
        {
            var xmlSettings = new XmlWriterSettings();
            xmlSettings.Indent = true;
            xmlSettings.Encoding = Encoding.UTF8;
            xmlSettings.NewLineChars = Environment.NewLine;
            xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
            var xmlBuilder = new StringBuilder();
            var entityList = configMappings.OrderBy(o => o.OrderNumber).ToList();
            if (entityList != null)
            {
                using (var xmlWriter = XmlWriter.Create(xmlBuilder, xmlSettings))
                {
                    xmlWriter.WriteStartElement(MAPPING_ROOT_NAME);
                    foreach (var entity in entityList)
            {
                xmlWriter.WriteStartElement(MAPPING_NODE_NAME);
                        xmlWriter.WriteAttributeString(MAPPING_USED_TO_MATCH, entity.IsUsedToMatch.HasValue ? entity.IsUsedToMatch.Value.ToString().ToLower() : bool.FalseString);
                        xmlWriter.WriteAttributeString(MAPPING_IS_MANDATORY, entity.IsMandatory.HasValue ? entity.IsMandatory.Value.ToString().ToLower() : bool.FalseString);
                        xmlWriter.WriteStartElement(MAPPING_ENTITY_PROPERTY_NAME);
                xmlWriter.WriteValue(entity.EntityPropertyName);
                xmlWriter.WriteEndElement();
                        xmlWriter.WriteStartElement(MAPPING_EXTERNAL_COLUMN_NAME);
                xmlWriter.WriteValue(entity.ExternalColumnName);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
            }

                    xmlWriter.WriteEndElement();
                }
            }

            return xmlBuilder.ToString();
        }
    }
    // eof ImpExpConfigMapping

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ImpExpConfigMappingRepositoryGenerated : EntityRepository<Entities.Importexport.ImpExpConfigMapping>
    {
        public const string PROC_INSERT = "dbo.ImpExpConfigMappingInsert";
        public const string PROC_UPDATE = "dbo.ImpExpConfigMappingUpdate";
        public const string PROC_DELETE = "dbo.ImpExpConfigMappingDelete";

        public ImpExpConfigMappingRepositoryGenerated(string databaseName): base(databaseName){}

        protected override string InsertProc { get { return PROC_INSERT ; } }
        protected override string UpdateProc { get { return PROC_UPDATE ; } }
        protected override string DeleteProc { get { return PROC_DELETE ; } }

        private void AddCommonParameters(System.Data.Common.DbCommand command, Entities.Importexport.ImpExpConfigMapping entity, int mode)
        {

        }
        protected override void AddInsertParameters(System.Data.Common.DbCommand command, Entities.Importexport.ImpExpConfigMapping entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, Entities.Importexport.ImpExpConfigMapping entity)
        {
            AddCommonParameters(command, entity, 2);
        }


        public override Entities.Importexport.ImpExpConfigMapping GetById(long Id)
        {
            return this.GetById(Id, null);
        }

        public override Entities.Importexport.ImpExpConfigMapping GetById(long Id, System.Boolean? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override Entities.Importexport.ImpExpConfigMapping GetById(long Id, System.Boolean? GetAuditFields, bool ignoreCaches)
        {
            Entities.Importexport.ImpExpConfigMapping result;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[ImpExpConfigMappingGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[ImpExpConfigMappingGetByIdWithoutAuditFields]", ignoreCaches, false);

            }
            return result;
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfigMapping> GetAll()
        {
            return this.GetAll(null);
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfigMapping> GetAll(System.Boolean? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfigMapping> GetAll(System.Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Entities.Importexport.ImpExpConfigMapping> result;
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                result = this.GetCustomList("[dbo].[ImpExpConfigMappingGetAll]", ignoreCaches, true);
            }
            else
            {
                result = this.GetCustomList("[dbo].[ImpExpConfigMappingGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
    }
    // eof ImpExpConfigMappingRepositoryGenerated

    public class ImpExpConfigMappingRepository : ImpExpConfigMappingRepositoryGenerated
    {
        public ImpExpConfigMappingRepository(string databaseName): base(databaseName){}
    }
    // eof ImpExpConfigMappingRepository

}
