/*
 * Renders a bubble chart as an HTML div that holds an inline script, which draws the chart with
 * Raphael once jQuery reports the page ready. WriteChildren takes the items either fresh from
 * ItemCreator or from Items and passes them to CreateBubbleChart. CreateBubbleChart copies each
 * item's settings into a resolved output item, filling a missing position or CSS class from the
 * first free corner. It sizes the canvas from DiameterMax and DiameterMin, turns each corner value
 * into a radius with GetRValue and an inward offset with GetValue, then emits the circle, label
 * and value-text scripts. It builds three styling variants side by side, and the browser's user
 * agent picks one at run time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Every size and position in the chart comes from DiameterMax and DiameterMin, so set both
    /// before rendering. Left at zero, the canvas is 10 by 10 pixels.
    /// </summary>
    public class MVCViewBubbleChart : MVCViewElement
    {
        private int _diameterMax;

        private int _diameterMin;

        /// <summary>
        /// Backs Items. WriteChildren replaces it with a new collection whenever ItemCreator is
        /// set, so items assigned through Items are then discarded for that render.
        /// </summary>
        private MVCViewElementCollection<MVCViewBubbleChartItem> _items;

        /// <summary>
        /// When set, this takes precedence over Items and fills a fresh collection on every render.
        /// </summary>
        private IMVCViewElementCreator<MVCViewBubbleChartItem> _itemCreator;

        private string _name;

        /// <summary>
        /// Halved with integer division into MaxSize. MaxSize is the radius of the center circle
        /// and the base unit for canvas size and corner placement. Example: 100 gives MaxSize 50.
        /// </summary>
        public int DiameterMax { get; set; }

        /// <summary>
        /// Halved with integer division into MinSize. MinSize is added to every corner radius and
        /// sets the label spacing. Example: 40 gives MinSize 20.
        /// </summary>
        public int DiameterMin { get; set; }
        
        public MVCViewElementCollection<MVCViewBubbleChartItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public IMVCViewElementCreator<MVCViewBubbleChartItem> ItemCreator
        {
            get { return _itemCreator; }
            set { _itemCreator = value; }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// The element renders as a div. The chart markup is a second div nested inside it, whose
        /// id is Id prefixed with Div.
        /// </summary>
        protected override string TagName
        {
            get { return "div"; }
        }

        public override string Id
        {
            get
            {
                return base.Id;
            }
            set
            {
                base.Id = value;
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
        }

        /// <summary>
        /// Writes the base children first, then the chart. With a creator, a new collection is
        /// created, filled and stored in _items, so Items returns the generated items afterwards.
        /// With neither a creator nor items, no chart markup is written.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (ItemCreator != null)
            {
                _items = new MVCViewElementCollection<MVCViewBubbleChartItem>();
                ItemCreator.AddElements(_items);
                writer.Write(CreateBubbleChart(_items));
            }
            else
            {
                if (_items != null)
                {
                    writer.Write(CreateBubbleChart(_items));
                }
            }
        }
        
        /// <summary>
        /// Returns the whole chart as one string in two passes. The first pass resolves position,
        /// CSS class, integer value and text for each input item. The second pass walks the
        /// resolved items, ordered by OrderOutPut then value, and emits JavaScript. ListRadiuses is
        /// created per call and shared by every GetRValue call within it, so radius collisions are
        /// only detected within one chart.
        /// </summary>
        public string CreateBubbleChart(MVCViewElementCollection<MVCViewBubbleChartItem> ListBubbleItems)
        {
            string output = "";
            int width, height;
            // Integer halving: DiameterMax 100 and DiameterMin 40 give MaxSize 50 and MinSize 20.
            // These are the numbers used in the worked examples below.
            int MaxSize = DiameterMax / 2;
            int MinSize = DiameterMin / 2;

            int TValue, MaxValue, MinValue;
            int Multipler = 2;
            List<int> ListRadiuses = new List<int>();

            // Holds the resolved copies. The auto-assignment below checks this list, so a corner
            // counts as taken only by items processed earlier in input order.
            List<MVCViewBubbleChartItem> ListBubbleItemsWithConfig = new List<MVCViewBubbleChartItem>();

            foreach (MVCViewBubbleChartItem ItemConfig in ListBubbleItems.ToList())
            {
                MVCViewBubbleChartItem Item = new MVCViewBubbleChartItem();
                // When both checks hold, the item takes the first CSS class no earlier item has
                // used, in the order TopRight, TopLeft, BottomLeft, BottomRight. Once all four are
                // used, CssClassOutput is not assigned here. Otherwise the configured class is
                // copied.
                if (!ItemConfig.CssClass.HasValue && ItemConfig.CssClass.Value == "")
                {
                    if (ListBubbleItemsWithConfig.Where(x => x.CssClassOutput == "TopRight").Count() == 0)
                    {
                        Item.CssClassOutput = "TopRight";
                    }
                    else if (ListBubbleItemsWithConfig.Where(x => x.CssClassOutput == "TopLeft").Count() == 0)
                    {
                        Item.CssClassOutput = "TopLeft";
                    }
                    else if (ListBubbleItemsWithConfig.Where(x => x.CssClassOutput == "BottomLeft").Count() == 0)
                    {
                        Item.CssClassOutput = "BottomLeft";
                    }
                    else if (ListBubbleItemsWithConfig.Where(x => x.CssClassOutput == "BottomRight").Count() == 0)
                    {
                        Item.CssClassOutput = "BottomRight";
                    }
                }
                else
                {
                    Item.CssClassOutput = ItemConfig.CssClass.Value;
                }

                // The position follows the same first-free-corner rule. Only the configured branch
                // sets OrderOutPut: 1 for Center and 2 for any other name. That value makes a
                // configured Center item sort first in the drawing pass.
                if (!ItemConfig.Position.HasValue && ItemConfig.Position.Value == "")
                {
                    if (ListBubbleItemsWithConfig.Where(x => x.PositionOutput == MVCViewBubbleChartItem.BubblePosition.TopRight).Count() == 0)
                    {
                        Item.PositionOutput = MVCViewBubbleChartItem.BubblePosition.TopRight;
                    }
                    else if (ListBubbleItemsWithConfig.Where(x => x.PositionOutput == MVCViewBubbleChartItem.BubblePosition.TopLeft).Count() == 0)
                    {
                        Item.PositionOutput = MVCViewBubbleChartItem.BubblePosition.TopLeft;
                    }
                    else if (ListBubbleItemsWithConfig.Where(x => x.PositionOutput == MVCViewBubbleChartItem.BubblePosition.BottomLeft).Count() == 0)
                    {
                        Item.PositionOutput = MVCViewBubbleChartItem.BubblePosition.BottomLeft;
                    }
                    else if (ListBubbleItemsWithConfig.Where(x => x.PositionOutput == MVCViewBubbleChartItem.BubblePosition.BottomRight).Count() == 0)
                    {
                        Item.PositionOutput = MVCViewBubbleChartItem.BubblePosition.BottomRight;
                    }
                }
                else
                {
                    // Enum.Parse matches the configured text against the BubblePosition members,
                    // case-sensitively. It throws ArgumentException for text that is neither a
                    // member name nor a numeric value.
                    Item.PositionOutput = (MVCViewBubbleChartItem.BubblePosition)Enum.Parse(typeof(MVCViewBubbleChartItem.BubblePosition), ItemConfig.Position.Value);
                    if ((MVCViewBubbleChartItem.BubblePosition.Center == (MVCViewBubbleChartItem.BubblePosition)Enum.Parse(typeof(MVCViewBubbleChartItem.BubblePosition), ItemConfig.Position.Value)))
                    {
                        Item.OrderOutPut = 1;
                    }
                    else
                    {
                        Item.OrderOutPut = 2;
                    }
                }

                // A missing value becomes 0. A zero value hides the item in the drawing pass
                // unless its position is Center.
                if (ItemConfig.ItemValue.HasValue)
                {
                    Item.ValueOutput = Convert.ToInt32(ItemConfig.ItemValue.Value);
                }
                else
                {
                    Item.ValueOutput = 0;
                }

                if (ItemConfig.Text.HasValue)
                {
                    Item.TextOutput = ItemConfig.Text.Value;
                }

                // Decides later whether the Center bubble shows its value.
                Item.IsPrivateProcedure = ItemConfig.IsPrivateProcedure;

                ListBubbleItemsWithConfig.Add(Item);
            }

            //Calculamos y generamos los tamaños para los contenedores 
            if (ListBubbleItemsWithConfig.Count > 1)
            {
                // TValue is the total that corner values are measured against. It is the first
                // Center item's value, or, when there is no Center item or its value is 0, the sum
                // of all values. Example: corners 50, 30 and 20 with no center give TValue 100.
                TValue = ListBubbleItemsWithConfig.Where(x => x.PositionOutput == MVCViewBubbleChartItem.BubblePosition.Center).Select(x => x.ValueOutput).FirstOrDefault();

                if (TValue == 0) TValue = ListBubbleItemsWithConfig.Sum(x => x.ValueOutput);

                // MaxValue leaves Center items out, while MinValue includes them. Both are handed
                // to GetRValue, whose radius formula reads only ItemValue, TValue, MaxSize and
                // MinSize.
                MaxValue = ListBubbleItemsWithConfig.Where(x => x.PositionOutput != MVCViewBubbleChartItem.BubblePosition.Center).Max(x => x.ValueOutput);
                MinValue = ListBubbleItemsWithConfig.Min(x => x.ValueOutput);
            }
            else
            {
                // With zero or one item everything is 0. GetRValue then sees TValue 0 and gives a
                // corner bubble radius MinSize, while a lone Center item is still drawn at full
                // size.
                TValue = 0;
                MaxValue = 0;
                MinValue = 0;
            }

            Multipler = 4;
            // With MaxSize 50 and MinSize 20: width = 200 + 50 + 10 + 10 = 270 and height = 200 +
            // 10 = 210.
            width = MaxSize * Multipler + MaxSize + MinSize / 2 + 10;
            height = MaxSize * Multipler + 10;

            // CenterX sits right of the canvas middle by three MinSize, which leaves more room on
            // the left, where the TopLeft and BottomLeft labels go. Example: 135 + 40 + 20 = 195,
            // with CenterY 105.
            int CenterX = width / 2 + MinSize * 2 + MinSize;
            int CenterY = height / 2;
            
            // The inner div's id and the Raphael call below use the same string, Div followed by
            // Id, which ties the canvas to this container.
            output += "<div id='Div" +  this.Id + "'>";
            output += "<script type='text/javascript'>";
            // This is jQuery's ready handler, so the drawing runs after the page's DOM is loaded.
            // The page must provide both jQuery and Raphael.
            output += "$(function () {";

            output += "var BubbleChart = Raphael('Div" + this.Id + "', " + width + ", " + height + ");";

            // Three script variants are built in parallel for each item. OutputJs1 styles shapes
            // inline with attr (fill colors, opacity, font sizes) and adds jQuery classes.
            // OutputJs2 and OutputJs3 only set class attributes, so their look comes from page
            // CSS, and they differ only in text y offsets. Only one variant runs, chosen in the
            // browser below.
            string OutputJs1 = "";
            string OutputJs2 = "";
            string OutputJs3 = "";

            // Center items with OrderOutPut 1 come first, then the rest by ascending value.
            // Circles are created in this order, and Raphael paints later shapes over earlier
            // ones, so where corner bubbles overlap the larger ones cover the smaller.
            foreach (MVCViewBubbleChartItem Item in ListBubbleItemsWithConfig.OrderBy(x => x.OrderOutPut).ThenBy(x => x.ValueOutput).ToList())
            {
                // A zero-value item is drawn only when its position is Center. Otherwise it adds no
                // circle and no script.
                if (Item.ValueOutput != 0 || (Item.ValueOutput == 0 && Item.PositionOutput == MVCViewBubbleChartItem.BubblePosition.Center))
                {
                    string circle = "";
                    int R = MinSize;
                    int Value;
                    // Label text and its leader line start tam * 7 pixels left of the label dot.
                    // Example: a 10-character label starts 70 pixels left of the dot.
                    int tam = Item.TextOutput.Length;
                    // JavaScriptStringEncode escapes quotes and backslashes, so the text can sit
                    // inside the single-quoted JavaScript literals below.
                    string Text = HttpUtility.JavaScriptStringEncode(Item.TextOutput);

                    if (Item.PositionOutput != MVCViewBubbleChartItem.BubblePosition.Center)
                    {
                        // For a corner, R comes from the value's share of TValue, and Value is how
                        // far the bubble moves in from its corner toward the center. Smaller
                        // bubbles move further. Example with MaxSize 50, MinSize 20, TValue 200
                        // and item 50: R = 30 and Value = 5.
                        R = GetRValue(Item.ValueOutput, MaxSize, MaxValue, TValue, MinValue, MinSize, ListRadiuses);
                        Value = GetValue(R, MaxSize);
                    }
                    else
                    {
                        // A Center item stays exactly on the chart's center point.
                        Value = 0;
                    }

                    int XCircle;
                    int YCircle;
                    int XLabel;
                    int YLabel;
                    MVCViewBubbleChartItem.BubblePosition position = Item.PositionOutput;
                    switch (position)
                    {
                        case MVCViewBubbleChartItem.BubblePosition.TopRight:
                            // The TopRight anchor is (CenterX + MaxSize, CenterY - MaxSize), moved
                            // Value toward the center, and the label dot sits up and left of the
                            // bubble. Example: CenterX 195, CenterY 105, MaxSize 50, R 30 and
                            // Value 5 give circle (240, 60) and label dot (220, 25).
                            XCircle = (CenterX + MaxSize) - Value;
                            YCircle = (CenterY - MaxSize) + Value;
                            XLabel = XCircle - (R - 10);
                            YLabel = YCircle - (R + 5);
                            // The circle, its 5-pixel label dot and a horizontal leader line
                            // ending at the dot are created whichever variant runs. The variant
                            // scripts reach them through these fixed per-position variable names,
                            // so a second item with the same position reassigns the names.
                            circle = "var circleTopRight = BubbleChart.circle(" + XCircle + "," + YCircle + "," + R + ");";
                            circle += "var circleTopRightLabel = BubbleChart.circle(" + XLabel + "," + YLabel + ",5);";
                            circle += "var pathTopRightCircleLabel = BubbleChart.path( [ 'M', " + ((XLabel) - (tam * 7)) + ", " + (YLabel) + ", 'L', " + (XLabel) + ", " + (YLabel) + " ] );";


                            // In OutputJs1 the label text sits 5 pixels above the leader line,
                            // against 10 in OutputJs2 and 7 in OutputJs3. The bubble's value is
                            // written inside it at y + 2, or y - 5 in OutputJs3.
                            OutputJs1 += "var labelTopRightText = BubbleChart.text(" + ((XLabel) - (tam * 7)) + ", " + (YLabel - 5) + ", '" + Text + "');";

                            OutputJs1 += "circleTopRight.node.setAttribute('filled','true');";
                            OutputJs1 += "circleTopRight.attr({stroke: 'none'});";
                            OutputJs1 += "circleTopRight.attr({opacity: '0.8'});";
                            OutputJs1 += "circleTopRight.attr({fill: '#9E0077'});";
                            OutputJs1 += "$(circleTopRight.node).addClass('TopRight');";

                            OutputJs1 += "var BubbleTopRightText = BubbleChart.text(" + XCircle + ", " + (YCircle + 2) + ", '" + Item.ValueOutput + "');";
                            OutputJs1 += "$(BubbleTopRightText.node).addClass('Center_Text');";
                            OutputJs1 += "BubbleTopRightText.attr({'font-size': 19});";
                            OutputJs1 += "BubbleTopRightText.attr({'font-weight': 'bold'});";
                            OutputJs1 += "BubbleTopRightText.attr({'fill': '#ffffff'});";
                            OutputJs1 += "circleTopRightLabel.node.setAttribute('filled','true');";
                            OutputJs1 += "circleTopRightLabel.attr({stroke: 'none'});";
                            OutputJs1 += "circleTopRightLabel.attr({fill: '#585858'});";
                            OutputJs1 += "$(circleTopRightLabel.node).addClass('label_circle');";
                            OutputJs1 += "$(pathTopRightCircleLabel.node).addClass('line');";
                            OutputJs1 += "$(labelTopRightText.node).addClass('label_text');";
                            OutputJs1 += "labelTopRightText.attr({'font-size': 10});";
                            OutputJs1 += "labelTopRightText.attr({'font-weight': 'bold'});";
                            OutputJs1 += "$(pathTopRightCircleLabel).addClass('BubbleLine');";


                            // This class-only variant creates the same text shapes as OutputJs1,
                            // but all styling is left to the CSS classes set here.
                            OutputJs2 += "var BubbleTopRightText = BubbleChart.text(" + XCircle + ", " + (YCircle + 2) + ", '" + Item.ValueOutput + "');";
                            OutputJs2 += "var labelTopRightText = BubbleChart.text(" + ((XLabel) - (tam * 7)) + ", " + (YLabel - 10) + ", '" + Text + "');";

                            OutputJs2 += "circleTopRight.node.setAttribute('class','TopRight');";
                            OutputJs2 += "circleTopRightLabel.node.setAttribute('class','label_circle');";
                            OutputJs2 += "labelTopRightText.node.setAttribute('class','label_text');";
                            OutputJs2 += "BubbleTopRightText.node.setAttribute('class','BubbleText');";
                            OutputJs2 += "pathTopRightCircleLabel.node.setAttribute('class','BubbleLine');";


                            OutputJs3 += "var BubbleTopRightText = BubbleChart.text(" + XCircle + ", " + (YCircle - 5) + ", '" + Item.ValueOutput + "');";
                            OutputJs3 += "var labelTopRightText = BubbleChart.text(" + ((XLabel) - (tam * 7)) + ", " + (YLabel - 7) + ", '" + Text + "');";

                            OutputJs3 += "circleTopRight.node.setAttribute('class','TopRight');";
                            OutputJs3 += "circleTopRightLabel.node.setAttribute('class','label_circle');";
                            OutputJs3 += "labelTopRightText.node.setAttribute('class','label_text');";
                            OutputJs3 += "BubbleTopRightText.node.setAttribute('class','BubbleText');";
                            OutputJs3 += "pathTopRightCircleLabel.node.setAttribute('class','BubbleLine');";
                            break;

                        case MVCViewBubbleChartItem.BubblePosition.TopLeft:
                            // The TopLeft anchor is (CenterX - MaxSize, CenterY - MaxSize), moved
                            // Value toward the center. The label dot is level with the bubble, R +
                            // MinSize to its left. Example: R 30 and Value 5 give circle (150, 60)
                            // and dot (100, 60).
                            XCircle = (CenterX - MaxSize) + Value;
                            YCircle = (CenterY - MaxSize) + Value;
                            XLabel = XCircle - (R + MinSize);
                            YLabel = YCircle;
                            circle = "var circleTopLeft = BubbleChart.circle(" + XCircle + "," + YCircle + "," + R + ");";
                            circle += "var circleTopLeftLabel = BubbleChart.circle(" + XLabel + "," + YLabel + ",5);";
                            circle += "var pathTopLeftCircleLabel = BubbleChart.path( [ 'M', " + ((XLabel) - (tam * 7)) + ", " + (YLabel) + ", 'L', " + (XLabel) + ", " + (YLabel) + " ] );";

                            // GetLabelXPosition raises a negative text x to 0, so a long left-side
                            // label starts at the canvas edge. The leader line's x is not
                            // adjusted.
                            OutputJs1 += "var labelTopLeftText = BubbleChart.text(" + GetLabelXPosition(((XLabel) - (tam * 7))) + ", " + (YLabel - 5) + ", '" + Text + "');";

                            OutputJs1 += "circleTopLeft.node.setAttribute('filled','true');";
                            OutputJs1 += "circleTopLeft.attr({stroke: 'none'});";
                            OutputJs1 += "circleTopLeft.attr({opacity: '0.8'});";
                            OutputJs1 += "circleTopLeft.attr({fill: '#00A99D'});";
                            OutputJs1 += "$(circleTopLeft.node).addClass('TopLeft');";

                            OutputJs1 += "var BubbleTopLeftText = BubbleChart.text(" + XCircle + ", " + (YCircle + 2) + ", '" + Item.ValueOutput + "');";
                            OutputJs1 += "$(BubbleTopLeftText.node).addClass('Center_Text');";
                            OutputJs1 += "BubbleTopLeftText.attr({'font-size': 19});";
                            OutputJs1 += "BubbleTopLeftText.attr({'font-weight': 'bold'});";
                            OutputJs1 += "BubbleTopLeftText.attr({'fill': '#ffffff'});";
                            OutputJs1 += "circleTopLeftLabel.node.setAttribute('filled','true');";
                            OutputJs1 += "circleTopLeftLabel.attr({stroke: 'none'});";
                            OutputJs1 += "circleTopLeftLabel.attr({fill: '#585858'});";
                            OutputJs1 += "$(circleTopLeftLabel.node).addClass('label_circle');";
                            OutputJs1 += "$(pathTopLeftCircleLabel.node).addClass('line');";
                            OutputJs1 += "$(labelTopLeftText.node).addClass('label_text');";
                            OutputJs1 += "labelTopLeftText.attr({'font-size': 10});";
                            OutputJs1 += "labelTopLeftText.attr({'font-weight': 'bold'});";
                            OutputJs1 += "$(pathTopLeftCircleLabel).addClass('BubbleLine');";


                            OutputJs2 += "var BubbleTopLeftText = BubbleChart.text(" + XCircle + ", " + (YCircle + 2) + ", '" + Item.ValueOutput + "');";
                            OutputJs2 += "var labelTopLeftText = BubbleChart.text(" + GetLabelXPosition(((XLabel) - (tam * 7))) + ", " + (YLabel - 10) + ", '" + Text + "');";

                            OutputJs2 += "circleTopLeft.node.setAttribute('class','TopLeft');";
                            OutputJs2 += "circleTopLeftLabel.node.setAttribute('class','label_circle');";
                            OutputJs2 += "labelTopLeftText.node.setAttribute('class','label_text');";
                            OutputJs2 += "BubbleTopLeftText.node.setAttribute('class','BubbleText');";
                            OutputJs2 += "pathTopLeftCircleLabel.node.setAttribute('class','BubbleLine');";

                            OutputJs3 += "var BubbleTopLeftText = BubbleChart.text(" + XCircle + ", " + (YCircle - 5) + ", '" + Item.ValueOutput + "');";
                            OutputJs3 += "var labelTopLeftText = BubbleChart.text(" + GetLabelXPosition(((XLabel) - (tam * 7))) + ", " + (YLabel - 7) + ", '" + Text + "');";

                            OutputJs3 += "circleTopLeft.node.setAttribute('class','TopLeft');";
                            OutputJs3 += "circleTopLeftLabel.node.setAttribute('class','label_circle');";
                            OutputJs3 += "labelTopLeftText.node.setAttribute('class','label_text');";
                            OutputJs3 += "BubbleTopLeftText.node.setAttribute('class','BubbleText');";
                            OutputJs3 += "pathTopLeftCircleLabel.node.setAttribute('class','BubbleLine');";
                            break;

                        case MVCViewBubbleChartItem.BubblePosition.BottomRight:
                            // The BottomRight anchor is (CenterX + MaxSize, CenterY + MaxSize),
                            // moved Value toward the center. The label dot sits directly below, R
                            // + MinSize away. Example: R 30 and Value 5 give circle (240, 150) and
                            // dot (240, 200), inside the 210-pixel height.
                            XCircle = (CenterX + MaxSize) - Value;
                            YCircle = (CenterY + MaxSize) - Value;
                            XLabel = XCircle;
                            YLabel = YCircle + (R + MinSize);
                            circle = "var circleBottomRight = BubbleChart.circle(" + XCircle + "," + YCircle + "," + R + ");";
                            circle += "var circleBottomRightLabel = BubbleChart.circle(" + XLabel + "," + YLabel + ",5);";
                            circle += "var pathBottomRightCircleLabel = BubbleChart.path( [ 'M', " + ((XLabel) - (tam * 7)) + ", " + (YLabel) + ", 'L', " + (XLabel) + ", " + (YLabel) + " ] );";

                            OutputJs1 += "var labelBottomRightText = BubbleChart.text(" + ((XLabel) - (tam * 7)) + ", " + (YLabel - 5) + ", '" + Text + "');";
                            OutputJs1 += "circleBottomRight.node.setAttribute('filled','true');";
                            OutputJs1 += "circleBottomRight.attr({stroke: 'none'});";
                            OutputJs1 += "circleBottomRight.attr({opacity: '0.8'});";
                            OutputJs1 += "circleBottomRight.attr({fill: '#0071BC'});";
                            OutputJs1 += "$(circleBottomRight.node).addClass('BottomRight');";

                            OutputJs1 += "var BubbleBottomRightText = BubbleChart.text(" + XCircle + ", " + (YCircle + 2) + ", '" + Item.ValueOutput + "');";
                            OutputJs1 += "$(BubbleBottomRightText.node).addClass('Center_Text');";
                            OutputJs1 += "BubbleBottomRightText.attr({'font-size': 19});";
                            OutputJs1 += "BubbleBottomRightText.attr({'font-weight': 'bold'});";
                            OutputJs1 += "BubbleBottomRightText.attr({'fill': '#ffffff'});";
                            OutputJs1 += "circleBottomRightLabel.node.setAttribute('filled','true');";
                            OutputJs1 += "circleBottomRightLabel.attr({stroke: 'none'});";
                            OutputJs1 += "circleBottomRightLabel.attr({fill: '#585858'});";
                            OutputJs1 += "$(circleBottomRightLabel.node).addClass('label_circle');";
                            OutputJs1 += "$(pathBottomRightCircleLabel.node).addClass('line');";
                            OutputJs1 += "$(labelBottomRightText.node).addClass('label_text');";
                            OutputJs1 += "labelBottomRightText.attr({'font-size': 10});";
                            OutputJs1 += "labelBottomRightText.attr({'font-weight': 'bold'});";
                            OutputJs1 += "$(pathBottomRightCircleLabel).addClass('BubbleLine');";

                            OutputJs2 += "var BubbleBottomRightText = BubbleChart.text(" + XCircle + ", " + (YCircle + 2) + ", '" + Item.ValueOutput + "');";
                            OutputJs2 += "var labelBottomRightText = BubbleChart.text(" + ((XLabel) - (tam * 7)) + ", " + (YLabel - 10) + ", '" + Text + "');";

                            OutputJs2 += "circleBottomRight.node.setAttribute('class','BottomRight');";
                            OutputJs2 += "circleBottomRightLabel.node.setAttribute('class','label_circle');";
                            OutputJs2 += "labelBottomRightText.node.setAttribute('class','label_text');";
                            OutputJs2 += "BubbleBottomRightText.node.setAttribute('class','BubbleText');";
                            OutputJs2 += "pathBottomRightCircleLabel.node.setAttribute('class','BubbleLine');";


                            OutputJs3 += "var BubbleBottomRightText = BubbleChart.text(" + XCircle + ", " + (YCircle - 5) + ", '" + Item.ValueOutput + "');";
                            OutputJs3 += "var labelBottomRightText = BubbleChart.text(" + ((XLabel) - (tam * 7)) + ", " + (YLabel - 7) + ", '" + Text + "');";
                            OutputJs3 += "circleBottomRight.node.setAttribute('class','BottomRight');";
                            OutputJs3 += "circleBottomRightLabel.node.setAttribute('class','label_circle');";
                            OutputJs3 += "labelBottomRightText.node.setAttribute('class','label_text');";
                            OutputJs3 += "BubbleBottomRightText.node.setAttribute('class','BubbleText');";
                            OutputJs3 += "pathBottomRightCircleLabel.node.setAttribute('class','BubbleLine');";
                            break;

                        case MVCViewBubbleChartItem.BubblePosition.BottomLeft:
                            // The BottomLeft anchor is (CenterX - MaxSize, CenterY + MaxSize),
                            // with the label dot R + MinSize to the left, as for TopLeft. Example:
                            // R 30 and Value 5 give circle (150, 150) and dot (100, 150).
                            XCircle = (CenterX - MaxSize) + Value;
                            YCircle = (CenterY + MaxSize) - Value;
                            XLabel = XCircle - (R + MinSize);
                            YLabel = YCircle;
                            circle = "var circleBottomLeft = BubbleChart.circle(" + XCircle + "," + YCircle + "," + R + ");";
                            circle += "var circleBottomLeftLabel = BubbleChart.circle(" + XLabel + "," + YLabel + ",5);";
                            circle += "var pathBottomLeftCircleLabel = BubbleChart.path( [ 'M', " + ((XLabel) - (tam * 7)) + ", " + (YLabel) + ", 'L', " + (XLabel) + ", " + (YLabel) + " ] );";

                            OutputJs1 += "var labelBottomLeftText = BubbleChart.text(" + GetLabelXPosition(((XLabel) - (tam * 7))) + ", " + (YLabel - 5) + ", '" + Text + "');";
                            OutputJs1 += "circleBottomLeft.node.setAttribute('filled','true');";
                            OutputJs1 += "circleBottomLeft.attr({stroke: 'none'});";
                            OutputJs1 += "circleBottomLeft.attr({opacity: '0.8'});";
                            OutputJs1 += "circleBottomLeft.attr({fill: '#FBB03B'});";
                            OutputJs1 += "$(circleBottomLeft.node).addClass('BottomLeft');";

                            OutputJs1 += "var BubbleBottomLefttText = BubbleChart.text(" + XCircle + ", " + (YCircle + 2) + ", '" + Item.ValueOutput + "');";
                            OutputJs1 += "$(BubbleBottomLefttText.node).addClass('Center_Text');";
                            OutputJs1 += "BubbleBottomLefttText.attr({'font-size': 19});";
                            OutputJs1 += "BubbleBottomLefttText.attr({'font-weight': 'bold'});";
                            OutputJs1 += "BubbleBottomLefttText.attr({'fill': '#ffffff'});";
                            OutputJs1 += "circleBottomLeftLabel.node.setAttribute('filled','true');";
                            OutputJs1 += "circleBottomLeftLabel.attr({stroke: 'none'});";
                            OutputJs1 += "circleBottomLeftLabel.attr({fill: '#585858'});";
                            OutputJs1 += "$(circleBottomLeftLabel.node).addClass('label_circle');";
                            OutputJs1 += "$(pathBottomLeftCircleLabel.node).addClass('line');";
                            OutputJs1 += "$(labelBottomLeftText.node).addClass('label_text');";
                            OutputJs1 += "labelBottomLeftText.attr({'font-size': 10});";
                            OutputJs1 += "labelBottomLeftText.attr({'font-weight': 'bold'});";
                            OutputJs1 += "$(pathBottomLeftCircleLabel).addClass('BubbleLine');";

                            OutputJs2 += "var BubbleBottomLefttText = BubbleChart.text(" + XCircle + ", " + (YCircle + 2) + ", '" + Item.ValueOutput + "');";
                            OutputJs2 += "var labelBottomLeftText = BubbleChart.text(" + GetLabelXPosition(((XLabel) - (tam * 7))) + ", " + (YLabel - 10) + ", '" + Text + "');";

                            OutputJs2 += "circleBottomLeft.node.setAttribute('class','BottomLeft');";
                            OutputJs2 += "circleBottomLeftLabel.node.setAttribute('class','label_circle');";
                            OutputJs2 += "labelBottomLeftText.node.setAttribute('class','label_text');";
                            OutputJs2 += "BubbleBottomLefttText.node.setAttribute('class','BubbleText');";
                            OutputJs2 += "pathBottomLeftCircleLabel.node.setAttribute('class','BubbleLine');";


                            OutputJs3 += "var BubbleBottomLefttText = BubbleChart.text(" + XCircle + ", " + (YCircle - 5) + ", '" + Item.ValueOutput + "');";
                            OutputJs3 += "var labelBottomLeftText = BubbleChart.text(" + GetLabelXPosition(((XLabel) - (tam * 7))) + ", " + (YLabel - 7) + ", '" + Text + "');";
                            OutputJs3 += "circleBottomLeft.node.setAttribute('class','BottomLeft');";
                            OutputJs3 += "circleBottomLeftLabel.node.setAttribute('class','label_circle');";
                            OutputJs3 += "labelBottomLeftText.node.setAttribute('class','label_text');";
                            OutputJs3 += "BubbleBottomLefttText.node.setAttribute('class','BubbleText');";
                            OutputJs3 += "pathBottomLeftCircleLabel.node.setAttribute('class','BubbleLine');";
                            break;

                        case MVCViewBubbleChartItem.BubblePosition.Center:
                            XCircle = CenterX;
                            YCircle = CenterY;
                            XLabel = CenterX - (MaxSize + MinSize);
                            YLabel = YCircle;
                            // The Center bubble shows its own value only when IsPrivateProcedure
                            // is set. Otherwise it carries an empty text.
                            string TextCenter = Item.IsPrivateProcedure ? Item.ValueOutput.ToString() : String.Empty;
                            // The Center circle uses radius MaxSize whatever its value, so its
                            // diameter is DiameterMax rounded down to an even number. It gets no
                            // label dot or leader line.
                            circle = "var circleCenter = BubbleChart.circle(" + XCircle + "," + YCircle + "," + MaxSize + ");";

                            OutputJs1 += "$(circleCenter.node).addClass('Center');";
                            OutputJs1 += "circleCenter.node.setAttribute('filled','true');";
                            OutputJs1 += "circleCenter.attr({stroke: 'none'});";
                            OutputJs1 += "circleCenter.attr({fill: '#B2B2B2'});";
                            // Center text is 36 pixels in OutputJs1, against 19 for corner values
                            // and 10 for labels.
                            OutputJs1 += "var BubbleCenterText = BubbleChart.text(" + XCircle + ", " + (YCircle + 5) + ", '" + TextCenter + "');";
                            OutputJs1 += "$(BubbleCenterText.node).addClass('Center_Text');";
                            OutputJs1 += "BubbleCenterText.attr({'font-size': 36});";
                            OutputJs1 += "BubbleCenterText.attr({'font-weight': 'bold'});";
                            OutputJs1 += "BubbleCenterText.attr({'fill': '#ffffff'});";

                            OutputJs2 += "var BubbleCenterText = BubbleChart.text(" + XCircle + ", " + (YCircle + 5) + ", '" + TextCenter + "');";
                            OutputJs2 += "BubbleCenterText.node.setAttribute('class','Center_Text');";
                            OutputJs2 += "circleCenter.node.setAttribute('class','Center');";

                            OutputJs3 += "var BubbleCenterText = BubbleChart.text(" + XCircle + ", " + (YCircle - 5) + ", '" + TextCenter + "');";
                            OutputJs3 += "BubbleCenterText.node.setAttribute('class','Center_Text');";
                            OutputJs3 += "circleCenter.node.setAttribute('class','Center');";
                            break;
                    }

                    // Only the creation statements go into output here. The styling variants are
                    // appended after the loop, so they run once every shape exists.
                    output += circle;
                }

            }

            // Picks the variant at run time. If the user agent contains 'MSIE ', the digits after
            // it up to the next dot are parsed as the version: 8 or lower runs OutputJs1, newer
            // runs OutputJs2. Other browsers run OutputJs3 when the lower-cased user agent
            // contains 'firefox' past index 0, and OutputJs2 otherwise.
            output += "var bVersion;";
            output += "var ua = window.navigator.userAgent;";
            output += "var msie = ua.indexOf ( 'MSIE ' );";
            output += "if ( msie > 0 ){";
            output += "bVersion = parseInt (ua.substring (msie+5, ua.indexOf ('.', msie )));";
            output += "if (bVersion <= 8){";
            output += OutputJs1;
            output += "}else{";
            output += OutputJs2;
            output += "}}else{";
            output += "if(ua.toLowerCase().indexOf ( 'firefox' ) > 0){";
            output += OutputJs3;
            output += "}else{";
            output += OutputJs2;
            output += "}}";

            // Closes the ready handler, the script and the inner div opened at the top.
            output += "});";
            output += "</script>";
            output += "</div>";

            return output;
        }

        /// <summary>
        /// Returns a corner bubble's inward offset: a quarter pixel per integer from Rvalue to
        /// MaxSize inclusive, that is (MaxSize - Rvalue + 1) / 4. Convert.ToInt32 rounds this to
        /// nearest, halves to even. Example: Rvalue 30 and MaxSize 50 give 21 steps, 5.25, so 5.
        /// Rvalue 41 gives 2.5, so 2. Rvalue 50 gives 0, as does any Rvalue above MaxSize.
        /// </summary>
        public int GetValue(int Rvalue, int MaxSize)
        {
            double value = 0;

            for (int i = Rvalue; i <= MaxSize; i++)
            {
                value += 0.25;
            }

            return Convert.ToInt32(value);

        }

        /// <summary>
        /// Maps a value to a radius: the value's integer percentage of TValue scales Max, which is
        /// MaxSize - 10, and MinSize is added. Example: MaxSize 50, MinSize 20, TValue 200 and
        /// ItemValue 50 give 25 percent, 40 * 25 / 100 = 10, so radius 30.
        /// </summary>
        public int GetRValue(int ItemValue, int MaxSize, int MaxValue, int TValue, int MinValue, int MinSize, List<int> ListRSizes)
        {
            int RValue;
            int Max;
            int Porcent;

            Max = MaxSize - 10;

            // Integer division truncates, so 33 of 200 is 16 percent. TValue 0 yields 0 percent,
            // which leaves the radius at MinSize.
            Porcent = TValue != 0 ? (ItemValue * 100) / TValue : 0;
            RValue = (Max * Porcent) / 100;
            RValue = RValue + MinSize;

            // A radius already handed out in this chart is raised by 2 once; for example, a second
            // item at 30 gets 32. The raised value is not checked again.
            if (ListRSizes.Count > 0)
            {
                if (ListRSizes.Any(x => x == RValue))
                    RValue = RValue + 2;
            }

            // A radius above MaxSize drops to Max, not to MaxSize. With MaxSize 50 and MinSize 20,
            // 75 percent keeps 50, while 100 percent gives 60 and drops to 40, smaller than the
            // 75-percent bubble.
            if (RValue > MaxSize)
                RValue = Max;

            // Recorded so later calls in the same CreateBubbleChart pass can spot duplicates. The
            // list belongs to the caller.
            ListRSizes.Add(RValue);

            return RValue;
        }
        
        /// <summary>
        /// Raises negative x coordinates to 0. It is applied only to TopLeft and BottomLeft label
        /// text.
        /// </summary>
        private int GetLabelXPosition(int position)
        {
            if (position < 0)
                return 0;
            else
                return position;
        }

        #region Constructores

        /// <summary>
        /// sentenceCode defaults to null and is passed unchanged to the MVCViewElement constructor.
        /// </summary>
        public MVCViewBubbleChart(String sentenceCode = null)
            : base(sentenceCode) { }

        #endregion
    }
}
