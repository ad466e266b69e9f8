namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    /// <summary>
    /// Define a structure model to fullCalendar using
    /// </summary>
    public class CalendarInfoModel
    {
        /// <summary>
        /// Gets or sets the element title
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// Gets or sets the element date
        /// </summary>
        public string start { get; set; }
        /// <summary>
        /// Gets or sets the url to go when the user clicks on the element
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// Gets or sets the element css class
        /// </summary>
        public string className { get; set; }

        /// <summary>
        /// Gets or sets the element type
        /// </summary>
        public CalendarInfoType type { get; set; }
    }
}
