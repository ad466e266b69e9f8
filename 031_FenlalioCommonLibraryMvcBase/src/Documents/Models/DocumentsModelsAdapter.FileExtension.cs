/*
 * Converts service data contracts for file extensions into FileExtensionModel objects and trees of
 * FileExtensionModelValueNode for the MVC layer. Each contract type has a pair of Transform
 * overloads: one fills a single model field by field, and one merges a list of contracts into a
 * node. The list overload calls the single overload once per item. It matches items by
 * InternalUID, so the same node can be refreshed in place by later calls instead of being filled
 * with duplicates.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter 
    {
		#region FileExtensionModel

	#region Transform FileExtensionDataContract To FileExtensionModel

        /// <summary>
        /// Fills the model from a full contract and returns it. It creates the model when null is
        /// passed. A null contract returns the argument untouched, which can be null.
        /// </summary>
        public static FileExtensionModel Transform(FileExtensionModel model, FileExtensionDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                    model = new FileExtensionModel();
                //si no hago esto siempre se va a insertar y nunca modificar 
                model.InternalUID = dc.InternalUID;
				// Each field's Value and OriginalValue are set to the same contract value, so
				// after this call the two match.
				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
				model.Extension.Value = dc.Extension;
                model.Extension.OriginalValue = model.Extension.Value;

				// Icon and Code are only written when the contract has them, so a reused model
				// keeps its earlier Icon and Code if the contract's are null. Name, Extension, Id
				// and Restricted are always overwritten.
				if(dc.Icon != null){
					model.Icon.Value = dc.Icon;
					model.Icon.OriginalValue = model.Icon.Value;
				}

				model.Restricted.Value = dc.Restricted;
                model.Restricted.OriginalValue = model.Restricted.Value;

				if(dc.Code != null){
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}

                // Only this overload and no other in the document passes the contract to
                // FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model,dc);

            }
            return model;
        }

        /// <summary>
        /// Merges the contracts into the node and returns it. A null or empty list returns the node
        /// as given: it is not created when null, and HasMoreChildNodes is not changed.
        /// </summary>
        public static NodeBase<FileExtensionModelValueNode> Transform(NodeBase<FileExtensionModelValueNode> list, CustomListDataContract<FileExtensionDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FileExtensionModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var items = (dcs ?? new CustomListDataContract<FileExtensionDataContract>()).Items;

                // Indexes existing children by InternalUID. ToDictionary throws if two existing
                // children share an InternalUID, so the node's children must have distinct UIDs.
                var dicitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var i in items)
                {
                    // For example, if the node holds A and B and the contracts hold B and C, then
                    // B is updated in place, C is appended, and A is kept.
                    if (!dicitems.ContainsKey(i.InternalUID))
                    {
                        var temp =Transform(null, i);
                        list.AddChildNode(new FileExtensionModelValueNode(temp));
                        // Registering the new model means a UID that appears twice in the same
                        // batch updates the first model instead of adding a second child.
                        dicitems.Add(i.InternalUID, temp);
                    }
                    else {
                        // The return value is ignored because the existing model is non-null and
                        // is changed in place.
                        Transform(dicitems[i.InternalUID], i);
                    }
                }
            }

            return list;
        }

        #endregion

#region Transform FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract To FileExtensionModel

        /// <summary>
        /// Copies only InternalUID, Code, Name and Extension from the reduced contract. Id, Icon,
        /// Restricted and audit data on a reused model stay as they were.
        /// </summary>
        public static FileExtensionModel Transform(FileExtensionModel model, FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                    model = new FileExtensionModel();
                //si no hago esto siempre se va a insertar y nunca modificar 
                model.InternalUID = dc.InternalUID;
				// A null Code leaves the previous Code in place.
				if(dc.Code != null){
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
				model.Extension.Value = dc.Extension;
                model.Extension.OriginalValue = model.Extension.Value;

            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID logic as the other list overloads, used for the reduced
        /// contract type. Partial data therefore updates existing children without removing their
        /// other fields.
        /// </summary>
        public static NodeBase<FileExtensionModelValueNode> Transform(NodeBase<FileExtensionModelValueNode> list, CustomListDataContract<FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FileExtensionModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var items = (dcs ?? new CustomListDataContract<FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract>()).Items;

                var dicitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var i in items)
                {
                    if (!dicitems.ContainsKey(i.InternalUID))
                    {
                        var temp =Transform(null, i);
                        list.AddChildNode(new FileExtensionModelValueNode(temp));
                        dicitems.Add(i.InternalUID, temp);
                    }
                    else {
                        Transform(dicitems[i.InternalUID], i);
                    }
                }
            }

            return list;
        }

        #endregion

        #endregion

		#region FileExtensionModel

	#region Transform FileExtensionCreateDataContract To FileExtensionModel

        /// <summary>
        /// Same mapping as the full contract, including the null checks on Icon and Code, but there
        /// is no audit fill.
        /// </summary>
        public static FileExtensionModel Transform(FileExtensionModel model, FileExtensionCreateDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                    model = new FileExtensionModel();
                //si no hago esto siempre se va a insertar y nunca modificar 
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
				model.Extension.Value = dc.Extension;
                model.Extension.OriginalValue = model.Extension.Value;

				if(dc.Icon != null){
					model.Icon.Value = dc.Icon;
					model.Icon.OriginalValue = model.Icon.Value;
				}

				model.Restricted.Value = dc.Restricted;
                model.Restricted.OriginalValue = model.Restricted.Value;

				if(dc.Code != null){
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}

            }
            return model;
        }

        /// <summary>
        /// Merges create contracts into the node. Existing UIDs are updated, new ones are appended,
        /// and a null or empty input returns the node unchanged.
        /// </summary>
        public static NodeBase<FileExtensionModelValueNode> Transform(NodeBase<FileExtensionModelValueNode> list, CustomListDataContract<FileExtensionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FileExtensionModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var items = (dcs ?? new CustomListDataContract<FileExtensionCreateDataContract>()).Items;

                var dicitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var i in items)
                {
                    if (!dicitems.ContainsKey(i.InternalUID))
                    {
                        var temp =Transform(null, i);
                        list.AddChildNode(new FileExtensionModelValueNode(temp));
                        dicitems.Add(i.InternalUID, temp);
                    }
                    else {
                        Transform(dicitems[i.InternalUID], i);
                    }
                }
            }

            return list;
        }

        #endregion

        #endregion

		#region FileExtensionModel

	#region Transform FileExtensionUpdateDataContract To FileExtensionModel

        /// <summary>
        /// Same mapping as the full contract plus VersionNumber. It has no audit fill.
        /// </summary>
        public static FileExtensionModel Transform(FileExtensionModel model, FileExtensionUpdateDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                    model = new FileExtensionModel();
                //si no hago esto siempre se va a insertar y nunca modificar 
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
				model.Extension.Value = dc.Extension;
                model.Extension.OriginalValue = model.Extension.Value;

				if(dc.Icon != null){
					model.Icon.Value = dc.Icon;
					model.Icon.OriginalValue = model.Icon.Value;
				}

				model.Restricted.Value = dc.Restricted;
                model.Restricted.OriginalValue = model.Restricted.Value;

				if(dc.Code != null){
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}

				// VersionNumber is copied unconditionally, so a reused model always takes the
				// contract's version.
				model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }

        /// <summary>
        /// Merges update contracts by InternalUID. Children whose UID is not in the batch are left
        /// as they are.
        /// </summary>
        public static NodeBase<FileExtensionModelValueNode> Transform(NodeBase<FileExtensionModelValueNode> list, CustomListDataContract<FileExtensionUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FileExtensionModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var items = (dcs ?? new CustomListDataContract<FileExtensionUpdateDataContract>()).Items;

                var dicitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var i in items)
                {
                    if (!dicitems.ContainsKey(i.InternalUID))
                    {
                        var temp =Transform(null, i);
                        list.AddChildNode(new FileExtensionModelValueNode(temp));
                        dicitems.Add(i.InternalUID, temp);
                    }
                    else {
                        Transform(dicitems[i.InternalUID], i);
                    }
                }
            }

            // Can be null when both the node and the contract list were null or empty.
            return list;
        }

        #endregion

        #endregion
   } 
}
