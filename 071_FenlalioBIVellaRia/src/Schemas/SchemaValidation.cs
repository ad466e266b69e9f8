/*
 * Validates an XML string against XSD schemas, taken either from a schema file path or from a
 * prepared schema set, and reports whether any validation events occurred. Both overloads reset
 * the instance's error state, build reader settings with schema validation and the private handler
 * attached, and then read the whole string so that the handler sees each violation. The handler
 * counts events and appends their messages, which callers read through ErrorMessage after the call
 * returns. On an exception, class, method and step tags are added to its Data, and the "Business
 * Logic Layer" policy decides whether to rethrow.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using ExceptionPolicy = Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy;

namespace Fenlalio.BI.VellaRia.Schemas
{
    public class SchemaValidation
    {
        /// <summary>
        /// Number of validation events raised during the current call; zero means the input passed.
        /// </summary>
        private int errorCounter;
        /// <summary>
        /// Holds the accumulated event messages; it is only meaningful after a call has run.
        /// </summary>
        private string errorMessage = "";
        private string xmlInput = "";

        public SchemaValidation()
        {
        }


        /// <summary>
        /// Keeps the input of the most recent call, whether it passed or not.
        /// </summary>
        public string XmlInput => xmlInput;

        public string ErrorMessage => errorMessage;

        /// <summary>
        /// Returns true only when reading finishes with no events. Returns false when violations
        /// were counted, or when an exception was handled and the policy chose not to rethrow.
        /// </summary>
        public bool XmlSchemaValidation(string xmlInput, string xsdFilePath)
        {
            // Tracks progress so a caught exception reports how far the method got; for example, a
            // missing or invalid schema file fails at the add below with step still 3.
            int step = 0;

            try
            {
                // Resetting here stops counts and messages from an earlier call on the same
                // instance carrying over.
                this.xmlInput = xmlInput;
                errorCounter = 0;
                errorMessage = "";
                step = 1;

                // Establish the "Setting" object with the "StringReader" string reader and filter
                System.Configuration.AppSettingsReader a = new System.Configuration.AppSettingsReader();
                XmlReaderSettings settings = new XmlReaderSettings();
                step = 2;
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                step = 3;

                // A null namespace makes the set use the target namespace declared in the schema
                // file itself.
                settings.Schemas.Add(null, xsdFilePath);

                // The XML filter type is defined
                step = 4;
                // Collect and process any XSD violations encountered
                step = 5;
                settings.ValidationType = ValidationType.Schema;
                step = 6;
                // Without a handler, schema violations would throw an exception instead of being
                // counted here.
                settings.ValidationEventHandler += XmlSchemaValidationHandler;
                // Type of validation assigned
                step = 7;
                // Tipo de validación asignado
                settings.IgnoreWhitespace = true;
                step = 8;
                TextReader t = new StringReader(xmlInput);
                // Create a file reader of any type
                step = 9;

                XmlReader reader = XmlReader.Create(t, settings);
                step = 10;
                while (reader.Read()) ;
                step = 17;
                reader.Close();

                if (errorCounter == 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                if (!ex.Data.Contains("Class")) { ex.Data.Add("Class", "SchemaValidation"); }
                if (!ex.Data.Contains("Method")) { ex.Data.Add("Method", "XmlSchemaValidation"); }

                // The step is overwritten so it reflects this method even if an inner layer
                // already set one.
                if (!ex.Data.Contains("Step")) { ex.Data.Add("Step", step); }
                else { ex.Data["Step"] = step; }

                // If the policy does not ask for a rethrow, control falls through to return false.
                bool rethrow = ExceptionPolicy.HandleException(ex, "Business Logic Layer");
                if (rethrow) { throw; }
            }

            return false;
        }

        /// <summary>
        /// Follows the same flow as the file-path overload, but adds every schema in an already
        /// built set instead of loading one from a file.
        /// </summary>
        public bool XmlSchemaValidation(string xmlInput, ref System.Xml.Schema.XmlSchemaSet xsdCollection)
        {
            int step = 0;

            try
            {
                this.xmlInput = xmlInput;
                errorCounter = 0;
                errorMessage = "";
                step = 1;

                // Establish the "Setting" object with the "StringReader" string reader and filter
                System.Configuration.AppSettingsReader a = new System.Configuration.AppSettingsReader();
                XmlReaderSettings settings = new XmlReaderSettings();
                step = 2;
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                step = 3;

                settings.Schemas.Add(xsdCollection);

                // The XML filter type is defined
                step = 4;
                // Collect and process any XSD violations encountered
                step = 5;
                settings.ValidationType = ValidationType.Schema;
                step = 6;
                settings.ValidationEventHandler += XmlSchemaValidationHandler;
                // Type of validation assigned
                step = 7;
                // Tipo de validación asignado
                settings.IgnoreWhitespace = true;
                step = 8;
                TextReader t = new StringReader(xmlInput);
                // Create a file reader of any type
                step = 9;

                XmlReader reader = XmlReader.Create(t, settings);
                step = 10;
                while (reader.Read()) ;
                step = 17;
                reader.Close();

                if (errorCounter == 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                if (!ex.Data.Contains("Class")) { ex.Data.Add("Class", "SchemaValidation"); }
                if (!ex.Data.Contains("Method")) { ex.Data.Add("Method", "XmlSchemaValidation"); }

                if (!ex.Data.Contains("Step")) { ex.Data.Add("Step", step); }
                else { ex.Data["Step"] = step; }

                bool rethrow = ExceptionPolicy.HandleException(ex, "Business Logic Layer");
                if (rethrow) { throw; }
            }

            return false;
        }


        /// <summary>
        /// Runs once per validation event raised by the reader. Severity is not checked, so
        /// warnings count as failures too.
        /// </summary>
        private void XmlSchemaValidationHandler(object sender, ValidationEventArgs e)
        {
            int step = 0;
            try
            {
                step = 1;
                errorCounter += 1;
                // For two events with messages A and B, the result is "A.\r\n\nB.\r\n\n".
                errorMessage = errorMessage + e.Exception.Message + ".\r\n\n";
                step = 2;
            }
            catch (Exception ex)
            {
                if (!ex.Data.Contains("Class")) { ex.Data.Add("Class", "SchemaValidation"); }
                if (!ex.Data.Contains("Method")) { ex.Data.Add("Method", "XmlSchemaValidationHandler"); }

                if (!ex.Data.Contains("Step")) { ex.Data.Add("Step", step); }
                else { ex.Data["Step"] = step; }

                bool rethrow = ExceptionPolicy.HandleException(ex, "Business Logic Layer");
                if (rethrow) { throw; }
            }
        }
    }
}
