/*
 * Renders a month picker and a year picker as drop-down lists, each inside a one-row table, and
 * pairs each list with a hidden field. A small jQuery onchange script copies the chosen option's
 * value into that field. WriteChildren builds the whole element tree on every render: a table with
 * one cell per enabled part, each cell holding the hidden field and then the select. Month labels
 * come from controller global sentences. Years run from StartYear to EndYear inclusive. Both lists
 * preselect the current UTC month and year rather than any stored value.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{

    public class MVCViewMonthYearDateBox : MVCViewDiv
    {
        /// <summary>
        /// A null wrapper, or one holding no value or false, leaves the month column out of the
        /// output; ShowYear works the same way for the year column.
        /// </summary>
        private BooleanValueWrapper _showMonth = null;
        private BooleanValueWrapper _showYear = null;
        private IValueWrapper<DateTime?> _value = null;
        private IntValueWrapper _startYear = null;
        private IntValueWrapper _endYear = null;

        public BooleanValueWrapper ShowMonth
        {
            get { return _showMonth; }
            set { _showMonth = value; }
        }

        public BooleanValueWrapper ShowYear
        {
            get { return _showYear; }
            set { _showYear = value; }
        }

        public IValueWrapper<DateTime?> Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Created on first read from the current UTC year, so the getter never returns null. If
        /// neither bound is set, the year list has exactly one option.
        /// </summary>
        public IntValueWrapper StartYear
        {
            get
            {
                if (_startYear == null)
                    _startYear = new IntValueWrapper(DateTime.UtcNow.Year);
                return _startYear;
            }
            set { _startYear = value; }
        }

        /// <summary>
        /// Defaults the same way as StartYear. If EndYear is below StartYear, the year loop adds no
        /// options and the year hidden field gets no value.
        /// </summary>
        public IntValueWrapper EndYear
        {
            get
            {
                if (_endYear == null)
                    _endYear = new IntValueWrapper(DateTime.UtcNow.Year);
                return _endYear;
            }
            set { _endYear = value; }
        }


        protected override string TagName
        {
            get { return "div"; }
        }

        protected override bool HasChildren
        {
            get { return true; }
        }

        /// <summary>
        /// The base children come first. The picker table is rendered after them into the same
        /// writer.
        /// </summary>
        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            string globSentCodePrefix = "Global.Calendar.";
            string[] monthsNames = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
            string monthValuePrefix = "MonthName_";

            // The table is a throwaway element built per render. It takes this element's
            // controller and context so its cells render against the same controller state.
            MVCViewTable container = new MVCViewTable();
            container.Controller = this.Controller;
            container.ContextId = this.ContextId;
            container.ContextKey = this.ContextKey;
            container.Rows = new MVCViewTableRowCollection();
            MVCViewTableRow containerRow = new MVCViewTableRow();
            containerRow.Cells = new MVCViewTableCellCollection();
            containerRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // All three conditions must hold: a non-null wrapper, a value, and that value being
            // true.
            if (this.ShowMonth != null && this.ShowMonth.HasValue && this.ShowMonth.Value == true)
            {
                MVCViewTableCell monthCell = new MVCViewTableCell();
                monthCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewHidden monthValue = new MVCViewHidden();
                // Name, ClientId and Id all get the same string. For an element with Id "Dob" this
                // gives "Dob_Month_hdn", and the onchange script targets that id.
                monthValue.Name = monthValue.ClientId = monthValue.Id = string.Format("{0}_Month_hdn", Id);
                MVCViewSelect monthSelect = new MVCViewSelect();
                monthSelect.Width = new System.Web.UI.WebControls.Unit("100%");
                monthSelect.Options = new MVCViewElementCollection<MVCViewOption>();
                // On change, the selected option's value, the English month name, is written into
                // the hidden field. The field therefore always holds the English name, whatever
                // language the label is in.
                monthSelect.OnChange.Add(new MVCViewElementJavascriptTrigger() { Javascript = string.Format("javascript:$('#{0}').val($(this).val());", monthValue.Id) });
                foreach (string monthName in monthsNames)
                {
                    // The visible text is the global sentence "Global.Calendar.MonthName_<English
                    // name>", falling back to the English name, while the option value stays
                    // English.
                    string value = Controller.GetGlobalSentenceValue(globSentCodePrefix + monthValuePrefix + monthName, monthName);
                    // The preselected month is always the current UTC month, not the bound Value;
                    // the hidden field is seeded with that month's English name so it matches
                    // the select before any change.
                    MVCViewOption monthOption = new MVCViewOption() { Text = new StringValueWrapper(value), Value = new StringValueWrapper(monthName), Selected = monthsNames[DateTime.UtcNow.Month - 1].Equals(monthName) };
                    // Exactly one option matches the current UTC month, so the hidden field is
                    // always seeded when the month column is shown.
                    if (monthOption.Selected)
                        monthValue.Value = new StringValueWrapper(monthName);
                    monthSelect.Options.Add(monthOption);
                }
                monthCell.ChildElements.Add(monthValue);
                monthCell.ChildElements.Add(monthSelect);
                containerRow.Cells.Add(monthCell);
            }
            // The year column follows the same rules as the month column, with its own hidden
            // field "<Id>_Year_hdn".
            if (this.ShowYear != null && this.ShowYear.HasValue && this.ShowYear.Value.Value == true)
            {
                MVCViewTableCell yearCell = new MVCViewTableCell();
                yearCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewHidden yearValue = new MVCViewHidden();
                yearValue.Name = yearValue.ClientId = yearValue.Id = string.Format("{0}_Year_hdn", Id);
                MVCViewSelect yearSelect = new MVCViewSelect();
                yearSelect.Width = new System.Web.UI.WebControls.Unit("100%");
                yearSelect.Options = new MVCViewElementCollection<MVCViewOption>();
                yearSelect.OnChange.Add(new MVCViewElementJavascriptTrigger() { Javascript = string.Format("javascript:$('#{0}').val($(this).val());", yearValue.Id) });
                // Each bound is read on every loop pass. A StartYear of N and an EndYear of N+2
                // yield three options: N, N+1 and N+2.
                int initial = this.StartYear.Value.Value;
                while (initial <= this.EndYear.Value.Value)
                {
                    // The option text and value are both the year as a string. Only the current
                    // UTC year is preselected. If it falls outside the range, nothing is selected
                    // and the hidden field stays unset.
                    MVCViewOption yearOption = new MVCViewOption() { Text = new StringValueWrapper(initial.ToString()), Value = new StringValueWrapper(initial.ToString()), Selected = DateTime.UtcNow.Year.ToString().Equals(initial.ToString()) };
                    if (yearOption.Selected)
                        yearValue.Value = new StringValueWrapper(initial.ToString());
                    yearSelect.Options.Add(yearOption);
                    initial++;
                }
                yearCell.ChildElements.Add(yearValue);
                yearCell.ChildElements.Add(yearSelect);
                containerRow.Cells.Add(yearCell);
            }
            // The single row is added only after both optional cells. With both flags off, the
            // table still renders, with an empty row.
            container.Rows.Add(containerRow);
            container.Render(writer);
        }
    }

}
