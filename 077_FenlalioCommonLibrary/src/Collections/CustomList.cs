/*
 * Declares a list that carries a settable Version number, plus handler delegates for list item
 * events and item replacement.
 */
namespace Fenlalio.CommonLibrary.Collections
{
  using System;
  using System.Collections;
  using System.Collections.Generic;

  public interface ICustomList<T> : IList<T>
  {
    int Version { get; set; }
  }

  public delegate void CustomListEventHandler<T>(CustomListEventArgs<T> args);
  public delegate void CustomListReplaceItemEventHandler<T>(CustomListReplaceItemEventArgs<T> args);
}
