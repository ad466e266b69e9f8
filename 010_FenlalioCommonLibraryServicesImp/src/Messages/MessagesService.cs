/*
 * Defines a class that only adds a parameterless constructor and inherits everything else from
 * MessagesServiceGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public class MessagesService : MessagesServiceGenerated
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MessagesService()
            : base()
        {

        }
    }
}
