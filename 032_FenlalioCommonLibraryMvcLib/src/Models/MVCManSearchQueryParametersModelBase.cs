/*
 * Base for search query models that holds four free-text search criteria and a collection of
 * context ids as value nodes. The constructor creates each node and registers it as a child of
 * this model, so every instance starts with all five criteria present rather than null.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.Models;

/// <summary>
/// Base model to handle search query parameters
/// </summary>
[Serializable]
public abstract class MVCManSearchQueryParametersModelBase : MVCModelBase
{
    #region "Private Members"

    private StringValueNode _allWords2Search;

    private StringValueNode _exactPhrase2Search;

    private StringValueNode _oneOrMoreWords2Search;

    private StringValueNode _wordsToExclude2Search;

    /// <summary>
    /// Holds many 64-bit integer values, unlike the four text criteria, which each hold a single
    /// string node.
    /// </summary>
    private Int64ValueNodeCollection _contextIds;

    #endregion

    public virtual StringValueNode AllWords2Search 
    { 
      get { return _allWords2Search; } 
      protected set { _allWords2Search = value; } 
    }

    public virtual StringValueNode ExactPhrase2Search 
    { 
      get { return _exactPhrase2Search; } 
      protected set { _exactPhrase2Search = value; } 
    }

    public virtual StringValueNode OneOrMoreWords2Search 
    { 
      get { return _oneOrMoreWords2Search; } 
      protected set { _oneOrMoreWords2Search = value; } 
    }

    public virtual StringValueNode WordsToExclude2Search 
    { 
      get { return _wordsToExclude2Search; } 
      protected set { _wordsToExclude2Search = value; } 
    }

    public virtual Int64ValueNodeCollection ContextIds 
    { 
      get { return _contextIds; } 
      protected set { _contextIds = value; } 
    }

    /// <summary>
    /// Default constructore
    /// </summary>
    public MVCManSearchQueryParametersModelBase()
        : base()
    {
        // Each node is created and registered in the same step; derived classes can replace a node
        // through its protected setter.
        AllWords2Search = new StringValueNode();
        this.AddChildNode(AllWords2Search);

        ExactPhrase2Search = new StringValueNode();
        this.AddChildNode(ExactPhrase2Search);

        OneOrMoreWords2Search = new StringValueNode();
        this.AddChildNode(OneOrMoreWords2Search);

        WordsToExclude2Search = new StringValueNode();
        this.AddChildNode(WordsToExclude2Search);

        ContextIds = new Int64ValueNodeCollection();
        this.AddChildNode(ContextIds);
    }
}
