namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for AddUsersView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class AddUsersView : AddUsersViewGenerated
    {
        /// <summary>
        /// Element fields are filled by the generated OnInit, not by this constructor.
        /// </summary>
        public AddUsersView() : base()
        {
        }
    }
}
