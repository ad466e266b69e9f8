/*
 * Builds the query builder sample model when the page is initialised. Unless
 * AvoidCallingInitTransaction is set, it asks the query builder service for the initial model,
 * fills it, and sets the page name. It then fetches all BOM descriptors for the current
 * application from the NIE service and turns each one into a tree of model nodes holding
 * attributes, association details, value lists and default columns. It also adds a True/False
 * value list and resets the custom query to one default where clause. The later steps add to
 * Model.BoolValues and Model.CustomQuery without creating their containers, so those must already
 * hold values.
 */
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Collections.Generic;
using System.Linq;
using AlneDex.QueryBuilder.Client.NieServices;
using DataType = AlneDex.QueryBuilder.Client.NieServices.DataType;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;


namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    public partial class QueryBuilderSampleController
          : QueryBuilderSampleControllerGenerated
    {
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, only the service round trip and the page
            // name are skipped; the BOM descriptors below are still loaded.
            if (!AvoidCallingInitTransaction)
            {
                InitQueryBuilderSampleModelResponseMessage response;

                // The client is disposed when the using block ends, so the response is held in a
                // variable declared outside it for FillModel.
                using (QuerybuilderServiceClient client = GetQueryBuilderServiceClientForCurrentApplication())
                {
                    InitQueryBuilderSampleModelRequestMessage request = new InitQueryBuilderSampleModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitQueryBuilderSampleModel(request);
                }

                FillModel(response); 
                // The page name is taken from the screen label for ScreenCode, with "Custom Query
                // Builder" passed as the second argument.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Custom Query Builder"));
            }

            bomDescriptor[] allBoms;

            using (NieServiceClient nieService = new NieServiceClient())
            {
                allBoms = nieService.getAllBoms(GetApplicationName(false));
            }

            // The container is created only when missing, so descriptors already put there by
            // FillModel are appended to rather than replaced.
            if (!Model.BomDescriptors.HasValue) Model.BomDescriptors.Value = new NodeBase<BomDescriptorModelValueNode>();

            // The boolean value list maps True to 1L and False to 0L, labelled with
            // bool.TrueString and bool.FalseString.
            NieLovItemModel trueItem = new NieLovItemModel();
            trueItem.Label.Value = bool.TrueString;
            trueItem.Value.Value = 1L;
            NieLovItemModel falseItem = new NieLovItemModel();
            falseItem.Label.Value = bool.FalseString;
            falseItem.Value.Value = 0L;
            Model.BoolValues.Value.AddChildNode(new NieLovItemModelValueNode(trueItem));
            Model.BoolValues.Value.AddChildNode(new NieLovItemModelValueNode(falseItem));

            List<BomDescriptorModelValueNode> bomNodes = new List<BomDescriptorModelValueNode>();
            int index = 0;
            foreach (bomDescriptor bom in allBoms)
            {
                BomDescriptorModelValueNode bomNode = new BomDescriptorModelValueNode();
                bomNode.Value = new BomDescriptorModel();
                bomNode.Value.Name.Value = bom.name;
                bomNode.Value.Label.Value = bom.label;
                // The alias comes from the BOM's position in the service's array before sorting,
                // e.g. the third BOM returned gets "ent2". Because sorting happens afterwards,
                // aliases do not follow the alphabetical order of the final list.
                bomNode.Value.Alias.Value = string.Format("ent{0}", index);
                bomNode.Value.Attributes.Value = new NodeBase<BomAttributeDescriptorModelValueNode>();
                foreach (bomAttributeDescriptor attribute in bom.attributes)
                {
                    BomAttributeDescriptorModelValueNode attributeDeclarationNode = new BomAttributeDescriptorModelValueNode();
                    attributeDeclarationNode.Value = new BomAttributeDescriptorModel();
                    attributeDeclarationNode.Value.Name.Value = attribute.name;
                    attributeDeclarationNode.Value.Label.Value = attribute.label;
                    attributeDeclarationNode.Value.EnumFullName.Value = attribute.enumFullName;
                    attributeDeclarationNode.Value.DataType.Value = GetDataType(attribute.type);
                    // Only Aggregation and Composition attributes carry association data, so the
                    // relation and bridge fields are copied only for them.
                    if (attribute.type == DataType.Aggregation || attribute.type == DataType.Composition)
                    {
                        attributeDeclarationNode.Value.RelatedBomName.Value = attribute.association.relatedBomName;
                        attributeDeclarationNode.Value.KeyName.Value = attribute.association.keyName;
                        attributeDeclarationNode.Value.RelatedKeyName.Value = attribute.association.relatedKeyName;
                        attributeDeclarationNode.Value.HasBridge.Value = attribute.association.hasBridge;
                        attributeDeclarationNode.Value.BridgeKeyName.Value = attribute.association.bridgeKeyName;
                        attributeDeclarationNode.Value.BridgeRelatedKeyName.Value = attribute.association.bridgeRelatedKeyName;
                        attributeDeclarationNode.Value.BridgeBomName.Value = attribute.association.bridgeBomName;
                        attributeDeclarationNode.Value.Label.Value = attribute.label;
                    }
                    bomNode.Value.Attributes.Value.AddChildNode(attributeDeclarationNode);
                    // Non-association attributes also go into AttributesWithoutAssociations as the
                    // same node object. That container is created on first use, so a BOM whose
                    // attributes are all associations leaves it without a value.
                    if (attribute.type != DataType.Aggregation && attribute.type != DataType.Composition)
                    {
                        if (!bomNode.Value.AttributesWithoutAssociations.HasValue) bomNode.Value.AttributesWithoutAssociations.Value = new NodeBase<BomAttributeDescriptorModelValueNode>();
                        bomNode.Value.AttributesWithoutAssociations.Value.AddChildNode(attributeDeclarationNode);
                    }
                }
                // Lovs is assigned only when the BOM has at least one value list; otherwise it
                // stays unset instead of holding an empty container.
                if (bom.lovs != null && bom.lovs.Length > 0)
                {
                    bomNode.Value.Lovs.Value = new NodeBase<NieLovDefinitionModelValueNode>();
                    foreach (lovDefinition lovDefinition in bom.lovs)
                    {
                        NieLovDefinitionModelValueNode lovDefinitionNode = new NieLovDefinitionModelValueNode();
                        lovDefinitionNode.Value = new NieLovDefinitionModel();
                        lovDefinitionNode.Value.Name.Value = lovDefinition.name;
                        lovDefinitionNode.Value.Items.Value = new NodeBase<NieLovItemModelValueNode>();
                        foreach (lovItem lovItem in lovDefinition.lovItems)
                        {
                            NieLovItemModelValueNode lovItemNode = new NieLovItemModelValueNode();
                            lovItemNode.Value = new NieLovItemModel();
                            lovItemNode.Value.Label.Value = lovItem.label;
                            lovItemNode.Value.Value.Value = lovItem.value;
                            lovDefinitionNode.Value.Items.Value.AddChildNode(lovItemNode);
                        }
                        bomNode.Value.Lovs.Value.AddChildNode(lovDefinitionNode);
                    }
                }
                // DefaultColumns always gets a container, which stays empty when the BOM lists no
                // default columns.
                bomNode.Value.DefaultColumns.Value = new NodeBase<StringValueNode>();
                foreach (string defaultColumn in bom.defaultColumns)
                {
                    bomNode.Value.DefaultColumns.Value.AddChildNode(new StringValueNode(defaultColumn));
                }
                bomNodes.Add(bomNode);
                index++;
            }
            // Descriptors are added sorted by name. OrderBy is stable, so BOMs with equal names
            // keep the service's order.
            Model.BomDescriptors.Value.AddChildNodes(bomNodes.OrderBy(bom => bom.Value.Name.Value));

            // Any existing rules are replaced by a fresh container holding only the clause from
            // buildDefaultWhereClause.
            Model.CustomQuery.Value.Rules.Value = new NodeBase<WhereClauseModelValueNode>();
            Model.CustomQuery.Value.Rules.Value.AddChildNode(new WhereClauseModelValueNode(buildDefaultWhereClause()));
        }
    }
}
