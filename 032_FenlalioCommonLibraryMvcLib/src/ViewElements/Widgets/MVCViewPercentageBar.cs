/*
 * Draws a 0 to 100 value as a horizontal bar. The value comes from the ValueNode delegate and may
 * be an Int32, Decimal, Single or Double node. A null delegate, a null result or any other node
 * type renders nothing. The solid mode splits a two-cell table by percentage. The dashed mode
 * draws ten cells, filled in steps of ten.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewPercentageBar : MVCViewElement
    {
        /// <summary>
        /// SOLID is a proportional two-cell bar, and DASHED is ten fixed cells separated by
        /// spacers.
        /// </summary>
        public enum FillModeEnum { SOLID, DASHED };

        private FillModeEnum DefaultFillMode
        {
            get { return FillModeEnum.SOLID; }
        }

        #region Fields

        public FillModeEnum FillMode
        {
            get
            {
                // Reports SOLID until a mode is explicitly assigned.
                return _fillMode == null ? DefaultFillMode : (FillModeEnum)_fillMode;
            }
            set { _fillMode = value; }
        }

        #endregion

        #region Constructor

        public MVCViewPercentageBar(string sentenceCode = null) : base(sentenceCode)
        { }

        #endregion

        #region Implementation of abstract members

        protected override string TagName
        {
            get { return "div"; }
        }

        #endregion

        #region Overridden members
        #region WriteAttributes override method

        protected override void WriteAttributes(System.Web.UI.HtmlTextWriter writer)
        {
            // Writes the element's Width and Height into an inline style before the base
            // attributes are written.
            Attributes.Add("style", string.Format("width:{0};height:{1}", Width, Height));
            base.WriteAttributes(writer);
        }

        #endregion
        #region WriteChildren override method

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            int? value = null;
            if (ValueNode != null)
            {
                var node = ValueNode();
                if (node is Int32ValueNode)
                {

                    value = ((Int32ValueNode)node).Value;
                }
                else if (node is DecimalValueNode)
                {
                    // Convert.ToInt32 rounds fractional values to the nearest integer, with halves
                    // going to the even neighbour, so 42.5 becomes 42 and 43.5 becomes 44.
                    value = Convert.ToInt32(((DecimalValueNode)node).Value);
                }
                else if (node is SingleValueNode)
                {
                    value = Convert.ToInt32(((SingleValueNode)node).Value);
                }
                else if (node is DoubleValueNode)
                {
                    value = Convert.ToInt32(((DoubleValueNode)node).Value);
                }
            }
            if (value != null)
            {
                // Clamps the value, so -5 renders as 0 and 130 as 100.
                if (value < 0) value = 0;
                else if (value > 100) value = 100;
                switch (FillMode)
                {
                    case FillModeEnum.SOLID:
                        // For a value of 30, the filled cell gets width 30% and the empty cell
                        // 70%.
                        writer.Write("<table class=\"PercentageBarBorder\" cellpadding=\"0\" cellspacing=\"0\" style=\"width:100%\"><tr><td class=\"PercentageBar\" style=\"width:" + value + "%\"></td><td style=\"width:" + (100 - value) + "%\"></td></tr></table>");
                        break;
                    case FillModeEnum.DASHED:
                        // Integer division by ten, so 57 fills 5 cells and any value below 10
                        // fills none.
                        var fill = Convert.ToInt32(value / 10);
                        writer.Write("<table cellpadding=\"0\" cellspacing=\"0\"><tr>");
                        for (var i = 1; i <= 10; i++)
                        {
                            if (fill >= i && fill > 0)
                            {
                                writer.Write("<td class=\"PercentageBarDashedFull\"></td>");
                            }
                            else
                            {
                                writer.Write("<td class=\"PercentageBarDashedEmpty\"></td>");
                            }
                            // Writes a spacer between cells but not after the last, so ten cells
                            // get nine spacers.
                            if (i < 10)
                            {
                                writer.Write("<td class=\"PercentageBarDashedSpacer\"></td>");
                            }
                        }
                        writer.Write("</tr></table>");
                        break;
                }
            }
        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Null means no mode was set, and FillMode then reports the default.
        /// </summary>
        private FillModeEnum? _fillMode = null;

        #endregion
    }
}
