using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Interface to define the method to use to resolver the url of the detail view for a business object
    /// </summary>
    public interface INIEDetailResolver
    {
        /// <summary>
        /// Get the url to go to the detail view for the business object
        /// </summary>
        /// <param name="p_id">The unique of the business object</param>
        /// <param name="p_className">The name of the business object class</param>
        /// <returns>The url of the detail view</returns>
        string GetURL(string p_id, string p_className);
        /// <summary>
        /// Get the url to go to the detail view for the business object
        /// </summary>
        /// <param name="p_id">The unique id of the business object</param>
        /// <param name="p_className">The name of the business object class</param>
        /// <returns>The url of the detail view</returns>
        string GetURL(long p_id, string p_className);
        /// <summary>
        /// Get the url to go to the detail view for the business object
        /// </summary>
        /// <param name="p_id">The unique id of the business object</param>
        /// <param name="p_className">The name of the business object class</param>
        /// <param name="p_prevURL">The URL to use for going back from the the detail view</param>
        /// <param name="p_prevLabel">The label to be seen when on the detail view</param>
        /// <returns>The url of the detail view</returns>
        string GetURL(string p_id, string p_className, string p_prevURL, string p_prevLabel);
        /// <summary>
        /// Get the url to go to the detail view for the business object
        /// </summary>
        /// <param name="p_id">The unique if of the business object</param>
        /// <param name="p_className">The name of the business object class</param>
        /// <param name="p_prevURL">The URL to use for going back from the the detail view</param>
        /// <param name="p_prevLabel">The label to be seen when on the detail view</param>
        /// <returns>The url of the detail view</returns>
        string GetURL(long p_id, string p_className, string p_prevURL, string p_prevLabel);
    }

    /// <summary>
    /// Interface to define the method to use to resolver the url of the edit view for a business object
    /// </summary>
    public interface INIEEditResolver
    {
        /// <summary>
        /// Gets the edit URL given the id and type of entity
        /// </summary>
        /// <param name="p_id"></param>
        /// <param name="p_className"></param>
        /// <returns></returns>
        string GetURL(string p_id, string p_className);
        /// <summary>
        /// Gets the edit URL given the id and type of entity
        /// </summary>
        /// <param name="p_id"></param>
        /// <param name="p_className"></param>
        /// <returns></returns>
        string GetURL(long p_id, string p_className);

        /// <summary>
        /// Gets the edit URL given the id and type of entity
        /// </summary>
        /// <param name="p_id">The unique id of the business object</param>
        /// <param name="p_className">The class name of the business object</param>
        /// <param name="p_prevURL">The URL to use when going back from the edit view</param>
        /// <param name="p_prevLabel">The label to be seen when on the edit view</param>
        /// <returns></returns>
        string GetURL(string p_id, string p_className, string p_prevURL, string p_prevLabel);
        /// <summary>
        /// Gets the edit URL given the id and type of entity
        /// </summary>
        /// <param name="p_id">The unique id of the business object</param>
        /// <param name="p_className">The class name of the business object</param>
        /// <param name="p_prevURL">The URL to use when going back from the edit view</param>
        /// <param name="p_prevLabel">The label to be seen when on the edit view</param>
        /// <returns></returns>
        string GetURL(long p_id, string p_className, string p_prevURL, string p_prevLabel);
    }

    /// <summary>
    /// Interface to define the method to use to resolver the url of the management view for a business object
    /// </summary>
    public interface INIEManagementResolver
    {
        /// <summary>
        /// Gets the management URL for a give business object class
        /// </summary>
        /// <param name="p_id"></param>
        /// <param name="p_className"></param>
        /// <returns></returns>
        string GetURL(string p_id, string p_className);
        /// <summary>
        /// Gets the management URL for a give business object class
        /// </summary>
        /// <param name="p_id"></param>
        /// <param name="p_className"></param>
        /// <returns></returns>
        string GetURL(long? p_id, string p_className);

        /// <summary>
        /// Gets the management URL for a give business object class
        /// </summary>
        /// <param name="p_className"></param>
        /// <returns></returns>
        string GetURL(string p_className);
    }
}
