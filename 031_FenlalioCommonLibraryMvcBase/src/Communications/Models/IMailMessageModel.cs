/*
 * Wraps IMailMessageModel instances as tree value nodes and groups those nodes in a typed
 * collection, both built on the library's generic model bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
  [Serializable]
  public class IMailMessageModelValueNode
    : MVCModelValueNodeBase< IMailMessageModel >
  {
    #region Constructors

    /// <summary>
    /// This is the only constructor, so a node must be given a model when it is created.
    /// </summary>
    public IMailMessageModelValueNode( IMailMessageModel value ) : base( value )
    {
    }
    #endregion Constructors
  }
  
  [Serializable]
  public class IMailMessageModelValueNodeCollection
    : MVCModelValueNodeCollectionBase< IMailMessageModelValueNode , IMailMessageModel >
  {
    #region Constructors

    public IMailMessageModelValueNodeCollection() : base()
    {
    }

    #endregion Constructors
  }
  

}
