namespace AppServer.License;

/// <summary>
/// Reads and writes the small text files kept beside the executable.
/// </summary>
public class FileHelper
{
    /// <summary>
    /// The file's text, or an empty string when it does not exist.
    /// </summary>
    public async Task<string> readFile(string folder, string fileName)
    {
        string path = Path.Combine(folder, fileName);
        if (!File.Exists(path))
            return string.Empty;
        using var reader = new StreamReader(path);
        return await reader.ReadToEndAsync();
    }

    /// <summary>
    /// Writes the text; an existing file is replaced only with overWrite.
    /// </summary>
    public void createFile(string folder, string fileName, string content, bool overWrite = false)
    {
        string path = Path.Combine(folder, fileName);
        if (File.Exists(path) && !overWrite)
            return;
        Directory.CreateDirectory(folder);
        File.WriteAllText(path, content);
    }
}
