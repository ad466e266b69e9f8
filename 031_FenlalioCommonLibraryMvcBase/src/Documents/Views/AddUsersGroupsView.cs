namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for AddUsersGroupsView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class AddUsersGroupsView : AddUsersGroupsViewGenerated
    {
        /// <summary>
        /// Does no work itself; its fields are bound in the generated OnInit.
        /// </summary>
        public AddUsersGroupsView() : base()
        {
        }
    }
}
