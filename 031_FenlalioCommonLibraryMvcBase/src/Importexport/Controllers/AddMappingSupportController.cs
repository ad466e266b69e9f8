/*
 * Runs a modal editor for adding or updating one mapping of the import/export configuration being
 * edited. InitializeElements picks the mapping to edit from the current perspective: the existing
 * mapping whose Id equals UpdateMappingId, or a new empty one. AddMapping appends the edited
 * mapping with the next order number. Add and confirm both close the modal and call an action on
 * the opener ImpExpConfigEdit.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers
{
	public partial class AddMappingSupportController : AddMappingSupportControllerGenerated
	{
		#region InitializeElements
		///<summary>
		///Inicializa os elementos do modelo. Desenvolva os inicializadores separados deste método em outra partial class (não Generated).
		///</summary>
		public override void InitializeElements()
		{
			if (Model.CurrentPerspective_AddMapping == ImpExpConfigEditAddMappingPerspectiveEnum.UpdateMapping)
			{
				if(UpdateMappingId.HasValue)
				{
					// FirstOrDefault yields null when no mapping has this Id, and then
					// MappingInEdition keeps whatever value it already had.
					var selectedMapping = Model.ImpExpConfigInEdition.Value.Mappings.Value.Where(s => s.Value.Id.Value == UpdateMappingId.Value).FirstOrDefault();
					if(selectedMapping != null && selectedMapping.HasValue)
						Model.MappingInEdition.Value = selectedMapping.Value;
				}
			}
			else if (Model.CurrentPerspective_AddMapping == ImpExpConfigEditAddMappingPerspectiveEnum.CreateMapping)
			{
				Model.MappingInEdition.Value = new ImpExpConfigMappingModel();
			}

			// The base initializers run only after MappingInEdition has been chosen.
			base.InitializeElements();
		}
		#endregion InitializeElements
		protected override ActionResult CreateInternal()
		{
			if(!Model.ImpExpConfigInEdition.Value.Mappings.HasValue)
			{
				// Creates an empty mapping collection when none exists, so AddMappingInternal has
				// a node to count and to add children to.
				Model.ImpExpConfigInEdition.Value.Mappings.Value = new NodeBase<ImpExpConfigMappingModelValueNode>();
			}

			return base.CreateInternal();
		}

		protected override ActionResult CancelInternal()
		{
			return Close();
		}

		protected override ActionResult AddMappingInternal(FormCollection frmData)
		{
			if(Model.MappingInEdition.HasValue)
			{
				// Order numbers are 1-based and follow the current count: with 3 mappings, the new
				// one gets 4.
				Model.MappingInEdition.Value.OrderNumber.Value = Model.ImpExpConfigInEdition.Value.Mappings.Value.Count() + 1;
				Model.ImpExpConfigInEdition.Value.Mappings.Value.AddChildNode(new ImpExpConfigMappingModelValueNode(Model.MappingInEdition.Value));
			}

			return CloseModalAndCallOpenerAction("ImportExport", "ImpExpConfigEdit", "GotoLastPage");
		}

		protected override ActionResult ConfirmMappingInternal(FormCollection frmData)
		{
			// Leaves the mapping list unchanged and only asks the opener to refresh its mappings
			// grid.
			return CloseModalAndCallOpenerAction("ImportExport", "ImpExpConfigEdit", "RefreshMappingsGrid");
		}
	}
}
