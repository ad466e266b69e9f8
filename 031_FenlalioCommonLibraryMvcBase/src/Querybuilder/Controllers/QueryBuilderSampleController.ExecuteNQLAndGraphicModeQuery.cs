/*
 * Checks and prepares the query-builder model before a query runs, in two modes: typed NQL text,
 * or a graphic mode that builds NQL from the selected columns and filter rules. Both paths call
 * CheckFilterInputs, which checks the rules and also copies typed date, boolean and enum inputs
 * into each rule's FilterInput. They then reset paging, wrap the query text in the base string
 * built from the query name, description and SelectedMainBom, and call ExecuteQueryModel. If any
 * check fails, a warning is added to the message panel and no query runs.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    public partial class QueryBuilderSampleController : QueryBuilderSampleControllerGenerated
    {


        private void ExecuteNQLModeQuery()
        {
            if (CheckFilterInputs())
            {
                // The query must exist and be longer than five characters, so a five-character
                // text such as "abcde" is reported as empty.
                if (this.Model.CustomQuery.Value.QueryNQL.HasValue && this.Model.CustomQuery.Value.QueryNQL.Value.Length > 5)
                {
                    ResetPaging();
                    // Decoding comes first so the text placed into the template below is the
                    // decoded form.
                    this.Model.CustomQuery.Value.QueryNQL.Value = this.DecodeHtml(this.Model.CustomQuery.Value.QueryNQL.Value);
                    // The base string is the format template and the query text fills its {0}
                    // placeholder; any other braces in the template are also read as format items.
                    this.Model.CustomQuery.Value.QueryNQL.Value = string.Format(this.BuildBaseQueryString(this.Model.CustomQuery.Value.Name.Value, this.Model.CustomQuery.Value.Description.Value, this.Model.SelectedMainBom.Value), this.Model.CustomQuery.Value.QueryNQL.Value);
                    this.ExecuteQueryModel();
                }
                else
                {
               
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommonLibrarySentences.QueryBuilderMessages.QueryIsEmpty.Value);
                }
            }
            else
            {
              
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommonLibrarySentences.QueryBuilderMessages.PleaseFillInputFieldsCorrectly.Value);
            }
        }

        private bool CheckFilterInputs()
        {
            // Starts true, so an empty rule list, or one whose rules have no component attributes,
            // passes.
            bool filterInputIsOk = true;
            foreach (WhereClauseModelValueNode clause in this.Model.CustomQuery.Value.Rules.Value)
            {
                // Rules without a BomComp or without its attribute list are skipped and can never
                // fail the check.
                if (clause.Value.BomComp.HasValue && clause.Value.BomComp.Value.Attributes.HasValue)
                {
                    if (!clause.Value.AttributeName.HasValue)
                    {
                        filterInputIsOk = false;
                        break;
                    }

                    // Single throws if no attribute, or more than one, has the chosen name,
                    // instead of returning false.
                    BomAttributeDescriptorModelValueNode bomAttr = clause.Value.BomComp.Value.Attributes.Value.Single(attr => attr.Value.Name.Value == clause.Value.AttributeName.Value);
                    // Only Input-type filters get their typed values checked; other filter types
                    // pass once an attribute name is set.
                    if (clause.Value.FilterType.Value == FilterTypeDataContract.Input)
                    {
                        if (bomAttr.Value.DataType.Value.Value == DataTypeDataContract.DateTime)
                        {
                            if (clause.Value.FilterInputDate.HasValue)
                            {
                                // Stores the typed date in the generic FilterInput as text, so
                                // this method changes rules as well as checking them; continue
                                // skips the remaining type checks.
                                clause.Value.FilterInput.Value = clause.Value.FilterInputDate.Value.ToString();
                                continue;
                            }
                            else
                            {
                                filterInputIsOk = false;
                                break;
                            }
                        }

                        if (bomAttr.Value.DataType.Value.Value == DataTypeDataContract.Boolean)
                        {
                            if (clause.Value.FilterInputBool.HasValue)
                            {
                                clause.Value.FilterInput.Value = clause.Value.FilterInputBool.Value.Value.ToString();
                                continue;
                            }
                            else
                            {
                                filterInputIsOk = false;
                                break;
                            }
                        }

                        // Enum is the last branch, so it needs no continue; attribute types other
                        // than these three keep FilterInput as entered.
                        if (bomAttr.Value.DataType.Value.Value == DataTypeDataContract.Enum)
                        {
                            if (clause.Value.FilterInputEnum.HasValue)
                            {
                                clause.Value.FilterInput.Value = clause.Value.FilterInputEnum.Value.Value.ToString();
                            }
                            else
                            {
                                filterInputIsOk = false;
                                // break stops at the first bad rule, so the rules after it keep
                                // their previous FilterInput.
                                break;
                            }
                        }
                    }
                }
            }

            return filterInputIsOk;
        }

        private void ExecuteGraphicModeQuery()
        {
            // Graphic mode needs at least one selected column, and this is checked before the
            // filters.
            if (this.Model.CustomQuery.Value.SelectedColumns.HasValue && this.Model.CustomQuery.Value.SelectedColumns.Value.ChildNodesCount > 0)
            {
                if (CheckFilterInputs())
                {
                    ResetPaging();
                    // CheckFilterInputs has already run, so Rules holds the converted FilterInput
                    // values when it is passed here; the generated text replaces any earlier
                    // QueryNQL.
                    this.Model.CustomQuery.Value.QueryNQL.Value = this.BuildQueryNQL(
                        this.Model.SelectedMainBom.Value,
                        this.Model.CustomQuery.Value.SelectedColumns.Value,
                        this.Model.BomDescriptors.Value,
                        this.Model.CustomQuery.Value.Rules);
                    // Same wrapping as NQL mode, but with no HTML decoding because this text was
                    // generated rather than typed.
                    this.Model.CustomQuery.Value.QueryNQL.Value = string.Format(this.BuildBaseQueryString(this.Model.CustomQuery.Value.Name.Value, this.Model.CustomQuery.Value.Description.Value, this.Model.SelectedMainBom.Value), this.Model.CustomQuery.Value.QueryNQL.Value);
                    this.ExecuteQueryModel();
                }
                else
                {
            
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommonLibrarySentences.QueryBuilderMessages.PleaseFillInputFieldsCorrectly.Value);
                }
            }
            else
            {
           
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommonLibrarySentences.QueryBuilderMessages.PleaseSelectAtLeastOneField.Value);
            }
        }
    }
}
