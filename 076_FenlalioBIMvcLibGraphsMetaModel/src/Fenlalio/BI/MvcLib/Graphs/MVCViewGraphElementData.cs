/*
 * Holds the serializable state of one graph on a smart page: its id, the path of the definition
 * file, the graph name and an argument dictionary. The parsed Smartpage and Graph are kept only in
 * non-serialized caches and are reloaded lazily from FilePath and Name. Each public method builds
 * a new MVCViewGraphElement from this state and the controller, then renders it into the writer
 * that the controller creates. RefreshTab renders the element's child tree, Refresh renders the
 * element itself, and DrillDown renders the configured target graph with arguments taken from the
 * clicked point. Filter rebuilds the arguments from posted form fields and stores the loaded
 * element data back in the controller.
 */
#region usings

using System;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

#endregion

namespace Fenlalio.BI.MvcLib.Graphs
{
    /// <summary>
    /// Because the Graph and Smartpage caches are NonSerialized, they are null after
    /// deserialization and are rebuilt on demand from FilePath and Name, so those two fields must
    /// survive serialization.
    /// </summary>
    [Serializable]
    public class MVCViewGraphElementData : MVCViewElementData
    {
        /// <summary>
        /// Cache de las definições do gráfico
        /// </summary>
        [NonSerialized]
        private Graph _definition;
        /// <summary>
        /// Cache da definição da tab
        /// </summary>
        [NonSerialized]
        private MetaModel.Smartpage _smartpageDefinition;
        /// <summary>
        /// Id do gráfico
        /// </summary>
        private string _id;
        /// <summary>
        /// Ficheiro da definição da tab
        /// </summary>
        private string _filePath;
        /// <summary>
        /// Nome do gráfico
        /// </summary>
        private string _name;
        /// <summary>
        /// Argumentos do elemento
        /// </summary>
        private Dictionary<string, object> _arguments;

