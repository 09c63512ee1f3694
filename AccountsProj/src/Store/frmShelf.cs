/*
 * Edits one node of kind Shelf in the store hierarchy, whose node type is either Store or Shelf.
 * Show records the id and parent and works out `_store` before opening the form, and Load then
 * runs beginEdit to fetch or create the record and fill the controls. The node type decides the
 * parent: a Store-type node hangs directly under `_store`, while a Shelf-type node hangs under a
 * section whose own parent is `_store`. checkType switches between the two pickers, and saving
 * copies the controls back through endEdit before persisting.
 */
using System;
using System.Threading.Tasks;
using FDM.Store;
using Data.VO.Store;
using AppServer.Commons;
using Data.VO.Commons;
using System.Windows.Forms;
using AppServer.AppCode;

namespace AccountsProj.Store
{
    public partial class frmShelf : AppServer.BaseForm.AppFormBase
    {
        StoreVO _shelf = new StoreVO();
        StoreFDM _fdm = new StoreFDM();

        StoreVO _store;
        public frmShelf()
        {
            InitializeComponent();
        }

        private async void frmShelf_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        async Task beginEdit()
        {
            Text = StoreVO.Kinds.Shelf.ToString();

            if (_shelf.Id != Guid.Empty)
            {
                // The fetched record replaces `_shelf`, so `_store` is worked out again from the
                // loaded parent chain.
                _shelf = await _fdm.GetBy(_shelf.Id);
                Text = Text + " " + _shelf.Code + " : " + _shelf.Name;
                cbType.Enabled = false;

                if(_shelf.Type == StoreVO.NodeTypes.Shelf)
                    _store = _shelf.Parent.Parent;
                else
                    _store = _shelf.Parent;
            }
            else
            {
                // The new record is created under whatever parent Show set or the previous save
                // kept.
                _shelf = await _fdm.GetNewStore(StoreVO.Kinds.Shelf, parent:_shelf.Parent);
                Text = Text + " - New";
            }

            // The enum data source has to be bound before EditValue is set.
            cbType.DataSourceEnum(typeof(StoreVO.NodeTypes));
            cbType.EditValue = _shelf.Type;

            tbCode.Text = _shelf.Code;  
            tbLocalName.Text = _shelf.LocalName;  
            tbEnglishName.Text = _shelf.EnglishName;

            // Only Shelf-type nodes show a parent name, because a Store-type node's parent is the
            // store shown in `stbStore`.
            if(_shelf.Type == StoreVO.NodeTypes.Shelf)
             stbParent.Text = _shelf.Parent?.Name;

            // checkType runs before `stbStore` is filled, and for Store type it resets the parent
            // to `_store`.
            checkType();      

            stbStore.Text = _store?.Name;

            tbLocalName.Focus();
        }

        private async void tsShelf_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                switch (e.ClickedItem.Name)
                {
                    case "btnSave":
                        // Captured before persisting so the branch below reflects whether the
                        // record was new when the button was clicked.
                        bool isNew = _shelf.Id == Guid.Empty;
                        endEdit();
                        var result = await _fdm.Persist(_shelf);
                        AppHelper.ShowMessage(this, result);
                        if (!isNew)
                        {
                            Close();
                            break;
                        }
                        // Keeping only Parent leaves the Id empty, so beginEdit takes the
                        // new-record branch for the next entry under the same parent.
                        _shelf = new() { Parent = _shelf.Parent };
                        await beginEdit();
                        break;
                    case "btnDelete":
                        var result2 = await _fdm.Delete(_shelf);
                        AppHelper.ShowMessage(this, result2);
                        Close();
                        break;
                    case "btnPrint":
                        currentObj = _shelf;
                        break;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void endEdit()
        {
            _shelf.Code = tbCode.Text;
            _shelf.LocalName = tbLocalName.Text; 
            _shelf.EnglishName = tbEnglishName.Text;

            // endEdit leaves Parent alone; it keeps what Show, the pickers or checkType assigned.
            _shelf.Type = (StoreVO.NodeTypes)cbType.EditValue;
        }

        public void Show(StoreVO parent = null, Guid? id = null)
        {
            if (id.HasValue)
                _shelf.Id = id.Value;


            // A Shelf-kind parent must itself be a section (not Shelf type), and its parent
            // becomes the store; any other parent, including null, is taken as the store itself.
            if (parent != null && parent.Kind == StoreVO.Kinds.Shelf)
            {
                if (parent.Type == StoreVO.NodeTypes.Shelf)
                {
                    throw new Exception();
                }

                _shelf.Parent = parent;
                _store = parent.Parent;

            }
            else
            {
                _shelf.Parent = parent;
                _store = parent;
            }

            OpenForm (this,true);
        }

        private void stbStore_SelectClick(object sender, EventArgs e)
        {
            // Picking a store makes it the direct parent.
            _shelf.Parent = (sender as WinControls.WinButtonEdit).ShowEntitySelect<StoreVO>(SearchKinds.Store);
            _store = _shelf.Parent;
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            _shelf.Parent = (sender as WinControls.WinButtonEdit).ShowEntitySelect<StoreVO>(SearchKinds.ShelfSection);

            if(_shelf.Parent != null)
            {
                // The store is only updated when the chosen section has a parent.
                if(_shelf?.Parent.Parent != null)
                {
                    _store = _shelf.Parent.Parent;
                    stbStore.Text = _store?.Name;
                }
            }
        }

        private void cbType_SelectionChanged(object sender, DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs e)
        {
           
        }

        void checkType()
        {
            // Store type disables and clears the parent picker and puts the node directly under
            // `_store`.
            if ((StoreVO.NodeTypes)cbType.EditValue == StoreVO.NodeTypes.Store)
            {
                stbParent.Enabled = false;
                stbStore.Enabled = true;
                stbParent.Text = string.Empty;
                _shelf.Parent = _store;
            }
            else
            {
                stbParent.Enabled = true;
                stbStore.Enabled = false;
            }
        }

        private void cbType_EditValueChanged(object sender, EventArgs e)
        {
            // Value changes made in code, such as in beginEdit, are ignored unless the combo has
            // focus; beginEdit calls checkType itself.
            if(!cbType.ContainsFocus) 
                return;

            checkType();
        }
    }
}
