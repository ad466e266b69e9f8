using System.Web.Mvc;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.MvcLib.Models;

/// <summary>
/// This is the base model for all Models. This base model has all the basic implementation for all Models
/// IFenlalioBaseModel is an interface with required things that all models should have
/// </summary>
public abstract class FenlalioBaseCRUDModel : FenlalioBaseModel
{
    //private tri-state variables
    private MODEL_STATE _modelState;
    /// <summary>
    /// Unset button flags fall back to defaults: every button shows except Save as new.
    /// </summary>
    private bool? _saveButtonVisible;
    private bool? _saveAsNewButtonVisible;
    private bool? _editButtonVisible;
    private bool? _deleteButtonVisible;
    private bool? _newButtonVisible;
    private bool? _nextButtonVisible;

    /// <summary>
    /// This method is called when creating a new Model. This method must be fully implemented
    /// and created a new model of the object type that we are trying to create. After the new 
    /// model is created, it should be sent to the client and the user will be able to enter data
    /// into the fields of the model and then submit the filled in model when creating the model
    /// in the UI. When submitting the model, CommitNewObjectModel function will be called
    /// </summary>
    public abstract IFenlalioBaseModel BeginNewObjectModel(params object[] args);

    /// <summary>
    /// This method is called after the user submits the model with data needed to create a new object
    /// This is the second step of creating a new object with this model.
    /// </summary>
    public abstract FenlalioMessageList CommitNewObjectModel(IFenlalioBaseModel obj, params object[] args);

    /// <summary>
    /// This method is called when beginning to edit an object. This means that the
    /// ID of the object being edited will be sent into the model (the model calling this function)
    /// and we must extract the object from the database using this ID. After this, the model should be
    /// filled with all the data of the exisitng object and send to the user. The user then can manipulate
    /// any field in the model and then save the data into the object itself
    /// </summary>
    public abstract IFenlalioBaseModel BeginEditingObjectModel(params object[] args);

    /// <summary>
    /// This method is called after the user finishes editing the model and the model should be committed to
    /// the database.
    /// </summary>
    public abstract FenlalioMessageList CommitEditingObjectModel(IFenlalioBaseModel obj, params object[] args);


    /// <summary>
    /// This is the begin function for deleting an object. After this function is finished with the model (by returning a model)
    /// The model will be sent back to the client. If the exisitng object should be deleted without any user interaction
    /// (this means just a button click should suffice) then CommitDeleting order should be called immediately.
    /// If the user needs to confirm the deletion, then the new model being shown to the user should just have one label
    /// with a message like: Are you sure you want to delete this entity? and then after the user chooses the delete comand
    /// CommitDeletingObject will be called
    /// </summary>
    public abstract IFenlalioBaseModel BeginDeletingObjectModel(params object[] args);
    /// <summary>
    /// This method is called after the user finalizes deletion of the object. This will be called either
    /// immediately after BeginDeletingObject is done or after the user submits the model with the confirmation
    /// to delete the data
    /// </summary>
    public abstract FenlalioMessageList CommitDeletingObjectModel(IFenlalioBaseModel obj, params object[] args);

    /// <summary>
    /// Loads an object for display only; the pair of Begin and Commit methods above covers create,
    /// edit and delete.
    /// </summary>
    public abstract IFenlalioBaseModel BeginReadingObjectModel(params object[] args);

    /// <summary>
    /// Returns the entity behind this model so it can be saved.
    /// </summary>
    public abstract BaseEntity GetDataObject();

    public virtual void FillFields(BaseEntity value)
    {
        
    }

    /// <summary>
    /// Gets/Sets the state of this model (creating, editing)
    /// </summary>
    public MODEL_STATE ModelState
    {
        get { return _modelState; }
        set { _modelState = value; }
    }

    /// <summary>
    /// Gets/Sets the save button state/visibility
    /// </summary>
    public bool SaveButtonVisible
    {
        get
        {
            if (!_saveButtonVisible.HasValue)
            {
                return true;
            }

            return _saveButtonVisible.Value;
        }
        set
        {
            _saveButtonVisible = value;
        }
    }

    /// <summary>
    /// Gets/Sets the save as new button state/visibility
    /// </summary>
    public bool SaveAsNewButtonVisible
    {
        // Save as new is hidden until set to true, unlike the other buttons.
        get
        {
            if (!_saveAsNewButtonVisible.HasValue)
            {
                return false;
            }

            return _saveAsNewButtonVisible.Value;
        }
        set
        {
            _saveAsNewButtonVisible = value;
        }
    }

    /// <summary>
    /// Gets/Sets the edit button state/visibility
    /// </summary>
    public bool EditButtonVisible
    {
        get
        {
            if (!_editButtonVisible.HasValue)
            {
                return true;
            }

            return _editButtonVisible.Value;
        }
        set
        {
            _editButtonVisible = value;
        }
    }

    /// <summary>
    /// Gets/Sets the delete button state/visibility
    /// </summary>
    public bool DeleteButtonVisible
    {
        get
        {
            if (!_deleteButtonVisible.HasValue)
            {
                return true;
            }

            return _deleteButtonVisible.Value;
        }
        set
        {
            _deleteButtonVisible = value;
        }
    }

    /// <summary>
    /// Gets/Sets the new button state/visibility
    /// </summary>
    public bool NewButtonVisible
    {
        get
        {
            if (!_newButtonVisible.HasValue)
            {
                return true;
            }

            return _newButtonVisible.Value;
        }
        set
        {
            _newButtonVisible = value;
        }
    }

    /// <summary>
    /// Gets/Sets the next button state/visibility
    /// </summary>
    public bool NextButtonVisible
    {
        get
        {
            if (!_nextButtonVisible.HasValue)
            {
                return true;
            }

            return _nextButtonVisible.Value;
        }
        set
        {
            _nextButtonVisible = value;
        }
    }
}
