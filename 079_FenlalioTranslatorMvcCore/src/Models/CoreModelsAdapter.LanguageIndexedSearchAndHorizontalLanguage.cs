using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Mvc.Core.Models
{
  public static partial class CoreModelsAdapter
  {
    #region ListDataContract<SentenceGroupGetByCodeQueryParameters> Transform(TreeModel/ModelValueNode<SentenceGroupGetByCodeQueryParameters>)

    /// <summary>
    ///     <see cref="ListDataContract{SentenceGroupGetByCodeQueryParameters}" /> according to the value of <see cref="TreeModel{, ModelValueNode{SentenceGroupGetByCodeQueryParameters}}" />.
    ///     <br />
    ///     If value is null <see langword="null" /> is returned.
    ///     <br />
    /// </summary>
    /// <param name="models">Source <see cref="TreeModel{SentenceGroupGetByCodeQueryParameters, ModelValueNode{SentenceGroupGetByCodeQueryParameters}}" />.</param>
    public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupGetByCodeQueryParametersDataContract> Transform(NodeBase<SentenceGroupGetByCodeQueryParametersModelValueNode> models)
    {
      // Stays null unless the source has children.
      CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupGetByCodeQueryParametersDataContract> dcs = null;

      // A node with no children gives null, not an empty list, so callers must handle null for
      // "nothing to send".
      if (models != null && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupGetByCodeQueryParametersDataContract>();
        dcs.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupGetByCodeQueryParametersDataContract>();

        // Children are converted in tree order, so the order of the result list matches the order
        // of the nodes.
        foreach (var child in models.ChildNodes)
          dcs.Items.Add(Transform(child.Value));
      }

      return dcs;
    }

    #endregion ListDataContract<SentenceGroupGetByCodeQueryParameters> Transform(TreeModel/ModelValueNode<SentenceGroupGetByCodeQueryParameters>)

    #region void Transform(SentenceGroupGetByCodeQueryParameters, SentenceGroupGetByCodeQueryParametersDataContract)

    /// <summary>
    ///     <see cref="SentenceGroupGetByCodeQueryParameters" /> according to the value of <see cref="SentenceGroupGetByCodeQueryParametersDataContract" />.
    ///     <br />
    ///     If both parameters are <see langword="null" /> null is returned.
    ///     <br />
    ///     If parameter <paramref name="model" /> is <see langword="null" /> then a new <see cref="SentenceGroupGetByCodeQueryParameters" /> is created and returned.
    ///     <br />
    ///     If parameter <paramref name="dc" />    is <see langword="null" /> then <paramref name="model" /> is returned.
    /// </summary>
    /// <param name="model">Target for transformation.</param>
    /// <param name="dc">Source for transformation.</param>
    public static SentenceGroupGetByCodeQueryParametersModel Transform(SentenceGroupGetByCodeQueryParametersModel model, Fenlalio.Translator.Services.Contracts.Core.SentenceGroupGetByCodeQueryParametersDataContract dc)
    {
      // A null data contract returns the model unchanged, which may be null.
      if (dc != null)
      {
        if (model == null)
          model = new SentenceGroupGetByCodeQueryParametersModel();

        // InternalUID is copied unconditionally because the list merge matches models to data
        // contracts by it.
        model.InternalUID = dc.InternalUID;

        // A null code leaves the current value and original value as they are, so an unsent field
        // does not wipe a value the user already has.
        if (dc.Code != null)
        {
          model.Code.Value = dc.Code;
          // Setting the original value to the freshly loaded value marks the field as unchanged,
          // so only later edits are tracked as changes.
          model.Code.OriginalValue = model.Code.Value;
        }

        // Only a nullable with a value is copied, so a missing group type keeps the model's
        // current value.
        if (dc.GroupType.HasValue)
        {
          model.GroupType.Value = dc.GroupType;
          model.GroupType.OriginalValue = model.GroupType.Value;
        }

        if (dc.GetAuditFields.HasValue)
        {
          model.GetAuditFields.Value = dc.GetAuditFields;
          model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
        }
      }

      return model;
    }

    /// <summary>
    ///     <see cref="TreeModel{SentenceGroupGetByCodeQueryParameters, ModelValueNode{SentenceGroupGetByCodeQueryParameters}}" /> according to the value of <see cref="ListDataContract{SentenceGroupGetByCodeQueryParameters}" />.
    ///     <br />
    ///     If both parameters are <see langword="null" /> null is returned.
    ///     <br />
    ///     If parameter <paramref name="list" /> is <see langword="null" /> then a new <see cref="SentenceGroupGetByCodeQueryParameters" /> is created and returned.
    ///     <br />
    ///     If parameter <paramref name="dcs" />  is <see langword="null" /> then <paramref name="list" /> is returned.
    /// </summary>
    /// <param name="list">Target for transformation.</param>
    /// <param name="dcs">Source for transformation.</param>
    public static NodeBase<SentenceGroupGetByCodeQueryParametersModelValueNode> Transform(NodeBase<SentenceGroupGetByCodeQueryParametersModelValueNode> list, CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupGetByCodeQueryParametersDataContract> dcs)
    {
      // A null or empty batch leaves the list untouched, HasMoreChildNodes included, and a null
      // list then stays null.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<SentenceGroupGetByCodeQueryParametersModelValueNode>();

        // This is set before merging and comes from the latest batch, so paging state always
        // reflects the most recent call.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Keys are InternalUID, so an existing node is updated in place instead of duplicated.
        // ToDictionary throws if two existing nodes already share an InternalUID.
        var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        foreach (var dcEntry in dcs.Items)
        {
          if (!dict.ContainsKey(dcEntry.InternalUID))
          {
            // A new model is created for an InternalUID the list has not seen yet, and it is
            // appended after the existing nodes.
            var modelEntry = Transform(null, dcEntry);

            list.AddChildNode(new SentenceGroupGetByCodeQueryParametersModelValueNode(modelEntry));

            // Registering the new entry means a later item in the same batch with the same
            // InternalUID updates this model rather than adding a second node.
            dict.Add(dcEntry.InternalUID, modelEntry);
          }
          else
            Transform(dict[dcEntry.InternalUID], dcEntry);
        }
      }

      return list;
    }

    #endregion void Transform(SentenceGroupGetByCodeQueryParameters, SentenceGroupGetByCodeQueryParametersDataContract)

    #region LanguageIndexedSearchQueryResultSetDataContract Transform(TreeModel)

    /// <summary>
    ///     <see cref="LanguageIndexedSearchQueryResultSetDataContract" /> according to the value of <see cref="LanguageIndexedSearchQueryResultSetModel" />.
    ///     <br />
    ///     If value is null <see langword="null" /> is returned.
    ///     <br />
    /// </summary>
    /// <param name="model">Source <see cref="LanguageIndexedSearchQueryResultSetModel" />.</param>
    public static Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchQueryResultSetDataContract Transform(LanguageIndexedSearchQueryResultSetModel model)
    {
      Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchQueryResultSetDataContract dc = null;

      // A null model gives a null data contract; fields whose wrapper is null or empty keep the
      // contract's defaults.
      if (model != null)
      {
        dc = new Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchQueryResultSetDataContract();

        if (model != null)
          dc.InternalUID = model.InternalUID;

        // Id wraps a nullable; HasValue on the wrapper is checked first, and the inner .Value then
        // throws if the wrapped nullable is empty.
        if (model.Id != null && model.Id.HasValue)
          dc.Id = model.Id.Value.Value;

        if (model.Name != null && model.Name.HasValue)
          dc.Name = model.Name.Value;

        if (model.Code != null && model.Code.HasValue)
          dc.Code = model.Code.Value;

        if (model.FlagImageHash != null && model.FlagImageHash.HasValue)
          dc.FlagImageHash = model.FlagImageHash.Value;

        if (model.FlagImageURI != null && model.FlagImageURI.HasValue)
          dc.FlagImageURI = model.FlagImageURI.Value;

        // State follows the same pattern as Id, so an empty inner value throws instead of being
        // skipped.
        if (model.State != null && model.State.HasValue)
          dc.State = model.State.Value.Value;
      }

      return dc;
    }

    #endregion LanguageIndexedSearchQueryResultSetDataContract Transform(TreeModel)


    #region ListDataContract<LanguageIndexedSearchQueryResultSetDataContract> Transform(TreeModel/ModelValueNode<LanguageIndexedSearchQueryResultSet>)

    /// <summary>
    ///     <see cref="ListDataContract{LanguageIndexedSearchQueryResultSetDataContract}" /> according to the value of <see cref="TreeModel{, ModelValueNode{LanguageIndexedSearchQueryResultSetModel}}" />.
    ///     <br />
    ///     If value is null <see langword="null" /> is returned.
    ///     <br />
    /// </summary>
    /// <param name="models">Source <see cref="TreeModel{LanguageIndexedSearchQueryResultSetModel, ModelValueNode{LanguageIndexedSearchQueryResultSetModel}}" />.</param>
    public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchQueryResultSetDataContract> Transform(NodeBase<LanguageIndexedSearchQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchQueryResultSetDataContract> dcs = null;

      // A node with no children gives null, not an empty list.
      if (models != null && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchQueryResultSetDataContract>();
        dcs.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchQueryResultSetDataContract>();

        foreach (var child in models.ChildNodes)
          dcs.Items.Add(Transform(child.Value));
      }

      return dcs;
    }

    #endregion ListDataContract<LanguageIndexedSearchQueryResultSetDataContract> Transform(TreeModel/ModelValueNode<LanguageIndexedSearchQueryResultSet>)

    #region void Transform(LanguageIndexedSearchQueryResultSetModel, LanguageIndexedSearchQueryResultSetDataContract)

    /// <summary>
    ///     <see cref="LanguageIndexedSearchQueryResultSetModel" /> according to the value of <see cref="LanguageIndexedSearchQueryResultSetDataContract" />.
    ///     <br />
    ///     If both parameters are <see langword="null" /> null is returned.
    ///     <br />
    ///     If parameter <paramref name="model" /> is <see langword="null" /> then a new <see cref="LanguageIndexedSearchQueryResultSetModel" /> is created and returned.
    ///     <br />
    ///     If parameter <paramref name="dc" />    is <see langword="null" /> then <paramref name="model" /> is returned.
    /// </summary>
    /// <param name="model">Target for transformation.</param>
    /// <param name="dc">Source for transformation.</param>
    public static LanguageIndexedSearchQueryResultSetModel Transform(LanguageIndexedSearchQueryResultSetModel model, Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchQueryResultSetDataContract dc)
    {
      // A null data contract returns the model unchanged, which may be null.
      if (dc != null)
      {
        if (model == null)
          model = new LanguageIndexedSearchQueryResultSetModel();

        // Unlike the query parameters, every field is copied even when null, so a result row
        // always mirrors the service data exactly.
        model.InternalUID = dc.InternalUID;
        model.Id.Value = dc.Id;
        // The original value equals the loaded value, so the row starts in the unchanged state.
        model.Id.OriginalValue = model.Id.Value;
        model.Name.Value = dc.Name;
        model.Name.OriginalValue = model.Name.Value;
        model.Code.Value = dc.Code;
        model.Code.OriginalValue = model.Code.Value;
        model.FlagImageHash.Value = dc.FlagImageHash;
        model.FlagImageHash.OriginalValue = model.FlagImageHash.Value;
        model.FlagImageURI.Value = dc.FlagImageURI;
        model.FlagImageURI.OriginalValue = model.FlagImageURI.Value;
        model.State.Value = dc.State;
        model.State.OriginalValue = model.State.Value;
      }

      return model;
    }

    /// <summary>
    ///     <see cref="TreeModel{LanguageIndexedSearchQueryResultSetModel, ModelValueNode{LanguageIndexedSearchQueryResultSetModel}}" /> according to the value of <see cref="ListDataContract{LanguageIndexedSearchQueryResultSetDataContract}" />.
    ///     <br />
    ///     If both parameters are <see langword="null" /> null is returned.
    ///     <br />
    ///     If parameter <paramref name="list" /> is <see langword="null" /> then a new <see cref="LanguageIndexedSearchQueryResultSetModel" /> is created and returned.
    ///     <br />
    ///     If parameter <paramref name="dcs" />  is <see langword="null" /> then <paramref name="list" /> is returned.
    /// </summary>
    /// <param name="list">Target for transformation.</param>
    /// <param name="dcs">Source for transformation.</param>
    public static NodeBase<LanguageIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<LanguageIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchQueryResultSetDataContract> dcs)
    {
      // A null or empty batch leaves the list untouched, HasMoreChildNodes included, and a null
      // list then stays null.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new NodeBase<LanguageIndexedSearchQueryResultSetModelValueNode>();

        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Keys are InternalUID, so an existing node is updated in place instead of duplicated.
        // ToDictionary throws if two existing nodes already share an InternalUID.
        var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        foreach (var dcEntry in dcs.Items)
        {
          if (!dict.ContainsKey(dcEntry.InternalUID))
          {
            // A new model is created for an InternalUID the list has not seen yet, and it is
            // appended after the existing nodes.
            var modelEntry = Transform(null, dcEntry);

            list.AddChildNode(new LanguageIndexedSearchQueryResultSetModelValueNode(modelEntry));

            // Registering the new entry means a later item in the same batch with the same
            // InternalUID updates this model rather than adding a second node.
            dict.Add(dcEntry.InternalUID, modelEntry);
          }
          else
            Transform(dict[dcEntry.InternalUID], dcEntry);
        }
      }

      return list;
    }

    #endregion void Transform(LanguageIndexedSearchQueryResultSetModel, LanguageIndexedSearchQueryResultSetDataContract)

    #region HorizontalLanguageDataContract Transform(HorizontalLanguageModel)

    /// <summary>
    ///     <see cref="HorizontalLanguageDataContract" /> according to the value of <see cref="HorizontalLanguageModel" />.
    ///     <br />
    ///     If value is null <see langword="null" /> is returned.
    ///     <br />
    /// </summary>
    /// <param name="model">Source <see cref="HorizontalLanguageModel" />.</param>
    public static Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageDataContract Transform(HorizontalLanguageModel model)
    {
      Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageDataContract dc = null;

      // A null model gives a null data contract; fields whose wrapper is null or empty keep the
      // contract's defaults.
      if (model != null)
      {
        dc = new Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageDataContract();

        if (model != null)
          dc.InternalUID = model.InternalUID;

        if (model.Code != null && model.Code.HasValue)
          dc.Code = model.Code.Value;

        if (model.Name != null && model.Name.HasValue)
          dc.Name = model.Name.Value;

        if (model.Description != null && model.Description.HasValue)
          dc.Description = model.Description.Value;

        // Id wraps a nullable; an empty inner value throws on .Value even though the wrapper
        // reports a value.
        if (model.Id != null && model.Id.HasValue)
          dc.Id = model.Id.Value.Value;

        // ActivationState is unwrapped twice like Id, so an empty inner value throws.
        if (model.ActivationState != null && model.ActivationState.HasValue)
          dc.ActivationState = model.ActivationState.Value.Value;

        // Audit data is copied only for the general contract; the create contract below carries no
        // audit fields.
        ModelHelper.FillAuditData(dc, model);
      }

      return dc;
    }

    /// <summary>
    ///     <see cref="ListDataContract{HorizontalLanguageDataContract}" /> according to the value of <see cref="TreeModel{, ModelValueNode{HorizontalLanguageModel}}" />.
    ///     <br />
    ///     If value is null <see langword="null" /> is returned.
    ///     <br />
    /// </summary>
    /// <param name="models">Source <see cref="TreeModel{HorizontalLanguageModel, ModelValueNode{HorizontalLanguageModel}}" />.</param>
    public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageDataContract> Transform(NodeBase<HorizontalLanguageModelValueNode> models)
    {
      CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageDataContract> dcs = null;

      // A node with no children gives null, not an empty list.
      if (models != null && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageDataContract>();
        dcs.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageDataContract>();

        foreach (var child in models.ChildNodes)
          dcs.Items.Add(Transform(child.Value));
      }

      return dcs;
    }

    #endregion HorizontalLanguageDataContract Transform(HorizontalLanguageModel)


    #region HorizontalLanguageCreateDataContract TransformToCreate(HorizontalLanguageModel)

    /// <summary>
    ///     <see cref="HorizontalLanguageCreateDataContract" /> according to the value of <see cref="HorizontalLanguageModel" />.
    ///     <br />
    ///     If value is null <see langword="null" /> is returned.
    ///     <br />
    /// </summary>
    /// <param name="model">Source <see cref="HorizontalLanguageModel" />.</param>

    public static Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageCreateDataContract TransformToCreate(HorizontalLanguageModel model)
    {
      Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageCreateDataContract dc = null;

      // A null model gives a null data contract.
      if (model != null)
      {
        // This mirrors the general conversion above, field for field, except that no audit data is
        // filled.
        dc = new Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageCreateDataContract();

        if (model != null)
          dc.InternalUID = model.InternalUID;

        if (model.Code != null && model.Code.HasValue)
          dc.Code = model.Code.Value;

        if (model.Name != null && model.Name.HasValue)
          dc.Name = model.Name.Value;

        if (model.Description != null && model.Description.HasValue)
          dc.Description = model.Description.Value;

        // Id is sent on create when present, so a model copied from an existing record keeps its
        // id in the request.
        if (model.Id != null && model.Id.HasValue)
          dc.Id = model.Id.Value.Value;

        if (model.ActivationState != null && model.ActivationState.HasValue)
          dc.ActivationState = model.ActivationState.Value.Value;

      }

      return dc;
    }

    /// <summary>
    ///     <see cref="ListDataContract{HorizontalLanguageCreateDataContract}" /> according to the value of <see cref="TreeModel{, ModelValueNode{HorizontalLanguageModel}}" />.
    ///     <br />
    ///     If value is null <see langword="null" /> is returned.
    ///     <br />
    /// </summary>
    /// <param name="models">Source <see cref="TreeModel{HorizontalLanguageModel, ModelValueNode{HorizontalLanguageModel}}" />.</param>
    public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageCreateDataContract> TransformToCreate(NodeBase<HorizontalLanguageModelValueNode> models)
    {
      CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageCreateDataContract> dcs = null;

      // A node with no children gives null, not an empty list.
      if (models != null && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageCreateDataContract>();
        dcs.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageCreateDataContract>();

        foreach (var child in models.ChildNodes)
          dcs.Items.Add(TransformToCreate(child.Value));
      }

      return dcs;
    }

    #endregion HorizontalLanguageCreateDataContract TransformToCreate(HorizontalLanguageModel)
  }
}
