/*
 * Converts a report layout file named on the command line into the XML layout format in place,
 * logging each step to a per-day text file. Main checks for an argument, calls
 * ConvertToNewXtraReportXML, and logs its "OK" result or any exception message through
 * WriteToFile. The conversion trusts the listed assemblies for deserialization and denies report
 * scripts before loading the file. WriteToFile adds timestamped lines and swallows its own errors,
 * so a logging failure never stops the run.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Security;
using System;
using System.IO;

namespace Dotnet48
{
    public class OldXtraReport
    {
        static void Main(string[] args)
        {
            try
            {
                // With no path given, the program logs a hint and exits without converting
                // anything.
                if (args.Length==0)
                {
                    Console.WriteLine("Please provide the path to the report file.");
                    WriteToFile("Please provide the path to the report file.");

                    return;
                }

                Console.WriteLine("file path " + args[0]);
                WriteToFile("file path " + args[0]);

                string filepath = args[0];

                string res = ConvertToNewXtraReportXML(filepath);
                Console.WriteLine("Conversion result: " + res);
                WriteToFile("File path " + filepath + " - Conversion result: " + res);
            }
            catch (Exception ex)
            {
                // Exceptions are logged only to the file, not to the console.
                WriteToFile("Exception : " + ex.Message);
                // The null-conditional operator leaves an empty value here when there is no inner
                // exception.
                WriteToFile("InnerException : " + ex.InnerException?.Message);
            }

        }


        /// <summary>
        /// To convert old xtrareport file to new xtra reprot XML
        /// </summary>
        /// <param name="_reportPath"></param>
        /// <returns></returns>
        public static string ConvertToNewXtraReportXML(string _reportPath)
        {
            // Both registrations and the script policy must be set before FromFile, because that
            // load is where deserialization and script checks take place.
            DevExpress.Utils.DeserializationSettings.RegisterTrustedAssembly("Data, Version=x.x.x.x, Culture=neutral, PublicKeyToken=xxxxxxxxxxxxxxxx");
            DevExpress.Utils.DeserializationSettings.RegisterTrustedAssembly(typeof(Data.EntityBase).Assembly);
            ScriptPermissionManager.GlobalInstance = new ScriptPermissionManager(ExecutionMode.Deny);
            XtraReport report = new XtraReport();

            // The layout written next goes to this same path, so the original file is replaced by
            // its XML form.
            report = XtraReport.FromFile(_reportPath, true); //File loading for creating new report

            //Convert to new XML
            report.SaveLayoutToXml(_reportPath);


            // Reading the new XML back makes an unreadable result raise an exception before "OK"
            // is returned.
            report.LoadLayoutFromXml(_reportPath);
            return "OK";
        }

        /// <summary>
        /// To write the logs into the text file
        /// </summary>
        /// <param name="Message"></param>
        public static void WriteToFile(string Message)
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // The short date's slashes are replaced because they are not allowed in file
                // names, which gives one log file per day; the date format follows the current
                // culture.
                string filepath = AppDomain.CurrentDomain.BaseDirectory + "\\XtraReportConverter48_" + DateTime.Now.Date.ToShortDateString().Replace('/', '_') + ".txt";
                if (!File.Exists(filepath))
                {
                    using (StreamWriter sw = File.CreateText(filepath))
                    {
                        sw.WriteLine(DateTime.Now.TimeOfDay.ToString() + " => " + Message);
                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(filepath))
                    {
                        sw.WriteLine(DateTime.Now.TimeOfDay.ToString() + " => " + Message);
                    }
                }
            }
            catch (Exception)
            {
                //do nothing...
            }
        }
    }
}
