/*
 * Collects a form's visible data and sends it, with a prompt chosen for that form, into a WhatsApp
 * Web chat hosted in the application's own browser window. AIChat_Click drives the flow: it builds
 * the prompt, reads rows from the first GridView found in the form's control tree or, failing
 * that, from the first PivotGridControl, and hands both to ChatAIReportViaWhatsApp. That method
 * serializes the data to JSON, appends it to the prompt, and passes the text to OpenWhatsAppChat.
 * All calls share one static browser window, which is created on first use and reused while it is
 * not disposed. The prompt is picked by matching the form's namespace, then its name and type
 * name, against module keywords.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons.CommForms;
using Data.VO.Commons;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace AppServer.Commons.AI
{
  /// <summary>
  /// Holds no instance state of its own; only AIChat_Click is an instance method, and it reaches
  /// everything else through static members.
  /// </summary>
  public class AIHelper
  {
    /// <summary>
    /// Shared across every call and every form, so each report goes to the same window. It is
    /// recreated only when it is null or has been disposed.
    /// </summary>
    public static frmWebBrowser WhatsApp { get; set; }

    /// <summary>
    /// Errors from prompt building, data extraction, serialization or navigation are all caught
    /// here and shown against the calling form. Because of this, awaiting this Task never throws.
    /// </summary>
    public async Task AIChat_Click(AppFormBase form)
    {
      try
      {
        // The prompt is resolved before any data is read. A failure in prompt lookup therefore
        // stops the whole send.
        var prompt = GetAIPrompt(form);
        object data = null;

        // Extract data from different grid types
        var gridView = GetGridView(form.Controls);
        // The grid search runs first and wins. A form that holds both a GridView and a pivot grid
        // sends only the GridView rows. If the form has neither, data stays null and the message
        // is still sent.
        if (gridView != null)
        {
          data = GetGridViewData(gridView);
        }
        else
        {
          // Check for PivotGridControl
          var pivotGridControl = GetPivotGridControl(form.Controls);
          if (pivotGridControl != null)
          {
            data = GetPivotGridDataWithFields(pivotGridControl);
          }
        }

        // The form's caption becomes the report's FormName. The prompt and the data travel
        // together in one message.
        await ChatAIReportViaWhatsApp(form.Text, prompt, data);
      }
      catch (Exception ex)
      {
        // ShowException receives the form, so the error is reported in that form's context rather
        // than in the browser window.
        AppHelper.ShowException(form, ex);
      }
    }
    #region Form Information Methods

    /// <summary>
    /// Uses the runtime type, so a derived form reports its own namespace. Returns null for a null
    /// form and also for a type declared in the global namespace.
    /// </summary>
    public static string GetFormNamespace(System.Windows.Forms.Form form)
    {
      if (form == null) return null;
      return form.GetType().Namespace;
    }
    /// <summary>
    /// Reads the namespace from the compile-time type T, not from the object. A derived form passed
    /// as a variable of its base type therefore reports the base type's namespace. The form
    /// argument is only checked for null.
    /// </summary>
    public static string GetFormNamespace<T>(T form) where T : System.Windows.Forms.Form
    {
      if (form == null) return null;
      // Get the namespace from the type parameter
      return typeof(T).Namespace;
    }

    /// <summary>
    /// Namespace-qualified runtime type name, for example a form class Foo in namespace A.B gives
    /// "A.B.Foo". Returns null for a null form.
    /// </summary>
    public static string GetFormFullTypeName(System.Windows.Forms.Form form)
    {
      if (form == null) return null;
      return form.GetType().FullName;
    }

    #endregion

    #region Data Extraction Methods

    /// <summary>
    /// Creates an AIReportVO, serializes it to JSON and sends it with the prompt via WhatsApp
    /// </summary>
    /// <param name="fromTitle">Form title for the report</param>
    /// <param name="AIPrompt">AI prompt text to include in the message</param>
    /// <param name="Data">Main data object (optional, can be pivot grid data, GridView data, etc.)</param>
    public async static Task ChatAIReportViaWhatsApp(
        string fromTitle,
        string AIPrompt,
        object Data
        )
    {
      // Build the report JSON and send it as a WhatsApp message
      var reportJson = System.Text.Json.JsonSerializer.Serialize(new AIReportVO
      {
        FormName = fromTitle,
        DataList = Data
      });

      // The message is laid out as the prompt, a newline, a line of eight asterisks, a newline,
      // then the JSON. A null prompt renders as empty text, so the message then begins with the
      // newline.
      var message = $"{AIPrompt}\n********\n{reportJson}";

      // The recipient number is fixed here, so every report goes to the same chat whatever form
      // sent it.
      await OpenWhatsAppChat("18334363285", message);
    }
    /// <summary>
    /// Both parameters default to empty strings. What MessageAPI builds from empty values is
    /// decided by that class.
    /// </summary>
    public static async Task OpenWhatsAppChat(string cellPhone = "", string message = "")
    {
      // A disposed window cannot be reused, so a user who closed it gets a new one on the next
      // call. While the window is open, later calls only navigate it.
      if (WhatsApp == null || WhatsApp.IsDisposed)
      {
        WhatsApp = new frmWebBrowser();
        // The navigation callback is attached before Show. This way the first navigation to the
        // web client is already handled by the send-button helper.
        WhatsApp.BeforNavigation = (x) =>
        {
          new BrowserHelper().OnNavigationCompleted_AutoClickWhatsAppSendButton(x);
        };

        // A new window first opens the web client's root page; the chat URL from MessageAPI is
        // loaded afterwards by the navigation below. Reused windows skip this step.
        WhatsApp.Show($"https://web.whatsapp.com/", "WhatsApp");
      }
      // The URL is awaited before navigation. If GetWhatsAppURL throws, the window may already be
      // open but stays on whatever page it had.
      var url = await new Data.CommonMethods.MessageAPI().GetWhatsAppURL(cellPhone, message);
      // Runs on every call, for both new and reused windows, so each report replaces the page
      // currently shown.
      WhatsApp.NavigateToUrl(url);
    }

    /// <summary>
    /// Depth-first search in ControlCollection order, returning the first match. A GridControl
    /// whose MainView is not a GridView is passed over, but its own child controls are still
    /// searched. Returns null on null input or when nothing matches.
    /// </summary>
    public static GridView GetGridView(System.Windows.Forms.Control.ControlCollection controls)
    {
      if (controls == null) return null;

      // Sibling order decides which grid wins when a form holds several. A grid earlier in the
      // collection, or nested under an earlier sibling, is found first.
      foreach (System.Windows.Forms.Control control in controls)
      {
        // Check if this is a GridControl
        if (control is DevExpress.XtraGrid.GridControl gridControl)
        {
          // GridControl.MainView returns BaseView, but can be cast to GridView
          if (gridControl.MainView is GridView gridView)
          {
            return gridView;
          }
        }

        // Recursively search child controls
        if (control.Controls.Count > 0)
        {
          // Descends into containers such as panels and tabs, so a grid at any depth can be found.
          var nestedGridView = GetGridView(control.Controls);
          if (nestedGridView != null)
          {
            return nestedGridView;
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Same depth-first, first-match search as GetGridView, but for pivot grids. It stops at a
    /// pivot and does not look inside it.
    /// </summary>
    public static PivotGridControl GetPivotGridControl(System.Windows.Forms.Control.ControlCollection controls)
    {
      if (controls == null) return null;

      foreach (System.Windows.Forms.Control control in controls)
      {
        // Check if this is a PivotGridControl
        if (control is PivotGridControl pivotGrid)
        {
          // The first pivot reached in traversal order is returned. Any later pivots on the form
          // are never read.
          return pivotGrid;
        }

        // Recursively search child controls
        if (control.Controls.Count > 0)
        {
          // Children are searched before the next sibling. A pivot nested inside the first
          // container therefore beats a top-level pivot that comes later.
          var nestedPivotGrid = GetPivotGridControl(control.Controls);
          if (nestedPivotGrid != null)
          {
            return nestedPivotGrid;
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Builds one dictionary per data row, keyed by each column's FieldName. A null view yields an
    /// empty list, not null.
    /// </summary>
    public static List<Dictionary<string, object>> GetGridViewData(GridView gridView)
    {
      var result = new List<Dictionary<string, object>>();

      // Callers always get a list they can serialize, even when there is no grid.
      if (gridView == null) return result;

      // Loops to DataRowCount and passes rowIndex as the row handle to GetRowCellValue. For
      // example, with 3 data rows the handles read are 0, 1 and 2.
      for (int rowIndex = 0; rowIndex < gridView.DataRowCount; rowIndex++)
      {
        var row = new Dictionary<string, object>();

        // Iterates every column in the view's Columns collection, not only the visible ones shown
        // in the layout.
        foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
        {
          var gridColumn = column as DevExpress.XtraGrid.Columns.GridColumn;
          var value = gridView.GetRowCellValue(rowIndex, gridColumn);
          // Uses the indexer, so two columns with the same FieldName leave only the last column's
          // value in the row.
          row[gridColumn.FieldName] = value;
        }

        result.Add(row);
      }

      return result;
    }

    /// <summary>
    /// Reads the raw rows of the pivot's DataSource, not the aggregated pivot cells. A source that
    /// is a DataTable is read through its default view. Any other source that does not implement
    /// IEnumerable yields an empty list.
    /// </summary>
    public static List<Dictionary<string, object>> GetPivotGridData(PivotGridControl pivotGridControl)
    {
      // An empty list is returned for a null control, a null DataSource, a source that is neither
      // a DataTable nor enumerable, or any error caught below.
      var result = new List<Dictionary<string, object>>();

      // The null-conditional covers both a null control and an unbound one in a single check.
      if (pivotGridControl?.DataSource == null) return result;

      try
      {
        // Try to get data from PivotGridControl's underlying DataSource
        if (pivotGridControl.DataSource is System.Data.DataTable table)
        {
          // Rows are read through the table's default view, keyed by column name.
          foreach (System.Data.DataRowView rowView in table.DefaultView)
          {
            // One dictionary per row, keyed by column name, with every column included in table
            // order.
            var row = new Dictionary<string, object>();
            foreach (System.Data.DataColumn column in table.Columns)
            {
              var cellValue = rowView[column.ColumnName];
              // DBNull is turned into null so that JSON serialization writes null for missing
              // values instead of serializing the DBNull object.
              row[column.ColumnName] = cellValue == DBNull.Value ? null : cellValue;
            }
            // A row is empty only when the table has no columns, so in that case no rows are added
            // at all.
            if (row.Count > 0)
              result.Add(row);
          }
        }
        else if (pivotGridControl.DataSource is System.Collections.IEnumerable enumerable)
        {
          // Each element is treated as one record. Null elements are skipped, so the output can
          // have fewer rows than the source.
          foreach (var item in enumerable)
          {
            if (item != null)
            {
              var row = new Dictionary<string, object>();

              // Use reflection to get properties
              var properties = item.GetType().GetProperties();
              // Every public property found by reflection is visited. A property that throws on
              // read, such as an indexer read without arguments, is caught below and stored as
              // null under its name.
              foreach (var prop in properties)
              {
                try
                {
                  // Only serialize properties that are JSON-serializable
                  if (IsSerializablePropertyType(prop.PropertyType))
                  {
                    // The property is read only after the type filter passes. Span-like and
                    // pointer properties are therefore never invoked.
                    var value = prop.GetValue(item);

                    // For complex objects (not primitives/strings/simple types), 
                    // try to extract their string representation or specific properties
                    if (value != null && !IsSimpleType(prop.PropertyType))
                    {
                      // If it's a complex object, try to get meaningful properties
                      // Limit to first 5 nested properties to avoid deep recursion
                      var nestedProps = value.GetType().GetProperties().Take(5);
                      // Flattens one level only, over at most the first five properties returned
                      // by reflection. Nested values are stored as they are, even when they are
                      // complex objects themselves.
                      foreach (var nestedProp in nestedProps)
                      {
                        try
                        {
                          if (IsSerializablePropertyType(nestedProp.PropertyType))
                          {
                            var nestedValue = nestedProp.GetValue(value);
                            // Keys combine the outer and inner names. For example, a Customer
                            // property whose object has Id and Name produces keys "Customer.Id"
                            // and "Customer.Name". A nested property that throws is dropped
                            // without leaving a key.
                            row[$"{prop.Name}.{nestedProp.Name}"] = nestedValue;
                          }
                        }
                        catch
                        {
                          // Skip problematic nested properties
                        }
                      }
                    }
                    else
                    {
                      // Handles simple types and also a null complex value, which is stored as
                      // null under the plain property name because the flatten branch requires a
                      // non-null value.
                      row[prop.Name] = value;
                    }
                  }
                }
                catch
                {
                  // Skip problematic properties
                  row[prop.Name] = null;
                }
              }

              // Items whose properties were all filtered out leave an empty dictionary, which is
              // not added.
              if (row.Count > 0)
                result.Add(row);
            }
          }
        }
      }
      catch (Exception)
      {
        // If any error occurs, return empty result
        result.Clear();
      }

      // Any failure outside the per-property handlers, such as enumerating the source, cleared the
      // list above, so a partial result is never returned.
      return result;
    }

    /// <summary>
    /// Check if a property type can be safely serialized to JSON
    /// </summary>
    /// <param name="propertyType">Type to check</param>
    /// <returns>True if type is serializable</returns>
    private static bool IsSerializablePropertyType(Type propertyType)
    {
      // Exclude known problematic types
      if (propertyType.FullName?.StartsWith("SkiaSharp") == true ||
          propertyType.Name.Contains("Span") ||
          propertyType.IsPointer ||
          propertyType.IsByRef ||
          (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Span<>)) ||
          (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(ReadOnlySpan<>)))
      {
        // The name test is a plain substring match. It also rejects TimeSpan and any other type
        // whose name contains "Span", so such properties never reach the simple/complex split.
        return false;
      }

      // Every type not matched above passes, including collections and arbitrary classes. Whether
      // their values serialize is left to the serializer.
      return true;
    }

    /// <summary>
    /// The last clause recurses on a Nullable's underlying type. For example, int? unwraps to int,
    /// which is primitive, so it is simple; the explicit nullable checks above are already covered
    /// by it.
    /// </summary>
    private static bool IsSimpleType(Type propertyType)
    {
      // Only these types, and nullable forms of them, are stored as-is. Anything else, such as
      // DateTimeOffset or TimeSpan, is treated as complex and goes through nested-property
      // flattening.
      return propertyType.IsPrimitive ||
              propertyType == typeof(string) ||
              propertyType == typeof(DateTime) ||
              propertyType == typeof(decimal) ||
              propertyType == typeof(Guid) ||
              propertyType.IsEnum ||
              propertyType == typeof(DateTime?) ||
              propertyType == typeof(decimal?) ||
              propertyType == typeof(Guid?) ||
              (Nullable.GetUnderlyingType(propertyType) is Type underlyingType && IsSimpleType(underlyingType));
    }

    /// <summary>
    /// Extracts information about pivot grid fields along with data
    /// </summary>
    /// <param name="pivotGridControl">The pivot grid control</param>
    /// <returns>Dictionary containing fields info and data</returns>
    public static Dictionary<string, object> GetPivotGridDataWithFields(PivotGridControl pivotGridControl)
    {
      // Returns a dictionary with keys Fields, DataSource, FieldCount and IsDataBound. A null
      // control gives an empty dictionary.
      var result = new Dictionary<string, object>();

      if (pivotGridControl == null) return result;

      try
      {
        // Get field information
        var fields = new List<Dictionary<string, object>>();
        // Records the layout of every pivot field, including fields hidden from view, since
        // Visible is stored rather than filtered on.
        foreach (DevExpress.XtraPivotGrid.PivotGridField field in pivotGridControl.Fields)
        {
          fields.Add(new Dictionary<string, object>
          {
            ["FieldName"] = field.FieldName,
            ["Caption"] = field.Caption,
            ["Area"] = field.Area.ToString(),
            ["Width"] = field.Width,
            ["Visible"] = field.Visible
          });
        }
        // The Area enum is stored as its name text, for example "RowArea", rather than its number,
        // so the JSON is readable.
        result["Fields"] = fields;

        // Get actual data
        result["DataSource"] = GetPivotGridData(pivotGridControl);

        // Get summary information if available
        result["FieldCount"] = pivotGridControl.Fields.Count;
        // GetPivotGridData handles its own errors, so DataSource becomes an empty list rather than
        // failing this method.
        result["IsDataBound"] = pivotGridControl.DataSource != null;

      }
      catch (Exception)
      {
        // Keys set before the failure stay in the dictionary, so a caller may receive partial
        // results plus Error.
        result["Error"] = "Could not extract pivot grid information";
      }

      return result;
    }

    #endregion

    #region Helper Methods

    /// <summary>
    /// Gets the appropriate AI prompt based on the current form's namespace, name, and type
    /// </summary>
    /// <param name="appFormBase">The current form instance</param>
    /// <returns>Specialized AI prompt for the form context</returns>
    internal static string GetAIPrompt(AppFormBase appFormBase)
    {
      // Returns an empty prompt for a null form; the message then starts directly with the
      // separator line.
      if (appFormBase == null)
        return string.Empty;

      // Get form information
      var namespaceName = GetFormNamespace((System.Windows.Forms.Form)appFormBase);
      // Name is the designer control name, which can differ from the class name. Both are passed
      // on so either one can match a keyword.
      var formName = appFormBase.Name;
      var formTypeName = appFormBase.GetType().Name;

      // Determine prompt based on namespace, form name, and type
      var promptType = GetFormModuleType(namespaceName, formName, formTypeName);

      // Only the Accounting branch uses the names, to pick the trial-balance prompt. Every other
      // module returns one fixed text, and unmatched forms get the general prompt.
      return promptType switch
      {
        FormModuleType.Accounting => GetAccountingAIPrompt(formName, formTypeName),
        FormModuleType.RealEstate => GetRealEstateAIPrompt(formName, formTypeName),
        FormModuleType.Store => GetStoreAIPrompt(formName, formTypeName),
        FormModuleType.HumanResources => GetHRAIPrompt(formName, formTypeName),
        FormModuleType.FixedAssets => GetFixedAssetsAIPrompt(formName, formTypeName),
        FormModuleType.Maintenance => GetMaintenanceAIPrompt(formName, formTypeName),
        FormModuleType.Orders => GetOrdersAIPrompt(formName, formTypeName),
        FormModuleType.PointOfSale => GetPointOfSaleAIPrompt(formName, formTypeName),
        FormModuleType.School => GetSchoolAIPrompt(formName, formTypeName),
        FormModuleType.Construction => GetConstructionAIPrompt(formName, formTypeName),
        _ => GetGeneralAIPrompt(formName, formTypeName)
      };
    }

    /// <summary>
    /// Determines the form module type based on namespace, form name, and type
    /// </summary>
    private static FormModuleType GetFormModuleType(string namespaceName, string formName, string formTypeName)
    {
      // Normalize namespace for better comparison
      if (!string.IsNullOrEmpty(namespaceName))
      {
        // Check for module-specific namespaces
        if (namespaceName.Contains("AccountsProj") || namespaceName.Contains("Accounts"))
          return FormModuleType.Accounting;

        // Namespace checks are case-sensitive and run in this order; the first hit wins. For
        // example, a namespace containing both "Accounts" and "Store" is classed as Accounting.
        if (namespaceName.Contains("RealEstateApp") || namespaceName.Contains("RealEstate"))
          return FormModuleType.RealEstate;

        // A namespace containing "RealEstate" has already returned at the previous check, so by
        // this point only Store namespaces reach the return.
        if (namespaceName.Contains("Store") && !namespaceName.Contains("RealEstate"))
          return FormModuleType.Store;

        // "HR" is matched as a case-sensitive substring anywhere in the namespace, so any segment
        // containing those two capitals counts.
        if (namespaceName.Contains("HRApp") || namespaceName.Contains("HR"))
          return FormModuleType.HumanResources;

        if (namespaceName.Contains("FixedAssetApp") || namespaceName.Contains("FixedAsset"))
          return FormModuleType.FixedAssets;

        if (namespaceName.Contains("MaintenanceApp") || namespaceName.Contains("Maintenance"))
          return FormModuleType.Maintenance;

        // Matching "Order" also covers "Orders", so a namespace with either lands here unless an
        // earlier module already matched.
        if (namespaceName.Contains("Orders") || namespaceName.Contains("Order"))
          return FormModuleType.Orders;

        // "POS" is matched case-sensitively here. In the lower-cased fallback below, "pos" matches
        // inside any word.
        if (namespaceName.Contains("PointOfSale") || namespaceName.Contains("POS"))
          return FormModuleType.PointOfSale;

        if (namespaceName.Contains("SchoolApp") || namespaceName.Contains("School"))
          return FormModuleType.School;

        if (namespaceName.Contains("ConstructionApp") || namespaceName.Contains("Construction"))
          return FormModuleType.Construction;
      }

      // Fallback to form name and type-based determination
      if (!string.IsNullOrEmpty(formName) || !string.IsNullOrEmpty(formTypeName))
      {
        // Name and type are joined with a space and lower-cased, so the keywords below ignore
        // case. Matching is by substring, for example "frmSalesInvoice" gives "frmsalesinvoice",
        // which reaches "sale" and becomes PointOfSale.
        var nameToCheck = (formName + " " + formTypeName).ToLower();

        // Accounting keywords
        if (nameToCheck.Contains("trial") || nameToCheck.Contains("ledger") ||
            nameToCheck.Contains("voucher") || nameToCheck.Contains("account") ||
            nameToCheck.Contains("balance") || nameToCheck.Contains("cheque"))
          return FormModuleType.Accounting;

        // Real Estate keywords
        if (nameToCheck.Contains("lease") || nameToCheck.Contains("tenant") ||
            nameToCheck.Contains("property") || nameToCheck.Contains("unit") ||
            nameToCheck.Contains("realestate"))
          return FormModuleType.RealEstate;

        // Store keywords
        if (nameToCheck.Contains("item") || nameToCheck.Contains("inventory") ||
            nameToCheck.Contains("stock") || (nameToCheck.Contains("store") && !nameToCheck.Contains("realestate")))
          return FormModuleType.Store;

        // HR keywords
        if (nameToCheck.Contains("employee") || nameToCheck.Contains("salary") ||
            nameToCheck.Contains("vacation") || nameToCheck.Contains("attendance"))
          return FormModuleType.HumanResources;

        // Fixed Assets keywords
        if (nameToCheck.Contains("asset") || nameToCheck.Contains("depreciation"))
          return FormModuleType.FixedAssets;

        // Maintenance keywords
        if (nameToCheck.Contains("maintenance") || nameToCheck.Contains("repair"))
          return FormModuleType.Maintenance;

        // Orders keywords
        if (nameToCheck.Contains("order") && !nameToCheck.Contains("vacation"))
          return FormModuleType.Orders;

        // POS keywords
        if (nameToCheck.Contains("pointofsale") || nameToCheck.Contains("pos") || nameToCheck.Contains("sale"))
          return FormModuleType.PointOfSale;

        // School keywords
        if (nameToCheck.Contains("school") || nameToCheck.Contains("student") ||
            nameToCheck.Contains("enrollment"))
          return FormModuleType.School;

        // Construction keywords
        if (nameToCheck.Contains("project") || nameToCheck.Contains("construction"))
          return FormModuleType.Construction;
      }

      // Reached when the namespace is empty or matches nothing and no keyword appears in either
      // name.
      return FormModuleType.General;
    }

    /// <summary>
    /// Gets accounting-specific AI prompt
    /// </summary>
    private static string GetAccountingAIPrompt(string formName, string formTypeName)
    {
      // Specific prompt for Trial Balance
      if (formName?.Contains("TrialBalance") == true ||
          formTypeName?.Contains("TrialBalance") == true)
        return frmTrailBalanceAIPrompt;

      // General accounting prompt
      return "I'm attaching JSON data from an accounting system form. This data represents financial information including accounts, transactions, balances, and related accounting entries.\r\n\r\n**ACCOUNTING SYSTEM ANALYSIS:**\r\nThis form is part of the accounting module and contains financial data such as:\r\n- Chart of accounts with hierarchical structure\r\n- Financial transactions and journal entries\r\n- Account balances and movements\r\n- Vouchers, receipts, and payment records\r\n- Financial reports and statements\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this accounting data to:\r\n- Review account balances and detect discrepancies\r\n- Analyze financial transactions and patterns\r\n- Identify unusual entries or potential errors\r\n- Calculate financial ratios and metrics\r\n- Provide insights on cash flow and profitability\r\n- Validate accounting principles compliance\r\n- Generate financial summaries and reports\r\n\r\n**YOUR ACCOUNTING ASSISTANT:**\r\nBased on the attached accounting data, I can provide detailed analysis, identify trends, suggest improvements, and help with financial decision-making. What specific analysis would you like me to perform on this financial information?";
    }

    /// <summary>
    /// Gets Real Estate-specific AI prompt
    /// </summary>
    private static string GetRealEstateAIPrompt(string formName, string formTypeName)
    {
      // The form name and type are accepted but unused; the same text is returned for every real
      // estate form. The other module prompt methods below follow the same pattern.
      return "I'm attaching JSON data from a real estate management system. This data contains comprehensive property and lease management information.\r\n\r\n**REAL ESTATE SYSTEM ANALYSIS:**\r\nThis form handles real estate operations including:\r\n- Property and unit management\r\n- Lease agreements and rental contracts\r\n- Tenant information and payment tracking\r\n- Property maintenance and services\r\n- Rental income and expense tracking\r\n- Occupancy rates and vacancy management\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this real estate data to:\r\n- Track rental income and payment histories\r\n- Monitor property occupancy and vacancy rates\r\n- Analyze tenant behavior and lease patterns\r\n- Calculate property profitability and ROI\r\n- Identify maintenance needs and costs\r\n- Review lease terms and renewal opportunities\r\n- Generate property performance reports\r\n\r\n**YOUR REAL ESTATE ASSISTANT:**\r\nBased on the attached property data, I can provide insights on property performance, tenant management, financial analysis, and suggest optimization strategies for your real estate portfolio. What specific analysis would you like me to perform?";
    }

    /// <summary>
    /// Gets Store-specific AI prompt
    /// </summary>
    private static string GetStoreAIPrompt(string formName, string formTypeName)
    {
      return "I'm attaching JSON data from an inventory/store management system. This data contains detailed information about inventory, items, stock movements, and store operations.\r\n\r\n**STORE MANAGEMENT ANALYSIS:**\r\nThis form handles inventory operations including:\r\n- Item management and catalog maintenance\r\n- Stock levels and inventory tracking\r\n- Purchase and sales transactions\r\n- Stock transfers between locations\r\n- Item pricing and cost analysis\r\n- Supplier and vendor management\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this inventory data to:\r\n- Monitor stock levels and identify low inventory\r\n- Analyze sales trends and demand patterns\r\n- Calculate inventory turnover and efficiency\r\n- Identify fast/slow-moving items\r\n- Review supplier performance and costs\r\n- Optimize stock levels and reorder points\r\n- Generate inventory reports and forecasts\r\n\r\n**YOUR INVENTORY ASSISTANT:**\r\nBased on the attached inventory data, I can provide insights on stock optimization, sales analysis, cost management, and supply chain efficiency. What specific inventory analysis would you like me to perform?";
    }

    /// <summary>
    /// Gets HR-specific AI prompt
    /// </summary>
    private static string GetHRAIPrompt(string formName, string formTypeName)
    {
      return "I'm attaching JSON data from a Human Resources management system. This data contains employee information, attendance records, payroll data, and HR operations.\r\n\r\n**HR SYSTEM ANALYSIS:**\r\nThis form manages human resources including:\r\n- Employee profiles and personal information\r\n- Attendance and time tracking\r\n- Payroll and salary calculations\r\n- Vacation and leave management\r\n- Performance evaluations and reviews\r\n- HR policies and compliance\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this HR data to:\r\n- Monitor employee attendance patterns\r\n- Analyze payroll costs and trends\r\n- Track vacation balances and usage\r\n- Identify staffing needs and gaps\r\n- Review employee performance metrics\r\n- Calculate HR costs and budgets\r\n- Generate workforce reports and analytics\r\n\r\n**YOUR HR ASSISTANT:**\r\nBased on the attached HR data, I can provide insights on workforce management, attendance patterns, payroll analysis, and employee engagement strategies. What specific HR analysis would you like me to perform?";
    }

    /// <summary>
    /// Gets Fixed Assets-specific AI prompt
    /// </summary>
    private static string GetFixedAssetsAIPrompt(string formName, string formTypeName)
    {
      return "I'm attaching JSON data from a Fixed Assets management system. This data contains information about company assets, depreciation schedules, and asset lifecycle management.\r\n\r\n**FIXED ASSETS ANALYSIS:**\r\nThis form manages fixed assets including:\r\n- Asset registration and tracking\r\n- Depreciation calculations and schedules\r\n- Asset maintenance and service records\r\n- Asset transfers and disposals\r\n- Asset valuations and impairments\r\n- Compliance with accounting standards\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this asset data to:\r\n- Track asset depreciation and book values\r\n- Monitor asset utilization and performance\r\n- Calculate return on asset investments\r\n- Plan asset replacements and upgrades\r\n- Ensure compliance with depreciation rules\r\n- Generate asset reports and schedules\r\n- Analyze asset lifecycle costs\r\n\r\n**YOUR ASSET MANAGEMENT ASSISTANT:**\r\nBased on the attached asset data, I can provide insights on asset performance, depreciation analysis, maintenance planning, and investment decisions. What specific asset analysis would you like me to perform?";
    }

    /// <summary>
    /// Gets Maintenance-specific AI prompt
    /// </summary>
    private static string GetMaintenanceAIPrompt(string formName, string formTypeName)
    {
      return "I'm attaching JSON data from a Maintenance management system. This data contains maintenance requests, work orders, service records, and equipment management information.\r\n\r\n**MAINTENANCE SYSTEM ANALYSIS:**\r\nThis form handles maintenance operations including:\r\n- Maintenance requests and work orders\r\n- Equipment and asset maintenance schedules\r\n- Service provider and contractor management\r\n- Maintenance costs and budget tracking\r\n- Preventive maintenance planning\r\n- Equipment downtime and performance\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this maintenance data to:\r\n- Track maintenance costs and trends\r\n- Monitor equipment performance and reliability\r\n- Optimize maintenance schedules and resources\r\n- Identify recurring issues and problems\r\n- Analyze service provider performance\r\n- Plan preventive maintenance programs\r\n- Generate maintenance reports and KPIs\r\n\r\n**YOUR MAINTENANCE ASSISTANT:**\r\nBased on the attached maintenance data, I can provide insights on maintenance efficiency, cost optimization, equipment reliability, and service quality improvements. What specific maintenance analysis would you like me to perform?";
    }

    /// <summary>
    /// Gets Orders-specific AI prompt
    /// </summary>
    private static string GetOrdersAIPrompt(string formName, string formTypeName)
    {
      return "I'm attaching JSON data from an Order management system. This data contains order information, customer requests, order processing, and fulfillment details.\r\n\r\n**ORDER MANAGEMENT ANALYSIS:**\r\nThis form handles order operations including:\r\n- Customer orders and order processing\r\n- Order status tracking and fulfillment\r\n- Product/service ordering workflows\r\n- Supplier and vendor orders\r\n- Order pricing and discount management\r\n- Delivery and shipping coordination\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this order data to:\r\n- Track order volumes and trends\r\n- Monitor order fulfillment performance\r\n- Analyze customer ordering patterns\r\n- Identify popular products/services\r\n- Review order processing efficiency\r\n- Calculate order values and profitability\r\n- Generate order reports and forecasts\r\n\r\n**YOUR ORDER MANAGEMENT ASSISTANT:**\r\nBased on the attached order data, I can provide insights on order trends, customer behavior, fulfillment efficiency, and sales performance. What specific order analysis would you like me to perform?";
    }

    /// <summary>
    /// Gets Point of Sale-specific AI prompt
    /// </summary>
    private static string GetPointOfSaleAIPrompt(string formName, string formTypeName)
    {
      return "I'm attaching JSON data from a Point of Sale (POS) system. This data contains sales transactions, customer information, payment records, and retail operations data.\r\n\r\n**POINT OF SALE ANALYSIS:**\r\nThis form handles POS operations including:\r\n- Sales transactions and receipts\r\n- Customer information and loyalty programs\r\n- Payment methods and processing\r\n- Product sales and inventory movement\r\n- Cash register and terminal management\r\n- Sales reporting and analytics\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this POS data to:\r\n- Track sales performance and trends\r\n- Analyze customer purchasing behavior\r\n- Monitor payment methods and preferences\r\n- Identify best-selling products\r\n- Calculate sales metrics and KPIs\r\n- Review cash flow and daily sales\r\n- Generate sales reports and insights\r\n\r\n**YOUR RETAIL ASSISTANT:**\r\nBased on the attached POS data, I can provide insights on sales trends, customer analysis, product performance, and retail optimization strategies. What specific sales analysis would you like me to perform?";
    }

    /// <summary>
    /// Gets School-specific AI prompt
    /// </summary>
    private static string GetSchoolAIPrompt(string formName, string formTypeName)
    {
      return "I'm attaching JSON data from a School management system. This data contains student information, enrollment records, academic data, and educational administration details.\r\n\r\n**SCHOOL MANAGEMENT ANALYSIS:**\r\nThis form handles educational operations including:\r\n- Student enrollment and registration\r\n- Academic records and grades\r\n- Fee management and payments\r\n- Course and curriculum management\r\n- Teacher and staff administration\r\n- Educational resources and facilities\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this school data to:\r\n- Track student enrollment trends\r\n- Monitor academic performance metrics\r\n- Analyze fee collection and payments\r\n- Review course popularity and capacity\r\n- Evaluate teacher workloads\r\n- Generate educational reports and statistics\r\n- Plan resource allocation and scheduling\r\n\r\n**YOUR EDUCATIONAL ASSISTANT:**\r\nBased on the attached school data, I can provide insights on student performance, enrollment trends, financial management, and educational program effectiveness. What specific educational analysis would you like me to perform?";
    }

    /// <summary>
    /// Gets Construction-specific AI prompt
    /// </summary>
    private static string GetConstructionAIPrompt(string formName, string formTypeName)
    {
      return "I'm attaching JSON data from a Construction management system. This data contains project information, construction schedules, resource allocation, and project management details.\r\n\r\n**CONSTRUCTION PROJECT ANALYSIS:**\r\nThis form handles construction operations including:\r\n- Project planning and scheduling\r\n- Resource and material management\r\n- Cost tracking and budget control\r\n- Progress monitoring and reporting\r\n- Contractor and subcontractor management\r\n- Quality control and safety compliance\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this construction data to:\r\n- Track project progress and milestones\r\n- Monitor costs and budget variance\r\n- Analyze resource utilization efficiency\r\n- Review contractor performance\r\n- Identify project risks and delays\r\n- Calculate project profitability\r\n- Generate project reports and forecasts\r\n\r\n**YOUR CONSTRUCTION ASSISTANT:**\r\nBased on the attached construction data, I can provide insights on project management, cost control, schedule optimization, and construction performance analysis. What specific construction analysis would you like me to perform?";
    }

    /// <summary>
    /// Gets general AI prompt for unrecognized form types
    /// </summary>
    private static string GetGeneralAIPrompt(string formName, string formTypeName)
    {
      return "I'm attaching JSON data from a business management system. This data contains various business information and operational details.\r\n\r\n**BUSINESS SYSTEM ANALYSIS:**\r\nThis form handles general business operations and may include:\r\n- Business data and records\r\n- Operational workflows and processes\r\n- Administrative information\r\n- System configurations and settings\r\n- User management and access control\r\n- General reporting and analytics\r\n\r\n**CAPABILITIES:**\r\nI can help you analyze this business data to:\r\n- Identify patterns and trends\r\n- Review operational efficiency\r\n- Analyze data quality and consistency\r\n- Generate insights and recommendations\r\n- Create summaries and reports\r\n- Provide data-driven decision support\r\n\r\n**YOUR BUSINESS ASSISTANT:**\r\nBased on the attached business data, I can provide general analysis, identify insights, and help with data-driven decisions. What specific analysis would you like me to perform on this information?";
    }
    #endregion

    /// <summary>
    /// Enum for different form module types
    /// </summary>
    private enum FormModuleType
    {
      /// <summary>
      /// First member, so it is the enum's default value.
      /// </summary>
      General,
      Accounting,
      RealEstate,
      Store,
      HumanResources,
      FixedAssets,
      Maintenance,
      Orders,
      PointOfSale,
      School,
      Construction
    }

    /// <summary>
    /// Returned only when the form name or type name contains "TrialBalance" with that exact
    /// casing. The module must first resolve to Accounting for this lookup to happen. The field is
    /// static and not readonly.
    /// </summary>
    private static string frmTrailBalanceAIPrompt =
"I'm attaching a JSON file containing detailed Trial Balance report data from an accounting system. This data represents a comprehensive financial report that displays account balances, transactions, and financial position over specified time periods.\r\n\r\n**FORM DESCRIPTION:**\r\nThe Trial Balance form (frmTrialBalance) is a critical financial reporting tool that presents account balances in a structured format. It shows:\r\n- Account codes and names with hierarchical tree structure (up to 8 levels deep)\r\n- Opening balances (debit/credit) for each account\r\n- Transaction totals during the selected period (debit/credit movements)\r\n- Closing balances calculated for the period\r\n- Multiple view formats: General, Monthly, Monthly Comparison, and Yearly analysis\r\n- Support for multiple currencies and branch filtering\r\n- Color-coded rows based on account hierarchy levels for better visualization\r\n\r\n**DATA STRUCTURE:**\r\nThe attached JSON contains:\r\n- FormName: 'Trial Balance' (or 'ميزان المراجعة' in Arabic)\r\n- SearchOption: Filter criteria including date ranges, account types, currency, branch, and display options\r\n- DataList: Complete trial balance data with all account movements and balances\r\n\r\n**ANALYSIS CAPABILITIES:**\r\nI can help you analyze this financial data to:\r\n- Identify accounts with significant balance changes\r\n- Compare period-over-period performance\r\n- Detect unusual transactions or balance fluctuations  \r\n- Provide insights on cash flow patterns\r\n- Analyze profitability trends\r\n- Review account hierarchy and classification accuracy\r\n- Validate accounting equation balance (Assets = Liabilities + Equity)\r\n\r\n**YOUR FINANCIAL ASSISTANT:**\r\nBased on your trial balance data, what specific financial insights would you like me to provide? Here are some suggestions:\r\n\r\n🔍 **Quick Analysis Options:**\r\n1. Show me accounts with the largest balance changes\r\n2. Identify potential accounting discrepancies or imbalances\r\n3. Analyze cash and bank account movements\r\n4. Review revenue and expense trends for the period\r\n5. Compare asset vs liability growth patterns\r\n6. Highlight accounts that may need attention\r\n\r\n📊 **Detailed Reports:**\r\n- Monthly performance comparison\r\n- Account-wise variance analysis  \r\n- Financial ratio calculations\r\n- Budget vs actual analysis (if budget data available)\r\n\r\nWhat would you like to explore first in your trial balance data?";
  }
}
