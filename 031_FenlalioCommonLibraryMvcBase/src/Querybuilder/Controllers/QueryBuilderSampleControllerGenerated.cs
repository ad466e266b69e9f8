/*
 * Builds the From section of an XML query text: the main bom is written as the first NIE, followed
 * by InnerJoin elements for every dotted bom path taken from the selected columns and the
 * where-clause rules. AddFromClause gathers and sorts those paths. TryGetJoinInfo walks each path
 * recursively through bom and attribute descriptors to find the last hop, and WriteInnerJoin emits
 * the join for that hop. The joinedBoms list and the boms' secondary aliases are shared state:
 * ClearInnerJoinBomUsage resets them at the start of each From clause, and CheckInnerJoinBomUsage
 * fills them as each right bom is joined. The lookups use Single, so a missing or duplicated label
 * or name throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Text;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    /// <summary>
    /// Controller class for sample queryBulder application. 
    /// Methods should be used as a base for your controller.
    /// </summary>
    public partial class QueryBuilderSampleController : Generated.QueryBuilderSampleControllerGenerated
    {
        /// <summary>
        /// Appends the whole From element to builder. The first NIE takes its alias and name from
        /// mainBom, while usage tracking starts from Model.SelectedMainBom. Path segments are
        /// resolved against the boms collection.
        /// </summary>
        private void AddFromClause(BomDescriptorModel mainBom, NodeBase<SelectedColumnModelValueNode> selectedPaths, WhereClauseModelValueNodeCollectionValueNode rules, NodeBase<BomDescriptorModelValueNode> boms, StringBuilder builder)
        {
            //Select Main Bom to query from 
            builder.AppendLine("  <From>");
            builder.AppendLine(string.Format("    <NIE Alias=\"{0}\">", mainBom.Alias.Value));
            builder.AppendLine(string.Format("      <Definition Name=\"{0}\"/>", mainBom.Name.Value));
            builder.AppendLine("    </NIE>");

            // Each selected column path is first reduced by GetLastCompositionPath, and join paths
            // are derived from the result.
            IEnumerable<string> selectedComplexPaths = from path in selectedPaths
                                                       select GetLastCompositionPath(path.Value.Path.Value);
            List<string> selectedCalculablePaths = new List<string>();

            foreach (string path in selectedComplexPaths)
            {
                string[] splitedPath = path.Split('.');
                // A path of more than two segments is expanded into all of its prefixes from two
                // segments on, so every intermediate hop gets its own join: "A.b.c" yields "A.b"
                // and "A.b.c". Shorter paths are kept as they are, and one without a dot is
                // dropped by the filter below.
                if (splitedPath.Length > 2)
                {
                    string current = splitedPath[0];
                    for (int i = 1; i < splitedPath.Length; i++)
                    {
                        current = string.Format("{0}.{1}", current, splitedPath[i]);
                        selectedCalculablePaths.Add(current);
                    }
                }
                else
                {
                    selectedCalculablePaths.Add(path);
                }
            }

            //get left bom and right bom for from clause inner joins
            var distinctPaths = from path in (from rule in rules.Value
                                              select GetNamePathFromLabelPath(rule.Value.BomAttributePath.Value))
                                             .Union(selectedCalculablePaths)
                                             .Where(str => !string.IsNullOrEmpty(str) && str.Contains("."))
                                             .Distinct()
                                orderby path
                                select path;
            // distinctPaths merges the where-clause paths, converted from label form to name form
            // (null when unknown), with the expanded column paths. It keeps only non-empty dotted
            // paths, once each, and sorts them, so a shorter path such as "A.b" is handled before
            // "A.b.c", which extends it.
            BomDescriptorModel leftBom = null;
            BomDescriptorModel rightBom = null;
            BomAttributeDescriptorModel relationAttr = null;

            // Tracking must be reset before any CheckInnerJoinBomUsage call, because joinedBoms
            // and the secondary aliases persist between builds. The main bom is registered first
            // under its own name, so a later join back to it is recorded as a secondary use.
            ClearInnerJoinBomUsage(base.Model.BomDescriptors.Value);
            CheckInnerJoinBomUsage(base.Model.SelectedMainBom.Value, base.Model.SelectedMainBom.Value.Name.Value);

            // Numbers the bridge NIEs. It grows only after a bridged aggregation join, so the
            // first bridge is written as bridge0, the next as bridge1, and each alias stays unique
            // within the clause.
            int bridgeNumber = 0;

            foreach (string path in distinctPaths)
            {
                if (path.IndexOf('.') == -1)
                    continue;

                // Only the last hop of the path is resolved here, because the earlier hops were
                // joined by their own shorter paths. The right bom is registered under this path
                // before its join is written.
                TryGetJoinInfo(path, boms, null, out leftBom, out rightBom, out relationAttr);
                CheckInnerJoinBomUsage(rightBom, path);
                WriteInnerJoin(path, leftBom, rightBom, relationAttr, bridgeNumber, builder);

                // The && keeps HasBridge from being read for non-aggregation attributes. Joins
                // without a bridge leave the counter unchanged.
                if (relationAttr.DataType.Value == DataTypeDataContract.Aggregation && relationAttr.HasBridge.Value.Value)
                {
                    bridgeNumber += 1;
                }
            }

            builder.AppendLine("  </From>");
        }

        /// <summary>
        /// Translates a where-clause path from its label form to its name form by a linear search
        /// over Model.WhereClauseBomPaths. It returns the first match's Path, or null when no entry
        /// has that label, and AddFromClause's filter then drops that null.
        /// </summary>
        private string GetNamePathFromLabelPath(string labelPath)
        {
            string path = null;
            foreach (var attr in this.Model.WhereClauseBomPaths.Value)
            {
                if (attr.Value.LabelPath.Value == labelPath)
                {
                    path = attr.Value.Path.Value;
                    return path;
                }
            }

            return path;
        }

        /// <summary>
        /// Recursively walks a dotted name path and returns, through the out parameters, only its
        /// last hop: the left bom, the relating attribute and the bom that attribute points to.
        /// Only the first segment is a bom label; each later segment is an attribute name on the
        /// bom reached so far, and previousBom carries that bom into the recursion. Example: for
        /// "A.b.c", bom A is found by label and the call recurses on "b.c" with A. There leftBom
        /// becomes the bom related through A.b, relationAttr is its attribute c, and rightBom is
        /// the bom that c relates to.
        /// </summary>
        private void TryGetJoinInfo(string path, NodeBase<BomDescriptorModelValueNode> boms, BomDescriptorModel previousBom, out BomDescriptorModel leftBom, out BomDescriptorModel rightBom, out BomAttributeDescriptorModel relationAttr)
        {
            string[] path_split = path.Split('.');

            if (path_split.Length == 2)
            {
                // With no earlier bom, the path was just "label.attribute", so the labelled bom
                // itself is the left side.
                if (previousBom == null)
                {
                    BomDescriptorModel firstBom = GetBomByLabel(boms, path_split[0]);
                    leftBom = firstBom;
                    BomAttributeDescriptorModel bomAttr = GetBomAttribute(firstBom, path_split[1], PathType.Name);
                    relationAttr = bomAttr;
                    rightBom = GetAttributeRelatedBom(boms, bomAttr);
                    return;
                }

                // With an earlier bom, the first segment is one more hop to take before the final
                // attribute.
                BomAttributeDescriptorModel previousBomAttr = GetBomAttribute(previousBom, path_split[0], PathType.Name);
                leftBom = GetAttributeRelatedBom(boms, previousBomAttr);
                BomAttributeDescriptorModel nextBomAttr1 = GetBomAttribute(leftBom, path_split[1], PathType.Name);
                relationAttr = nextBomAttr1;
                rightBom = GetAttributeRelatedBom(boms, nextBomAttr1);
                return;
            }

            // For three or more segments, the first segment is resolved and the call recurses on
            // the text after the first dot.
            if (previousBom == null)
            {
                BomDescriptorModel firstBom = GetBomByLabel(boms, path_split[0]);
                TryGetJoinInfo(path.Substring(path.IndexOf('.') + 1), boms, firstBom, out leftBom, out rightBom, out relationAttr);
                return;
            }

            BomAttributeDescriptorModel bomAttr2 = GetBomAttribute(previousBom, path_split[0], PathType.Name);
            BomDescriptorModel nextBom = GetAttributeRelatedBom(boms, bomAttr2);

            TryGetJoinInfo(path.Substring(path.IndexOf('.') + 1), boms, nextBom, out leftBom, out rightBom, out relationAttr);
        }

        /// <summary>
        /// Sets bom as used
        /// </summary>
        /// <param name="rightBom"></param>
        /// <param name="path"></param>
        private void CheckInnerJoinBomUsage(BomDescriptorModel rightBom, string path)
        {
            // A bom joined for the first time is simply added to joinedBoms. A bom already joined,
            // whether as the main bom or through another path, instead gets this path added as a
            // secondary alias, so the list holds each bom once. ClearInnerJoinBomUsage must
            // already have created the list.
            if (this.joinedBoms.Contains(rightBom))
                rightBom.AddSecondaryAlias(path);
            else
                this.joinedBoms.Add(rightBom);
        }

        /// <summary>
        /// Resets used boms
        /// </summary>
        /// <param name="boms"></param>
        private void ClearInnerJoinBomUsage(NodeBase<BomDescriptorModelValueNode> boms)
        {
            // The list is replaced and every bom's secondary aliases are wiped, so each From
            // clause starts with no bom counted as joined.
            this.joinedBoms = new List<BomDescriptorModel>();

            foreach (var bom in boms)
            {
                bom.Value.ClearSecondaryAlias();
            }
        }

        private static BomDescriptorModel GetBomByLabel(NodeBase<BomDescriptorModelValueNode> boms, string label)
        {
            // Single throws when no bom, or more than one, has this label.
            return boms.Single(b => b.Value.Label.Value == label).Value;
        }

        private static BomDescriptorModel GetBomByName(NodeBase<BomDescriptorModelValueNode> boms, string label)
        {
            // Matches on Name, whatever the parameter is called. Single throws on zero or several
            // matches.
            return boms.Single(b => b.Value.Name.Value == label).Value;
        }

        private static BomDescriptorModel GetAttributeRelatedBom(NodeBase<BomDescriptorModelValueNode> boms, BomAttributeDescriptorModel attr)
        {
            // Follows a relation attribute to the bom whose Name equals the attribute's
            // RelatedBomName. Exactly one such bom must exist.
            return boms.Single(bom => bom.Value.Name.Value == attr.RelatedBomName.Value).Value;
        }

        private static BomAttributeDescriptorModel GetBomAttribute(BomDescriptorModel bom, string att, PathType pathType)
        {
            BomAttributeDescriptorModel bomAttr = null;
            // Label compares attribute labels and Name compares attribute names; any other
            // PathType leaves the result null. Either lookup throws when the bom has no attribute,
            // or more than one, with that text.
            switch (pathType)
            {
                case PathType.Label:
                    NodeBase<BomAttributeDescriptorModelValueNode> bomAttr_label = bom.Attributes.Value;
                    bomAttr =
                       bomAttr_label.Single(attr => attr.Value.Label.Value == att).Value;
                    break;

                case PathType.Name:
                    NodeBase<BomAttributeDescriptorModelValueNode> bomAttr_name = bom.Attributes.Value;
                    bomAttr =
                       bomAttr_name.Single(attr => attr.Value.Name.Value == att).Value;
                    break;
            }

            return bomAttr;

        }

        /// <summary>
        /// Writes the join or joins for one hop. The left alias is looked up with the path minus
        /// its last segment and the right alias with the full path: for "A.b.c" these are "A.b" and
        /// "A.b.c". Data types other than Aggregation and Composition write nothing.
        /// </summary>
        private void WriteInnerJoin(string path, BomDescriptorModel leftBom, BomDescriptorModel rightBom, BomAttributeDescriptorModel relationAttr, int currentBridgeNumber, StringBuilder builder)
        {
            if (relationAttr.DataType.Value == DataTypeDataContract.Aggregation)
            {
                // A bridged aggregation writes two joins. The first adds the bridge NIE, aliased
                // bridge plus currentBridgeNumber, and matches the left KeyName to the bridge's
                // BridgeKeyName.
                if (relationAttr.HasBridge.Value.Value)
                {
                    builder.AppendLine("    <InnerJoin>");
                    builder.AppendLine("      <With>");
                    builder.AppendLine(string.Format("        <NIE Alias=\"bridge{0}\">", currentBridgeNumber));
                    builder.AppendLine(string.Format("          <Definition Name=\"{0}\"/>", relationAttr.BridgeBomName.Value));
                    builder.AppendLine("        </NIE>");
                    builder.AppendLine("      </With>");
                    builder.AppendLine("      <On>");
                    builder.AppendLine("        <AND>");
                    builder.AppendLine("          <Equals>");
                    builder.AppendLine(string.Format("            <Attribute Name=\"{0}\" Alias=\"{1}\"/>", relationAttr.KeyName.Value, leftBom.GetBomAlias(path.Substring(0, path.LastIndexOf('.')))));
                    builder.AppendLine(string.Format("            <Attribute Name=\"{0}\" Alias=\"bridge{1}\"/>", relationAttr.BridgeKeyName.Value, currentBridgeNumber));
                    builder.AppendLine("          </Equals>");
                    builder.AppendLine("        </AND>");
                    builder.AppendLine("      </On>");
                    builder.AppendLine("    </InnerJoin>");

                    // The second join adds the right bom, matching its RelatedKeyName to
                    // BridgeRelatedKeyName on the same bridge alias.
                    builder.AppendLine("    <InnerJoin>");
                    builder.AppendLine("      <With>");
                    builder.AppendLine(string.Format("        <NIE Alias=\"{0}\">", rightBom.GetBomAlias(path)));
                    builder.AppendLine(string.Format("          <Definition Name=\"{0}\"/>", rightBom.Name.Value));
                    builder.AppendLine("        </NIE>");
                    builder.AppendLine("      </With>");
                    builder.AppendLine("      <On>");
                    builder.AppendLine("        <AND>");
                    builder.AppendLine("          <Equals>");
                    builder.AppendLine(string.Format("            <Attribute Name=\"{0}\" Alias=\"{1}\"/>", relationAttr.RelatedKeyName.Value, rightBom.GetBomAlias(path)));
                    builder.AppendLine(string.Format("            <Attribute Name=\"{0}\" Alias=\"bridge{1}\"/>", relationAttr.BridgeRelatedKeyName.Value, currentBridgeNumber));
                    builder.AppendLine("          </Equals>");
                    builder.AppendLine("        </AND>");
                    builder.AppendLine("      </On>");
                    builder.AppendLine("    </InnerJoin>");
                }
                else
                {
                    // Without a bridge, the left bom's KeyName is matched directly to the right
                    // bom's RelatedKeyName.
                    builder.AppendLine("    <InnerJoin>");
                    builder.AppendLine("      <With>");
                    builder.AppendLine(string.Format("        <NIE Alias=\"{0}\">", rightBom.GetBomAlias(path)));
                    builder.AppendLine(string.Format("          <Definition Name=\"{0}\"/>", rightBom.Name.Value));
                    builder.AppendLine("        </NIE>");
                    builder.AppendLine("      </With>");
                    builder.AppendLine("      <On>");
                    builder.AppendLine("        <AND>");
                    builder.AppendLine("          <Equals>");
                    builder.AppendLine(string.Format("            <Attribute Name=\"{0}\" Alias=\"{1}\"/>", relationAttr.KeyName.Value, leftBom.GetBomAlias(path.Substring(0, path.LastIndexOf('.')))));
                    builder.AppendLine(string.Format("            <Attribute Name=\"{0}\" Alias=\"{1}\"/>", relationAttr.RelatedKeyName.Value, rightBom.GetBomAlias(path)));
                    builder.AppendLine("          </Equals>");
                    builder.AppendLine("        </AND>");
                    builder.AppendLine("      </On>");
                    builder.AppendLine("    </InnerJoin>");
                }
            }
            else if (relationAttr.DataType.Value == DataTypeDataContract.Composition)
            {
                builder.AppendLine("    <InnerJoin>");
                builder.AppendLine("      <With>");
                builder.AppendLine(string.Format("        <NIE Alias=\"{0}\">", rightBom.GetBomAlias(path)));
                builder.AppendLine(string.Format("          <Definition Name=\"{0}\"/>", rightBom.Name.Value));
                builder.AppendLine("        </NIE>");
                builder.AppendLine("      </With>");
                builder.AppendLine("      <On>");
                builder.AppendLine("        <AND>");
                builder.AppendLine("          <Equals>");
                // A composition joins on the left bom's Id attribute against the right bom's
                // RelatedKeyName; KeyName is not read here.
                builder.AppendLine(string.Format("            <Attribute Name=\"Id\" Alias=\"{0}\"/>", leftBom.GetBomAlias(path.Substring(0, path.LastIndexOf('.')))));
                builder.AppendLine(string.Format("            <Attribute Name=\"{0}\" Alias=\"{1}\"/>", relationAttr.RelatedKeyName.Value, rightBom.GetBomAlias(path)));
                builder.AppendLine("          </Equals>");
                builder.AppendLine("        </AND>");
                builder.AppendLine("      </On>");
                builder.AppendLine("    </InnerJoin>");
            }
        }
    }
}
