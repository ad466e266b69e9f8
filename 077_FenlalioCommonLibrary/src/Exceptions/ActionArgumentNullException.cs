using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
	/// <summary>
	/// Action Argument Null Exception
	/// </summary>
	public class ActionArgumentNullException : Exception
    {

		/// <summary>
		/// These three fields are assigned only in the constructor, and the class exposes them only
		/// through read-only properties.
		/// </summary>
		private string _controllerName;
		private string _actionName;
		private string _argumentName;

		/// <summary>
		/// Submitted Controller Name
		/// </summary>
		public string ControllerName
		{
			get { return _controllerName; }
		}

		/// <summary>
		/// Submitted Action Name
		/// </summary>
		public string ActionName
		{
			get { return _actionName; }
		}

		/// <summary>
		/// Name of the argument that must be present in an actions.
		/// </summary>
		public string ArgumentName
		{
			get { return _argumentName; }
		}

		/// <summary>
		/// Returns a textual representation of this Action Argument Null Exception
		/// </summary>
		public override string Message
		{
			get
			{
				// Example: the arguments ("Home", "Edit", "id") give: Argument "id" of action
				// "Edit" in "Home". A null name is shown as empty text, because string.Format
				// treats a null argument as an empty string.
				return string.Format("Argument \"{0}\" of action \"{1}\" in \"{2}\"", ArgumentName, ActionName, ControllerName);
			}
		}

		/// <summary>
		/// Default constructor, created a new instance of an Action Argument Null Exception.
		/// </summary>
		/// <param name="controllerName">Name of the action's controller.</param>
		/// <param name="actionName">Name of the action that was missing an argument.</param>
		/// <param name="argumentName">Name of the argument that was missing.</param>
		public ActionArgumentNullException(String controllerName, String actionName, String argumentName)
		{
			// The parameterless base constructor is used, so the Message override above is the
			// only text this exception carries.
			this._controllerName = controllerName;
			this._actionName = actionName;
			this._argumentName = argumentName;
        }
    }
}
