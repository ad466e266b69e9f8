using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;



namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {

        #region ReceiptSearchQueryParameters & ReceiptSearchQueryParametersModel Transformation
        [System.CodeDom.Compiler.GeneratedCodeAttribute("spring-code-generator", "1.1")]
        public static ReceiptSearchQueryParametersModel Transform(ReceiptSearchQueryParametersModel model, ReceiptSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ReceiptSearchQueryParametersModel();

                        model.InternalUID = dc.InternalUID;
                        model.Code.Value = dc.Code;
                        model.Code.OriginalValue = model.Code.Value;
                        if (dc.AllWords2Search != null)
                        {
                           model.AllWords2Search.Value = dc.AllWords2Search;
                           model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                        }
                        if (dc.ExactPhrase2Search != null)
                        {
                           model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                           model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                        }
                        if (dc.OneOrMoreWords2Search != null)
                        {
                           model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                           model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                        }
                        if (dc.WordsToExclude2Search != null)
                        {
                           model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                           model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                        }
                        if (dc.UniqueIdentifier != null)
                        {
                           model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                           model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                        }
                        if (dc.DocumentType != null)
                        {
                           model.DocumentType.Value = dc.DocumentType;
                           model.DocumentType.OriginalValue = model.DocumentType.Value;
                        }
                        if (dc.DocumentReference != null)
                        {
                           model.DocumentReference.Value = dc.DocumentReference;
                           model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                        }
                        if (dc.DocumentDescription != null)
                        {
                           model.DocumentDescription.Value = dc.DocumentDescription;
                           model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
                        }
                        if (dc.EventType != null)
                        {
                           model.EventType.Value = dc.EventType;
                           model.EventType.OriginalValue = model.EventType.Value;
                        }
                        if (dc.DateFrom != null)
                        {
                           model.DateFrom.Value = dc.DateFrom;
                           model.DateFrom.OriginalValue = model.DateFrom.Value;
                        }
                        if (dc.DateTo != null)
                        {
                           model.DateTo.Value = dc.DateTo;
                           model.DateTo.OriginalValue = model.DateTo.Value;
                        }
                        if (dc.StartIdx != null)
                        {
                            model.StartIdx.Value = dc.StartIdx;
                            model.StartIdx.OriginalValue = model.StartIdx.Value;
                        }
                        if (dc.EndIdx != null)
                        {
                            model.EndIdx.Value = dc.EndIdx;
                            model.EndIdx.OriginalValue = model.EndIdx.Value;
                        }
                        if (dc.OrderParam != null)
                        {
                            model.OrderParam.Value = dc.OrderParam;
                            model.OrderParam.OriginalValue = model.OrderParam.Value;
                        }





            }

            return model;
        }


        [System.CodeDom.Compiler.GeneratedCode("spring-code-generator", "1.1")]
        public static NodeBase<ReceiptSearchQueryParametersModelValueNode> Transform(NodeBase<ReceiptSearchQueryParametersModelValueNode> list, CustomListDataContract<ReceiptSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ReceiptSearchQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var encountered = list.ToDictionary(o => o.Value.InternalUID,o=>o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!encountered.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((ReceiptSearchQueryParametersModel) null, dc);
                        list.AddChildNode(new ReceiptSearchQueryParametersModelValueNode(model));
                        encountered.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(encountered[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region PublishListDataItem & PublishListDataItemModel Transformation
        [System.CodeDom.Compiler.GeneratedCode("spring-code-generator", "1.1")]
        public static PublishListDataItemDataContract Transform(PublishListDataItemModel model)
        {
            PublishListDataItemDataContract dc = null;
            if (model != null)
            {
                dc = new PublishListDataItemDataContract();
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;

                }   if(model.Position != null && model.Position.HasValue)
                {
                    dc.Position = model.Position.Value.Value;
                }   if(model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
                {
                    dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                }   if(model.Envelopes != null)
                {
                    dc.Envelopes = TransformToCUDList(model.Envelopes);
                }   if(model.FenlalioReceipts != null && model.FenlalioReceipts.HasValue)
                {
                    dc.FenlalioReceipts = Transform(model.FenlalioReceipts.Value);
                }   if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        [System.CodeDom.Compiler.GeneratedCode("spring-code-generator", "1.1")]
        public static CustomListDataContract<PublishListDataItemDataContract> Transform(NodeBase<PublishListDataItemModelValueNode> models)
        {
            CustomListDataContract<PublishListDataItemDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublishListDataItemDataContract>();

                dcs.Items = new CustomList<PublishListDataItemDataContract>();
                foreach (PublishListDataItemModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        #endregion

        #region PublishListDataItem & PublishListDataItemModel Transformation
        [System.CodeDom.Compiler.GeneratedCode("spring-code-generator", "1.1")]
        public static PublishListDataItemCreateDataContract TransformToCreate(PublishListDataItemModel model)
        {
            PublishListDataItemCreateDataContract dc = null;
            if (model != null)
            {
                dc = new PublishListDataItemCreateDataContract();
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;

                }   if(model.Position != null && model.Position.HasValue)
                {
                    dc.Position = model.Position.Value.Value;
                }   if(model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
                {
                    dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                }   if(model.Envelopes != null)
                {
                    dc.Envelopes = TransformToCUDList(model.Envelopes);
                }   if(model.FenlalioReceipts != null && model.FenlalioReceipts.HasValue)
                {
                    dc.FenlalioReceipts = Transform(model.FenlalioReceipts.Value);
                }   if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        [System.CodeDom.Compiler.GeneratedCode("spring-code-generator", "1.1")]
        public static CustomListDataContract<PublishListDataItemCreateDataContract> TransformToCreate(NodeBase<PublishListDataItemModelValueNode> models)
        {
            CustomListDataContract<PublishListDataItemCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublishListDataItemCreateDataContract>();

                dcs.Items = new CustomList<PublishListDataItemCreateDataContract>();
                foreach (PublishListDataItemModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }
        #endregion



    }
}
