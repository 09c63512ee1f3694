using System;
using System.IO;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography;

namespace AppMain.NewDatabase.Masters
{
    public static class Extensions
    {
        /// <summary>
        /// To file name.
        /// </summary>
        /// <param name="databaseName">Name of the database.</param>
        /// <param name="extension">The extension.</param>
        /// <param name="dateTimeFormat">The date time format.</param>
        /// <returns></returns>
        public static string ToFileName(this string databaseName, string extension = null, string dateTimeFormat = null)
        {
            // Defaults to a sortable stamp, e.g. 14:05:09 on 3 Mar 2024 gives 20240303_14-05-09.
            // Uses local time, and the default has no colons so it stays valid in Windows file
            // names.
            string date = DateTime.Now.ToString(dateTimeFormat ?? "yyyyMMdd_HH-mm-ss");
            // A null or empty extension gives a name with no trailing dot, e.g.
            // "Db_20240303_14-05-09".
            if (!string.IsNullOrEmpty(extension))
                return $"{databaseName}_{date}.{extension}";
            return $"{databaseName}_{date}";
        }

        /// <summary>
        /// Withouts the extension.
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        /// <returns></returns>
        public static string WithoutExtension(this string filepath)
        {
            return Path.GetFileNameWithoutExtension(filepath);
        }

    }

    
}
