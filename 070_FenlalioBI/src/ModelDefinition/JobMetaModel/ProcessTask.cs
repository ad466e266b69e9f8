namespace Fenlalio.BI.ModelDefinition.JobMetaModel
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Fenlalio.BI.Helpers;
    using static Fenlalio.BI.Helpers.SubFormHelper;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class ProcessTaskGenerated {
        
        private List<ProcessDimension> processDimensionField;
        
        private List<ProcessMeasureGroup> processMeasureGroupField;

        private List<ProcessCube> processCubeField;
        
        private bool parallelField;
        
        private int maxParallelField;
        
        public ProcessTaskGenerated() {
            this.parallelField = false;
            this.maxParallelField = 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProcessDimension")]
        public virtual List<ProcessDimension> ProcessDimension {
            get {
                return this.processDimensionField;
            }
            set {
                this.processDimensionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProcessMeasureGroup")]
        public virtual List<ProcessMeasureGroup> ProcessMeasureGroup {
            get {
                return this.processMeasureGroupField;
            }
            set {
                this.processMeasureGroupField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProcessCube")]
        public virtual List<ProcessCube> ProcessCube
        {
            get
            {
                return this.processCubeField;
            }
            set
            {
                this.processCubeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool Parallel {
            get {
                return this.parallelField;
            }
            set {
                this.parallelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public virtual int MaxParallel {
            get {
                return this.maxParallelField;
            }
            set {
                this.maxParallelField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/JobModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ProcessTask : ProcessTaskGenerated
    {
        public TreeNode GetProcessTaskNode()
        {
 
            TreeNode processesTask = null;
            if (Parallel)
            {
                processesTask = CreateTreeNode("ProcessTask", "ProcessTaskParallel", "Parallel Task");
            }
            else
                processesTask = CreateTreeNode("ProcessTask", "ProcessTaskNoParallel", "Sequence Task");

            foreach (ProcessDimension d in ProcessDimension)
            {
                TreeNode n = CreateTreeNode(d.DimensionName, "Dimension");
                n.Nodes.Add(CreateTreeNode(d.ProcessingType.ToString(), "ProcessingType"));
                processesTask.Nodes.Add(n);
            }
            foreach (ProcessMeasureGroup m in ProcessMeasureGroup)
            {
                TreeNode n = CreateTreeNode(m.CubeName + "." + m.MeasureGroupName, "Measure");
                n.Nodes.Add(CreateTreeNode(m.ProcessingType.ToString(), "ProcessingType"));
                processesTask.Nodes.Add(n);
            }
            foreach (ProcessCube c in ProcessCube)
            {
                TreeNode n = CreateTreeNode(c.CubeName, "Cube");
                n.Nodes.Add(CreateTreeNode(c.ProcessingType.ToString(), "ProcessingType"));
                processesTask.Nodes.Add(n);
            }
            return processesTask;
        }
    }
}
