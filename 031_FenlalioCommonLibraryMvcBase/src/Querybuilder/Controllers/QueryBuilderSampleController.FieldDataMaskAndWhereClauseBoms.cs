/*
 * Maps where-clause attributes to input masks and builds the path lists that where-clause editors
 * can use. GetFieldDataMask picks a display format for a text-box input filter from the data type
 * of the chosen attribute. GetBomDescriptorByAttributePath walks a dot-separated path one segment
 * at a time to reach the BOM that the last segment leads to. The two Update methods empty or
 * create a model node list and refill it through RecursiveGetBomWhereClauseBoms, one with
 * associations after adding the main BOM as the first entry, the other with fields.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    using Models;

    using MvcLib.TreeModel;
    using MvcLib.ViewElements;
    using Newtonsoft.Json;
    using AlneDex.Services.Community.Contracts;
    using System;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;

    public partial class QueryBuilderSampleController : QueryBuilderSampleControllerGenerated
    {
        /// <summary>
        /// Returns null, meaning no mask, unless the clause has a BOM, an attribute name and a
        /// filter type, and the filter is an input shown as a text box.
        /// </summary>
        protected override MVCViewDataFormatEnum? GetFieldDataMask(object arg0)
        {
            MVCViewDataFormatEnum? result = null;
            WhereClauseModel clause = (WhereClauseModel)arg0;

            if (!clause.BomComp.HasValue || !clause.AttributeName.HasValue || !clause.FilterType.HasValue ||
                    (clause.FilterType.Value != FilterTypeDataContract.Input || clause.FilterControlType.Value != FilterControlTypeDataContract.TextBox))
            {
                return result;
            }

            // Single throws when no attribute, or more than one, carries the clause's attribute
            // name, so names must be unique within the BOM.
            BomAttributeDescriptorModelValueNode attributeType = clause.BomComp.Value.Attributes.Value.Single(attr => attr.Value.Name.Value == clause.AttributeName.Value);

            // String, Enum, Int, Float and Guid get no mask. Boolean maps to INTEGER, and
            // ByteArray, Char and NieId map to ALPHANUMERIC. A data type not listed here leaves
            // result null.
            switch (attributeType.Value.DataType.Value)
            {
                case DataTypeDataContract.String:
                    result = null;
                    break;
                case DataTypeDataContract.Double:
                    result = MVCViewDataFormatEnum.DOUBLE;
                    break;
                case DataTypeDataContract.Int64:
                    result = MVCViewDataFormatEnum.LONG;
                    break;
                case DataTypeDataContract.DateTime:
                    result = MVCViewDataFormatEnum.DATETIME;
                    break;
                case DataTypeDataContract.ByteArray:
                    result = MVCViewDataFormatEnum.ALPHANUMERIC;
                    break;
                case DataTypeDataContract.Boolean:
                    result = MVCViewDataFormatEnum.INTEGER;
                    break;
                case DataTypeDataContract.Enum:
                case DataTypeDataContract.Int:
                    result = null;
                    break;
                case DataTypeDataContract.Char:
                    result = MVCViewDataFormatEnum.ALPHANUMERIC;
                    break;
                case DataTypeDataContract.NieId:
                    result = MVCViewDataFormatEnum.ALPHANUMERIC;
                    break;
                case DataTypeDataContract.Short:
                    result = MVCViewDataFormatEnum.SHORT;
                    break;
                case DataTypeDataContract.Float:
                    result = null;
                    break;
                case DataTypeDataContract.Decimal:
                    result = MVCViewDataFormatEnum.DECIMAL;
                    break;
                case DataTypeDataContract.Guid:
                    result = null;
                    break;
                // These two types throw ArgumentException instead of returning null, so callers
                // see a failure rather than an unmasked field.
                case DataTypeDataContract.Aggregation:
                    throw new ArgumentException("Aggregations cannot be defined in Filter input field.");
                case DataTypeDataContract.Composition:
                    throw new ArgumentException("Compositions cannot be defined in Filter input field.");
            }

            return result;
        }

        /// <summary>
        /// Drops the final segment, so "Order.Lines.Qty" gives "Order.Lines". A path without a dot
        /// makes LastIndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
        /// </summary>
        private static string GetLastCompositionPath(string path)
        {
            return path.Substring(0, path.LastIndexOf('.'));
        }

        private BomDescriptorModel GetBomDescriptorByAttributePath(string attributePath, BomDescriptorModel baseBom,
            NodeBase<BomDescriptorModelValueNode> bomList, PathType pathType)
        {
            BomDescriptorModel bom = null;

            // Segment 0 always names the current BOM. Each recursion resolves segment 1 as an
            // attribute of that BOM, moves to the attribute's related BOM and drops segment 0. For
            // "Order.Customer.Address", Customer is looked up on Order, then "Customer.Address"
            // runs on the customer BOM, where Address is resolved. The call for "Address" has one
            // segment and returns the BOM related to Address.
            string[] splittedAttributePath = attributePath.Split('.');

            if (splittedAttributePath.Length == 1)
            {
                bom = baseBom;
            }
            else
            {
                BomAttributeDescriptorModel assoc = GetBomAttribute(baseBom, splittedAttributePath[1], pathType);
                BomDescriptorModel subassocBom = GetAttributeRelatedBom(bomList, assoc);

                string partiallyTrimmedAttributePath = attributePath.Substring(attributePath.IndexOf('.') + 1);
                bom = GetBomDescriptorByAttributePath(partiallyTrimmedAttributePath, subassocBom, bomList, pathType);
            }

            return bom;
        }


        private void UpdateWhereClauseBoms()
        {
            // An existing node is cleared rather than replaced, so repeated calls do not leave
            // duplicate entries.
            if (!Model.WhereClauseBomPaths.HasValue)
            {
                Model.WhereClauseBomPaths.Value = new NodeBase<SelectedColumnModelValueNode>();
            }
            else
            {
                Model.WhereClauseBomPaths.Value.ClearChildNodes();
            }

            // The main BOM entry uses its label as both title and label path and its name as path,
            // so it is listed ahead of the recursive entries.
            SelectedColumnModel whereSelectColumn = CreateSelectColumnModel(Model.SelectedMainBom.Value.Label.Value, 
                Model.SelectedMainBom.Value.Name.Value, Model.SelectedMainBom.Value.Label.Value);
            Model.WhereClauseBomPaths.Value.AddChildNode(new SelectedColumnModelValueNode(whereSelectColumn));

            RecursiveGetBomWhereClauseBoms(Model.SelectedMainBom, Model.SelectedMainBom.Value.Name.Value, 
                                            Model.SelectedMainBom.Value.Label.Value, PathIncludes.Associations);
        }

        private void UpdateWhereFieldClauseBoms()
        {
            if (!Model.AllAvailableFields.HasValue)
            {
                Model.AllAvailableFields.Value = new NodeBase<SelectedColumnModelValueNode>();
            }
            else
            {
                Model.AllAvailableFields.Value.ClearChildNodes();
            }
            // Unlike UpdateWhereClauseBoms, no entry for the main BOM itself is added before the
            // recursion.
            RecursiveGetBomWhereClauseBoms(Model.SelectedMainBom, Model.SelectedMainBom.Value.Name.Value, Model.SelectedMainBom.Value.Label.Value, PathIncludes.Fields);
        }

        private SelectedColumnModel CreateSelectColumnModel(string title, string path, string labelPath)
        {
            SelectedColumnModel result = new SelectedColumnModel();
            result.Title.Value = title;
            result.LabelPath.Value = labelPath;
            result.Path.Value = path;
            return result;
        }
    }
}
