/*
 * Emits a JavaScript call updateViewModel('name', key, 'property', key, value). Each key is quoted
 * or null. The value is a client-side expression that reads the element's form value, wrapped in a
 * parse call chosen by the element's runtime type and, for numeric boxes, by its mask.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewElementUpdateViewModelTrigger : MVCViewElementTrigger
    {
        /// <summary>
        /// Gets or sets ViewModelName.
        /// </summary>
        public IValueWrapper<string> ViewModelName { get; set; }

        /// <summary>
        /// Gets or sets ViewModelKey.
        /// </summary>
        public IValueWrapper<string> ViewModelKey { get; set; }

        /// <summary>
        /// Gets or sets PropertyName.
        /// </summary>
        public IValueWrapper<string> PropertyName { get; set; }

        /// <summary>
        /// Gets or sets PropertyKey.
        /// </summary>
        public IValueWrapper<string> PropertyKey { get; set; }

        /// <summary>
        /// Renders Trigger as javascript.
        /// </summary>
        /// <param name="elem"></param>
        /// <param name="writer"></param>
        /// <param name="eventName"></param>
        protected override void RenderInternal(MVCViewElement elem, System.Web.UI.HtmlTextWriter writer, string eventName)
        {
            // ViewModelName and PropertyName are read without a null check, so both must be set.
            // All names and keys are written between single quotes without escaping.
            writer.Write("updateViewModel('");
            writer.Write(ViewModelName.Value);
            writer.Write("', ");
            // A missing key, or one with no value, is passed to the script as null.
            if (ViewModelKey != null && ViewModelKey.HasValue)
            {
                writer.Write("'");
                writer.Write(ViewModelKey.Value);
                writer.Write("'");
            }
            else
            {
                writer.Write("null");
            }
            writer.Write(", ");
            writer.Write("'");
            writer.Write(PropertyName.Value);
            writer.Write("'");
            writer.Write(", ");
            if (PropertyKey != null && PropertyKey.HasValue)
            {
                writer.Write("'");
                writer.Write(PropertyKey.Value);
                writer.Write("'");
            }
            else
            {
                writer.Write("null");
            }
            writer.Write(", ");

            // The check runs after the start of the call has been written, so on failure the
            // writer already holds a partial statement.
            if (string.IsNullOrEmpty(elem.GetFormValueId()))
            {
                throw new ArgumentException("The element GetFormValueId returns null! It must return a valid value!");
            }

            // The value is read through ClientId, not GetFormValueId. A check box is read from a
            // companion element named with an "_hdn" suffix, e.g. "chk1" becomes "chk1_hdn".
            string clientId = elem.ClientId;
            if (elem is MVCViewCheckBox)
            {
                clientId += "_hdn";
            }
            
            // The first type test that matches decides the parse wrapper, so the order of these
            // branches matters for types that pass more than one test.
            if (elem is MVCViewDateTimeBox)
            {
                WriteGetDateTimeValue(clientId, elem, writer);
            }
            else if (elem is MVCViewDateBox)
            {
                WriteGetDateValue(clientId, elem, writer);
            }
            else if (elem is MVCViewRadioButton)
            {
                WriteGetRadioButtonValue(clientId, elem, writer);
            }
            else if (elem is MvcViewNumericBoxBase)
            {
                MvcViewNumericBoxBase n = (MvcViewNumericBoxBase)elem;
                // Float and UnsignedFloat masks use $.parseFloat, Decimal uses $.getDecimalValue,
                // and every other mask uses $.parseInt.
                switch (n.MaskType)
                {
                    case Common.NumberDataMask.UnsignedFloat:
                    case Common.NumberDataMask.Float:
                        WriteGetFloatValue(clientId, elem, writer);
                        break;
                    case Common.NumberDataMask.Decimal:
                        WriteGetDecimalValue(clientId, elem, writer);
                        break;
                    default:
                        WriteGetIntValue(clientId, elem, writer);
                        break;
                }
            }
            else
            {
                WriteGetElemValue(clientId, elem, writer);
            }
            // Closes the updateViewModel call and ends the statement.
            writer.Write(");");
        }

        /// <summary>
        /// Writes $.getVal('id'). When the element supplies a jQuery method, it becomes the second
        /// argument, e.g. $.getVal('txt1', 'val').
        /// </summary>
        private void WriteGetElemValue(string clientId, MVCViewElement elem, System.Web.UI.HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(elem.GetFormValueJQueryMethod()))
            {
                writer.Write("$.getVal('{0}')", clientId);
            }
            else
            {
                writer.Write("$.getVal('{0}', '{1}')", clientId, elem.GetFormValueJQueryMethod());
            }
        }

        private void WriteGetDateValue(string clientId, MVCViewElement elem, System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("parseDate(");
            WriteGetElemValue(clientId, elem, writer);
            writer.Write(")");
        }

        private void WriteGetDateTimeValue(string clientId, MVCViewElement elem, System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("parseDateTime(");
            WriteGetElemValue(clientId, elem, writer);
            writer.Write(")");
        }

        private void WriteGetRadioButtonValue(string clientId, MVCViewElement elem, System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("parseRadioValue(");
            WriteGetElemValue(clientId, elem, writer);
            writer.Write(")");
        }

        private void WriteGetIntValue(string clientId, MVCViewElement elem, System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("$.parseInt(");
            WriteGetElemValue(clientId, elem, writer);
            writer.Write(")");
        }

        private void WriteGetFloatValue(string clientId, MVCViewElement elem, System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("$.parseFloat(");
            WriteGetElemValue(clientId, elem, writer);
            writer.Write(")");
        }

        private void WriteGetDecimalValue(string clientId, MVCViewElement elem, System.Web.UI.HtmlTextWriter writer)
        {
            // Unlike the other parse helpers, the decimal reader takes only the client id and
            // ignores the element's jQuery method.
            writer.Write("$.getDecimalValue('{0}')", clientId);
        }
    }
}
