/*
 * Base type for a chart series. It binds a dimension to a required series configuration, and
 * subclasses supply the values through GetValues and GetSecondValues. It also carries display
 * options: a decimals flag, per-series custom tooltips, and an alternate label that the Excel
 * export uses in place of the configured label when it is not blank. SeriesCustomToolTip groups
 * CustomToolTip entries, each holding a series name, an index, a label, a value and formatting
 * hints.
 */
#region usings

using System;
using System.Collections.Generic;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.BI.MvcLib.Graphs.Values;
using Fenlalio.CommonLibrary.Collections;

#endregion

namespace Fenlalio.BI.MvcLib.Graphs
{
    /// <summary>
    /// Representa uma série de valores
    /// </summary>
    public abstract class Serie
    {
        private Dimension _dimension;
        private GraphDatasourceSerieConfiguration _definition;
        private string _alternateLabel;
        private CustomList<SeriesCustomToolTip> _customToolTips;
        private bool _allowDecimals;

        /// <summary>
        /// Retorna os valores da série
        /// </summary>
        /// <returns>IEnumerable<Value></returns>
        public abstract IEnumerable<SerieValue> GetValues();

        /// <summary>
        /// Second value sequence that subclasses must supply alongside GetValues.
        /// </summary>
        public abstract IEnumerable<SerieValue> GetSecondValues();
        public bool AllowDecimals { get => _allowDecimals; set => _allowDecimals = value; }

        /// <summary>
        /// Dimensão da série
        /// </summary>
        public Dimension Dimension { get { return _dimension; } }
        /// <summary>
        /// Definição da série
        /// </summary>
        public GraphDatasourceSerieConfiguration Definition { get { return _definition; } }
        /// <summary>
        /// Construtor da classe Serie
        /// </summary>
        /// <param name="dimension">Dimensão na coleção das series de onde a série foi definida</param>
        /// <param name="definition">Definição da série</param>
        public Serie(Dimension dimension, GraphDatasourceSerieConfiguration definition)
        {
            // Only the definition is required; the dimension is stored as given and may be null.
            if (definition == null)
            {
                throw new ArgumentNullException(nameof(definition));
            }
            this._dimension = dimension;
            this._definition = definition;
        }

        public string AlternateLabel { get => _alternateLabel; set => _alternateLabel = value; }

        /// <summary>
        /// Null until assigned, since neither the constructor nor the field initializes it.
        /// </summary>
        public CustomList<SeriesCustomToolTip> CustomToolTips { get => _customToolTips; set => _customToolTips = value; }
    }

    public class SeriesCustomToolTip
    {
        private CustomList<CustomToolTip> customToolTips;

        public CustomList<CustomToolTip> CustomToolTips { get => customToolTips; set => customToolTips = value; }
    }

    /// <summary>
    /// Plain data holder. All of its properties keep their default values until set.
    /// </summary>
    public class CustomToolTip
    {
        private string serieName;
        private string tooltipName;
        private StringSerieValue value;
        private string stringEnding;
        private int index;
        private bool formatValue;
        private string label;

        public int Index { get => index; set => index = value; }
        public string StringEnding { get => stringEnding; set => stringEnding = value; }
        public string Name { get => tooltipName; set => tooltipName = value; }
        public string SerieName { get => serieName; set => serieName = value; }
        public string Label { get => label; set => label = value; }
        public bool FormatValue { get => formatValue; set => formatValue = value; }
        public StringSerieValue Value { get => value; set => this.value = value; }
    }
}
