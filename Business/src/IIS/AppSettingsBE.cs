/*
 * Finds and writes the platform's JSON settings file. A constructor fixes the target path once,
 * either from the session's runtime platform or from an explicit platform plus an existing
 * directory, and both write methods use that path. CreateAppSettings replaces the whole file with
 * a serialized settings object, while UpdateConnectionString rewrites only the ConnectionStrings
 * section and keeps every other key.
 */
namespace Business.IIS
{
    using Data;
    using Data.CommonMethods;
    using Data.VO.IIS;
    using System.Text.Json;
    using System.Text.Json.Nodes;

    public class AppSettingsBE
    {
        private readonly string _filePath;

        /// <summary>
        /// With no directory the path is just the file name, so it resolves against the process's
        /// current working directory.
        /// </summary>
        public AppSettingsBE() { _filePath = GetFileName(); }
        public AppSettingsBE(RuntimePlatforms runtimePlatform, string directoryPath)
        {
            // Checked up front so a bad directory fails at construction.
            if (!Directory.Exists(directoryPath))
                throw new DirectoryNotFoundException($"The specified directory does not exist: {directoryPath}");

            var fileName = GetFileName(runtimePlatform);
            _filePath = Path.Combine(directoryPath, fileName);
        }
        static string GetFileName()
        {
            return GetFileName(UserSessionManager.RuntimePlatform);
        }
        static string GetFileName(RuntimePlatforms runtimePlatform)
        {
            // Only ManagementAPI and CommonLibray map to a file name, and any other platform
            // throws, so construction fails before any file is touched.
            return runtimePlatform switch
            {
                RuntimePlatforms.ManagementAPI => "appsettings.json"
              , RuntimePlatforms.CommonLibray => "appsettings.WebCommon.json"
              , _ => throw new InvalidOperationException("Unsupported environment for AppSettingsBE"),
            };
        }
        public async Task CreateAppSettings(AppSettingsVO appSettings)
        {
            try
            {
                // Serialize the object with formatting
                var options = new JsonSerializerOptions { WriteIndented = true };
                string jsonString = JsonSerializer.Serialize(appSettings, options);

                // Write JSON content to file asynchronously
                File.WriteAllText(_filePath, jsonString);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error writing settings: {ex.Message}");
                // Rethrows after logging so callers still see the original exception.
                throw;
            }
        }
        public void UpdateConnectionString(Connection connection)
        {
            // Load existing JSON
            var json = JsonNode.Parse(File.ReadAllText(_filePath));

            // Parse returns null only when the content is the JSON literal null; empty or
            // malformed text throws from Parse itself.
            if (json == null)
                throw new InvalidOperationException("Failed to parse JSON. File might be empty or corrupted.");

            // Update connection section
            json["ConnectionStrings"] = JsonSerializer.SerializeToNode(connection);

            // Save back to file
            File.WriteAllText(_filePath, json.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
