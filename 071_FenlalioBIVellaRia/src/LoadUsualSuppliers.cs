/*
 * Console entry point that runs the injector once, sending all output through one writer built
 * from Console.Out and a writer created in the working directory. It generates report XML,
 * integrates it into the database, then updates Excel data for the Restricted and then the Public
 * request type.
 */
using System;
using System.IO;
using Fenlalio.BI.VellaRia.Common;
using Fenlalio.BI.VellaRia.Operations;
using Fenlalio.BI.VellaRia.Repositories;
using Fenlalio.BI.VellaRia.Schemas;
using System.Xml.Schema;
using System.Xml.Xsl;
using Fenlalio.BI.VellaRia;

namespace Fenlalio.BI.VellaRia
{
    class LoadUsualSuppliers
    {
        static void Main(string[] args)
        {

            //Arrange Output
            TextWriter tw = new CustomTextWriter(Console.Out, CommonActions.CreateWriterInWorkingDirectory("Base Injector Log"));

            tw.WriteLine("Initialize Injector");

            GenerateReportsData objGenerateReportsData = new GenerateReportsData();
            IntegrateXMLData objIntegrateXMLData = new IntegrateXMLData();
            ExcelData objExcelData = new ExcelData();

            objGenerateReportsData.GenerateReportsDataXML(tw);
            objIntegrateXMLData.IntegrateXMLDataToDB(tw);
            objExcelData.updateExcelData(tw, ExcelData.RequestType.Restricted);
            objExcelData.updateExcelData(tw, ExcelData.RequestType.Public);

            tw.WriteLine("");
            tw.WriteLine("Press key to continue...");
            // Blocks until a key is pressed, so the program needs an interactive console to
            // finish.
            Console.ReadKey();
        }
    }
}
