// Stand-in for the AlneDex CommonBusiness MVC library: the report-parameters edit screen's controller,
// model and model adapter. The screen's views and metadata are not here; the model holds the report
// path, the parameters and the export-types flag. Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    [Serializable]
    public abstract class ReportingParametersEditModelGenerated : MVCInstanceModelBase
    {
        public ReportingParametersEditModelGenerated()
        {
            this.ReportPath = new StringValueNode();
            this.AddChildNode(this.ReportPath);
            this.ReportingParameters = new ReportParameterModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ReportingParameters);
            this.ShowExportTypes = new BooleanValueNode();
            this.AddChildNode(this.ShowExportTypes);
        }

        public virtual StringValueNode ReportPath { get; protected set; }
        public virtual ReportParameterModelValueNodeCollectionValueNode ReportingParameters { get; protected set; }
        public virtual BooleanValueNode ShowExportTypes { get; protected set; }
    }
}

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    [Serializable]
    public class ReportingParametersEditModel : Generated.ReportingParametersEditModelGenerated
    {
    }

    [Serializable]
    public class ReportParameterModel : MVCEntityModelBase
    {
        public ReportParameterModel()
        {
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Value = new StringValueNode();
            this.AddChildNode(this.Value);
        }

        public virtual StringValueNode Name { get; protected set; }
        public virtual StringValueNode Value { get; protected set; }
    }

    [Serializable]
    public class ReportParameterModelValueNode : MVCEntityModelValueNodeBase<ReportParameterModel>
    {
        public ReportParameterModelValueNode() { }
        public ReportParameterModelValueNode(ReportParameterModel value) : base(value) { }
    }

    [Serializable]
    public class ReportParameterModelValueNodeCollectionValueNode : MVCEntityModelValueNodeCollectionBase<ReportParameterModelValueNode, ReportParameterModel>
    {
    }

    public static class CommonModelsAdapter
    {
        /// <summary>Model parameters to data contracts (name and value of each).</summary>
        public static CustomListDataContract<ReportParameterDataContract> Transform(NodeBase<ReportParameterModelValueNode> models)
        {
            CustomListDataContract<ReportParameterDataContract> dcs = new CustomListDataContract<ReportParameterDataContract>();
            if (models != null)
            {
                foreach (ReportParameterModelValueNode node in models)
                {
                    if (node.Value != null)
                        dcs.Add(new ReportParameterDataContract { Name = node.Value.Name.Value, Value = node.Value.Value.Value });
                }
            }
            return dcs;
        }

        /// <summary>Data contracts to model parameters, added to the given list (a new one when null).</summary>
        public static NodeBase<ReportParameterModelValueNode> Transform(NodeBase<ReportParameterModelValueNode> list, CustomListDataContract<ReportParameterDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<ReportParameterModelValueNode>();
            if (dcs != null)
            {
                foreach (ReportParameterDataContract dc in dcs.Items)
                {
                    ReportParameterModel model = new ReportParameterModel();
                    model.Name.Value = dc.Name;
                    model.Value.Value = dc.Value;
                    list.AddChildNode(new ReportParameterModelValueNode(model));
                }
            }
            return list;
        }
    }
}

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
    public class ReportingParametersEditController : MVCControllerBase<ReportingParametersEditModel>
    {
        public override bool ExecuteBeforeActionMetaAction(string actionName)
        {
            return true;
        }

        public override void ExecuteAfterActionMetaAction(string actionName)
        {
        }

        protected override ReportingParametersEditModel CreateModel()
        {
            return new ReportingParametersEditModel();
        }

        protected override void InitModelInternal()
        {
        }
    }
}
