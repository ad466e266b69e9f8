namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class AxeGenerated
    {
        private string nameField;
        private string labelField;
        private string descriptionField;
        private AxePosition positionField;
        private string axisStringEndingField;
        private string scaleField;
        private bool allowDecimalsField;
        private string minField;

        public AxeGenerated()
        {
            positionField = AxePosition.Left;
            axisStringEndingField = "";
            scaleField = "";
            allowDecimalsField = true;
        }

        [XmlAttribute]
        public virtual string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [XmlAttribute]
        public virtual string Label
        {
            get { return labelField; }
            set { labelField = value; }
        }

        [XmlAttribute]
        public virtual string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        [DefaultValue(AxePosition.Left)]
        [XmlAttribute]
        public virtual AxePosition Position
        {
            get { return positionField; }
            set { positionField = value; }
        }

        [DefaultValue("")]
        [XmlAttribute]
        public virtual string AxisStringEnding
        {
            get { return axisStringEndingField; }
            set { axisStringEndingField = value; }
        }

        [DefaultValue("")]
        [XmlAttribute]
        public virtual string Scale
        {
            get { return scaleField; }
            set { scaleField = value; }
        }

        [DefaultValue(true)]
        [XmlAttribute]
        public virtual bool AllowDecimals
        {
            get { return allowDecimalsField; }
            set { allowDecimalsField = value; }
        }

        [XmlAttribute]
        public virtual string Min
        {
            get { return minField; }
            set { minField = value; }
        }
    }

    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    public class Axe : AxeGenerated
    {
        public Axe()
        {
        }
    }

    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class SmartpageGenerated
    {
        private List<Graph> graphsField;
        private SmartpageLayout layoutField;
        private string nameField;
        private string labelField;
        private string descriptionField;

        [XmlArrayItem(IsNullable = false)]
        public virtual List<Graph> Graphs
        {
            get { return graphsField; }
            set { graphsField = value; }
        }

        public virtual SmartpageLayout Layout
        {
            get { return layoutField; }
            set { layoutField = value; }
        }

        [XmlAttribute]
        public virtual string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [XmlAttribute]
        public virtual string Label
        {
            get { return labelField; }
            set { labelField = value; }
        }

        [XmlAttribute]
        public virtual string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        public SmartpageGenerated()
        {
        }
    }

    [Serializable]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = false)]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    public class Smartpage : SmartpageGenerated
    {
        public string FilePath { get; set; }

        public static Smartpage Deserialize(string filePath)
        {
            Smartpage page = null;
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Smartpage));
                page = (Smartpage)serializer.Deserialize(reader);
            }
            page.FilePath = filePath;
            return page;
        }

        public Graph GetGraph(string graphName)
        {
            Graph graph = null;
            if (this.Graphs != null)
            {
                graph = this.Graphs.FirstOrDefault(inDs => inDs.Name.Equals(graphName));
            }
            if (graph == null)
            {
                throw new KeyNotFoundException(string.Format("The Graph \"{0}\" was not found!", graphName));
            }
            return graph;
        }

        public Smartpage()
        {
        }
    }

    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class SmartpageLayoutGenerated
    {
        private List<SmartpageLayoutRow> rowsField;

        [XmlArrayItem("SingleCell", typeof(SmartpageLayoutSingleCellRow), IsNullable = false)]
        [XmlArrayItem("DoubleCell", typeof(SmartpageLayoutDoubleCellRow), IsNullable = false)]
        public virtual List<SmartpageLayoutRow> Rows
        {
            get { return rowsField; }
            set { rowsField = value; }
        }

        public SmartpageLayoutGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    public class SmartpageLayout : SmartpageLayoutGenerated
    {
        public SmartpageLayout()
        {
        }
    }

    [XmlInclude(typeof(SmartpageLayoutSingleCellRow))]
    [XmlInclude(typeof(SmartpageLayoutDoubleCellRow))]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    public class SmartpageLayoutRowGenerated
    {
        public SmartpageLayoutRowGenerated()
        {
        }
    }

    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [XmlInclude(typeof(SmartpageLayoutDoubleCellRow))]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlInclude(typeof(SmartpageLayoutSingleCellRow))]
    public abstract class SmartpageLayoutRow : SmartpageLayoutRowGenerated
    {
        public void AddRowsToTable(Smartpage page, MVCViewTable table)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }
            AddRowsToTableInternal(page, table);
        }

        protected virtual void AddRowsToTableInternal(Smartpage page, MVCViewTable table)
        {
        }

        protected SmartpageLayoutRow()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    public class SmartpageLayoutDoubleCellRowGenerated : SmartpageLayoutRow
    {
        private Placeholder leftPlaceholderField;
        private Placeholder rightPlaceholderField;

        public virtual Placeholder LeftPlaceholder
        {
            get { return leftPlaceholderField; }
            set { leftPlaceholderField = value; }
        }

        public virtual Placeholder RightPlaceholder
        {
            get { return rightPlaceholderField; }
            set { rightPlaceholderField = value; }
        }

        public SmartpageLayoutDoubleCellRowGenerated()
        {
        }
    }

    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class SmartpageLayoutDoubleCellRow : SmartpageLayoutDoubleCellRowGenerated
    {
        protected override void AddRowsToTableInternal(Smartpage page, MVCViewTable table)
        {
            MVCViewTableRow row = new MVCViewTableRow((string)null);
            row.Cells = new MVCViewTableCellCollection();
            row.CssClass = "DoubleCellRow";

            MVCViewTableCell leftCell = new MVCViewTableCell((string)null);
            leftCell.CssClass = "DoubleCellTd";
            row.Cells.Add(leftCell);
            MVCViewElement leftElement = LeftPlaceholder.AddGraph(page);
            if (leftElement != null)
            {
                leftCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                leftCell.ChildElements.Add(leftElement);
            }

            MVCViewTableCell rightCell = new MVCViewTableCell((string)null);
            rightCell.CssClass = "DoubleCellTd";
            rightCell.Id = RightPlaceholder.Name;
            row.Cells.Add(rightCell);
            MVCViewElement rightElement = RightPlaceholder.AddGraph(page);
            if (rightElement != null)
            {
                rightCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                rightCell.ChildElements.Add(rightElement);
            }

            table.Rows.Add(row);
        }

        public SmartpageLayoutDoubleCellRow()
        {
        }
    }

    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    public class PlaceholderGenerated
    {
        private string nameField;
        private string graphNameField;

        [XmlAttribute]
        public virtual string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [XmlAttribute]
        public virtual string GraphName
        {
            get { return graphNameField; }
            set { graphNameField = value; }
        }

        public PlaceholderGenerated()
        {
        }
    }

    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class Placeholder : PlaceholderGenerated
    {
        public MVCViewElement AddGraph(Smartpage page)
        {
            MVCViewElement element = null;
            if (!string.IsNullOrEmpty(GraphName))
            {
                element = new MVCViewGraphElement(null) { Id = Name, GraphDefinition = page.GetGraph(GraphName), SmartPageDefinition = page };
            }
            else
            {
                element = new MVCViewDiv((string)null) { Id = Name };
            }
            return element;
        }

        public Placeholder()
        {
        }
    }

    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class SmartpageLayoutSingleCellRowGenerated : SmartpageLayoutRow
    {
        private Placeholder placeholderField;

        public virtual Placeholder Placeholder
        {
            get { return placeholderField; }
            set { placeholderField = value; }
        }

        public SmartpageLayoutSingleCellRowGenerated()
        {
        }
    }

    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class SmartpageLayoutSingleCellRow : SmartpageLayoutSingleCellRowGenerated
    {
        protected override void AddRowsToTableInternal(Smartpage page, MVCViewTable table)
        {
            MVCViewTableRow row = new MVCViewTableRow((string)null);
            row.CssClass = "SingleCellRow";
            row.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell cell = new MVCViewTableCell((string)null);
            row.Cells.Add(cell);
            cell.ColumnSpan = new IntValueWrapper(2);
            MVCViewElement element = this.Placeholder.AddGraph(page);
            if (element != null)
            {
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                cell.ChildElements.Add(element);
            }

            table.Rows.Add(row);
        }

        public SmartpageLayoutSingleCellRow()
        {
        }
    }
}
