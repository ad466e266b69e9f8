/*
 * Copies the fields of a query-builder init response into the controller's model. FillModel checks
 * each response field in turn and writes only the ones that are present. Structured fields go
 * through QuerybuilderModelsAdapter.Transform, and simple values are assigned directly. After
 * every write, OriginalValue is set to the new Value, so the two agree for each loaded field. Once
 * all fields are processed, OnAfterFillModel is called.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    public abstract partial class QueryBuilderSampleControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryBuilderSampleModel>
    {
        /// <summary>
        /// resp must not be null, because its first member access would throw a
        /// NullReferenceException. A field that is absent from resp leaves the matching model
        /// property exactly as it was, so this only overlays what the response carries.
        /// </summary>
        protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.InitQueryBuilderSampleModelResponseMessage resp)
        {
            // CustomQuery is loaded whenever it is non-null. Transform receives the model's
            // current Value together with the response value, and its result becomes the new
            // Value.
            if (resp.CustomQuery != null)
            {
              this.Model.CustomQuery.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQuery.Value, resp.CustomQuery);
              // OriginalValue is taken from the Value just assigned rather than recomputed, so
              // both hold the loaded result. Every other field in this method repeats this
              // pairing.
              this.Model.CustomQuery.OriginalValue = this.Model.CustomQuery.Value;
            }
            // Only null is tested here. Any non-null CallerScreenCode string is assigned as-is,
            // with no adapter call.
            if (resp.CallerScreenCode != null)
            {
              this.Model.CallerScreenCode.Value = resp.CallerScreenCode;
              this.Model.CallerScreenCode.OriginalValue = this.Model.CallerScreenCode.Value;
            }
            // Collection fields need to be both non-null and non-empty. For example, a QueryResult
            // with Count 0 is skipped, so whatever rows the model already held stay in place,
            // unlike CustomQuery, which is replaced whenever it is non-null.
            if (resp.QueryResult != null && resp.QueryResult.Count > 0)
            {
              this.Model.QueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.QueryResult.Value, resp.QueryResult);
              this.Model.QueryResult.OriginalValue = this.Model.QueryResult.Value;
            }
            if (resp.BoolValues != null && resp.BoolValues.Count > 0)
            {
              this.Model.BoolValues.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.BoolValues.Value, resp.BoolValues);
              this.Model.BoolValues.OriginalValue = this.Model.BoolValues.Value;
            }
            // A nullable bool is loaded only when it has a value. A null GraphicMode means "keep
            // the model's setting", not "set it to null".
            bool? GraphicMode = resp.GraphicMode;
            if (GraphicMode.HasValue)
            {
              this.Model.GraphicMode.Value = resp.GraphicMode;
              this.Model.GraphicMode.OriginalValue = this.Model.GraphicMode.Value;
            }
            bool? ShowSaveButton = resp.ShowSaveButton;
            if (ShowSaveButton.HasValue)
            {
              this.Model.ShowSaveButton.Value = resp.ShowSaveButton;
              this.Model.ShowSaveButton.OriginalValue = this.Model.ShowSaveButton.Value;
            }
            if (resp.BomDescriptors != null && resp.BomDescriptors.Count > 0)
            {
              this.Model.BomDescriptors.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.BomDescriptors.Value, resp.BomDescriptors);
              this.Model.BomDescriptors.OriginalValue = this.Model.BomDescriptors.Value;
            }
            if (resp.WhereClauseBomPaths != null && resp.WhereClauseBomPaths.Count > 0)
            {
              this.Model.WhereClauseBomPaths.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.WhereClauseBomPaths.Value, resp.WhereClauseBomPaths);
              this.Model.WhereClauseBomPaths.OriginalValue = this.Model.WhereClauseBomPaths.Value;
            }
            if (resp.SelectedMainBom != null)
            {
              this.Model.SelectedMainBom.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.SelectedMainBom.Value, resp.SelectedMainBom);
              this.Model.SelectedMainBom.OriginalValue = this.Model.SelectedMainBom.Value;
            }
            if (resp.AllAvailableFields != null && resp.AllAvailableFields.Count > 0)
            {
              this.Model.AllAvailableFields.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.AllAvailableFields.Value, resp.AllAvailableFields);
              this.Model.AllAvailableFields.OriginalValue = this.Model.AllAvailableFields.Value;
            }
            if (resp.FilterTypes != null && resp.FilterTypes.Count > 0)
            {
              this.Model.FilterTypes.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.FilterTypes.Value, resp.FilterTypes);
              this.Model.FilterTypes.OriginalValue = this.Model.FilterTypes.Value;
            }
            if (resp.FilterOperators != null && resp.FilterOperators.Count > 0)
            {
              this.Model.FilterOperators.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.FilterOperators.Value, resp.FilterOperators);
              this.Model.FilterOperators.OriginalValue = this.Model.FilterOperators.Value;
            }
            // The three paging numbers are checked separately. For instance, a response with
            // PageNumber 3 and a null StartIndex and EndIndex updates only PageNumber, leaving the
            // model's earlier StartIndex and EndIndex in place.
            int? PageNumber = resp.PageNumber;
            if (PageNumber.HasValue)
            {
              this.Model.PageNumber.Value = resp.PageNumber;
              this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }
            int? StartIndex = resp.StartIndex;
            if (StartIndex.HasValue)
            {
              this.Model.StartIndex.Value = resp.StartIndex;
              this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            int? EndIndex = resp.EndIndex;
            if (EndIndex.HasValue)
            {
              this.Model.EndIndex.Value = resp.EndIndex;
              this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            // CurrentPagingStyle and PreSelectedBom follow the same HasValue rule, read straight
            // from resp without a local copy.
            if (resp.CurrentPagingStyle.HasValue)
            {
              this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
              this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            }
            if (resp.PreSelectedBom.HasValue)
            {
              this.Model.PreSelectedBom.Value = resp.PreSelectedBom;
              this.Model.PreSelectedBom.OriginalValue = this.Model.PreSelectedBom.Value;
            }
            if (resp.ApplicationName != null)
            {
              this.Model.ApplicationName.Value = resp.ApplicationName;
              this.Model.ApplicationName.OriginalValue = this.Model.ApplicationName.Value;
            }
            // The hook runs once, after every field has been handled, even when the response
            // carried no fields at all.
            OnAfterFillModel();
        }
    }
}
