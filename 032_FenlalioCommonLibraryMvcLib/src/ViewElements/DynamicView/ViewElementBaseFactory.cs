/*
 * Picks the editor element for a field from a type name. The wrapped value's string form is parsed
 * into ViewElementType, and the switch returns a new box for that type. Unknown names end in a
 * TextBox.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView {
    public static class ViewElementBaseFactory {


        /// <summary>
        /// Creates an intance of the ViewElementBase based on the type name.
        /// </summary>
        /// <param name="typeName">Type name to find the instance</param>
        /// <returns>Instance of ViewElementBase</returns>
        public static ViewElementBase CreateElementBasedOnType(IValueWrapper typeName) {
            // Text is the starting value only when typeName or its Value is null. Once
            // Enum.TryParse runs, a failed parse resets valueType to the enum's zero value.
            // Matching is case-sensitive.
            ViewElementType valueType = ViewElementType.Text;
            if (typeName != null && typeName.Value != null) {
                // TryParse also accepts numeric strings. "999" gives the value 999 even if no
                // member has it, and that value then falls to the default branch.
                Enum.TryParse(typeName.Value.ToString(), out valueType);
            }
            switch (valueType) {
                case ViewElementType.Currency:
                    return new CurrencyBox();
                case ViewElementType.Date:
                case ViewElementType.DateTime:
                    return new DateTimeBox();
                case ViewElementType.Numeric:
                case ViewElementType.Integer:
                case ViewElementType.Int:
                case ViewElementType.Number:
                    // Numeric, Integer, Int and Number are aliases, and all get the Int mask.
                    return new NumericBox(NumberDataMask.Int);
                case ViewElementType.Float:
                    return new NumericBox(NumberDataMask.Float);
                case ViewElementType.Decimal:
                    return new NumericBox(NumberDataMask.Decimal);
                case ViewElementType.Int64:
                case ViewElementType.Long:
                    return new NumericBox(NumberDataMask.Int64);
                case ViewElementType.Double:
                    return new NumericBox(NumberDataMask.Double);
                case ViewElementType.Short:
                    return new NumericBox(NumberDataMask.Short);
                case ViewElementType.Boolean:
                case ViewElementType.Bool:
                    return new BooleanBox();                
                case ViewElementType.String:
                case ViewElementType.Text:
                case ViewElementType.Guid:
                    // Guid has no box of its own and is edited as plain text.
                    return new TextBox();
                case ViewElementType.URL:
                    return new URLBox();                    
                case ViewElementType.Company:
                    return new CompanyBox();
                default:
                    // Undefined or unlisted enum values, including numbers parsed from strings,
                    // get a TextBox.
                    return new TextBox();
            }
        }
    }
}
