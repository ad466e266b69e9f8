/*
 * Typed series holding primary and secondary value lists, exposed through the base class's untyped
 * accessors.
 */
using System.Collections.Generic;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.BI.MvcLib.Graphs
{
    public class Serie<T> : Serie where T : SerieValue
    {

        public CustomList<T> Values { get; set; }
        public CustomList<T> SecondValues { get; set; }


        /// <summary>
        /// Both lists stay null until assigned, so both getters return null before then.
        /// </summary>
        public Serie(Dimension dimension, GraphDatasourceSerieConfiguration definition) : base(dimension, definition)
        {
           
        }

        public override IEnumerable<SerieValue> GetValues()
        {
            // Returns the list itself, not a copy.
            return this.Values;
        }

        public override IEnumerable<SerieValue> GetSecondValues()
        {
            return SecondValues;
        }
    }
}
