/*
 * Edits one followup record tied to a voucher, order or invoice. A caller calls
 * FollowupShowDialog, which stores the followup id, the preset recipient and the linked entity,
 * decides whether saving is deferred, and then opens the form. On Load, beginEdit fetches or
 * creates the followup through VoucherFDM and fills the controls, after which Load links the
 * followup to the entity. The status lookup and the To-user picker write straight into _followup,
 * and Save runs EndEdit, which copies the text fields back, validates, and either queues the
 * followup in AppHelper.VoucherFollowupList or persists it.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using Data.DAO;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
 namespace AccountsProj.Accounts;
public partial class frmVoucherFollowupItem : AppFormBase
{
    /// <summary>
    /// Load tests this against VoucherVO, then OrderVO, then InvoiceVO, and links the first type
    /// that matches.
    /// </summary>
    private AppBaseEntity _appBaseEntity;
    private UserVO _toUser;
    /// <summary>
    /// beginEdit replaces this instance on load, so values set on it before Load are lost.
    /// </summary>
    public FollowupVO _followup = new FollowupVO();
    VoucherFDM _fdm = new VoucherFDM();
    VoucherVO _currentVoucher = new VoucherVO();
    /// <summary>
    /// Guid.Empty makes beginEdit create a new followup instead of loading one.
    /// </summary>
    Guid _followupId = Guid.Empty;
    public frmVoucherFollowupItem()
    {
        InitializeComponent();
    }
    private async void tsFollowItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                {
                    Close();
                    break;
                }

            case "btnSave":
                {
                    await EndEdit();
                    break;
                }

            case "btnDelete":
                {
                    // A SeenDate of DateTime.MaxValue means the recipient has not seen the
                    // followup yet, and any other value blocks deletion.
                    if (_followup.SeenDate != DateTime.MaxValue)
                    {
                        if (AppHelper.RightToLeft)
                            AppHelper.ShowMessage(this, ". تم معاينة الحركة من قبل المسنخدم المرسله له .لا يمكن حذف على هذه الحركة");
                        else
                            AppHelper.ShowMessage(this, "The sent user has seen this movement, You can NOT delete it");
                    }
                    else
                        this.Close();
                    break;
                }

            case "btnPrint":
                {

                    currentObj = _currentVoucher;
                    break;
                }
        }
    }

    /// <summary>
    /// Status and ToUser are not read here because the status lookup and the To-user picker already
    /// wrote them into _followup.
    /// </summary>
    async Task EndEdit()
    {
        string msg = "";

        try
        {
            _followup.Code = tbCode.Text;
            _followup.Note = tbNote.Text;
            _followup.Reference = tbReference.Text;
            _followup.SendDate = dtSendDate.DateTime;

            // A recipient is required unless the status is NeedReply.
            if (_followup.ToUser == null && _followup.Status != FollowupVO.Statuses.NeedReply)
            {
                if (AppHelper.RightToLeft)
                    msg = " يرجى إدخال المستخدم المرسل له";
                else
                    msg = "Please insert To User";

                AppHelper.ShowMessage(this, msg);
                return;
            }

            // The seen date is recorded only when the current user is the recipient, so a sender
            // cannot mark their own followup as seen.
            if (_followup.ToUser != null && AppHelper.CurrentUser.Id == _followup.ToUser.Id)
                _followup.SeenDate = dtSeenDate.DateTime;

            if (this._isToBeSavedLater)
            {
                // The Contains check keeps a second save of the same object from adding it to the
                // list twice.
                if (!AppHelper.VoucherFollowupList.Contains(_followup))
                    AppHelper.VoucherFollowupList.Add(_followup);

                if (AppHelper.RightToLeft)
                {
                    msg = " تم اظافة الحركة بنجاح";
                }
                else
                    msg = " has been added";
            }
            else
                msg = await _fdm.Persist(_followup);

            // The Persist result, or the "added" text, is appended to the followup's name, so it
            // begins with a space.
            AppHelper.ShowMessage(this, _followup.Name + msg);
            this.Close();
        }
        catch (Exception ex)
        {

            AppHelper.ShowException(this, ex);
        }

    }

    /// <summary>
    /// Set only by FollowupShowDialog, and true only when the linked entity has an empty Id, so a
    /// followup for an unsaved parent is queued rather than persisted.
    /// </summary>
    bool _isToBeSavedLater = false;
    private async void frmVoucherFollowupItem_Load(object sender, EventArgs e)
    {
        // This must finish first because beginEdit replaces _followup, and links made before it
        // would be discarded.
        await beginEdit();

        if (_appBaseEntity as VoucherVO is VoucherVO vo and not null)
        {
            _followup.Voucher = vo;
            Text = "Voucher Follow up : " + _followup.Voucher.Code.ToString();

        }
        else if (_appBaseEntity as OrderVO is OrderVO orderVO and not null)
        {
            _followup.OrderVO = orderVO;
            Text = "Order Follow up : " + _followup.OrderVO.Code;
        }
        else if (_appBaseEntity as InvoiceVO is InvoiceVO invoiceVO and not null)
        {
            _followup.Invoice = invoiceVO;
            Text = "Order Follow up : " + _followup.Invoice.Code;
        }
    }

    async Task beginEdit()
    {
        if (_followupId != Guid.Empty)
        {
            _followup = await _fdm.GetFollowupById(_followupId);
        }
        else
        {
            _followup = await _fdm.GetNewVoucherFollowup(_toUser);
        }

        tbCode.Text = _followup.Code;
        tbNote.Text = _followup.Note;
        tbReference.Text = _followup.Reference;

        // A new followup has no seen date yet, and its sender is the current user.
        if (_followup.Id == Guid.Empty)
        {
            dtSeenDate.Enabled = false;
            dtSeenDate.EditValue = null;
            _followup.FromUser = AppHelper.CurrentUser;
        }

        dtSendDate.DateTime = _followup.SendDate;

        if (_followup.FromUser != null)
        {
            stbFromUser.Text = _followup.FromUser.Name;
        }
        if (_followup.ToUser != null)
        {
            stbToUser.Text = _followup.ToUser.Name;
        }

        // The data source is bound before EditValue is set so the status maps to an item. Setting
        // EditValue can raise EditValueChanged, which writes the same status back.
        cbStatus.DataSourceEnum(typeof(FollowupVO.Statuses));
        cbStatus.EditValue = _followup.Status;
    }



    private async void stbToUser_SelectClick(object sender, EventArgs e)
    {
        // If the current user has a list of seen users, the picker offers only those. Otherwise it
        // searches using the typed text, passed through AppHelper.Code.
        IList<UserVO> lstSeenUser = await new UserDAO().getSeenUser(AppHelper.CurrentUser);

        if (lstSeenUser.Count > 0)
        {
            frmServerSelect frmServer = new frmServerSelect(SearchKinds.FollowupUser, lstSeenUser);
            frmServer.ShowDialog();
        }
        else
        {
            AppHelper.Code = stbToUser.Text;
            frmServerSelect frmServer = new frmServerSelect(SearchKinds.FollowupUser);
            frmServer.ShowDialog();
        }

        // The choice comes back through AppHelper.Obj. A cancelled pick sets ToUser to null but
        // leaves the old text in the box.
        _followup.ToUser = AppHelper.Obj as UserVO;
        if (_followup.ToUser == null) return;

        stbToUser.Text = _followup.ToUser.Name;
    }

    private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The cast assumes EditValue holds a Statuses value, as bound in beginEdit.
        _followup.Status = (FollowupVO.Statuses)cbStatus.EditValue;
    }

    /// <summary>
    /// Call this rather than Show, so the fields are set before OpenForm raises Load.
    /// </summary>
    public void FollowupShowDialog(Guid followupId = default,
            bool isDialog = false,
            UserVO toUser = null,
            AppBaseEntity appBaseEntity = null,
            bool isToBeSavedLater = true)
    {
        _followupId = followupId;

        _appBaseEntity = appBaseEntity;
        _toUser = toUser;

        if (_appBaseEntity != null && _appBaseEntity.Id == Guid.Empty)
            _isToBeSavedLater = true;
        else
            _isToBeSavedLater = false;

        OpenForm(this, isDialog);

    }
}
