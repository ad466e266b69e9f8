/*
 * A year dimension that always allows drill-down and uses its year number as its label. On
 * drill-down it yields twelve month dimensions, each constructed with an index from 0 to 11 and
 * this year instance.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.BI.MvcLib.Graphs
{
    public class YearDimension : Dimension
    {
        public int Year { get; set; }

        public override bool CanDrillDown()
        {
            return true;
        }

        public override string GetLabel()
        {
            return Year.ToString();
        }

        /// <summary>
        /// Builds the list in index order, 0 first, with capacity sized for exactly twelve entries.
        /// </summary>
        protected override CustomList<Dimension> DrillDownInternal()
        {
            // Create the collection
            CustomList<Dimension> drillDownCollection = new CustomList<Dimension>(12);

            // Perform and handle drill-down
            for(int i=0; i < 12; i++)
            {
                // Add month dimension
                MonthDimension m = new MonthDimension(i, this);
                drillDownCollection.Add(m);
            }

            // Return
            return drillDownCollection;
        }
    }
}
