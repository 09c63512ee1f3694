/*
 * Runs a report selected by a menu form id. It loads the report record, finds a data method on a
 * class in an "FDM" namespace by reflection, and calls it with either a Search object filled from
 * a parameter dialog or a default value for each parameter. It stores the result in the static
 * AppFormBase.currentObj, then creates the Form type named by the report's FormID and prints it
 * through frmPrintDialog. Invoke must assign currentObj before calling reportPrint, because
 * reportPrint takes its data only from that shared static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.DAO.Accounts;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;
using DevExpress.XtraPrinting;
using System.Windows.Forms;

namespace AppServer.ReportEngine
{
    public class ReportEngine
    {
        /// <summary>
        /// When formId is Guid.Empty, no report is loaded and formName stays empty, so the FDM
        /// lookup uses an empty name and reportPrint later returns at once because currentReport is
        /// null. Every exception is caught at the end and shown through AppHelper.ShowException, so
        /// the awaiting caller never receives a throw.
        /// </summary>
        public async Task Invoke(Guid formId)
        {
            try
            {
                ReportVO currentReport = null;
                string formName = "";

                // Load report configuration if form ID is provided
                if (formId != Guid.Empty)
                {
                    currentReport = await new ReportDAO().GetReportByMenuFormId(formId);
                    if (currentReport == null)
                    {
                        // An unknown form id ends the run silently, with no message and no dialog.
                        return;
                    }
                    // FormID does two jobs: it is the key for the FDM method lookup, and it is the
                    // class name of the Form that reportPrint creates.
                    formName = currentReport.FormID;
                }

                List<object> paramList = null;

                var fdmInfo = new FdmMethodInfoList().GetFdmMethodBymainFormName(formName);
                string fdmClassName = fdmInfo.FdmClassName;
                string methodName = fdmInfo.MethodName;

                // Only types in a namespace starting with "FDM" qualify, and a new instance is
                // made on every run, so the class needs a public parameterless constructor.
                var fdmType = GetFdmType(fdmClassName);
                var instance = Activator.CreateInstance(fdmType);
                // The method is looked up by name alone, so the named method must have a single
                // public overload for GetMethod to pick it.
                var method = fdmType.GetMethod(methodName);

                object searchInstance = null;
                ParameterInfo[] parameterInfos = null;
                // A nested type named Search chooses the calling style: pass a single Search
                // object filled from the dialog, or pass one default value per parameter.
                var searchType = fdmType.GetNestedType("Search");
                if (searchType != null)
                {
                    // Optional: if your method requires a Search object
                    searchInstance = Activator.CreateInstance(searchType);
                    if (method == null)
                    {
                        Console.WriteLine("Method not found.");
                        return;
                    }

                    var parameters = method.GetParameters();

                    // Only the first parameter is compared with Search. When it matches, the
                    // method is later called with searchInstance as its only argument.
                    var parameterType = parameters[0].ParameterType;
                    if (searchType == parameterType)
                    {
                        using var formParams = new frmReportEngineParams();
                        formParams.ShowDialog();
                        // A cancelled dialog ends the run before any data is fetched or printed.
                        if (formParams._formCancel)
                        {
                            return;
                        }
                        // Each property is set only if the Search type declares it; prop?. skips
                        // absent ones.
                        PropertyInfo prop = searchType.GetProperty("From");
                        prop?.SetValue(searchInstance, formParams._fromDate);
                        prop = searchType.GetProperty("To");
                        prop?.SetValue(searchInstance, formParams._toDate);
                        prop = searchType.GetProperty("Currency");
                        if (prop != null)
                        {
                            var data = await new CurrencyDAO().GetCurrencyBy();
                            // The Currency property gets the currency's Id when its type name
                            // contains "Guid", which also matches Guid?. It gets the whole object
                            // when the type name contains "CurrencyVO". Any other type leaves the
                            // property unset.
                            if (prop?.PropertyType.FullName.Contains("Guid") == true)
                            {
                                Guid value = data.Id;
                                prop?.SetValue(searchInstance, value);
                            }
                            else if (prop?.PropertyType.FullName.Contains("CurrencyVO") == true)
                            {
                                prop?.SetValue(searchInstance, data);
                            }
                        }
                        if (searchInstance.GetType().GetProperty("TreeLevel") != null)
                        {
                            prop = searchType.GetProperty("TreeLevel");
                            // TreeLevel is fixed at 100 whenever the Search type declares it.
                            prop?.SetValue(searchInstance, 100);
                        }
                        prop = null;
                    }
                    else
                    {
                        // A Search type that is not the first parameter type is dropped, and the
                        // method falls back to default arguments.
                        searchInstance = null;
                        parameterInfos = method.GetParameters();
                        paramList = GetParametersList(parameterInfos);
                    }
                }
                else
                {
                    parameterInfos = method.GetParameters();
                    paramList = GetParametersList(parameterInfos);
                }

                // Methods returning Task or Task<T> are awaited; every other return type goes
                // through one of the synchronous helpers below.
                bool isAsync = typeof(Task).IsAssignableFrom(method.ReturnType) ||
                               (method.ReturnType.IsGenericType &&
                                method.ReturnType.GetGenericTypeDefinition() == typeof(Task<>));
                Task task = null;

                if (isAsync)
                {
                    if (searchInstance == null)
                    {
                        // Without a Search object the routine gets the default value of each of
                        // its parameters.
                        task = method.Invoke(instance, paramList.ToArray()) as Task;
                    }
                    else
                    {
                        task = method.Invoke(instance, [searchInstance]) as Task;
                    }
                    if (task != null)
                    {
                        await task;
                    }

                    // The data type is unknown at compile time, so Result is read by reflection.
                    // The task has already been awaited, so reading Result does not block.
                    if (task?.GetType().GetProperty("Result") != null)
                    {
                        // reportPrint depends on this static value being set first.
                        AppFormBase.currentObj = (task)?.GetType().GetProperty("Result")?.GetValue(task, null);
                    }
                    reportPrint(currentReport);
                }
                else
                {
                    if (searchInstance == null)
                    {
                        invokeNoneAsyncMethod(formName, method, instance, paramList, currentReport);
                    }
                    else
                    {
                        invokeNoneAsyncMethod_SearchFDM(formName, method, instance, searchInstance, currentReport);
                    }
                }
                currentReport = null;
                formName = null;
                paramList = null;
                instance = null;
                method = null;
                searchInstance = null;
                searchType = null;
                task = null;
            }
            catch (Exception ex)
            {
                // Exceptions that reportPrint logs and rethrows, such as a missing form type, also
                // end up here.
                await AppHelper.ShowException(ex);
            }
        }

        /// <summary>
        /// Finds the FDM type with the given class name
        /// </summary>
        private Type GetFdmType(string fdmClassName)
        {
            // A blank class name returns null without scanning any assembly.
            if (string.IsNullOrWhiteSpace(fdmClassName))
            {
                return null;
            }

            // Try to find the type in all loaded assemblies
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    // Try to get all types safely
                    var types = assembly.GetTypes();
                    // The match is on the simple class name inside any FDM namespace, so the first
                    // match in assembly load order wins.
                    var type = types.FirstOrDefault(t =>
                        t?.Namespace?.StartsWith("FDM") == true &&
                        t.Name == fdmClassName);

                    if (type != null)
                    {
                        return type;
                    }
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // Handle missing dependencies in assemblies
                    var loadedTypes = ex.Types.Where(t => t != null).ToArray();
                    var type = loadedTypes.FirstOrDefault(t =>
                        t.Namespace?.StartsWith("FDM") == true &&
                        t.Name == fdmClassName);
                    if (type != null)
                    {
                        return type;
                    }
                }
                catch (Exception)
                {
                    // Skip problematic assemblies
                    continue;
                }
            }
            return null;
        }

        /// <summary>
        /// Handles the printing of reports using reflection
        /// </summary>
        private void reportPrint(ReportVO currentReport)
        {
            // This exits without printing when there is no fetched data or no report record, for
            // example on the Guid.Empty path.
            if (AppFormBase.currentObj == null || currentReport?.FormID == null)
            {
                return;
            }

            try
            {
                // 1. Find the form type dynamically
                var formAssemblies = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => !a.IsDynamic &&
                          !a.FullName.StartsWith("System.") &&
                          !a.FullName.StartsWith("Microsoft."));

                Type formType = null;

                foreach (var assembly in formAssemblies)
                {
                    try
                    {
                        // A candidate must have exactly the FormID name and derive from Form. A
                        // same-named class that is not a Form is ignored.
                        formType = assembly.GetTypes()
                            .FirstOrDefault(t => t != null &&
                                          t.Name == currentReport.FormID &&
                                          typeof(Form).IsAssignableFrom(t));
                        if (formType != null)
                        {
                            break;
                        }
                    }
                    catch (ReflectionTypeLoadException ex)
                    {
                        LogTypeLoadError(assembly, ex);
                        // As in GetFdmType, the types that did load are still searched after the
                        // load error is logged.
                        formType = ex.Types?.Where(t => t != null)
                            .FirstOrDefault(t => t.Name == currentReport.FormID &&
                                              typeof(Form).IsAssignableFrom(t));
                        if (formType != null)
                        {
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogAssemblyError(assembly, ex);
                    }
                }

                if (formType == null)
                {
                    // This is thrown inside the try block, so it is logged below and then rethrown
                    // to Invoke.
                    throw new InvalidOperationException($"Form type '{currentReport.FormID}' not found in any assembly");
                }

                // 2. Create form instance
                using var formInstance = (Form)Activator.CreateInstance(formType);
                {
                    if (formInstance == null)
                    {
                        throw new InvalidOperationException($"Failed to create instance of form type '{formType.FullName}'");
                    }

                    // 3. Invoke printReport method
                    using var printDialog = new frmPrintDialog(formInstance, "");
                    {
                        // printReport receives the report record; the data to print comes from
                        // AppFormBase.currentObj, which the caller set.
                        printDialog.printReport(currentReport);
                    }
                }
            }
            catch (Exception ex)
            {
                LogError($"Failed to print report '{currentReport.FormID}'", ex);
                // A bare throw keeps the original stack trace for Invoke's handler.
                throw;
            }
        }

        #region Helper Methods

        private void LogTypeLoadError(Assembly assembly, ReflectionTypeLoadException ex)
        {
            var message = $"Type load errors in assembly {assembly.FullName}:";
            // Each loader message goes on its own indented line. A null LoaderExceptions array is
            // treated as empty.
            foreach (var error in ex.LoaderExceptions ?? Array.Empty<Exception>())
            {
                message += $"\n - {error.Message}";
            }
            Console.WriteLine(message);
        }

        private void LogAssemblyError(Assembly assembly, Exception ex)
        {
            Console.WriteLine($"Error loading assembly {assembly.FullName}: {ex.Message}");
        }

        private void LogError(string message, Exception ex)
        {
            Console.WriteLine($"{message}: {ex.Message}");
            Console.WriteLine($"Stack trace: {ex.StackTrace}");
        }
        #endregion

        /// <summary>
        /// formName is not used here. The default argument list is passed positionally, and the
        /// method's return value becomes the printed data.
        /// </summary>
        private void invokeNoneAsyncMethod(string formName, MethodInfo method, object instance, List<object> paramList, ReportVO currentReport)
        {
            // The synchronous path passes the same default values as the async path.
            object result = method.Invoke(instance, paramList.ToArray());

            AppFormBase.currentObj = result;
            reportPrint(currentReport);
        }

        private void invokeNoneAsyncMethod_SearchFDM(string formName, MethodInfo method, object instance, object searchInstance, ReportVO currentReport)
        {
            // The Search object is passed as the only argument, matching the first-parameter check
            // in Invoke.
            object result = method.Invoke(instance, [searchInstance]);

            AppFormBase.currentObj = result;
            reportPrint(currentReport);
        }

        /// <summary>
        /// Gets a list of default parameter values based on parameter information
        /// </summary>
        /// <param name="parameterInfos">Array of parameter information</param>
        /// <returns>List of default parameter values</returns>
        private static List<object> GetParametersList(ParameterInfo[] parameterInfos)
        {
            // One value is added per parameter in declaration order, so the resulting array lines
            // up positionally with the method signature.
            var parametersList = new List<object>();
            foreach (var param in parameterInfos)
            {
                var defaultValue = GetDefaultValue(param.ParameterType);
                parametersList.Add(defaultValue);
            }
            return parametersList;
        }

        /// <summary>
        /// Gets the default value for a given type
        /// </summary>
        /// <param name="type">The type to get the default value for</param>
        /// <returns>The default value for the specified type</returns>
        private static object GetDefaultValue(Type type)
        {
            // For example, parameters (int, string, Guid?) give [0, "", null]. Any other value
            // type, such as decimal or DateTime, throws NotSupportedException, which reaches
            // Invoke's catch and stops the report.
            if (type == typeof(int)) return 0;
            if (type == typeof(string)) return string.Empty;
            if (type == typeof(bool)) return false;
            if (type == typeof(Guid)) return Guid.Empty;
            // Every class, including arrays and interfaces-backed classes, gets null, as do
            // Nullable<T> types of any kind.
            if (type.IsClass || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))) return null;

            // Handle other types or throw an exception if necessary
            throw new NotSupportedException($"Type '{type.Name}' is not supported. You may need to provide a default value manually.");
        }

        /// <summary>
        /// Converts a list of parameters to a comma-separated string
        /// </summary>
        /// <param name="parametersList">The list of parameters to convert</param>
        /// <returns>A comma-separated string of parameter values</returns>
        private static string ConvertParametersToString(List<object> parametersList)
        {
            // string.Join writes null entries as empty text, so [0, "", null] becomes "0, , ".
            return string.Join(", ", parametersList.Select(param => param?.ToString()));
        }
    }
}
