/*
 * Builds the fixed catalogue of template company backups. It has three entries, each with a
 * display name and description, a backup name, and a .bak path under the application's
 * NewDatabase\Masters folder. The name and description text is chosen by the right-to-left
 * setting.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace AppMain.NewDatabase.backupFiles
{
    public class MastersFile
    {
        public string Name { get; set; }

        public string Descrition { get; set; }

        public string Path { get; set; }

        public string BackupFileName { get; set; }
        /// <summary>
        /// Returns a new list on each call, with entries in a fixed order: EmptyCompany, Company1,
        /// Company2. It does not check that the backup files exist.
        /// </summary>
        public static IList<MastersFile> GetAllSQLBackUpFiles()
        {

            var BackupFiles = new List<MastersFile>();

            // The folder is appended by plain string concatenation, so the result relies on
            // BaseDirectory ending with a separator. That gives a path like
            // ...\NewDatabase\Masters\EmptyCompany.bak.
            string sQLBackDirectory = AppDomain.CurrentDomain.BaseDirectory + "NewDatabase\\Masters\\";
            var file = new MastersFile();
            // When AppHelper.RightToLeft is true the right-to-left text is used; otherwise the
            // English text.
            if (AppServer.AppCode.AppHelper.RightToLeft)
            {
                file.Name = "شركة فارغه";
                file.Descrition = "هذه الشركة تحتوي على البيانات الاساسية من دون تعريق شجرة الحسابات";
            }
            else
            {
                file.Name = "Empty Company";
                file.Descrition = "this company contains the basic information excluding the chart of accounts";
            }

            // BackupFileName matches the .bak file name without its extension, the same for all
            // three entries.
            file.BackupFileName = "EmptyCompany";
            file.Path = sQLBackDirectory + "EmptyCompany.bak";
            BackupFiles.Add(file);
            // A fresh instance is needed for each entry. Reusing one object would make every list
            // item hold the last values written.
            file = new MastersFile();
            if (AppServer.AppCode.AppHelper.RightToLeft)
            {
                file.Name = "دليل المعايير الدولية التجارية";
                file.Descrition = "";
            }
            else
            {
                file.Name = "International business Standards Company";
                file.Descrition = "International business standards Company";
            }
            file.BackupFileName = "Company1";
            file.Path = sQLBackDirectory + "Company1.bak";
            BackupFiles.Add(file);

            file = new MastersFile();
            if (AppServer.AppCode.AppHelper.RightToLeft)
            {
                file.Name = "دليل المعايير الدولية مقاولات";
                file.Descrition = "";
            }
            else
            {
                file.Name = "International Construction Standards Company";
                file.Descrition = "International Construction standards Company";
            }
            file.BackupFileName = "Company2";
            file.Path = sQLBackDirectory + "Company2.bak";
            BackupFiles.Add(file);
            // The list always contains exactly these three entries.
            return BackupFiles;
        }
    }
}
