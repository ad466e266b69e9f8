/*
 * Concrete edit page; its generated base fetches the form and table from view data.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Views
{
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Views.Generated;

    public class BatchInputProcessEditView : BatchInputProcessEditViewGenerated
    {

    }
}
