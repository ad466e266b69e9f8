using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    /// <summary>
    /// Main Class for EditUsersUsersGroupsBusinessUnitsView.
    /// </summary>
    public partial class EditUsersUsersGroupsBusinessUnitsView : EditUsersUsersGroupsBusinessUnitsViewGenerated
    {
        
    }
}
