using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Entities;
using log4net;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.Models;

/// <summary>
/// This is the base model for all Models. This base model has all the basic implementation for all Models
/// IFenlalioBaseModel is an interface with required things that all models should have
/// </summary>
public abstract class FenlalioBaseModel : IFenlalioBaseModel
{
    //private tri-state variables
    private bool? _areFieldsEnabled;
    /// <summary>
    /// Each flag is a nullable so an unset value can fall back to a default, which is true for all
    /// of these.
    /// </summary>
    private bool? _areFieldsVisible;
    private bool? _cancelButtonVisible;
    private bool? _backButtonVisible;

    /// <summary>
    /// This method is used to automatically initialize all member fields of the Model
    /// Do not forget to call this method in the constructor of any derived class you create.
    /// </summary>
    protected virtual void InitializeFields()
    {

    }

    /// <summary>
    /// Gets/Sets if the fields of the view should be enabled
    /// </summary>
    public virtual bool IsEnabled
    {
        // Fields are enabled until a value is set.
        get
        {
            if (!_areFieldsEnabled.HasValue)
            {
                return true;
            }

            return _areFieldsEnabled.Value;
        }
        set
        {
            _areFieldsEnabled = value;
        }
    }

    /// <summary>
    /// Gets/Sets if the fields of the view are visible
    /// </summary>
    public virtual bool IsVisible
    {
        // Fields are visible until a value is set.
        get
        {
            if (!_areFieldsVisible.HasValue)
            {
                return true;
            }

            return _areFieldsVisible.Value;
        }
        set
        {
            _areFieldsVisible = value;
        }
    }

    public bool CancelButtonVisible
    {
        get
        {
            if (!_cancelButtonVisible.HasValue)
            {
                return true;
            }

            return _cancelButtonVisible.Value;
        }
        set
        {
            _cancelButtonVisible = value;
        }
    }

    public bool BackButtonVisible
    {
        get
        {
            if (!_backButtonVisible.HasValue)
            {
                return true;
            }

            return _backButtonVisible.Value;
        }
        set
        {
            _backButtonVisible = value;
        }
    }

    public abstract List<string> GetFieldsToValidate(string validationContextName);

    /// <summary>
    /// Identifies the model instance; derived classes decide how it is stored.
    /// </summary>
    public abstract long UniqueIdentifier { get; set; }

    /// <summary>
    /// This method is called after the response received from a service call is processed and the model received back is fully
    /// deserialized. This method is called on all models (filter and list) with responseEntity being the model received back
    /// </summary>
    public virtual void FillModel(IFenlalioBaseModel responseModelEntity)
    {

    }

    public virtual void UpdateModelState(ModelStateDictionary modelState)
    {

    }
}
