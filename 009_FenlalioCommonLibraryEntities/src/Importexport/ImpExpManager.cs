/*
 * Moves entity data between spreadsheets and objects through reflection, using Aspose.Cells for
 * the workbook side. Import resolves an entity type by name, then SetMappingColumnsRowPosition
 * finds each mapping's header cell. AreMappingRequirementsOk checks that every mandatory header
 * was found, and each data row then becomes a new object that SetPropertyValues fills and Persist
 * saves. Export gets the entities through the type's Repository.GetAll and lays out a title and
 * header row. RenderPropertyValues writes each entity into a row, and the sheet is then protected
 * and saved. The configuration's mapping objects are shared state: their ExternalColumnFound and
 * ExternalColumnPosition are written first and read by the later steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Aspose.Cells;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Helpers;
using Color = System.Drawing.Color;

namespace Fenlalio.CommonLibrary.Entities.Importexport
{
    /// <summary>
    /// The class keeps no state beyond constants, and every member except ExcelColumnNameExists is
    /// static. Both public methods overwrite column fields on the ImpExpConfigMapping objects of
    /// the configuration they are given.
    /// </summary>
    public class ImpExpManager
    {

        #region Strings

        /// <summary>
        /// Used both as the name passed to Assembly.Load and as the namespace prefix joined to
        /// configuration.KeyOwner to build the entity type's full name.
        /// </summary>
        private const string Marketplace_ASSEMBLY = "AlneDex.Entities.Marketplace";

        private const string Community_ASSEMBLY = "AlneDex.Entities.Community";

        /// <summary>
        /// These messages are added to the caller's errorList instead of being thrown, so callers
        /// must inspect that list to learn why nothing was imported or exported.
        /// </summary>
        private const string MAPPING_REQUIREMENTS_NOT_OK_ERROR_MESSAGE =
            "Not all configured mandatory columns where found in the Excel file. No importing will be done.";

        private const string UNABLE_GET_TYPE_ERROR_MESSAGE = "Unable to obtain the object type. No importing will be done.";

        private const string UNABLE_GET_PERSIST_METHOD_ERROR_MESSAGE =
            "Unable to obtain the persistence method. No importing will be done.";

        private const string UNABLE_GET_GETALL_METHOD_ERROR_MESSAGE =
            "Unable to obtain the GetAll method. No exporting will be done.";

        #endregion

        /// <summary>
        /// Fills obj from one spreadsheet row by walking propertiesTree and recursing into
        /// class-typed properties. parentObjectName builds a dotted path such as "Address.Street",
        /// and that path is how a mapping is matched to a nested property. Returns false only when
        /// a mandatory mapping names a property the object lacks; the caller then counts the row as
        /// not imported and does not persist it. Empty cells, unmapped properties and columns not
        /// found in the sheet are skipped and still return true. An empty cell in a mandatory
        /// column does not reject the row.
        /// </summary>
        private static bool SetPropertyValues(string parentObjectName, object obj, int importRowIndex, EntityList<ImpExpConfigMapping> mappings, EntityList<ImpExpConfigEntityProperty> propertiesTree, Cells dataRange)
        {
            PropertyInfo prop;
            ImpExpConfigMapping mapping;

            foreach (ImpExpConfigEntityProperty property in propertiesTree)
            {
                // The mapping is found by the full path, ignoring case under the current culture,
                // but GetProperty on the next line matches the bare name with exact case.
                mapping = mappings.Find(o => string.Equals(o.EntityPropertyName, parentObjectName + property.PropertyName, StringComparison.CurrentCultureIgnoreCase));
                prop = obj.GetType().GetProperty(property.PropertyName, BindingFlags.Instance | BindingFlags.Public);

                if (prop != null) //if property exists
                {
                    // Strings and generic types such as Nullable<int> fall through to the value
                    // branch. Any other class-typed property is treated as a nested object and is
                    // filled by recursion.
                    if (prop.PropertyType.IsClass && prop.PropertyType != typeof(string) && !prop.PropertyType.IsGenericType) // is a type property
                    {

                        Type objType = prop.PropertyType; //get the type class
                        object typeObject;

                        if (prop.GetValue(obj, null) == null)
                        {
                            // A null nested property is given a new instance from its
                            // parameterless constructor, so the recursion always has a target. The
                            // getter is then called once and its return value is ignored; the
                            // recursion works on the instance created here.
                            typeObject = Activator.CreateInstance(objType); //initialize obj
                            prop.SetValue(obj, typeObject, null);   //set value object to gib the property
                            MethodInfo getMethod = prop.GetGetMethod(); //this part is to initialize the object
                            getMethod.Invoke(obj, null); //// initialize the object 
                        }
                        else
                        {
                            typeObject = prop.GetValue(obj, null); //gets the actual new object
                        }

                        // RECURSIVE CALL TO HANDLE THE OBJECT ON THE TYPE PROPERTY
                        if(!SetPropertyValues(parentObjectName + prop.Name + ".", typeObject, importRowIndex, mappings, property.ObjectPropertiesList, dataRange))
                        {
                            // Properties already assigned on obj stay set, but Import discards the
                            // object without persisting it.
                            return false;
                        }                        

                    }
                    else if (mapping != null) //is NOT a type property
                    {
                        //EXTERNAL ROW COLUMN EXISTS
                        if (mapping.ExternalColumnFound != null && mapping.ExternalColumnFound.Value)
                        {
                            //IMPORTED CELL IS NOT EMPTY
                            if (dataRange[importRowIndex, mapping.ExternalColumnPosition.Value].Value != null)
                            {
                                // VALIDATE IF PROPERTY IS AND ENUMERATOR
                                if (prop.PropertyType.GetGenericArguments() != null &&
                                    prop.PropertyType.GetGenericArguments().Length > 0 &&
                                    prop.PropertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                                {
                                    Type objType = prop.PropertyType.GetGenericArguments()[0];
                                    if (objType.IsEnum)
                                    {
                                        object enumCellValue = dataRange[importRowIndex, mapping.ExternalColumnPosition.Value].Value;
                                        // A numeric cell, read as a double, is converted to the
                                        // enum's underlying type before the check. For example,
                                        // 2.0 becomes the int 2, IsDefined tests whether 2 is a
                                        // member, and Enum.Parse("2") yields that member. A string
                                        // cell is checked as a member name, with exact case.
                                        if (!(enumCellValue is string))
                                        {
                                            enumCellValue = Convert.ChangeType(enumCellValue, Enum.GetUnderlyingType(objType));
                                        }
                                        // A value that is not a member leaves the property unset
                                        // without rejecting the row.
                                        if (Enum.IsDefined(objType, enumCellValue))
                                        {
                                            var objValue = Enum.Parse(objType, enumCellValue.ToString());
                                            prop.SetValue(obj, objValue, null);
                                        }
                                    }
                                    else
                                    {
                                        // Convert.ChangeType throws when the cell value cannot be
                                        // converted to T. Nothing in this class catches it, so the
                                        // exception leaves Import instead of counting the row as
                                        // not imported.
                                        prop.SetValue(obj, Convert.ChangeType(dataRange[importRowIndex, mapping.ExternalColumnPosition.Value].Value, objType), null);
                                    }
                                }
                                else
                                {
                                    // Non-nullable enums skip the IsDefined check. Enum.Parse
                                    // accepts a member name or a numeric string and throws on any
                                    // other text.
                                    if (prop.PropertyType.IsEnum)
                                    {
                                        prop.SetValue(obj, Enum.Parse(prop.PropertyType, dataRange[importRowIndex, mapping.ExternalColumnPosition.Value].Value.ToString()), null);
                                    }
                                    else
                                    {
                                        prop.SetValue(obj, Convert.ChangeType(dataRange[importRowIndex, mapping.ExternalColumnPosition.Value].Value, prop.PropertyType), null);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the configured property does not exist on obj. Only a mandatory
                    // mapping turns that into a row rejection; other missing properties are passed
                    // over.
                    if (mapping != null && mapping.IsMandatory != null && mapping.IsMandatory.Value)
                    {
                        return false;
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// Mirrors SetPropertyValues for export, walking the same property tree and writing each
        /// mapped leaf value into row exportRowIndex at the column that Export assigned to the
        /// mapping. Like the import walk, it creates and assigns an instance for any null nested
        /// class property, so rendering can change the exported entities. Null leaf values leave
        /// their cell unwritten and unstyled. Export calls ExcelHelper.AddBaseExcelStylesToWorkBook
        /// before any rendering, and the styles fetched here by name come from that workbook.
        /// </summary>
        private static void RenderPropertyValues(string parentObjectName, object obj, int exportRowIndex, EntityList<ImpExpConfigMapping> mappings, EntityList<ImpExpConfigEntityProperty> propertiesTree, Workbook workbook, Worksheet sheet)
        {
            foreach (ImpExpConfigEntityProperty property in propertiesTree)
            {
                var propInfo = obj.GetType().GetProperty(property.PropertyName, BindingFlags.Instance | BindingFlags.Public);

                if (propInfo != null) //if property exists
                {

                    if (propInfo.PropertyType.IsClass && propInfo.PropertyType != typeof(string) && !propInfo.PropertyType.IsGenericType) // is a type property
                    {
                        Type objType = propInfo.PropertyType; //get the type class
                        object typeObject;

                        if (propInfo.GetValue(obj, null) == null)
                        {
                            typeObject = Activator.CreateInstance(objType); //initialize obj
                            propInfo.SetValue(obj, typeObject, null);   //set value object to gib the property
                            MethodInfo getMethod = propInfo.GetGetMethod(); //this part is to initialize the object
                            getMethod.Invoke(obj, null); //// initialize the object 
                        }
                        else
                        {
                            typeObject = propInfo.GetValue(obj, null); //gets the actual new object
                        }

                        // The recursion passes the same dotted prefix rule as import, so one
                        // configuration can drive both directions.
                        RenderPropertyValues(parentObjectName + propInfo.Name + ".", typeObject, exportRowIndex, mappings, property.ObjectPropertiesList, workbook, sheet);

                    }
                    else //is NOT a type property
                    {
                        // Export sets ExternalColumnPosition on every mapping before rendering, so
                        // the .Value reads below always have a column.
                        var mapping = mappings.Find(o => String.Equals(o.EntityPropertyName, parentObjectName + propInfo.Name, StringComparison.CurrentCultureIgnoreCase));

                        if (mapping != null)
                        {
                            object value = propInfo.GetValue(obj, null);

                            if (value != null)
                            {
                                if (value.GetType() == typeof(string))
                                {
                                    value = value.ToString();
                                    sheet.Cells[exportRowIndex, mapping.ExternalColumnPosition.Value].SetStyle(workbook.Styles["BodyStyle"]);

                                }
                                else if (value.GetType() == typeof(DateTime))
                                {
                                    DateTime dt;
                                    // The DateTime is round-tripped through ToString and TryParse
                                    // in the current culture. The default ToString format carries
                                    // no fractional seconds, so the written value loses its
                                    // sub-second part.
                                    if (DateTime.TryParse(value.ToString(), out dt))
                                    {
                                        value = dt;
                                    }
                                    else
                                    {
                                        value = null;
                                    }
                                    sheet.Cells[exportRowIndex, mapping.ExternalColumnPosition.Value].SetStyle(workbook.Styles["DateTime"]);

                                }
                                else if (value.GetType() == typeof(int) || value.GetType() == typeof(short) || value.GetType() == typeof(int) || value.GetType() == typeof(long))
                                {
                                    long dt;
                                    // int, short and long values are all widened to long before
                                    // being written with the Numeric style.
                                    if (long.TryParse(value.ToString(), out dt))
                                    {
                                        value = dt;
                                    }
                                    else
                                    {
                                        value = null;
                                    }
                                    sheet.Cells[exportRowIndex, mapping.ExternalColumnPosition.Value].SetStyle(workbook.Styles["Numeric"]);

                                }
                                else if (value.GetType() == typeof(decimal))
                                {
                                    decimal dt;
                                    if (decimal.TryParse(value.ToString(), out dt))
                                    {
                                        value = dt;
                                    }
                                    else
                                    {
                                        value = null;
                                    }
                                    sheet.Cells[exportRowIndex, mapping.ExternalColumnPosition.Value].SetStyle(workbook.Styles["Decimal"]);
                                }
                                else if ((value.GetType().BaseType == typeof(Enum)))
                                {
                                    // Enums are written as their member names, the form that the
                                    // non-nullable import path parses back. No style is set on
                                    // this path, so the cell keeps its default style.
                                    value = value.ToString();
                                }
                                else
                                {
                                    sheet.Cells[exportRowIndex, mapping.ExternalColumnPosition.Value].SetStyle(workbook.Styles["BodyStyle"]);
                                }
                                // A failed parse above left value null, and that case writes an
                                // empty string.
                                sheet.Cells[exportRowIndex, mapping.ExternalColumnPosition.Value].PutValue(value ?? "");
                                // The column is auto-fitted after each value, so its width follows
                                // the longest content written so far.
                                sheet.AutoFitColumn(mapping.ExternalColumnPosition.Value);
                            }
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Imports every non-blank row below the header row as a new entity and persists each one. Failures
        /// are reported through errorList, not through exceptions.
        /// </summary>
        public static void Import(Stream fileStream, ImpExpConfig configuration, string worksheetName, bool insertDuplicatesAsNew, CustomList<string> errorList)
        {
            // The entity type is resolved by name: with KeyOwner "Product" the type looked up is
            // "AlneDex.Entities.Marketplace.Product".
            var assembly = Assembly.Load(Marketplace_ASSEMBLY);
            var gridType = assembly.GetType(Marketplace_ASSEMBLY + "." + configuration.KeyOwner);
            // A null gridType means no type with that exact full name exists in the loaded
            // assembly.
            if (gridType != null)
            {

                // FlattenHierarchy together with Static lets a public Persist found on a base type
                // satisfy the lookup. It is always invoked on the new instance with no arguments.
                MethodInfo persistMethod = gridType.GetMethod("Persist", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                if (persistMethod == null)
                {
                    errorList.Add(UNABLE_GET_PERSIST_METHOD_ERROR_MESSAGE);
                    return;
                }

                int rowsImported = 0;
                int rowsNotImported = 0;

                LoadOptions opts = new LoadOptions();
                // With this option, text cells that look numeric are loaded as numbers. That is
                // why the enum path above must handle non-string cell values.
                opts.ConvertNumericData = true;
                using (var importDataFile = new Workbook(fileStream, opts))
                {
                    // The sheet is looked up by its code name, not by its tab caption. When no
                    // sheet matches, Import returns without adding anything to errorList.
                    Worksheet sheet = importDataFile.Worksheets.GetSheetByCodeName(worksheetName);

                    if (sheet != null)
                    {
                        int startImportRow = 0;
                        int columnsFoursHeadersRow = 0;

                        Cells cells = sheet.Cells;
                        // EndRow is one past the last row holding data. For example, a last data
                        // row at index 5 gives EndRow 6, which is also the loop's exclusive bound
                        // below.
                        CellArea searchArea = new CellArea()
                        {
                            StartRow = 0,
                            StartColumn = 0,
                            EndRow = cells.MaxDataRow + 1,
                            EndColumn = cells.MaxDataColumn + 1,
                        };

                        PropertyInfo[] properties = gridType.GetProperties();
                        // This call must come before AreMappingRequirementsOk and the row loop,
                        // because it sets the ExternalColumnFound and ExternalColumnPosition
                        // values both of them read.
                        SetMappingColumnsRowPosition(properties, configuration.Mappings, sheet, searchArea, out columnsFoursHeadersRow, assembly);

                        if (AreMappingRequirementsOk(configuration.Mappings))
                        {
                            // Data starts right after the lowest header row found. With headers in
                            // rows 0 and 2, import starts at row 3.
                            startImportRow = columnsFoursHeadersRow + 1;

                            // Every row up to the last data row makes an entity, except blank rows
                            // (no mapped cell filled), which are skipped. The do-while always looks
                            // at one row after the header, which is blank when no data follows.
                            do
                            {
                                // Only mappings whose header was found are checked, so a row
                                // filled solely in unmapped columns counts as blank.
                                if (!configuration.Mappings.Any(m => m.ExternalColumnFound == true && cells[startImportRow, m.ExternalColumnPosition.Value].Value != null))
                                {
                                    // In a do-while, continue jumps straight to the condition, so
                                    // this increment is what moves past the blank row.
                                    startImportRow++;
                                    continue;
                                }

                                //Get object instance from type
                                object obj = Activator.CreateInstance(gridType);

                                if (SetPropertyValues(string.Empty, obj, startImportRow, configuration.Mappings, configuration.EntityProperties, cells))
                                {

                                    // Persist runs once per accepted row, and an exception from it
                                    // leaves Import with the remaining rows unprocessed.
                                    persistMethod.Invoke(obj, null);

                                    rowsImported++;
                                }
                                else
                                {
                                    rowsNotImported++;
                                }
                                startImportRow++;
                            } while (startImportRow < searchArea.EndRow);

                            if (rowsNotImported > 0)
                            {
                                // Only the count of rejected rows is reported. Successful imports
                                // are counted but not returned.
                                errorList.Add(string.Format("Not all lines were correctly imported. Total non imported lines: {0}", rowsNotImported));
                            }

                        }
                        else
                        {
                            errorList.Add(MAPPING_REQUIREMENTS_NOT_OK_ERROR_MESSAGE);
                        }
                    }
                }
            }
            else
            {
                errorList.Add(UNABLE_GET_TYPE_ERROR_MESSAGE);
            }
        }


        /// <summary>
        /// Writes every entity returned by the type's Repository.GetAll into one protected
        /// worksheet, then saves it to memStream as ODS or, for any other format value, as Xlsx.
        /// Column order follows configuration.Mappings: the first mapping goes to column index 1,
        /// and each later mapping takes the next column. Those positions are written back into the
        /// mappings, overwriting whatever an earlier import or export left there. Each item of the
        /// GetAll result is cast to BaseEntity. errorList receives an entry only when the entity
        /// type cannot be resolved.
        /// </summary>
        public static void Export(ImpExpConfig configuration, string workSheetName, MemoryStream memStream, CustomList<string> errorList, ExportFormatEnum format)
        {
            var assembly = Assembly.Load(Marketplace_ASSEMBLY);
            var gridType = assembly.GetType(Marketplace_ASSEMBLY + "." + configuration.KeyOwner);
            if (gridType != null)
            {
                // An instance is created only to reach the Repository property through its getter.
                // The getter is called twice, and the second result is the one used.
                object obj = Activator.CreateInstance(gridType);

                PropertyInfo propRepository = gridType.GetProperty("Repository", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                Type objRepository = propRepository.PropertyType;
                MethodInfo getAllMethod = objRepository.GetMethod("GetAll", Type.EmptyTypes);
                object objRepositoryInstance;
                MethodInfo getMethod = propRepository.GetGetMethod();
                getMethod.Invoke(obj, null);
                objRepositoryInstance = getMethod.Invoke(obj, null);
                var returnValue = getAllMethod.Invoke(objRepositoryInstance, null);

                StyleFlag flag = new StyleFlag();
                Style style;
                StyleFlag styleFlag;

                // The sheet name comes from workSheetName, or from ObjectName when that is null or
                // empty. Names longer than 21 characters are cut to 18 and given "...", so
                // "ProductCategoryAssignments" becomes "ProductCategoryAss...", 21 characters in
                // all.
                string cleanObjectName = string.IsNullOrEmpty(workSheetName) ? configuration.ObjectName.Length > 21
                                             ? configuration.ObjectName.Substring(0, 18) + "..."
                                             : configuration.ObjectName : workSheetName.Length > 21
                                             ? workSheetName.Substring(0, 18) + "..."
                                             : workSheetName; ;

                // Aspose indices are zero-based, so the title sits in the second row and second
                // column. Headers go in row index 5, and content starts at row index 6.
                int firstRow = 1;
                int firstColumn = 1;

                int firstHeaderTitleRow = firstRow + 4;

                int firstHeaderColumn = firstColumn;

                int firstContentRow = firstHeaderTitleRow + 1;

                int firstHeaderColumnToIterate = firstHeaderColumnToIterate = firstHeaderColumn;

                using (var workbook = AsposeHelper.CreateWorkbookInstance())
                {
                    //Add base styles
                    ExcelHelper.AddBaseExcelStylesToWorkBook(workbook);

                    Worksheet sheet = workbook.Worksheets.Add(cleanObjectName);
                    Cells cells = sheet.Cells;

                    flag.All = true;

                    //header
                    cells[firstRow, firstColumn].PutValue(configuration.ObjectName);
                    cells[firstRow, firstColumn].SetStyle(workbook.Styles["MainTitle"]);
                    // The title cell is merged across 20 columns of its single row, whatever the
                    // number of mapped columns.
                    cells.Merge(firstRow, firstColumn, 1, 20);

                    sheet.AutoFitRow(firstRow);

                    style = cells[firstRow, firstColumn].GetStyle();
                    style.IsLocked = true;
                    cells[firstRow, firstColumn].SetStyle(style);

                    foreach (ImpExpConfigMapping mapping in configuration.Mappings)
                    {
                        // This assignment must happen before RenderPropertyValues, which reads
                        // these positions. It overwrites any value that
                        // SetMappingColumnsRowPosition stored during an import.
                        mapping.ExternalColumnPosition = firstHeaderColumnToIterate;
                        cells[firstHeaderTitleRow, firstHeaderColumnToIterate].PutValue(mapping.ExternalColumnName);

                        cells[firstHeaderTitleRow, firstHeaderColumnToIterate].SetStyle(workbook.Styles["HeaderStyle"]);

                        style = sheet.Cells[firstHeaderTitleRow, firstHeaderColumnToIterate].GetStyle();
                        style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                        style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                        style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                        style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                        sheet.Cells[firstHeaderTitleRow, firstHeaderColumnToIterate].SetStyle(style);
                        sheet.AutoFitColumn(mapping.ExternalColumnPosition.Value);
                        firstHeaderColumnToIterate++;
                    }

                    sheet.Cells.SetRowHeight(firstHeaderTitleRow, 20);

                    int importRowIndex = firstContentRow;


                    // After each entity is rendered, every mapped cell in its row gets thin
                    // borders, including cells left empty because the value was null.
                    foreach (BaseEntity templateItem in (System.Collections.IEnumerable)returnValue)
                    {
                        RenderPropertyValues("", templateItem, importRowIndex, configuration.Mappings, configuration.EntityProperties, workbook, sheet);

                        foreach (ImpExpConfigMapping mapping in configuration.Mappings)
                        {
                            if (mapping.ExternalColumnPosition != null)
                            {
                                style = sheet.Cells[importRowIndex, mapping.ExternalColumnPosition.Value].GetStyle();
                                style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                                style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                                style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                                style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                                sheet.Cells[importRowIndex, mapping.ExternalColumnPosition.Value].SetStyle(style);
                            }
                        }

                        importRowIndex++;
                    }

                    // The range starts at the first content row and spans MaxDataRow minus the
                    // header row plus one rows. For example, with three entities in rows 6 to 8 it
                    // spans four rows, 6 through 9, and with no entities it spans only row 6.
                    Range cr = sheet.Cells.CreateRange(firstHeaderTitleRow + 1, firstHeaderColumn, cells.MaxDataRow - firstHeaderTitleRow + 1, cells.MaxColumn - firstHeaderColumn + 1);
                    style = workbook.Styles["BorderThinBlack"];
                    style.IsLocked = false;
                    styleFlag = new StyleFlag();
                    // Only the Locked attribute is applied through the flag, so the content cells
                    // become unlocked and keep their other formatting. The title was locked
                    // explicitly and the header cells keep their locked state.
                    styleFlag.Locked = true;
                    cr.ApplyStyle(style, styleFlag);

                    // The list passed holds only the export sheet's name.
                    ExcelHelper.RemoveAllWorksheets(new List<string>() { cleanObjectName }, workbook);

                    // Once the sheet is protected, only cells left unlocked can be edited in a
                    // spreadsheet application.
                    sheet.Protect(ProtectionType.All);

                    if (format == ExportFormatEnum.ODS)
                    {
                        workbook.Save(memStream, SaveFormat.ODS);
                    }
                    else
                    {
                        workbook.Save(memStream, SaveFormat.Xlsx);
                    }
                    
                }
            }
            else
            {
                errorList.Add(UNABLE_GET_TYPE_ERROR_MESSAGE);
            }
        }

        /// <summary>
        /// For each mapping, finds the first cell in searchArea that matches its
        /// ExternalColumnName. A match records the column and marks the mapping found. A miss marks
        /// it not found and sets position 0, so the import loop skips that mapping.
        /// headerStartingRow returns the largest row among the matched headers, or 0 when none
        /// match. The propertyInfoList and assbly parameters are not consulted.
        /// </summary>
        private static void SetMappingColumnsRowPosition(PropertyInfo[] propertyInfoList, EntityList<ImpExpConfigMapping> mappings, Worksheet sheet, CellArea searchArea, out int headerStartingRow, Assembly assbly)
        {
            headerStartingRow = 0;
            Cell cell;
            foreach (ImpExpConfigMapping mapping in mappings)
            {
                cell = sheet.Cells.FindString(mapping.ExternalColumnName, null, searchArea, false);

                if (cell != null && cell.Row < searchArea.EndRow)
                {
                    mapping.ExternalColumnFound = true;
                    mapping.ExternalColumnPosition = cell.Column;
                    // Keeping the maximum means data reading starts below the lowest header, even
                    // when headers sit on different rows.
                    headerStartingRow = cell.Row > headerStartingRow ? cell.Row : headerStartingRow;
                }
                else
                {
                    mapping.ExternalColumnFound = false;
                    mapping.ExternalColumnPosition = 0;

                }
            }
        }
        /// <summary>
        /// Returns true when no mapping is both mandatory and not found. It relies on
        /// SetMappingColumnsRowPosition having set ExternalColumnFound on every mapping first.
        /// </summary>
        private static bool AreMappingRequirementsOk(EntityList<ImpExpConfigMapping> mappings)
        {
            return mappings.FirstOrDefault(o => (o.IsMandatory.Value && !o.ExternalColumnFound.Value)) == null;
        }
        /// <summary>
        /// Compares propertyName with each property's name, ignoring case under the current
        /// culture.
        /// </summary>
        private static bool PropertyExists(string propertyName, PropertyInfo[] propertyInfoList, Assembly assbly)
        {
            return propertyInfoList.First(o => string.Equals(propertyName, o.Name, StringComparison.CurrentCultureIgnoreCase)) != null;
        }
        /// <summary>
        /// Searches cellArea for the text. columnIndex is set to the matching cell's column, or to
        /// 0 when nothing is found, so only the returned bool tells a miss from a match in column
        /// 0.
        /// </summary>
        private bool ExcelColumnNameExists(string excelColumnName, Worksheet sheet, CellArea cellArea, out int columnIndex)
        {
            columnIndex = 0;
            var found = sheet.Cells.FindString(excelColumnName, null, cellArea, false);
            if (found != null) { columnIndex = found.Column; }
            return found != null;
        }

    }
}
