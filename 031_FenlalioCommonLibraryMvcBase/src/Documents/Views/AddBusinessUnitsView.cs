namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for AddBusinessUnitsView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class AddBusinessUnitsView : AddBusinessUnitsViewGenerated
    {
        /// <summary>
        /// Form and table fields are set by the generated OnInit, not here.
        /// </summary>
        public AddBusinessUnitsView() : base()
        {
        }
    }
}
