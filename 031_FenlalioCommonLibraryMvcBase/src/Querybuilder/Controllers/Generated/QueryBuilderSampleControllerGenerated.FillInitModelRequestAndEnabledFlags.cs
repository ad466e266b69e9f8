/*
 * Fills the init request and supplies the predicates and option builders that set on-screen
 * element state. FillInitModelRequestMessage copies the model's init action into the request as a
 * name. The instance methods read the shared Model (SelectedMainBom, GraphicMode, ShowSaveButton,
 * CustomQuery) to compute visible, enabled and editable flags. They also turn list items into
 * MVCViewOption entries, marking one as selected when it matches the current model value. The
 * static flag methods ignore the model and return constants, so Model must be populated before the
 * instance methods run.
 */
using System;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
    {
        /// <summary>
        /// Only Index and SearchBom set ControllerInitActionName. Any other init action leaves the
        /// request's name as it was.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitQueryBuilderSampleModelRequestMessage req)
        {
            if (this.Model.InitAction == QueryBuilderSampleInitActionEnum.Index)
            {
                req.ControllerInitActionName = QueryBuilderSampleInitActionEnum.Index.ToString();
            }
            if (Model.InitAction == QueryBuilderSampleInitActionEnum.SearchBom)
            {
                req.ControllerInitActionName = QueryBuilderSampleInitActionEnum.SearchBom.ToString();
            }
        }

        private INode _customQueryMainBomNameWrapper()
        {
            return Model.CustomQuery.Value.MainBomName;
        }

        /// <summary>
        /// Inverts the preselection flag, so the element becomes invisible once a BOM has been
        /// preselected.
        /// </summary>
        private Nullable<Boolean> _preSelectedValueBomInvisible()
        {
            return !Model.PreSelectedBom.Value.Value;
        }

        private MVCViewOption _selMainBomSelectOption0(BomDescriptorModelValueNode item)
        {
            // Text shows the BOM label while Value carries its name. Selected only when the custom
            // query has a main BOM name equal to this item's name, so a stored name "Parts"
            // selects just the item named "Parts".
            return new MVCViewOption()
            {
                Text = item.Value.Label,
                Value = item.Value.Name,
                Selected = Model.CustomQuery.Value.MainBomName.HasValue && Model.CustomQuery.Value.MainBomName.Value.Equals(item.Value.Name.Value)
            };
        }

        private MVCViewElement _selMainBomSelectWrapper()
        {
            return this._selMainBomSelect;
        }

        private Nullable<Boolean> _createBomFieldsBoxEnabled()
        {
            return Model.SelectedMainBom.HasValue;
        }

        private static Boolean _selQueryOptionsEnabled()
        {
            return false;
        }

        /// <summary>
        /// Needs both a selected main BOM and ShowSaveButton set to true. This is the same
        /// expression as _showSaveButtonHidden, so "hidden" is true exactly when this option is
        /// enabled.
        /// </summary>
        private Nullable<Boolean> _saveQueryOptionQueryOptionEnabled()
        {
            return Model.SelectedMainBom.HasValue && Model.ShowSaveButton.Value.Value;
        }

        private static Boolean _runQueryButtonEnabled()
        {
            return false;
        }

        private static Boolean _executeQueryButtonEditable()
        {
            return false;
        }

        /// <summary>
        /// Together with _graphicModeDiagramEnabled this splits on GraphicMode once a main BOM is
        /// selected. False enables the checkbox, true enables the diagram, and with no BOM both are
        /// false.
        /// </summary>
        private Nullable<Boolean> _graphicModeCheckBoxEnabled()
        {
            return !Model.GraphicMode.Value.Value && Model.SelectedMainBom.HasValue;
        }

        private static Boolean _generateSqlQueryButtonEnabled()
        {
            return false;
        }

        private Nullable<Boolean> _graphicModeDiagramEnabled()
        {
            return Model.GraphicMode.Value.Value && Model.SelectedMainBom.HasValue;
        }

        private static Boolean _generateD3QueryButtonEnabled()
        {
            return false;
        }

        private Nullable<Boolean> _selectedMainBomVisible()
        {
            return Model.SelectedMainBom.HasValue;
        }

        private static Boolean _selectedMainBomEnabled()
        {
            return false;
        }

        private Nullable<Boolean> _showSaveButtonHidden()
        {
            return Model.SelectedMainBom.HasValue && Model.ShowSaveButton.Value.Value;
        }

        private static Boolean _insertFieldsSelectEditable()
        {
            return false;
        }

        private Nullable<Boolean> _selectBomSelectVisible()
        {
            return Model.SelectedMainBom.HasValue;
        }

        private Nullable<Boolean> _selectBomSelectEditable()
        {
            return Model.SelectedMainBom.HasValue;
        }

        /// <summary>
        /// Fallbacks: elements are visible by default but not editable.
        /// </summary>
        private static Nullable<Boolean> _defaultVisible()
        {
            return true;
        }

        private static Boolean _defaultEditable()
        {
            return false;
        }

        private MVCViewOption _WhereClauseValuesListSelectValue58(WhereClauseModelValueNode item, SelectedColumnModelValueNode selectBomSelectItem)
        {
            // Shows the column Path but submits LabelPath. Selection compares the where clause's
            // BomAttributePath against LabelPath, not against the displayed Path.
            return new MVCViewOption()
            {
                Text = selectBomSelectItem.Value.Path,
                Value = selectBomSelectItem.Value.LabelPath,
                Selected = item.Value.BomAttributePath.HasValue && item.Value.BomAttributePath.Value.Equals(selectBomSelectItem.Value.LabelPath.Value)
            };
        }

        private MVCViewOption _WhereClauseValuesListSelectValue54(WhereClauseModelValueNode item, BomAttributeDescriptorModelValueNode fieldToAddSelectItem)
        {
            // Matching uses the attribute Name, not its displayed Label.
            return new MVCViewOption()
            {
                Text = fieldToAddSelectItem.Value.Label,
                Value = fieldToAddSelectItem.Value.Name,
                Selected = item.Value.AttributeName.HasValue && item.Value.AttributeName.Value.Equals(fieldToAddSelectItem.Value.Name.Value)
            };
        }

        private MVCViewOption _WhereClauseValueFilterTypeSelectValue50(WhereClauseModelValueNode item, FilterTypeValueNode itemFilterTypeSelect)
        {
            // The constructor key prefixes the filter type's enum name with a fixed namespace
            // string. Value is its integer form, so a member with numeric value 2 posts "2".
            // Selected when the where clause's FilterType equals this item's value.
            return new MVCViewOption("CommonLibrary.Querybuilder.FilterType." + itemFilterTypeSelect.Value.ToString())
            {
                Text = new StringValueWrapper(itemFilterTypeSelect.Value.ToString()),
                Value = new StringValueWrapper(((Int32)itemFilterTypeSelect.Value.Value).ToString()),
                Selected = item.Value.FilterType.HasValue && item.Value.FilterType.Value.Equals(itemFilterTypeSelect.Value)
            };
        }
    }
}
