/*
 * Holds validation messages for the current request in an ambient context: constructing one stores
 * it as Current through RequestHelper, messages accumulate in lists grouped by key, and Dispose
 * clears Current, so it fits a using block around a validation pass.
 */
namespace Fenlalio.CommonLibrary.Validation
{
  using System.Collections.Generic;
  using System.Text;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.Messages;

  public class BaseValidationContext : System.IDisposable
  {
    private static string FENLALIO_BASEVALIDATION_CONTEXT = "VORTALBASEVALIDATIONCONTEXT";

    public static BaseValidationContext Current
    {
      get
      {
        return (BaseValidationContext)RequestHelper.GetData(FENLALIO_BASEVALIDATION_CONTEXT);
      }
      set
      {
        RequestHelper.SetData(FENLALIO_BASEVALIDATION_CONTEXT, value);
      }
    }

    public CustomList<string> Nodes { get { return _nodes; } }

    private CustomList<string> _nodes = new CustomList<string>();
    private Dictionary<string, MessageCollection> _validationMessages = new Dictionary<string, MessageCollection>();

    public BaseValidationContext()
    {
      // A newer context replaces an older one as Current, and disposing either sets Current to
      // null: with outer A and inner B, after B is disposed Current is null, not A.
      Current = this;
    }

    /// <summary>
    /// Puts a message in a bag by key
    /// </summary>
    public void AddValidationMessage(string key, IMessage message)
    {
      // Keys compare with the default case-sensitive string comparer; a null key throws
      // ArgumentNullException.
      if (!_validationMessages.ContainsKey(key))
      {
        _validationMessages.Add(key, new MessageCollection());
      }
      _validationMessages[key].Add(message);
    }

    /// <summary>
    /// Indicates if there were validation errors
    /// </summary>
    public bool HasValidationErrors()
    {
      foreach (string key in _validationMessages.Keys)
      {
        if (_validationMessages[key].HasErrors())
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Retrieves a list of all validation messages in the dictionary
    /// </summary>
    public MessageCollection GetValidationMessages()
    {
      // A new collection is built on each call, so changes to it do not reach the stored lists.
      var errors = new MessageCollection();
      foreach (string key in _validationMessages.Keys)
      {
        if (_validationMessages[key].Count > 0)
        {
          errors.AddRange(_validationMessages[key]);
        }
      }
      return errors;
    }

    public StringBuilder GetErrorMessages()
    {
      StringBuilder sb = new StringBuilder();
      foreach (string key in _validationMessages.Keys)
      {
        foreach (IMessage message in _validationMessages[key])
        {
          // Only Error messages are included, one text per line; an empty builder means there were
          // none.
          if (message.MessageType == MessageType.Error)
            sb.AppendLine(message.Text);
        }
      }
      return sb;
    }

    public void Dispose()
    {
      Current = null;
    }
  }
}
