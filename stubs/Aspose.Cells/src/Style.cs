// Stand-in for Aspose.Cells styles: plain style objects that NPOI turns into cell formats on save; only the members this project calls.
using System.Collections.Generic;
using System.Drawing;

namespace Aspose.Cells
{
    public enum BackgroundType { None, Solid }

    public enum TextAlignmentType { General, Left, Center, Right, Bottom }

    public enum BorderType { TopBorder, BottomBorder, LeftBorder, RightBorder }

    public enum CellBorderType { None, Thin }

    public enum ProtectionType { All }

    public enum VisibilityType { Visible, Hidden }

    public class Font
    {
        public string Name { get; set; } = "Calibri";
        public int Size { get; set; } = 11;
        public bool IsBold { get; set; }
    }

    public class Border
    {
        public Color Color { get; set; }
        public CellBorderType LineStyle { get; set; }
    }

    public class BorderCollection
    {
        private readonly Dictionary<BorderType, Border> borders = new Dictionary<BorderType, Border>();

        public Border this[BorderType type]
        {
            get
            {
                Border border;
                if (!this.borders.TryGetValue(type, out border))
                {
                    border = new Border();
                    this.borders[type] = border;
                }
                return border;
            }
        }
    }

    /// <summary>A detached set of formats: a cell keeps its own copy from SetStyle; changing a style changes no cell.</summary>
    public class Style
    {
        public string Name { get; set; }
        public BackgroundType Pattern { get; set; }
        public Color BackgroundColor { get; set; }
        public Color ForegroundColor { get; set; }
        public TextAlignmentType HorizontalAlignment { get; set; } = TextAlignmentType.General;
        public TextAlignmentType VerticalAlignment { get; set; } = TextAlignmentType.Bottom;
        public BorderCollection Borders { get; private set; } = new BorderCollection();
        public Font Font { get; private set; } = new Font();
        public bool IsTextWrapped { get; set; }
        /// <summary>Built-in number format index (0 is General); Custom wins when set.</summary>
        public int Number { get; set; }
        public string Custom { get; set; }
        public bool IsLocked { get; set; } = true;

        public void Copy(Style source)
        {
            this.Name = source.Name;
            this.Pattern = source.Pattern;
            this.BackgroundColor = source.BackgroundColor;
            this.ForegroundColor = source.ForegroundColor;
            this.HorizontalAlignment = source.HorizontalAlignment;
            this.VerticalAlignment = source.VerticalAlignment;
            this.IsTextWrapped = source.IsTextWrapped;
            this.Number = source.Number;
            this.Custom = source.Custom;
            this.IsLocked = source.IsLocked;
            this.Font = new Font { Name = source.Font.Name, Size = source.Font.Size, IsBold = source.Font.IsBold };
            this.Borders = new BorderCollection();
            foreach (BorderType type in new[] { BorderType.TopBorder, BorderType.BottomBorder, BorderType.LeftBorder, BorderType.RightBorder })
            {
                this.Borders[type].Color = source.Borders[type].Color;
                this.Borders[type].LineStyle = source.Borders[type].LineStyle;
            }
        }

        internal Style Clone()
        {
            Style copy = new Style();
            copy.Copy(this);
            return copy;
        }

        /// <summary>Returns target with the attributes chosen by flag taken from source.</summary>
        internal static Style Apply(Style target, Style source, StyleFlag flag)
        {
            if (flag.All)
            {
                return source.Clone();
            }
            if (flag.Locked)
            {
                target.IsLocked = source.IsLocked;
            }
            return target;
        }

        /// <summary>Everything that goes into the saved cell format, so equal styles share one format.</summary>
        internal string Key
        {
            get
            {
                string key = string.Join("|", this.Pattern, this.BackgroundColor.ToArgb(), this.ForegroundColor.ToArgb(),
                    this.HorizontalAlignment, this.VerticalAlignment, this.IsTextWrapped, this.Number, this.Custom, this.IsLocked,
                    this.Font.Name, this.Font.Size, this.Font.IsBold);
                foreach (BorderType type in new[] { BorderType.TopBorder, BorderType.BottomBorder, BorderType.LeftBorder, BorderType.RightBorder })
                {
                    key += "|" + this.Borders[type].LineStyle + ":" + this.Borders[type].Color.ToArgb();
                }
                return key;
            }
        }
    }

    /// <summary>Which attributes ApplyStyle copies: All copies the whole style, Locked only IsLocked.</summary>
    public class StyleFlag
    {
        public bool All { get; set; }
        public bool Locked { get; set; }
    }

    /// <summary>The workbook's named styles; the indexers hand out the shared objects themselves.</summary>
    public class StyleCollection
    {
        private readonly List<Style> styles = new List<Style>();

        public int Add()
        {
            this.styles.Add(new Style());
            return this.styles.Count - 1;
        }

        public Style this[int index]
        {
            get { return this.styles[index]; }
        }

        /// <summary>The first style with that name, or null.</summary>
        public Style this[string name]
        {
            get { return this.styles.Find(style => style.Name == name); }
        }
    }
}
