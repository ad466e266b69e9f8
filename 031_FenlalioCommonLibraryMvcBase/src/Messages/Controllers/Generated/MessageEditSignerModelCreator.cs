using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated {
    ///<summary>
    /// A public class representing a MVC Controller include, used in the hierarchy of the current one's. Since you can include only loaded models, there is a creator, that initializes the APS included controller's instance, whether it is loaded from cache, or awaits for another extended class to load the model, or creates a new one.
    /// After this creator finishes its job, it provides the included classes with model and instance controller. You can override the methods here in order to extend and add data to the model, as well as when/before it gets loaded.
    ///</summary>
    public class MessageEditSignerModelCreator : Generated.MessageEditSignerModelCreatorGenerated {
        /// <summary>
        /// Creates the new instance of the appropriate MessageEditSignerModelCreator, by passing the model of the parent controller
        /// </summary>
        /// <param name="parentModel"></param>
        public MessageEditSignerModelCreator(MessageEditModel parentModel) : 
        base(parentModel) { 
        }
    }

}
