using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// A div holding a one-row, one-cell table with a hidden field and a select; in multiple mode
    /// it also holds a label listing the picks and an image that clears them.
    /// </summary>
    public class MVCViewGenericComboBox : MVCViewDiv
    {
        /// <summary>
        /// Режим на стойностите: първа от списъка, последна от списъка, стойност подадена отвън.
        /// </summary>
        private string _filterDefaultValue;
        /// <summary>
        /// Стойността отвън, която ще се избере, ако FilterDefaultValue не е първа или последна от списъка
        /// </summary>
        private string _absoluteValue;
        /// <summary>
        /// Режим на стойностите: първа от списъка, последна от списъка, стойност подадена отвън.
        /// </summary>
        public string FilterDefaultValue { get { return _filterDefaultValue; } set { _filterDefaultValue = value; } }
        /// <summary>
        /// Стойността отвън, която ще се избере, ако FilterDefaultValue не е първа или последна от списъка
        /// </summary>
        public string AbsoluteValue { get { return _absoluteValue; } set { _absoluteValue = value; } }
        /// <summary>
        /// Стойност на елемента
        /// </summary>
        private StringValueWrapper _value;

        /// <summary>
        /// Обвивка върху стойността на елемента
        /// </summary>
        public StringValueWrapper Value { get { return _value; } set { _value = value; } }

        /// <summary>
        /// Речник с елементите, които се добавят в списъка
        /// </summary>
        public Dictionary<string, string> ListOfValues { get { return _listOfValues; } }

        protected override string TagName
        {
            get { return "div"; }
        }

        protected override bool HasChildren
        {
            get { return true; }
        }

        /// <summary>
        /// Генерира таблица с един ред и една клетка, в която се извеждат hidden-а и списъкът от данни,
        /// а при множествено комбо - и label с избраните елементи и бутон за изчистване.
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // The base children come first, so anything they write appears before the internal
            // table.
            base.WriteChildren(writer);

            MVCViewTable internalTable = new MVCViewTable();
            internalTable.Controller = this.Controller;
            internalTable.ContextId = this.ContextId;
            internalTable.ContextKey = this.ContextKey;
            internalTable.Rows = new MVCViewTableRowCollection();

            MVCViewTableRow internalRow = new MVCViewTableRow();
            internalRow.Cells = new MVCViewTableCellCollection();
            internalRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewTableCell internalCell1 = new MVCViewTableCell();
            internalCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewHidden hidden = new MVCViewHidden();
            // The hidden field's name, client id and id are all "<Id>_hdn", and the select, label
            // and clear-image scripts find it by that id.
            hidden.Name = hidden.ClientId = hidden.Id = string.Format("{0}_hdn", this.Id);

            MVCViewSelect combo = new MVCViewSelect();
            // The select's id is "ckh" plus the hidden id, so an element with Id "x" gives
            // "ckhx_hdn".
            combo.Id = "ckh" + hidden.Id;
            combo.Width = new System.Web.UI.WebControls.Unit("100%");
            combo.Options = new MVCViewElementCollection<MVCViewOption>();

            MVCViewLabel label = new MVCViewLabel();
            label.ClientId = label.Id = string.Format("lbl{0}", Id);

            MVCViewImage deleteButton = new MVCViewImage();
            deleteButton.ClientId = deleteButton.Id = string.Format("imgRemove{0}", this.Id);
            // The image path is resolved through the controller, so Controller must be set before
            // rendering or this line throws.
            deleteButton.Source = new StringValueWrapper { Value = this.Controller.GenerateContentUrl("Images\\remove.png") };
            deleteButton.OnClick.Add(new MVCViewElementJavascriptTrigger
            {
                Javascript = string.Format(@"
                                            $('#{0}').val('');
                                            $('#{1}').text('');
                                            $('#{2}').hide();
                                            $('#{3}').val($('#target option:first').val());
                                            ", hidden.Id, label.Id, deleteButton.ClientId, combo.Id)
            });
            // The clear image starts hidden, and the multiple-select change script shows it after
            // the first pick.
            deleteButton.AddAttributes.Add(new StringValueWrapper { Value = "style" }, new StringValueWrapper { Value = "display:none" });

            // In multiple mode the hidden value collects keys as "a,b," and the label collects
            // texts the same way; a key is added only when indexOf finds it absent. In single mode
            // the hidden value is just the selected key.
            combo.OnChange.Add(IsMultipleSelect ? new MVCViewElementJavascriptTrigger { Javascript = string.Format(@"
                                                javascript:
                                                if((',' + $('#{0}').val()).indexOf(',' + $(this).val() + ',') < 0){{
                                                    $('#{0}').val($('#{0}').val() + $(this).val() + ',');
                                                    $('#{1}').text($('#{1}').text() + $(this).find('option:selected').text() + ',');
                                                    $('#{2}').show();
                                                }}
                                                ", hidden.Id, label.Id, deleteButton.ClientId) } :
                                                new MVCViewElementJavascriptTrigger { Javascript = string.Format(@"javascript:$('#{0}').val($(this).val());", hidden.Id) });
            

            // The same loop serves all three modes, so in FirstOfList or LastOfList mode exactly
            // one key matches, and in any other mode only the key equal to AbsoluteValue is
            // selected.
            bool firstSelected;
            foreach (var key in _listOfValues.Keys)
            {
                // FilterDefaultValue must be set before rendering, because Equals is called on it
                // and a null value throws here.
                if (FilterDefaultValue.Equals("FirstOfList"))
                {
                    firstSelected = key.Equals(_listOfValues.Keys.FirstOrDefault());
                }
                else if (FilterDefaultValue.Equals("LastOfList"))
                {
                    firstSelected = key.Equals(_listOfValues.Keys.LastOrDefault());
                }
                else 
                {
                    // Any mode other than the two named ones falls back to AbsoluteValue; when no
                    // key matches, nothing is selected and the hidden field stays empty.
                    firstSelected = key.Equals(AbsoluteValue);
                }
                MVCViewOption option = new MVCViewOption();
                option.Text = new StringValueWrapper(_listOfValues[key]);
                option.Value = new StringValueWrapper(key);

                option.Selected = firstSelected;
                if (option.Selected)
                {
                    // The hidden field is seeded with the selected key so the form posts a value
                    // even if the user never changes the select.
                    hidden.Value = new StringValueWrapper(key);
                }

                combo.Options.Add(option);
            }
            internalCell1.ChildElements.Add(hidden);
            internalCell1.ChildElements.Add(combo);

            // Ако е множествено комбо - добавя label и бутон за чистка
            if (IsMultipleSelect)
            {
                // The label and clear image are added only in multiple mode, but their ids are
                // still used in the scripts built above.
                internalCell1.ChildElements.Add(label);
                internalCell1.ChildElements.Add(deleteButton);
            }

            internalRow.Cells.Add(internalCell1);
            internalTable.Rows.Add(internalRow);
            internalTable.Render(writer);
        }

        /// <summary>
        /// Метод, с който се добавя в списъка key и value, ако ключът още не е добавен
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddValue(string key, string value)
        {
            // When a key is already present, the value passed for it is dropped and the first one
            // added is kept.
            if (!ListOfValues.ContainsKey(key))
            {
                ListOfValues.Add(key, value);
            }
        }

        /// <summary>
        /// Речник с елементите на списъка
        /// </summary>
        private Dictionary<string, string> _listOfValues = new Dictionary<string, string>();

        /// <summary>
        /// Метод за добавяне на  key и value за item в comboBox-a
        /// </summary>
        /// <param name="dictionary"></param>
        public void AddListOfValues(Dictionary<string, string> dictionary)
        {
            // Keys already in the list keep their existing values, so this call only adds new
            // entries and never overwrites.
            foreach (string key in dictionary.Keys)
            {
                if (!ListOfValues.ContainsKey(key))
                {
                    ListOfValues.Add(key, dictionary[key]);
                }
            }
        }

        /// <summary>
        /// Задава дали може да се избират множество елементи.
        /// </summary>
        public bool IsMultipleSelect { get; set; }

        /// <summary>
        /// The base is given a null sentence code, so this element has no sentence of its own.
        /// </summary>
        public MVCViewGenericComboBox()
            : base(null)
        {
        }
    }
}
