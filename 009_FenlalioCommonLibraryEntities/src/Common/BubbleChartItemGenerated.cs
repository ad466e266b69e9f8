using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Xml;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    using Fenlalio.CommonLibrary.Entities.Common;


		[BaseEntityMetaData(TypeCode = -656501484, XmlElementName = BubbleChartItem.CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [Serializable]
    public abstract class BubbleChartItemGenerated : BaseEntity
    {


				public new const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.BubbleChartItem";
        public new const string ENTITY_NAME = "BubbleChartItem";

        /// <summary>
        /// This field is used to Lazy load the XMLConfiguration if needed
        /// </summary>
        private static object _xmlConfigLockObj = new object();

        /// <summary>
        /// This field contains the current XMLSerialization configuration used by this class
        /// </summary>
        private static XmlSerializationConfig _defaultXmlConfig = null;

        #region Members



        private string _Text;
        private BubblePositionEnum _Position;
        private String _CssClass;
        private bool? _IsPrivateProcedure;
        private Int32 _ItemValue;
        #endregion


        #region Properties

        #region Entity Type info
        /// <summary>
        /// Gets the fully qualified type name of the BubbleChartItem instances.
        /// </summary>
        /// <remarks>
        /// Mainly used in distributed applications.
        /// </remarks>
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        /// <summary>
        /// Gets the friendly name of the BubbleChartItem instances.
        /// </summary>
        /// <remarks>
        /// Mainly used in distributed applications.
        /// </remarks>
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        #endregion


        #region Text


        public virtual string Text
        {
            get { return _Text; }
            set
            {
                if (!this.CompareProperty(this._Text, value))
                {
                    this.AddPersistenceValue("Text", this._Text);
                    this._Text = value;
                }

            }
        }


        #endregion

        #region Position


        public virtual BubblePositionEnum Position
        {
            get { return _Position; }
            set
            {
                if (!this.CompareProperty(this._Position, value))
                {
                    this.AddPersistenceValue("Position", this._Position);
                    this._Position = value;
                }

            }
        }


        #endregion

        #region CssClass


        public virtual String CssClass
        {
            get { return _CssClass; }
            set
            {
                if (!this.CompareProperty(this._CssClass, value))
                {
                    this.AddPersistenceValue("CssClass", this._CssClass);
                    this._CssClass = value;
                }

            }
        }


        #endregion

        #region IsPrivateProcedure


        public virtual bool? IsPrivateProcedure
        {
            get { return _IsPrivateProcedure; }
            set
            {
                if (!this.CompareProperty(this._IsPrivateProcedure, value))
                {
                    this.AddPersistenceValue("IsPrivateProcedure", this._IsPrivateProcedure);
                    this._IsPrivateProcedure = value;
                }

            }
        }


        #endregion

        #region ItemValue


        public virtual Int32 ItemValue
        {
            get { return _ItemValue; }
            set
            {
                if (!this.CompareProperty(this._ItemValue, value))
                {
                    this.AddPersistenceValue("ItemValue", this._ItemValue);
                    this._ItemValue = value;
                }

            }
        }


        #endregion


        /// <summary>
        /// Gets a unique representation of an entity that can be used to compare and distinguish entities.  (E.g.: "Table-PK")
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();

            }
        }






        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the BubbleChartItem class.
        /// </summary>
        protected BubbleChartItemGenerated()
            : base()
        {



        }
        #endregion


        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();


        }

        public static bool IsIndexable
        {
            get { return false; }
        }

        public virtual void Validate()
        {
        }

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];



        #region Handy Methods (Static and Virtual)


        #region Persistence
        private static BubbleChartItemRepository repository;



        /// <summary>
        /// Gets the repository object for this class. See also <see cref="Fenlalio.CommonLibrary.Entities.EntityRepository{T}"/>.
        /// </summary>
        public static BubbleChartItemRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    // create a new instance of the repository inside a lock section to ensure that only 1 instance is created
                    lock (typeof(BubbleChartItem))
                    {
                        if (repository == null)
                        {
                            BubbleChartItemRepository newRepository = new BubbleChartItemRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }

        /// <summary>
        /// Persist the BubbleChartItem using the repository class and the correct save operation (insert or update).
        /// </summary>
        public override void Persist()
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((BubbleChartItem)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// Deletes the instace from the database. The actual entity can still be used s a readonly item after this operation.
        /// </summary>
        public override void Delete()
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((BubbleChartItem)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        #endregion



        #region Cloning Methods


        /// <summary>
        /// Returns a cloned instance of the <see cref="Fenlalio.CommonLibrary.Entities.Common.BubbleChartItem"/> using the default <see cref="EntityCloneConfiguration"/>.
        /// </summary>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Returns a cloned instance of the <see cref="Fenlalio.CommonLibrary.Entities.Common.BubbleChartItem"/>.
        /// </summary>
        /// <param name="markAsNew">If is set to true the method will mark all entities as new. (Default is FALSE)</param>
        public virtual BubbleChartItem Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });

        }

        /// <summary>
        /// Returns a cloned instance of the <see cref="Fenlalio.CommonLibrary.Entities.Common.BubbleChartItem"/>.
        /// </summary>
        /// <param name="configuration">The settings used to clone the entity.</param>
        public virtual BubbleChartItem Clone(EntityCloneConfiguration configuration)
        {
            BubbleChartItem result = new BubbleChartItem();

            if (configuration.CleanParents)
                configuration.CleanParents = false;


            result.CssClass = this._CssClass;
            result.Id = this.Id;
            result.IsPrivateProcedure = this._IsPrivateProcedure;
            result.ItemValue = this._ItemValue;
            result.Position = this._Position;
            result.Text = this._Text;
            result.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                result.MarkNew();
                result.Id = BaseEntity.GenerateRandomId();

            }

            return result;

        }



        #endregion


        #region Serialization Members

        /// <summary>
        /// Code of the current entity type used in binary serializations
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return -656501484;
        }

        /// <summary>
        /// Gets the element name to be used when serializing the current item into an XML document
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Writes all serializable fields of the current entity using the BinaryWriter param.
        /// </summary>
        /// <param name="bw">BinaryWriter used to serialize properties of the current entity.</param>
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {

            if (this.CssClass != null)
            {
                bw.Write((short)9);
                bw.Write(this.CssClass);
            }
            if (this._IsPrivateProcedure != null)
            {
                bw.Write((short)11);
                bw.Write(this.IsPrivateProcedure.Value);
            }

            bw.Write((short)12);
            bw.Write(this.ItemValue);
            bw.Write((short)14);
            bw.Write(this.Position.GetHashCode());
            if (this.Text != null)
            {
                bw.Write((short)15);
                bw.Write(this.Text);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        /// <summary>
        /// Reads all serializable fields of the current entity from a BinaryReader.
        /// </summary>
        /// <param name="br">BinaryReader used to read properties from.</param>
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            Int16 fieldCode = br.ReadInt16();
            // End of the graph reached

            while (fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {

                if (fieldCode == 0)
                    base.DeserializeFieldsFromBinary(br);
                else if (fieldCode == 9)
                    this.CssClass = br.ReadString();
                else if (fieldCode == 11)
                    this.IsPrivateProcedure = br.ReadBoolean();
                else if (fieldCode == 12)
                    this.ItemValue = br.ReadInt32();
                else if (fieldCode == 14)
                    this.Position = (BubblePositionEnum)br.ReadInt32();
                else if (fieldCode == 15)
                    this.Text = br.ReadString();

                fieldCode = br.ReadInt16();
            }

        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {

            if (string.Equals(fieldName, "CssClass"))
            {
                if (this._CssClass != null)
                    writer.WriteAttributeString(attributeName, this._CssClass.ToString());
                return;
            }
            if (string.Equals(fieldName, "IsPrivateProcedure"))
            {
                if (this._IsPrivateProcedure != null)
                    writer.WriteAttributeString(attributeName, this._IsPrivateProcedure.ToString());
                return;
            }
            if (string.Equals(fieldName, "ItemValue"))
            {
                writer.WriteAttributeString(attributeName, _ItemValue.ToString());
                return;
            }
            if (string.Equals(fieldName, "Position"))
            {
                writer.WriteAttributeString(attributeName, Position.ToString());
                return ;
            }
            if (string.Equals(fieldName, "Text"))
            {
                if (this._Text != null)
                    writer.WriteAttributeString(attributeName, this._Text.ToString());
                return;
            }



        }
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {

            if (string.Equals(fieldName, "CssClass"))
            {
                if (this._CssClass != null)
                    writer.WriteAttributeString(attributeName, this._CssClass.ToString());
                return;
            }
            if (string.Equals(fieldName, "IsPrivateProcedure"))
            {
                if (this._IsPrivateProcedure != null)
                    writer.WriteAttributeString(attributeName, this._IsPrivateProcedure.ToString());
                return;
            }
            if (string.Equals(fieldName, "ItemValue"))
            {
                writer.WriteAttributeString(attributeName, _ItemValue.ToString());
                return;
            }
            if (string.Equals(fieldName, "Position"))
            {
                writer.WriteAttributeString(attributeName, Position.ToString());
                return ;
            }
            if (string.Equals(fieldName, "Text"))
            {
                if (this._Text != null)
                    writer.WriteAttributeString(attributeName, this._Text.ToString());
                return;
            }



        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {

            if (string.Equals(fieldName, "CssClass"))
            {
                if (this._CssClass != null)
                    writer.WriteElementString(elementName, this._CssClass.ToString());
                return;

            }
            if (string.Equals(fieldName, "IsPrivateProcedure"))
            {
                if (this._IsPrivateProcedure != null)
                    writer.WriteElementString(elementName, this._IsPrivateProcedure.ToString());
                return;

            }
            if (string.Equals(fieldName, "ItemValue"))
            {
                writer.WriteElementString(elementName, this.ItemValue.ToString());
                return;

            }
            if (string.Equals(fieldName, "Position"))
            {
                writer.WriteElementString(elementName, Position.ToString());
                return;

            }
            if (string.Equals(fieldName, "Text"))
            {
                if (this._Text != null)
                    writer.WriteElementString(elementName, this._Text.ToString());
                return;

            }


        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {

            if (string.Equals(fieldName, "CssClass"))
            {
                if (this._CssClass != null)
                    writer.WriteElementString(elementName, this._CssClass.ToString());
                return;

            }
            if (string.Equals(fieldName, "IsPrivateProcedure"))
            {
                if (this._IsPrivateProcedure != null)
                    writer.WriteElementString(elementName, this._IsPrivateProcedure.ToString());
                return;

            }
            if (string.Equals(fieldName, "ItemValue"))
            {
                writer.WriteElementString(elementName, this.ItemValue.ToString());
                return;

            }
            if (string.Equals(fieldName, "Position"))
            {
                writer.WriteElementString(elementName, Position.ToString());
                return;

            }
            if (string.Equals(fieldName, "Text"))
            {
                if (this._Text != null)
                    writer.WriteElementString(elementName, this._Text.ToString());
                return;

            }


        }

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {

            if (string.Equals(fieldName, "CssClass"))
            {
                reader.Read();
                this.CssClass = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "IsPrivateProcedure"))
            {
                reader.Read();
                this.IsPrivateProcedure = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "ItemValue"))
            {
                reader.Read();
                this.ItemValue = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Position"))
            {
                reader.Read();
                this.Position = (BubblePositionEnum)Enum.Parse(typeof(BubblePositionEnum), reader.Value, false);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Text"))
            {
                reader.Read();
                this.Text = reader.Value;
                reader.Read();
                return;
            }


        }

        /// <summary>
        /// This method should only be used inside Load methods from Repository classes (switch statement by fieldName that executes a MyField=(typeof) fieldValue for all fields supported by the entity).
        /// </summary>
        /// <param name="fieldName">Name of the field to set.</param>
        /// <param name="fieldValue">Value of the field to be set.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "CssClass"))
            {
                this._CssClass = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "IsPrivateProcedure"))
            {
                this._IsPrivateProcedure = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "ItemValue"))
            {
                this._ItemValue = Convert.ToInt32(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Position"))
            {
                this._Position = (BubblePositionEnum)Enum.Parse(typeof(BubblePositionEnum), fieldValue, false);
                return;
            }
            if (string.Equals(fieldName, "Text"))
            {
                this._Text = fieldValue;
                return;
            }


        }
        /// <summary>
        /// Use this method to set aggregations when they are serialized in XML
        /// </summary>
        /// <param name="fieldName">member name to be set with the corresponding aggregation value</param>
        /// <param name="value">value that the property will be set to</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));

        }

        #region GetAggregationsInfo

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();


            return result;
        }


        #endregion

        /// <summary>
        /// This method gets all the aggregations fields and marks them as new (using the MarkNew method).
        /// </summary>
        /// <param name="deep">If this parameter is true then the method will be executed on all compositions also otherwise will run only on the first level.</param>
        public override void MarkCompositionsNew(bool deep)
        {


            return;
        }

        /// <summary>
        /// Returns the default <see cref="XmlSerializationConfig">serialization settings</see> used when serializing the current class.
        /// </summary>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            // lazy load our XML serialization configuration

            if (_defaultXmlConfig == null)
                lock (_xmlConfigLockObj)
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig cfg = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig AttrCfg = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig ElemCfg = new ElementXmlSerializationConfig();

                        cfg.AddFieldSerialization("Id", AttrCfg);
                        cfg.AddFieldSerialization("VersionNumber", AttrCfg);
                        cfg.AddFieldSerialization("CssClass", AttrCfg);
                        cfg.AddFieldSerialization("IsPrivateProcedure", AttrCfg);
                        cfg.AddFieldSerialization("ItemValue", AttrCfg);
                        cfg.AddFieldSerialization("Position", AttrCfg);
                        cfg.AddFieldSerialization("Text", AttrCfg);


                        _defaultXmlConfig = cfg;
                    }

            return _defaultXmlConfig;
        }



        #endregion
        #region Comparison Methods

        public override bool Equals(object other)
        {
            return other is BubbleChartItem && Equals((BubbleChartItem)other, null);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();

        }
        public bool Equals(BubbleChartItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);

        }
        public bool Equals(BubbleChartItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions opt = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool CompareAllValuesInOptions = opt == null || opt.CompareAllValues;
                    #region Compare CssClass
                    if (result && (opt == null || opt.ShouldCompare("CssClass")))
                    {
                        if (other.CssClass == null && this.CssClass == null)
                        {
                            result = true;
                        }
                        else if (this.CssClass != null && other.CssClass != null)
                            result = this.CssClass.Equals(other.CssClass);

                        else
                        {
                            result = false;
                        }

                    }
                    #endregion

                    #region Compare Id
                    if (result && (CompareAllValuesInOptions))
                    {
                        if (opt == null || opt.ShouldCompare("Id"))
                            result = this.Id.Equals(other.Id);

                    }
                    #endregion

                    #region Compare IsPrivateProcedure
                    if (result && (opt == null || opt.ShouldCompare("IsPrivateProcedure")))
                    {
                        if (other.IsPrivateProcedure == null && this.IsPrivateProcedure == null)
                        {
                            result = true;
                        }
                        else if (this.IsPrivateProcedure != null && other.IsPrivateProcedure != null)
                            result = this.IsPrivateProcedure.Equals(other.IsPrivateProcedure);

                        else
                        {
                            result = false;
                        }

                    }
                    #endregion

                    #region Compare ItemValue
                    if (result && (opt == null || opt.ShouldCompare("ItemValue")))
                        result = this.ItemValue.Equals(other.ItemValue);
                    #endregion
                    #region Compare Position
                    if (result && (opt == null || opt.ShouldCompare("Position")))
                        result = this.Position.Equals(other.Position);
                    #endregion
                    #region Compare Text
                    if (result && (opt == null || opt.ShouldCompare("Text")))
                    {
                        if (other.Text == null && this.Text == null)
                        {
                            result = true;
                        }
                        else if (this.Text != null && other.Text != null)
                            result = this.Text.Equals(other.Text);

                        else
                        {
                            result = false;
                        }

                    }
                    #endregion




                }
                else
                    result = false;
            }

            return result;
        }

        #endregion
        #region AutoMerge functionality


        public override Repository GetRepository()
        {
            return Repository;
        }



        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            BubbleChartItem current = (BubbleChartItem)entity;

						if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string propertyName in this.DirtyProperties)
                {
                    switch (propertyName)
                    {

                        case "CssClass":
                            if (!object.Equals(this.GetPersistenceValue("CssClass"), current.CssClass))
                                return false;
                            break;

                        case "IsPrivateProcedure":
                            if (!object.Equals(this.GetPersistenceValue("IsPrivateProcedure"), current.IsPrivateProcedure))
                                return false;
                            break;

                        case "ItemValue":
                            if (!object.Equals(this.GetPersistenceValue("ItemValue"), current.ItemValue))
                                return false;
                            break;

                        case "Position":
                            if (!object.Equals(this.GetPersistenceValue("Position"), current.Position))
                                return false;
                            break;

                        case "Text":
                            if (!object.Equals(this.GetPersistenceValue("Text"), current.Text))
                                return false;
                            break;

                    }

                }

            }

            return true;
        }



        public override void MergeVersions(BaseEntity entity)
        {
            BubbleChartItem mergeSourceEntity = (BubbleChartItem)entity;



            if (!IsDirtyProperty("CssClass")) this.CssClass = mergeSourceEntity.CssClass;
            if (!IsDirtyProperty("IsPrivateProcedure")) this.IsPrivateProcedure = mergeSourceEntity.IsPrivateProcedure;
            if (!IsDirtyProperty("ItemValue")) this.ItemValue = mergeSourceEntity.ItemValue;
            if (!IsDirtyProperty("Position")) this.Position = mergeSourceEntity.Position;
            if (!IsDirtyProperty("Text")) this.Text = mergeSourceEntity.Text;

            this.VersionNumber = mergeSourceEntity.VersionNumber;

        }


        #endregion
        #endregion



    }
}
