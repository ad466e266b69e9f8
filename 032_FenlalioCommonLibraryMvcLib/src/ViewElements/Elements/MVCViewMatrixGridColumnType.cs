/*
 * Lists the kinds of matrix grid column: auto number, text or number input, options list, action,
 * view form and checkbox.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum MVCViewMatrixGridColumnType
    {
        AutoNumber,
        InputText,
        InputNumber,
        OptionsList,
        Action,
        ViewForm,
        CheckBox        
    }
}
