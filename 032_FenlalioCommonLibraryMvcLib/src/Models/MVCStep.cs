/*
 * Groups tree nodes into one step of a multi-step form and carries visibility, step-over and lock
 * flags that MVCStepManager reads when it moves between steps. Nodes are added without duplicates.
 * Validate gathers every node's messages into the step, and HasErrors and GetErrors report on
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcLib.Models;

[Serializable]
public class MVCStep
{
    /// <summary>
    /// Steps start visible, so a step added to a manager can become its current step unless it is
    /// hidden first.
    /// </summary>
    private bool _isVisible = true;

    private string _id;

    private List<INode> _nodes;

    private List<IMessage> _validationMessages;

    private MVCStepManager _manager;

    private bool _isStepOver;

    private bool _isLocked;

    public bool IsLocked
    {
      get { return _isLocked; }
      set { _isLocked = value; }
    }

    public bool IsVisible
    {
        get { return _isVisible; }
        set { _isVisible = value; }
    }

    public bool StepOver
    {
        get { return _isStepOver; }
        set { _isStepOver = value; }
    }

    public string Id
    {
        get { return _id; }
        set { _id = value; }
    }

    public IEnumerable<INode> Nodes
    {
        get
        {
            return _nodes;
        }
    }

    public MVCStepManager Manager
    {
        get { return _manager; }
        internal set { _manager = value; }
    }

    public int TotalValidators
    {
        get { return _nodes.Count; }
    }

    public int TotalValidValidators
    {
        get { return Nodes.Where(n => n.IsValid).Count(); }
    }

    public bool HasErrors
    {
        get
        {
            if (_validationMessages != null)
            {
                return _validationMessages.Where(m => m.MessageType == MessageType.Error).Count() > 0;
            }

            return false;
        }
    }

    /// <summary>
    /// The list is created on first use, so Nodes is null until a node is added; adding a node that
    /// is already present does nothing.
    /// </summary>
    public void AddNode(INode node)
    {
        if (node == null)
        {
            throw new ArgumentNullException("node");
        }

        if (_nodes == null)
        {
            _nodes = new List<INode>();
        }
        else
        {
            if (_nodes.Contains(node))
            {
                return;
            }
        }

        _nodes.Add(node);
    }

    /// <summary>
    /// Returns null before the first Validate or after ClearNodes; otherwise returns a list that
    /// may be empty.
    /// </summary>
    public List<IMessage> GetErrors()
    {
        List<IMessage> errors = null;

        if (_validationMessages != null)
        {
            errors = _validationMessages.FindAll(m => m.MessageType == MessageType.Error);
        }

        return errors;
    }

    public List<IMessage> ValidationMessages
    {
        get { return _validationMessages; }
    }

    /// <summary>
    /// Setting the messages to null makes HasErrors false and GetErrors return null until the next
    /// Validate.
    /// </summary>
    public void ClearNodes()
    {
        _validationMessages = null;
        
        if (_nodes != null)
        {
            _nodes.Clear();
        }
    }

    public void SetModelVisibility(bool visible)
    {
        if (_nodes != null)
        {
            foreach (var node in Nodes)
            {
                node.IsVisible = visible;
            }
        }
    }

    /// <summary>
    /// Each node is made visible and enabled only while it is validated, so it is checked
    /// regardless of how the step currently shows it. Its previous flags are then restored.
    /// Messages from the previous run are replaced, not accumulated.
    /// </summary>
    public void Validate()
    {
        //clear validation messages
        if (_validationMessages != null)
        {
            _validationMessages.Clear();
        }
        else
        {
            _validationMessages = new List<IMessage>();
        }

        // Nodes is null when no node has been added; the empty fallback then leaves an empty
        // message list.
        foreach (var node in Nodes ?? Enumerable.Empty<INode>())
        {
            bool oldVisibilityValue = node.IsVisible;
            bool oldEnablementValue = node.IsEnabled;//enable nodes before validation

            node.IsVisible = true;
            node.IsEnabled = true;
            node.Validate(null);

            if (node.ValidationMessages != null)
            {
                _validationMessages.AddRange(node.ValidationMessages);
            }

            node.IsVisible = oldVisibilityValue;//restore old visibility value - after validation
            node.IsEnabled = oldEnablementValue;//restore old enablement value
        }
    }
}
