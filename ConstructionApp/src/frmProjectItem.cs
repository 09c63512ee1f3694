/*
 * A Windows form for viewing, creating, editing, deleting and stepping through construction
 * project records, loaded and saved through a ProjectFDM instance. ShowProject stores the
 * requested id and parent and opens the form, and the Load handler then runs beginEdit followed by
 * tabsLoading. beginEdit copies the current ProjectVO into the controls, and endEdit copies the
 * controls back into that same object before persisting it. The account picker handlers and the
 * parent lookup write straight into _project between those two calls, so _project is the single
 * state they share.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;

using Data;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.Accounts;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;


using FDM.Construction;

using WinControls;

namespace ConstructionApp.Project
{
    public partial class frmProjectItem : AppFormBase
    {
        /// <summary>
        /// The record on screen; every handler after load reads or replaces it, so it must be
        /// non-null once beginEdit has run.
        /// </summary>
        ProjectVO _project;

        /// <summary>
        /// Passed to GetNewProject only when no existing record is loaded.
        /// </summary>
        ProjectVO _parent = null;
        ProjectFDM _fdm = new ProjectFDM();
        string msg = "";
        /// <summary>
        /// One-shot id from ShowProject; beginEdit clears it after loading so later calls do not
        /// reload the same record.
        /// </summary>
        Guid _projectId = Guid.Empty;

        /// <summary>
        /// Backs the parent lookup and is searched again when the parent selection changes.
        /// </summary>
        IList<ProjectVO> projects;
        RepositoryItemPictureEdit _photoEditor = new RepositoryItemPictureEdit();
        public frmProjectItem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// An async void handler, so every failure in loading must be caught here and shown, or it
        /// would escape the form.
        /// </summary>
        private async void frmProjectItem_Load(object sender, EventArgs e)
        {

            try
            {
                // beginEdit must finish first, because tabsLoading reads _project.Id.
                await beginEdit();

                tabsLoading();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void tabsLoading()
        {
            if (AppHelper.RightToLeft == true)
            {
                tabGeneral.Caption = "عام";
                tabAccounts.Caption = "حسابات";
                tabLinks.Caption = "ملفات";
                tabLandlordInfo.Caption = "بيانات المالك";
            }

            // Earlier links controls are removed and disposed, so navigating between records
            // leaves one links panel on the tab, not a growing stack.
            foreach (var oldLinks in tabLinks.Controls.OfType<ucLinks>().ToList())
            {
                tabLinks.Controls.Remove(oldLinks);
                oldLinks.Dispose();
            }
            // The links panel is rebuilt for the current project's Id each time.
            var linksDialog = new ucLinks() { OwnerId = _project.Id, Dock = DockStyle.Fill };
            tabLinks.Controls.Add(linksDialog);
        }
        async Task beginEdit()
        {
            // An explicit id wins over creating a new record. Navigation sets _project before
            // calling here, so this branch is skipped then.
            if (_project == null && _projectId != Guid.Empty)
            {
                _project = await _fdm.GetProjectById(_projectId);
                _projectId = Guid.Empty;
            }

            // Also reached when navigation returns null, for example asking for Number 8 when no
            // such record exists; with _projectId already cleared, a new project under _parent is
            // shown instead.
            if (_project == null)
            {
                _project = await _fdm.GetNewProject(_parent);
            }

            projects = await _fdm.GetProjects(Data.VO.Construction.ProjectVO.NodeTypes.Project, "");

            cbParent.DataSourceIList(projects);
            cbParent.EditValue = _project.Parent?.Id;

            tbLocalName.Text = _project.LocalName;
            tbEnglishName.Text = _project.EnglishName;
            tbNumber.Text = _project.Number.ToString();
            tbCode.Text = _project.Code;
            tbNote.Text = _project.Note;
            tbZone.Text = _project.PropertyZone;
            tbSector.Text = _project.PropertySector;
            tbPlotNumber.Text = _project.PlotNumber;
            tbEstateNumber.Text = _project.PropertyNumber.ToString();
            tbStreetName.Text = _project.StreetName;
            tbLandlord.Text = _project.Landlord;

            // Ensures Contact exists, because endEdit writes to its fields without checking for
            // null.
            if (_project.Contact == null)
            {
                _project.Contact = new ContactVO();
            }
            tbLandPhone.Text = _project.Contact.LandPhone;
            tbCellPhone.Text = _project.Contact.CellPhone;
            tbFax.Text = _project.Contact.Fax;
            tbEmail.Text = _project.Contact.Email;
            tbWebSite.Text = _project.Contact.WebSite;
            tbHomeAdrees.Text = _project.Contact.HomeAdrees;
            tbWorkAdrees.Text = _project.Contact.WorkAdrees;
            tbPostCode.Text = _project.Contact.PostCode;




            cbType.DataSourceEnum(typeof(Data.VO.Construction.ProjectVO.NodeTypes));

            cbType.EditValue = _project.NodeType;
            // An already saved project keeps its node type; only a new one (empty Id) lets the
            // type be chosen.
            if (_project.Id != Guid.Empty)
            {
                cbType.Enabled = false;
            }


            cbParent.EditValue = _project.Parent?.Id;


            // Setting Image raises pictureEdit1_ImageChanged, which writes the converted bytes
            // back into _project.Photo.
            if (_project.Photo != null)
            {
                MemoryStream ms = new MemoryStream(_project.Photo);

                pictureEdit1.Image = System.Drawing.Image.FromStream(ms);
            }
            else
            {
                var oldImage = pictureEdit1.Image;
                pictureEdit1.Image = null;
                oldImage?.Dispose();
            }

            //date
            if (_project.StartDate != DateTime.MinValue)
            {
                dtExpectedEndDate.DateTime = _project.ExpectedEndDate;
                dtStartDate.DateTime = _project.StartDate;
            }
            else
            {
                dtStartDate.Clear();
                dtExpectedEndDate.Clear();
            }
            if (_project.ActualEndDate.HasValue)
            {
                dtActualEndDate.DateTime = _project.ActualEndDate.Value;
            }
            else
            {
                dtActualEndDate.Clear();
            }


            cbCostCenterMandatory.DataSourceEnum(typeof(CommonVO.ToggleOption));
            cbCostCenterMandatory.EditValue = _project.CostCenterMandatory;
            cbAccountsAutoCreate.Checked = _project.AccountsAutoCreate;
            stbCustomer.Text = _project.Customer?.Name;
            stbProjectExpenses.Text = _project.ProjectExpenses?.Name;
            stbProjectRevenue.Text = _project.ProjectRevenue?.Name;
            stbProjectRetention.Text = _project.ProjectRetention?.Name;
            stbProjectAdvance.Text = _project.ProjectAdvance?.Name;

        }



        /// <summary>
        /// Reads every control into _project, persists it, and shows the returned message; any
        /// exception, including a parse failure, is caught and shown, and nothing is saved.
        /// </summary>
        async Task endEdit()
        {

            try
            {
                // Decided before Persist, which may assign an Id; a new project closes the form
                // after saving, while an existing one stays open.
                bool isNew = _project.Id == Guid.Empty ? true : false;

                _project.NodeType = (ProjectVO.NodeTypes)cbType.EditValue;




                _project.LocalName = tbLocalName.Text;
                _project.EnglishName = tbEnglishName.Text;
                // Throws on empty or non-numeric text, or on a value beyond the Int16 range, so
                // the save stops at this point.
                _project.Number = Convert.ToInt16(tbNumber.Text);
                _project.Code = tbCode.Text;
                _project.Note = tbNote.Text;

                _project.PropertyZone = tbZone.Text;
                _project.PropertySector = tbSector.Text;
                _project.PlotNumber = tbPlotNumber.Text;


                // Empty text throws here as well, so the property number field must hold an
                // integer to save.
                _project.PropertyNumber = int.Parse(tbEstateNumber.Text);

                _project.StreetName = tbStreetName.Text;
                _project.Landlord = tbLandlord.Text;

                // The contact takes its names from the project name fields rather than from
                // separate inputs.
                _project.Contact.EnglishName = tbEnglishName.Text;
                _project.Contact.LocalName = tbLocalName.Text;
                _project.Contact.LandPhone = tbLandPhone.Text;
                _project.Contact.CellPhone = tbCellPhone.Text;
                _project.Contact.Fax = tbFax.Text;
                _project.Contact.Email = tbEmail.Text;
                _project.Contact.WebSite = tbWebSite.Text;
                _project.Contact.HomeAdrees = tbHomeAdrees.Text;
                _project.Contact.WorkAdrees = tbWorkAdrees.Text;
                _project.Contact.PostCode = tbPostCode.Text;


                _project.StartDate = dtStartDate.DateTime;
                _project.ExpectedEndDate = dtExpectedEndDate.DateTime;
                // A cleared date editor reports MinValue, which is stored as no actual end date.
                if (dtActualEndDate.DateTime != DateTime.MinValue)
                {
                    _project.ActualEndDate = dtActualEndDate.DateTime;
                }
                else
                {
                    _project.ActualEndDate = null;
                }


                _project.CostCenterMandatory = (CommonVO.ToggleOption)cbCostCenterMandatory.EditValue;
                _project.AccountsAutoCreate = cbAccountsAutoCreate.Checked;
                // The pickers set the linked objects directly; an emptied text box is the only
                // thing that removes a link on save, while a non-empty box keeps whatever object
                // was last picked or loaded.
                if (string.IsNullOrEmpty(stbCustomer.Text))
                {
                    _project.Customer = null;
                }
                if (string.IsNullOrEmpty(stbProjectExpenses.Text))
                {
                    _project.ProjectExpenses = null;
                }
                if (string.IsNullOrEmpty(stbProjectRevenue.Text))
                {
                    _project.ProjectRevenue = null;
                }
                if (string.IsNullOrEmpty(stbProjectRetention.Text))
                {
                    _project.ProjectRetention = null;
                }
                if (string.IsNullOrEmpty(stbProjectAdvance.Text))
                {
                    _project.ProjectAdvance = null;
                }



                msg = await _fdm.Persist(_project);
                AppHelper.ShowMessage(this, msg);

                if (isNew == true)
                {
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Dispatches toolbar buttons by item name; each navigation button replaces _project and
        /// then repeats the same beginEdit and tabsLoading sequence as the Load handler.
        /// </summary>
        private async void tsProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {


            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    await endEdit();
                    break;
                case "btnDelete":

                    // Delete closes the form only after the server call succeeds; on failure the
                    // message is shown and the form stays open.
                    if (_project == null) return;
                    try
                    {
                        msg = await _fdm.Delete(_project);

                        AppHelper.ShowMessage(this, msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);

                    }
                    break;
                case "btnPrint":
                    // Print only publishes the current record through the shared static
                    // AppFormBase.currentObj.
                    AppFormBase.currentObj = _project;

                    break;
                case "btnFirst":
                    try
                    {
                        _project = await _fdm.GetFirst();
                        await beginEdit();
                        tabsLoading();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnNext":
                    if (_project == null) return;
                    try
                    {
                        // Steps by record number, so Number 7 asks for 8; a null result falls back
                        // to a new project in beginEdit.
                        _project = await _fdm.GetByNumber(_project.Number + 1);
                        await beginEdit();
                        tabsLoading();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrevious":
                    if (_project == null) return;
                    try
                    {
                        _project = await _fdm.GetByNumber(_project.Number - 1);
                        await beginEdit();
                        tabsLoading();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnLast":
                    try
                    {
                        _project = await _fdm.GetLast();
                        await beginEdit();
                        tabsLoading();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
            }
        }

        /// <summary>
        /// Keeps Photo in step with whatever image the editor holds, including images set by
        /// beginEdit.
        /// </summary>
        private void pictureEdit1_ImageChanged(object sender, EventArgs e)
        {
            _project.Photo = _fdm.ConvertImageToArray(pictureEdit1.Image);
        }

        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            // The file prompt opens only while no photo is stored.
            if (_project.Photo == null)
            {
                pictureEdit1.LoadImage();
            }
        }

        private void stbParent1_BeforePopup(object sender, EventArgs e)
        {

        }

        private void stbParent1_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared or empty selection returns early and leaves the existing Parent unchanged.
            if (cbParent.EditValue == null || ((Guid)cbParent.EditValue) == Guid.Empty)
            {
                return;
            }

            // Looks the id up in the list loaded by beginEdit; an id not in that list sets Parent
            // to null, and a repeated id would make SingleOrDefault throw.
            _project.Parent = projects.SingleOrDefault(o => o.Id == Guid.Parse(Convert.ToString(cbParent.EditValue)));

        }

        private void stbParent1_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Must be called before the form loads, since the Load handler reads _projectId and
        /// _parent; an empty id opens a new project under parent.
        /// </summary>
        public void ShowProject(Guid projectId, ProjectVO parent)
        {
            _projectId = projectId;
            _parent = parent;
             base.OpenForm(this);
        }


        private void stbCostCenterMain_SelectClick(object sender, EventArgs e)
        {

        }

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // Each picker stores the entity returned by ShowEntitySelect; endEdit later keeps it
            // unless the box text has been emptied.
            _project.Customer = (sender as WinButtonEdit).ShowEntitySelect<CustomerSupplierVO>(SearchKinds.CustomerSupplier);

        }

        private void stbProjectExpenses_SelectClick(object sender, EventArgs e)
        {
            _project.ProjectExpenses = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.account);

        }

        private void stbProjectRevenue_SelectClick(object sender, EventArgs e)
        {
            _project.ProjectRevenue = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.account);
        }

        private void stbProjectRetention_SelectClick(object sender, EventArgs e)
        {
            _project.ProjectRetention = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.account);
        }

        private void stbProjectAdvance_SelectClick(object sender, EventArgs e)
        {
            _project.ProjectAdvance = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.account);
        }
    }
}
