/*
 * Copies the item price console service's files into a per-database folder under a fixed root on
 * drive C, writes the current connection there as config.xml, and opens an elevated command prompt
 * that runs InstallUtil on the copied executable. Unregistering runs InstallUtil with /u against
 * the same per-database path, then offers to delete that folder. InstallUtil's folder is found by
 * searching the .NET Framework tree (Framework64 on a 64-bit OS) and taking the most recently
 * written copy. DestinationPath is rebuilt at the start of each button's work, so both use the
 * current connection's database name. Exceptions from either button are shown as alerts on the
 * parent form.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Data.VO.Store;
using Data;
using AppServer.AppCode;
using FDM;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Text.Json;
using static Data.VO.Store.ItemPriceChangeVO;
using System.Threading;

namespace Settings.Reminder
{
	public partial class ucItemPriceRegister : System.Windows.Forms.UserControl
	{
		// Allows us to push Alerts to the Form.
		private AlertControl alert = new AlertControl();
		/// <summary>
		/// Removes "Settings.dll" from the assembly location and takes the directory part, e.g.
		/// "C:\App\Settings.dll" becomes "C:\App\", which yields "C:\App".
		/// </summary>
		private string FileName
		{
			get { return Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("Settings.dll", "")); }
		}
		/// <summary>
		/// After PreRegestering it ends with a backslash, so file names such as config.xml are
		/// appended to it directly.
		/// </summary>
		private string DestinationPath = @"C:\BrilliantService";
		private string InstallUtilPath = "";
		public ucItemPriceRegister()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The buttons stay disabled while the lookups are filled; the cron lookup is bound to the
		/// enum's values with the daily evening entry preselected.
		/// </summary>
		private async void ucItemPriceRegister_Load(object sender, EventArgs e)
		{
			btnSave.Enabled = false;
			btnUnregister.Enabled = false;

			cbRemoteMachine.EditValue = 0;

			cbCronExpression.DataSourceEnum(typeof(ItemPriceChangeVO.CronExprission));
			cbCronExpression.EditValue = ItemPriceChangeVO.CronExprission.DailyAt5_47Pm;

			btnSave.Enabled = true;
			btnUnregister.Enabled = true;
		}
		/// <summary>
		/// Walks the tree depth-first with an explicit stack instead of recursion; a folder whose
		/// files or subfolders cannot be read is skipped silently, so the result can be partial but
		/// the walk does not throw. Nothing runs until the sequence is enumerated.
		/// </summary>
		public IEnumerable<string> GetFiles(string root, string searchPattern)
		{
			Stack<string> pending = new Stack<string>();
			pending.Push(root);
			while (pending.Count != 0)
			{
				var path = pending.Pop();
				string[] next = null;
				try
				{
					next = Directory.GetFiles(path, searchPattern);
				}
				catch { }
				if (next != null && next.Length != 0)
					foreach (var file in next)
						yield return file;
				try
				{
					next = Directory.GetDirectories(path);
					foreach (var subdir in next) pending.Push(subdir);
				}
				catch { }
			}
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				PreRegestering();
			}
			catch (Exception ex)
			{
				alert.Show((base.Parent as System.Windows.Forms.Form), "Error", ex.Message, ex.Message, AppServer.Properties.Resources.close16);
			}

		}
		/// <summary>
		/// The steps run in order: folders, then the file copy, then config.xml, and only then
		/// InstallUtil, because InstallUtil is pointed at the executable inside DestinationPath.
		/// </summary>
		private void PreRegestering()
		{
			DestinationPath = @"C:\BrilliantService";
			if (!File.Exists(DestinationPath))
			{
				Directory.CreateDirectory(DestinationPath);
			}
			// For a database named "Shop" the path becomes root\Shop\ItemPriceChangeService\;
			// CreateDirectory does nothing when a folder already exists.
			DestinationPath = DestinationPath + @"\" + Connection.CurrentConnection.DataBaseName;
			System.IO.Directory.CreateDirectory(DestinationPath);
			DestinationPath = DestinationPath + @"\ItemPriceChangeService\";
			System.IO.Directory.CreateDirectory(DestinationPath);

			stbItemPriceChangeServicePath.Text = DestinationPath;

			// The source is the application's base directory with "Accouting" replaced by the
			// console's folder name; when the path has no such segment, the source is the
			// application's own folder.
			var SourcePath = AppDomain.CurrentDomain.BaseDirectory.Replace("Accouting", "ItemPriceServiceConsole");
			// Subfolders are recreated first so every File.Copy target folder exists; overwrite is
			// true, so registering again replaces the earlier files.
			foreach (string dirPath in Directory.GetDirectories(SourcePath, "*",
			SearchOption.AllDirectories))
			{
				Directory.CreateDirectory(dirPath.Replace(SourcePath, DestinationPath));
			}

			foreach (string newPath in Directory.GetFiles(SourcePath, "*.*",
			SearchOption.AllDirectories))
				File.Copy(newPath, newPath.Replace(SourcePath, DestinationPath), true);

			// These values are set on the shared current connection before the ConnectionService
			// used for config.xml is built from it.
			Connection.CurrentConnection.DefaultExpiration = tbInterval.Text;
			Connection.CurrentConnection.CronExprission = (CronExprission)cbCronExpression.EditValue;
			// config.xml holds the current connection in the form ConnectionService.GetConnectionService reads.
			var con = new ConnectionService(Connection.CurrentConnection);
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(ConnectionService));
			using (StreamWriter sw = new StreamWriter(DestinationPath + "config.xml"))
			{
				xmlSerializer.Serialize(sw, con);
			}

			// The "runas" verb asks Windows for elevation, and the working directory is
			// InstallUtil's folder so "installutil" resolves there. Start does not wait, so the
			// success alert appears as soon as the prompt is launched.
			Process CMD = new Process();
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.WindowStyle = ProcessWindowStyle.Maximized;
			startInfo.FileName = "cmd.exe";
			startInfo.WorkingDirectory = getWorkingDirectoryDotNetVersion();
			startInfo.Verb = "runas";
			startInfo.Arguments = "/user:Administrator cmd/k installutil \"" + DestinationPath + "ItemPriceServiceConsole.exe\"";

			CMD.StartInfo = startInfo;
			CMD.Start();

			alert.Show((base.Parent as System.Windows.Forms.Form), "Info", "The Service has been registered", "Install",
					  AppServer.Properties.Resources.smileys3D_1);
		}
		/// <summary>
		/// Returns early when the delete-dialog helper returns true; otherwise it launches the
		/// uninstall and then hands the folder to DeleteFolder.
		/// </summary>
		private void btnUnregister_Click(object sender, EventArgs e)
		{
			try
			{
				var resultDialog = AppHelper.GetResultDialogResultDelete("");
				if (resultDialog)
				{
					return;
				}
				Process CMD = new Process();
				ProcessStartInfo startInfo = new ProcessStartInfo();
				startInfo.WindowStyle = ProcessWindowStyle.Maximized;
				startInfo.FileName = "cmd.exe";
				DestinationPath = @"C:\BrilliantService\" + Connection.CurrentConnection.DataBaseName + @"\ItemPriceChangeService\";
				startInfo.WorkingDirectory = getWorkingDirectoryDotNetVersion();
				startInfo.Verb = "runas";
				startInfo.Arguments = "/user:Administrator cmd/k installutil" + InstallUtilPath + " /u \"" + DestinationPath + "ItemPriceServiceConsole.exe\"";

				CMD.StartInfo = startInfo;
				CMD.Start();

				alert.Show((base.Parent as System.Windows.Forms.Form), "Info", "The Service has been Unregistered", "Uninstall",
						   AppServer.Properties.Resources.smileys3D_1);

				DeleteFolder(DestinationPath);

			}
			catch (Exception ex)
			{
				alert.Show((base.Parent as System.Windows.Forms.Form), "Error", ex.Message, ex.Message, AppServer.Properties.Resources.close16);
			}
		}
		/// <summary>
		/// When no InstallUtil.exe is found, FirstOrDefault gives null and Path.GetDirectoryName
		/// returns null.
		/// </summary>
		private string getWorkingDirectoryDotNetVersion()
		{
			var is64 = Environment.Is64BitOperatingSystem ? "64" : "";
			var frameworkHits = string.Empty;

			var version = Environment.Version.ToString();

			return Path.GetDirectoryName(FindFilesInPartition("InstallUtil.exe", @"C:\Windows\Microsoft.NET\Framework" + is64)
							.OrderByDescending(file => File.GetLastWriteTime(file))
						  .FirstOrDefault());
		}

		/// <summary>
		/// A missing root throws ArgumentException, which is not caught here and reaches the
		/// button's handler; access denial is written to the console and yields an empty array.
		/// </summary>
		private static string[] FindFilesInPartition(string fileName, string partitionPath)
		{
			try
			{
				if (!Directory.Exists(partitionPath))
				{
					throw new ArgumentException($"Partition path '{partitionPath}' does not exist.");
				}

				return Directory.GetFiles(partitionPath, fileName, SearchOption.AllDirectories);
			}
			catch (UnauthorizedAccessException uaEx)
			{
				Console.WriteLine("Unauthorized access error: " + uaEx.Message);
				return new string[] { }; // Return empty array if unauthorized access occurs
			}
		}

		/// <summary>
		/// Blocks the UI thread for 3 seconds, then asks in Arabic or English according to
		/// RightToLeft. Deletion is recursive; only IOException is caught here, so other exceptions
		/// reach the caller's handler.
		/// </summary>
		private void DeleteFolder(string folderPath)
		{
			try
			{
				Thread.Sleep(3000);
				var s = "Do you want to continue to Delete the Folder also?";
				if (AppHelper.RightToLeft)
				{
					s = "هل تريد الاستمرار في حذف المجلد أيضًا؟";
				}
				if (DialogResult.No == MessageBox.Show(s, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
				{
					return;
				}
				if (Directory.Exists(folderPath))
				{
					Directory.Delete(folderPath, true);
					alert.Show((base.Parent as System.Windows.Forms.Form), "Info", "Folder deleted successfully.", "Deleted Folder",
				   AppServer.Properties.Resources.smileys3D_1);
				}
				else
				{
					alert.Show((base.Parent as System.Windows.Forms.Form), "Error", "Folder does not exist.", "Folder does not exist.",
					   AppServer.Properties.Resources.close16);
				}
			}
			catch (IOException ex)
			{
				alert.Show((base.Parent as System.Windows.Forms.Form), "Error", ex.Message, ex.Message,
					  AppServer.Properties.Resources.close16);
			}
		}
		/// <summary>
		/// Shows the registered alert; any failure is written to the console and also shown as an
		/// error alert.
		/// </summary>
		private void InstallService()
		{
			try
			{
				alert.Show((base.Parent as System.Windows.Forms.Form), "Info", "The Service has been registered", "Install",
					  AppServer.Properties.Resources.smileys3D_1);
			}
			catch (Exception ex)
			{
				Console.WriteLine("Failed to install service: " + ex.Message);
				alert.Show((base.Parent as System.Windows.Forms.Form), "Error", "Failed to install service: " + ex.Message, ex.Message,
										 AppServer.Properties.Resources.close16);
			}
		}
		/// <summary>
		/// Only writes a message to the console.
		/// </summary>
		private void UninstallService()
		{
			try
			{
				Console.WriteLine("Service uninstalled successfully.");
			}
			catch (Exception ex)
			{
				Console.WriteLine("Failed to uninstall service: " + ex.Message);
			}
		}
	}
}