        /// <summary>
        /// Id do gráfico
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// Ficheiro da definição da tab
        /// </summary>
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
            }
        }
        /// <summary>
        /// Nome do gráfico
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// Definição do gráfico
        /// </summary>
        public Graph Definition
        {
            get
            {
                // Lazy load: on first access after deserialization, the graph is looked up by Name
                // in the smart page definition, which may itself be read from FilePath at that
                // moment.
                if (_definition == null)
                {
                    _definition = this.SmartpageDefinition.GetGraph(Name);
                }
                return _definition;
            }
        }
        /// <summary>
        /// Definição da tab
        /// </summary>
        public MetaModel.Smartpage SmartpageDefinition
        {
            get
            {
                // Lazy load: the smart page definition is deserialized from FilePath only when the
                // cache is empty, and the result is reused on later reads.
                if (_smartpageDefinition == null)
                {
                    _smartpageDefinition = MetaModel.Smartpage.Deserialize(FilePath);
                }
                return _smartpageDefinition;
            }
        }

        /// <summary>
        /// Construtor por defeito. Utilizado na serialização
        /// </summary>
        private MVCViewGraphElementData() { }

        /// <summary>
        /// Construtor de um dado do tipo MVCViewGraphElementData
        /// </summary>
        /// <param name="graphDefinition">Definição do gráfico</param>
        /// <param name="smartPageDefinition">Definição da tab</param>
        public MVCViewGraphElementData(Graph graphDefinition, MetaModel.Smartpage smartPageDefinition)
        {
            // Fills both caches directly, so a freshly built instance reads no file. FilePath and
            // Name are copied from the definitions so the caches can be rebuilt after
            // serialization drops them.
            this._definition = graphDefinition;
            this._smartpageDefinition = smartPageDefinition;
            this._filePath = smartPageDefinition.FilePath;
            this._name = graphDefinition.Name;
        }

        /// <summary>
        /// Argumentos do elemento
        /// </summary>
        public Dictionary<string, object> Arguments
        {
            get
            {
                return _arguments;
            }

            set
            {
                _arguments = value;
            }
        }

        /// <summary>
        /// Valores do ponto clicado que escondem o gráfico do drill down
        /// </summary>
        public static ICollection<string> ExcludedArguments = new List<string> { "Fase de Observaciones", "Cancelados" };

        /// <summary>
        /// Redesenha um dado de um gráfico
        /// </summary>
        /// <param name="ctrl">Controlador MVC</param>
        public void RefreshTab(MVCControllerBase ctrl)
        {
            if (this.SmartpageDefinition == null)
            {
                this._smartpageDefinition = MetaModel.Smartpage.Deserialize(this.FilePath);
            }
            if (this.Definition == null)
            {
                this._definition = this.SmartpageDefinition.GetGraph(this.Name);

            }
            // The element takes this data's Key as its client id and Id as its id. It also takes
            // the tab id from the request query string and has its options shown.
            var element = new MVCViewGraphElement(null)
            {
                ClientId = this.Key,
                GraphDefinition = Definition,
                SmartPageDefinition = SmartpageDefinition,
                Controller = ctrl,
                Id = this.Id,
                ShowOptions = true,
                TabId = ctrl.Request.QueryString["TabId"]
            };

            // Element data is loaded before the child tree is created. Only the children are
            // rendered, not the element wrapper, unlike Refresh.
            element.LoadElementData();
            
            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                element.CreateChildren().Render(writer);
        }
        /// <summary>
        /// Redesenha um dado de um gráfico
        /// </summary>
        /// <param name="ctrl">Controlador MVC</param>
        public void Refresh(MVCControllerBase ctrl)
        {
            if (this.SmartpageDefinition == null)
            {
                this._smartpageDefinition = MetaModel.Smartpage.Deserialize(this.FilePath);
            }
            if (this.Definition == null)
            {
                this._definition = this.SmartpageDefinition.GetGraph(this.Name);

            }
            // Unlike RefreshTab, this does not call LoadElementData, sets no TabId or ShowOptions,
            // and renders the whole element.
            var element = new MVCViewGraphElement(null)
            {
                ClientId = this.Key,
                GraphDefinition = Definition,
                SmartPageDefinition = SmartpageDefinition,
                Controller = ctrl,
                Id = this.Id
            };
            
            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                element.Render(writer);
        }
        /// <summary>
        /// Faz o drill down do elemento
        /// </summary>
        /// <param name="xIndex">Index do ponto clicado</param>
        /// <param name="xValue">Valor do x do ponto clicado</param>
        /// <param name="y">Valor do y do ponto clicado</param>
        /// <param name="ctrl">Controlador MVC</param>
        public void DrillDown(string xIndex, string xValue, string y, MVCControllerBase ctrl)
        {
            // Empty strings are rejected the same way as null, with ArgumentNullException, so all
            // three point values must be non-empty.
            bool isBlocked = false;
            if (string.IsNullOrEmpty(xIndex))
            {
                throw new ArgumentNullException(nameof(xIndex));
            }
            if (string.IsNullOrEmpty(xValue))
            {
                throw new ArgumentNullException(nameof(xValue));
            }
            if (string.IsNullOrEmpty(y))
            {
                throw new ArgumentNullException(nameof(y));
            }
            // The target graph is still rendered when blocked, but with IsVisible false. For
            // example, clicking a point whose x value is "Cancelados" hides the drill-down graph.
            isBlocked = CheckForBlockingArgument(xValue);
            if (this.SmartpageDefinition == null)
            {
                this._smartpageDefinition = MetaModel.Smartpage.Deserialize(this.FilePath);
            }
            if (this.Definition == null)
            {
                this._definition = this.SmartpageDefinition.GetGraph(this.Name);

            }
            // The drill-down target comes from the graph's event configuration. It is rendered
            // into the configured placeholder id, and its graph is looked up by GraphName in the
            // same smart page.
            GraphDrillDownConfiguration drilldownConfiguration = Definition.Events.Item as GraphDrillDownConfiguration;
            MVCViewGraphElement element = new MVCViewGraphElement(null)
            {
                Id = drilldownConfiguration.OnPlaceHolder,
                GraphDefinition = this.SmartpageDefinition.GetGraph(drilldownConfiguration.GraphName),
                SmartPageDefinition = this.SmartpageDefinition,
                Controller = ctrl,
                IsVisible = new BooleanValueWrapper { Value = !isBlocked },
                Arguments = ((MVCViewGraphElementData)ctrl.GetElementData(this.Key)).Arguments != null ? new Dictionary<string, object>(((MVCViewGraphElementData)ctrl.GetElementData(this.Key)).Arguments) : new Dictionary<string, object>()
            };


            // A configured argument is added only if its name is not already present. Arguments
            // copied from the stored element data therefore win over values computed from the
            // clicked point. The arguments come from the data stored in the controller under Key,
            // and they are copied so the stored dictionary is not modified.
            if (drilldownConfiguration.Arguments != null)
            {
                foreach (var arg in drilldownConfiguration.Arguments)
                {
                    if (!element.Arguments.ContainsKey(arg.Name))
                    {
                        element.Arguments.Add(arg.Name, arg.Value.Item.GetRealValue(xIndex, xValue, y));
                    }
                }
            }
            // Any element data already stored for the target's client id is removed before the
            // target is rendered.
            if (ctrl.HasElementData(element.ClientId))
            {
                ctrl.RemoveElementData(element.ClientId);
            }
            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                element.Render(writer);
        }

        /// <summary>
        /// Case-sensitive exact match against the shared static ExcludedArguments list. Because the
        /// list is public and mutable, entries added to it at run time also block.
        /// </summary>
        private static bool CheckForBlockingArgument(string argument)
        {
            return ExcludedArguments.Contains(argument);
        }

        /// <summary>
        /// Filtra os dados do gráfico a partir das definições de filtro
        /// </summary>
        /// <param name="ctrl">Controlador MVC</param>
        public void Filter(MVCControllerBase ctrl)
        {
            if (this.SmartpageDefinition == null)
            {
                this._smartpageDefinition = MetaModel.Smartpage.Deserialize(this.FilePath);
            } 
             if (this.Definition == null)
            {
                this._definition = this.SmartpageDefinition.GetGraph(this.Name);

            }
            // Id is set from Key rather than ClientId. Arguments starts empty, so only values
            // posted now end up in the stored arguments.
            var element = new MVCViewGraphElement(null)
            {
                Id = this.Key,
                GraphDefinition = Definition,
                SmartPageDefinition = SmartpageDefinition,
                Controller = ctrl,
                Arguments = new Dictionary<string, object>()
            };

            // The object returned by LoadElementData is the one that receives the new arguments
            // and is stored under the element's client id.
            MVCViewGraphElementData obj = element.LoadElementData();

            // For each parameter, three form fields are tried in order. For id "g1" and parameter
            // "From", these are "g1From", then "g1From_hdn", then "g1From_txt". A field that is
            // present wins even if its value is empty. A parameter name that appears twice makes
            // Dictionary.Add throw.
            foreach (var param in element.GraphDefinition.Parameters)
            {
                if (ctrl.Request.Form[$"{element.Id}{param.Name}"] != null)
                {
                    element.Arguments.Add(param.Name, ctrl.Request.Form[$"{element.Id}{param.Name}"]);
                }
                else if (ctrl.Request.Form[$"{element.Id}{param.Name}_hdn"] != null)
                {
                    element.Arguments.Add(param.Name, ctrl.Request.Form[$"{element.Id}{param.Name}_hdn"]);
                }
                else
                {
                    // When neither of the first two fields is posted, the "_txt" field must be
                    // present, because Replace is called on its value. A blank value gives an
                    // empty-string argument.
                    if (String.IsNullOrWhiteSpace(ctrl.Request.Form[$"{element.Id}{param.Name}_txt"].Replace("/", "-")))
                    {
                        element.Arguments.Add(param.Name, "");
                    }
                    else
                    {
                        // Slashes become dashes before parsing with the current culture. Month and
                        // day are zero-padded to two digits, so month 3 becomes "03"; the year is
                        // written unpadded. If TryParse fails, dtm keeps DateTime's default value,
                        // and that value is formatted instead.
                        string date = ctrl.Request.Form[$"{element.Id}{param.Name}_txt"].Replace("/", "-");
                        DateTime dtm = new DateTime();
                        DateTime.TryParse(date, out dtm);
                        element.Arguments.Add(param.Name, $"{dtm.Year}-{(dtm.Month < 10 ? "0" + dtm.Month : dtm.Month.ToString())}-{(dtm.Day < 10 ? "0" + dtm.Day : dtm.Day.ToString())}");
                    }
                }
            }

            // The filtered arguments are saved back to the controller. Only the graph div and its
            // script are rendered, not the full element.
            obj.Arguments = element.Arguments;
            ctrl.AddElementData(element.ClientId, obj);

            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
            {
                element.GetGraphDiv().Render(writer);
                element.RenderScript(writer);
            }
        }
    }
}
