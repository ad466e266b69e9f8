/*
 * Base type for chart data points. Subclasses hold a typed Value and produce its text form through
 * ToHighChartsValue, and UseMarker defaults to true.
 */
namespace Fenlalio.BI.MvcLib.Graphs
{
	public abstract class SerieValue
	{
        private bool useMarker = true;
        public bool UseMarker
        {
            get { return useMarker; }
            set { useMarker = value; }
        }

        protected SerieValue() { }

        public abstract string ToHighChartsValue();
	}

    public abstract class SerieValue<T> : SerieValue
    {
        private T _value;
        public T Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// The parameterless constructor is private, so every subclass must pass a value up.
        /// </summary>
        private SerieValue() { }
        public SerieValue(T value)
        {
            this._value = value;
        }
    }
}
