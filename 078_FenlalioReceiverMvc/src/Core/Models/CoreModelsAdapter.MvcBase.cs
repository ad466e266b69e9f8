using System;
using System.Diagnostics;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// This method is an automatic generated method to transform a DataContract FenlalioReceiverPackageDataContract to MVCEntityModelBase FenlalioReceiverPackageModel.
        /// </summary>
        /// <param name="dc">DataContract source.</param>
        /// <returns>MVCEntityModelBase source.</returns>
        [System.CodeDom.Compiler.GeneratedCode("Service Activator Wizard", "1.0.0.0")]
        
        [DebuggerStepThroughAttribute()]
        public static FenlalioReceiverPackageModel Transform(FenlalioReceiverPackageModel model, FenlalioReceiverPackageDataContract dc)
        {
            if (dc == null) return model;
            if (model == null) model = new FenlalioReceiverPackageModel();
                   
            //The model needs to keep the DataContract's InternalUID property to maintain relationships.
            model.InternalUID = dc.InternalUID;

            // convert FenlalioReceiverPackageDataContractGenerated.Id (Long) to FenlalioReceiverPackageModel.Id (Long)
            model.Id.Value = dc.Id;
    		model.Id.OriginalValue = model.Id.Value;

            // convert FenlalioReceiverPackageDataContractGenerated.PackageName (String) to FenlalioReceiverPackageModel.PackageName (String)
            model.PackageName.Value = dc.PackageName;
    		model.PackageName.OriginalValue = model.PackageName.Value;

            // convert FenlalioReceiverPackageDataContractGenerated.PackageDescription (String) to FenlalioReceiverPackageModel.PackageDescription (String)
            model.PackageDescription.Value = dc.PackageDescription;
    		model.PackageDescription.OriginalValue = model.PackageDescription.Value;

            // convert FenlalioReceiverPackageDataContractGenerated.PackageReference (String) to FenlalioReceiverPackageModel.PackageReference (String)
            model.PackageReference.Value = dc.PackageReference;
    		model.PackageReference.OriginalValue = model.PackageReference.Value;

            // convert FenlalioReceiverPackageDataContractGenerated.PackagePurpose (String) to FenlalioReceiverPackageModel.PackagePurpose (String)
            model.PackagePurpose.Value = dc.PackagePurpose;
    		model.PackagePurpose.OriginalValue = model.PackagePurpose.Value;

            // convert FenlalioReceiverPackageDataContractGenerated.RequestReceipt (Boolean) to FenlalioReceiverPackageModel.RequestReceipt (Boolean)
            model.RequestReceipt.Value = dc.RequestReceipt;
    		model.RequestReceipt.OriginalValue = model.RequestReceipt.Value;

            // convert FenlalioReceiverPackageDataContractGenerated.From (FenlalioReceiverPackageSenderDataContract) to FenlalioReceiverPackageModel.From (FenlalioReceiverPackageSenderModel)
            model.From.Value = Transform(model.From.Value, dc.From);
    		model.From.OriginalValue = model.From.Value;

            // convert FenlalioReceiverPackageDataContractGenerated.DeliverTo (FenlalioReceiverPackageDestinationDataContract) to FenlalioReceiverPackageModel.DeliverTo (FenlalioReceiverPackageDestinationModel)
            model.DeliverTo.Value = Transform(model.DeliverTo.Value, dc.DeliverTo);
    		model.DeliverTo.OriginalValue = model.DeliverTo.Value;

            // convert FenlalioReceiverPackageDataContractGenerated.Receipt (ReceiverReceiptDataContract) to FenlalioReceiverPackageModel.Receipt (ReceiverReceiptModel)
            if (dc.Receipt != null)
            {
                model.Receipt.Value = Transform(model.Receipt.Value, dc.Receipt);
                model.Receipt.OriginalValue = model.Receipt.Value;
            }

            // convert FenlalioReceiverPackageDataContractGenerated.CreatedReplyAnalysisCode (String) to FenlalioReceiverPackageModel.CreatedReplyAnalysisCode (String)
            if (dc.CreatedReplyAnalysisCode != null)
            {
                model.CreatedReplyAnalysisCode.Value = dc.CreatedReplyAnalysisCode;
                model.CreatedReplyAnalysisCode.OriginalValue = model.CreatedReplyAnalysisCode.Value;
            }

            ModelAdapterHelper.FillModelAudit(model, dc);

            return model;
        }
        
        /// <summary>
        /// Transform a list of entities DataContract FenlalioReceiverPackageDataContract to MVCEntityModelBase list of FenlalioReceiverPackageModel.
        /// </summary>
        /// <param name="dc">A list of entities DataContract List(FenlalioReceiverPackageDataContract> source.</param>
        /// <returns>List of MVCEntityModelBase list of FenlalioReceiverPackageModel.</returns>
        [System.CodeDom.Compiler.GeneratedCode("Service Activator Wizard", "1.0.0.0")]
        
        [DebuggerStepThroughAttribute()]
        public static NodeBase<FenlalioReceiverPackageModelValueNode> Transform(NodeBase<FenlalioReceiverPackageModelValueNode> list, CustomListDataContract<FenlalioReceiverPackageDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FenlalioReceiverPackageModelValueNode>();

                // Set HasMoreChildNodes the true or false based in dc has more items or not.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var exist = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!exist.ContainsKey(dc.InternalUID))
                    {
                        FenlalioReceiverPackageModel model = Transform((FenlalioReceiverPackageModel)null, dc);

                        //Nodes added must have ActionType as None, otherwise when loode structure is rendered new rows will be added in database (using the script ApplyGridViewChanges).
                        list.AddChildNode(new FenlalioReceiverPackageModelValueNode(model));
                        exist.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(exist[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// This method is an automatic generated method to transform a DataContract FenlalioReceiverPackageCreateDataContract to MVCEntityModelBase FenlalioReceiverPackageModel.
        /// </summary>
        /// <param name="dc">DataContract source.</param>
        /// <returns>MVCEntityModelBase source.</returns>
        [System.CodeDom.Compiler.GeneratedCode("Service Activator Wizard", "1.0.0.0")]
        public static FenlalioReceiverPackageModel Transform(FenlalioReceiverPackageModel model, FenlalioReceiverPackageCreateDataContract dc)
        {
            if (dc == null) return model;
            if (model == null) model = new FenlalioReceiverPackageModel();
                   
            //The model needs to keep the DataContract's InternalUID property to maintain relationships.
            model.InternalUID = dc.InternalUID;

            // convert FenlalioReceiverPackageCreateDataContractGenerated.Id (Long) to FenlalioReceiverPackageModel.Id (Long)
            model.Id.Value = dc.Id;
    		model.Id.OriginalValue = model.Id.Value;

            // convert FenlalioReceiverPackageCreateDataContractGenerated.PackageName (String) to FenlalioReceiverPackageModel.PackageName (String)
            model.PackageName.Value = dc.PackageName;
    		model.PackageName.OriginalValue = model.PackageName.Value;

            // convert FenlalioReceiverPackageCreateDataContractGenerated.PackageDescription (String) to FenlalioReceiverPackageModel.PackageDescription (String)
            model.PackageDescription.Value = dc.PackageDescription;
    		model.PackageDescription.OriginalValue = model.PackageDescription.Value;

            // convert FenlalioReceiverPackageCreateDataContractGenerated.PackageReference (String) to FenlalioReceiverPackageModel.PackageReference (String)
            model.PackageReference.Value = dc.PackageReference;
    		model.PackageReference.OriginalValue = model.PackageReference.Value;

            // convert FenlalioReceiverPackageCreateDataContractGenerated.PackagePurpose (String) to FenlalioReceiverPackageModel.PackagePurpose (String)
            model.PackagePurpose.Value = dc.PackagePurpose;
    		model.PackagePurpose.OriginalValue = model.PackagePurpose.Value;

            // convert FenlalioReceiverPackageCreateDataContractGenerated.RequestReceipt (Boolean) to FenlalioReceiverPackageModel.RequestReceipt (Boolean)
            model.RequestReceipt.Value = dc.RequestReceipt;
    		model.RequestReceipt.OriginalValue = model.RequestReceipt.Value;

            // convert FenlalioReceiverPackageCreateDataContractGenerated.From (FenlalioReceiverPackageSenderDataContract) to FenlalioReceiverPackageModel.From (FenlalioReceiverPackageSenderModel)
            model.From.Value = Transform(model.From.Value, dc.From);
    		model.From.OriginalValue = model.From.Value;

            // convert FenlalioReceiverPackageCreateDataContractGenerated.DeliverTo (FenlalioReceiverPackageDestinationDataContract) to FenlalioReceiverPackageModel.DeliverTo (FenlalioReceiverPackageDestinationModel)
            model.DeliverTo.Value = Transform(model.DeliverTo.Value, dc.DeliverTo);
    		model.DeliverTo.OriginalValue = model.DeliverTo.Value;

            // convert FenlalioReceiverPackageCreateDataContractGenerated.Receipt (ReceiverReceiptDataContract) to FenlalioReceiverPackageModel.Receipt (ReceiverReceiptModel)
            if (dc.Receipt != null)
            {
                model.Receipt.Value = Transform(model.Receipt.Value, dc.Receipt);
                model.Receipt.OriginalValue = model.Receipt.Value;
            }

            // convert FenlalioReceiverPackageCreateDataContractGenerated.CreatedReplyAnalysisCode (String) to FenlalioReceiverPackageModel.CreatedReplyAnalysisCode (String)
            if (dc.CreatedReplyAnalysisCode != null)
            {
                model.CreatedReplyAnalysisCode.Value = dc.CreatedReplyAnalysisCode;
                model.CreatedReplyAnalysisCode.OriginalValue = model.CreatedReplyAnalysisCode.Value;
            }

            return model;
        }
        
        /// <summary>
        /// Transform a list of entities DataContract FenlalioReceiverPackageCreateDataContract to MVCEntityModelBase list of FenlalioReceiverPackageModel.
        /// </summary>
        /// <param name="dc">A list of entities DataContract List(FenlalioReceiverPackageCreateDataContract> source.</param>
        /// <returns>List of MVCEntityModelBase list of FenlalioReceiverPackageModel.</returns>
        [System.CodeDom.Compiler.GeneratedCode("Service Activator Wizard", "1.0.0.0")]
        public static NodeBase<FenlalioReceiverPackageModelValueNode> Transform(NodeBase<FenlalioReceiverPackageModelValueNode> list, CustomListDataContract<FenlalioReceiverPackageCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FenlalioReceiverPackageModelValueNode>();

                // Set HasMoreChildNodes the true or false based in dc has more items or not.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var exist = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!exist.ContainsKey(dc.InternalUID))
                    {
                        FenlalioReceiverPackageModel model = Transform((FenlalioReceiverPackageModel)null, dc);

                        //Nodes added must have ActionType as None, otherwise when loode structure is rendered new rows will be added in database (using the script ApplyGridViewChanges).
                        list.AddChildNode(new FenlalioReceiverPackageModelValueNode(model));
                        exist.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(exist[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
