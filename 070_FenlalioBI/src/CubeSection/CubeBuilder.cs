/*
 * Rebuilds an Analysis Services database from a cube analysis model and then fully processes it,
 * writing progress to the log control. It connects to the server named in the environment settings
 * and drops any database named with the environment prefix plus the model name. It then creates
 * that database afresh and adds data sources, then dimensions, then cubes, in that order, through
 * CubeHelper. Processing errors are logged instead of thrown.
 */
using System;
using System.ComponentModel;
using Fenlalio.BI.ModelDefinition.CubeMetaModel;
using Fenlalio.BI.Controls;
using Fenlalio.BI.Helpers;
using Microsoft.AnalysisServices;

namespace Fenlalio.BI.CubeSection
{
    public static class CubeBuilder
    {
        public static void BuildAndDeployCubeModel(CubeAnalysis cubeAnalysis, BackgroundWorker bwDeployer, LogControl logControl, EnvironmentConfig environment)
        {

            CubeHelper cubeHelper = new CubeHelper(logControl, environment);

            Server myAnalysisServer = new Server();

            myAnalysisServer.Connect(environment.GetSetting("AnalysisServicesServer"));

            logControl.WriteLine("   Cube Model {0}:", cubeAnalysis.Name);
            logControl.WriteLine("      Started Database {0} Creation", environment.GetSetting("EnvironmentPrefix") + cubeAnalysis.Name);

            logControl.WriteLine("      Drop existing cube {0}", environment.GetSetting("EnvironmentPrefix") + cubeAnalysis.Name);

            // The database name is the prefix joined to the model name, so prefix "DEV_" and model
            // "Sales" give "DEV_Sales".
            Database analysisDatabase = myAnalysisServer.Databases.FindByName(environment.GetSetting("EnvironmentPrefix") + cubeAnalysis.Name);

            if (analysisDatabase != null)
            {

                analysisDatabase.Drop();

            }

            logControl.WriteLine("      Creating DataBase {0}", environment.GetSetting("EnvironmentPrefix") + cubeAnalysis.Name);

            analysisDatabase = myAnalysisServer.Databases.Add(environment.GetSetting("EnvironmentPrefix") + cubeAnalysis.Name);

            // Update creates the empty database on the server before data sources, dimensions and
            // cubes are added to it.
            analysisDatabase.Update();

            foreach (ModelDefinition.CubeMetaModel.DataSource dataSource in cubeAnalysis.DataSources)
            {
                logControl.WriteLine("         Creating DataSource {0}", dataSource.Name);

                cubeHelper.CreateDataSource(analysisDatabase, dataSource, cubeAnalysis.FactTables, cubeAnalysis.DimensionTables);
            }

            foreach (ModelDefinition.CubeMetaModel.Dimension dimension in cubeAnalysis.DimensionTables)
            {
                logControl.WriteLine("         Creating Dimension {0}", dimension.DimensionName);

                // Dimensions with no system dimension set are built from the model; among system
                // dimensions only Time is built, and any other is only logged.
                if (!dimension.SystemDimensionSpecified)
                {
                    cubeHelper.CreateDimension(analysisDatabase, dimension);

                }
                else if (dimension.SystemDimension == ModelDefinition.CubeMetaModel.SystemDimension.Time)
                {
                    CubeHelper.CreateTimeDimension(myAnalysisServer, analysisDatabase, dimension.DimensionName);
                }
            }

            foreach (ModelDefinition.CubeMetaModel.Cube cube in cubeAnalysis.Cubes)
            {
                logControl.WriteLine("         Creating Cube {0}", cube.Name);

                // The database was just recreated, so a same-named cube here can only come from an
                // earlier entry in this loop.
                Microsoft.AnalysisServices.Cube myAnasysisCube = analysisDatabase.Cubes.FindByName(cube.Name);
                if (myAnasysisCube != null)
                {
                    myAnasysisCube.Drop();
                }

                myAnasysisCube = analysisDatabase.Cubes.Add(cube.Name);
                myAnasysisCube.StorageMode = StorageMode.Molap;

                // Cube dimensions are added before the measure groups of the cube.
                cubeHelper.AddCubeDimensions(analysisDatabase, myAnasysisCube, cube.CubeDimensions);

                foreach (ModelDefinition.CubeMetaModel.MeasureGroup measureGroup in cube.MeasureGroups)
                {
                    cubeHelper.CreateMeasureGroup(analysisDatabase, myAnasysisCube, measureGroup, cubeAnalysis.FactTables, cubeAnalysis.DimensionTables);
                }
            }

            logControl.WriteLine("      Processing DataBase {0}", cubeAnalysis.Name);

            try
            {
                // A failure here is written to the error log and not rethrown, so the closing
                // success line is still written.
                analysisDatabase.Process(ProcessType.ProcessFull);
            }
            catch (Exception ex)
            {
                logControl.WriteErrorLine(ex.Message);
                logControl.WriteErrorLine(ex.StackTrace);
            }

            logControl.WriteSuccessLine("   Ended DataBase {0} Creation", cubeAnalysis.Name);
        }
    }
}
