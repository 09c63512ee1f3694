/*
 * Holds the settings for one site update (site name, application type, and source and destination
 * directories) and round-trips them through a fixed-name JSON file in a given directory.
 * SaveToJsonFile serializes the whole object, including the computed ApplicationName.
 * LoadFromJsonFile reads the file back with default options, and that read-only property is
 * skipped on the way in.
 */
using System.Text.Json;

namespace Business.IIS
{
    public class IISConfiguration
    {
        const string FileName = "iissettings.json";
        public string SiteName { get; set; }
        /// <summary>
        /// Serialized as its numeric value under default options, so reordering the enum members
        /// would change how saved files are read back.
        /// </summary>
        public IISType Type { get; set; }
        public string ApplicationName
        {
            get
            {
                // Desktop has no case and falls to the default "Unknown".
                return Type switch
                {
                    IISType.API             => "Brilliant API",
                    IISType.WebRealEstate   => "Brilliant Web RealEstate",
                    _ => "Unknown",
                };
            }
        }
        public string SourceDirectory { get; set; }
        public string DestinationDirectory { get; set; }
        public void SaveToJsonFile(string directoryPath)
        {
            // Validate directory path
            if (string.IsNullOrWhiteSpace(directoryPath))
                throw new ArgumentException("Directory path cannot be null or empty.", nameof(directoryPath));

            // Unlike the loader, saving requires the directory to exist already and never creates
            // it.
            if (!Directory.Exists(directoryPath))
                throw new DirectoryNotFoundException($"Directory does not exist: {directoryPath}");

            // Construct the full file path
            var filePath = Path.Combine(directoryPath, FileName);

            // Serialize the settings to JSON
            var jsonString = JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true });

            // Write the JSON string to the file
            File.WriteAllText(filePath, jsonString);
        }
        public static IISConfiguration LoadFromJsonFile(string directoryPath)
        {
            // Validate directory path
            if (string.IsNullOrWhiteSpace(directoryPath))
                throw new ArgumentException("Directory path cannot be null or empty.", nameof(directoryPath));

            // Construct the full file path
            var filePath = Path.Combine(directoryPath, FileName);

            // Ensure the file exists
            if (!File.Exists(filePath))
                throw new FileNotFoundException("The IIS settings file was not found.", filePath);

            // Read JSON and deserialize
            var jsonContent = File.ReadAllText(filePath);

            // Default options match property names case-sensitively, and the result is null if the
            // file holds the JSON literal null.
            return JsonSerializer.Deserialize<IISConfiguration>(jsonContent);
        }
            
        public enum IISType { API, WebRealEstate, Desktop }
    }
}
