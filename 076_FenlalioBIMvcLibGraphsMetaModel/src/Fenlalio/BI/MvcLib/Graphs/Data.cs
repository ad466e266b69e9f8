/*
 * Carries one chart's data as two lists: the x-axis values as strings and the series. Both
 * properties only read and write their fields, so each list stays null until assigned.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.BI.MvcLib.Graphs
{
    public class Data
    {
        CustomList<string> _xValues;
        CustomList<Serie> _series;

        public CustomList<string> XValues
        {
            get
            {
                return _xValues;
            }

            set
            {
                _xValues = value;
            }
        }

        public CustomList<Serie> Series
        {
            get
            {
                return _series;
            }

            set
            {
                _series = value;
            }
        }
    }
}
