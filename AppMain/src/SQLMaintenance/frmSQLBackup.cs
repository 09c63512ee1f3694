/*
 * Backs up the database behind a given connection to a folder the user picks, under a file name
 * the user can edit. The constructor fills the name from the connection, and the Backup To button
 * opens a folder picker, but only while the name is filled in. The Backup button passes the
 * connection, folder and name to FDMBase.SQLDatabaseBackUp, shows the message it returns and
 * closes the form. Both handlers catch any exception and show its message instead.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FDM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace  AppMain.SQLMaintenance
{
    public class frmSQLBackup : Form
    {
        Data.Connection _connection;
        private IContainer components;
        private WinControls.WinTextBox tbDataBaseName;
        private Button btnSave;
        private WinControls.WinButtonEdit stbBackupTo;
        /// <summary>
        /// Kept as a field so the chosen folder is still there when Backup is clicked.
        /// </summary>
        FolderBrowserDialog fbd = new FolderBrowserDialog();
        public frmSQLBackup(Data.Connection connection)
        {
            InitializeComponent();
            _connection = connection;
            // The default name adds day, month and year with no padding or separator: on 5 March
            // 2024 it adds "532024".
            tbDataBaseName.Text = _connection.DataBaseName +DateTime.Now.Day + DateTime.Now.Month + DateTime.Now.Year;
        }
             

        private void frmSQLBackup_Load(object sender, EventArgs e)
        {

        }

        private void stbBackupTo_SelectClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbDataBaseName.Text))
                {
                    MessageBox.Show("Please type the Data base name");
                    return;
                }

                // The dialog result is not checked, so the box takes whatever SelectedPath holds:
                // the earlier choice, or empty if none was made.
                fbd.ShowDialog();
                stbBackupTo.Text = fbd.SelectedPath;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string Msg = "";
                // With no folder chosen, no backup runs and the user is asked to choose one.
                if (!string.IsNullOrWhiteSpace(stbBackupTo.Text))
                {
                    // The backup uses the folder shown in the Backup To box, typed or chosen.
                    Msg = new FDMBase().SQLDatabaseBackUp(_connection, stbBackupTo.Text, tbDataBaseName.Text);
                }
                else
                {
                    MessageBox.Show("Please select the backup folder");
                    return;
                }

                // Whatever message the backup returns is shown. The form closes only when the call
                // did not throw; an exception leaves the form open.
                MessageBox.Show(Msg);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Releases the components container, which holds tbDataBaseName because it was created
        /// with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The one EditorButton added to stbBackupTo raises SelectClick, which is wired to the
        /// folder picker.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSQLBackup));
            btnSave = new Button();
            tbDataBaseName = new WinControls.WinTextBox(components);
            stbBackupTo = new WinControls.WinButtonEdit();
            ((ISupportInitialize)stbBackupTo.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(162, 90);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 41);
            btnSave.TabIndex = 4;
            btnSave.Text = "Backup";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // tbDataBaseName
            // 
            tbDataBaseName.DecmailRound = 2;
            tbDataBaseName.DelayedTextChangedTimeout = 0;
            tbDataBaseName.IsDecmailRound = false;
            tbDataBaseName.Label = "DataBase Name";
            tbDataBaseName.LabelArabic = "اسم الملف";
            tbDataBaseName.Location = new Point(162, 64);
            tbDataBaseName.Name = "tbDataBaseName";
            tbDataBaseName.Size = new Size(172, 20);
            tbDataBaseName.TabIndex = 2;
            // 
            // stbBackupTo
            // 
            stbBackupTo.Label = "Backup To";
            stbBackupTo.LabelArabic = "نسخ الى";
            stbBackupTo.Location = new Point(162, 38);
            stbBackupTo.Name = "stbBackupTo";
            stbBackupTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            stbBackupTo.Size = new Size(400, 20);
            stbBackupTo.TabIndex = 8;
            stbBackupTo.SelectClick += new EventHandler(stbBackupTo_SelectClick);
            // 
            // frmSQLBackup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(652, 169);
            Controls.Add(stbBackupTo);
            Controls.Add(btnSave);
            Controls.Add(tbDataBaseName);
            Name = "frmSQLBackup";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SQL Backup";
            Load += new EventHandler(frmSQLBackup_Load);
            ((ISupportInitialize)stbBackupTo.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
