/*
 * Sets up the query builder sample controller's handlers for three steps: choosing a filter field,
 * choosing result columns, and choosing the main bom to search. For the field step, each
 * where-clause rule gets an input control based on its attribute's data type, and enum attributes
 * also get their list items copied from the bom descriptors. The column step copies paths from the
 * column popup's model into the custom query. The search step stores the chosen bom, resets and
 * runs the query, then locks the main bom selector.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers {
	public partial class QueryBuilderSampleController : Generated.QueryBuilderSampleControllerGenerated {
		/// <summary>
		/// Rules missing a bom component, attributes or an attribute name are left unchanged. Int,
		/// Int64, Decimal, Double, Float, String, Char, Guid, ByteArray, Short and NieId all map to
		/// a text box. The base handler runs only after every rule has been processed.
		/// </summary>
		protected override ActionResult WhereBomFieldSelectedInternal(FormCollection frmData) {
			BomAttributeDescriptorModelValueNode attr = null;
			NieLovDefinitionModel lov;

			foreach (var clause in Model.CustomQuery.Value.Rules.Value) {
				if (clause.Value.BomComp.HasValue && clause.Value.BomComp.Value.Attributes.HasValue && clause.Value.AttributeName.HasValue) {
					// Single needs exactly one attribute with this name; if there are none or
					// several, it throws InvalidOperationException.
					attr = clause.Value.BomComp.Value.Attributes.Value.Single(item => item.Value.Name.Value == clause.Value.AttributeName.Value);

					switch (attr.Value.DataType.Value) {
						case DataTypeDataContract.Int:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.Int64:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.Decimal:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.Double:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.Float:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.Boolean:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.SelectBoolean;
							break;
						case DataTypeDataContract.DateTime:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.DateBox;
							break;
						case DataTypeDataContract.String:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.Char:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.Guid:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.ByteArray:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.Short:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.NieId:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.TextBox;
							break;
						case DataTypeDataContract.Enum:
							clause.Value.FilterControlType.Value = FilterControlTypeDataContract.SelectEnum;

							lov = null;
							// The inner break ends the list scan and the null check ends the
							// descriptor scan, so the first matching list in descriptor order
							// wins.
							foreach (var bom in Model.BomDescriptors.Value) {
								if (bom.Value.Lovs.HasValue) {
									foreach (var lovM in bom.Value.Lovs.Value) {
										if (lovM.Value.Name.Value == attr.Value.EnumFullName.Value) {
											lov = lovM.Value;
											break;
										}
									}
									if (lov != null) {
										break;
									}
								}
							}

							clause.Value.LovItems.Value = lov.Items.Value;
							break;
						case DataTypeDataContract.Aggregation:
							// Throwing stops the loop partway through, so rules already processed
							// keep their new control types and the base handler is not called.
							throw new ArgumentException("Cannot have aggregation input.");
						case DataTypeDataContract.Composition:
							throw new ArgumentException("Cannot have composition input.");
					}
				}
			}
			return base.WhereBomFieldSelectedInternal(frmData);
		}

		protected override ActionResult ColumnsSelectedInternal() {
			// The popup's selected paths replace the query's column list outright rather than
			// being merged into it. The empty result means no view is rendered.
			QueryBuilderColumnSelectModel col = this.GetModelInstance<QueryBuilderColumnSelectModel>(ColumnsSelectedpopupModelKey);

			Model.CustomQuery.Value.SelectedColumns.Value = col.SelectedPaths.Value;

			return new EmptyResult();
		}

		protected override ActionResult SearchBomInternal() {
			InitModel();
			// The new bom name is stored before the query is reset, its where-clause bom lists are
			// refreshed and the query is executed.
			Model.CustomQuery.Value.MainBomName.Value = SearchBomBomName;
			Model.ShowSaveButton.Value = true;

			ResetQuery();

			UpdateWhereClauseBoms();
			UpdateWhereFieldClauseBoms();

			ExecuteGraphicModeQuery();

			// Element initialization runs unless AvoidInitializingElements is set.
			if (!AvoidInitializingElements) {
				this.InitializeElements();
			}

			//Cannot change the bom after a query search has been made
			this._selMainBomSelect.IsEnabled = false;
			return View(this.ViewName, Model);
		}
	}
}
