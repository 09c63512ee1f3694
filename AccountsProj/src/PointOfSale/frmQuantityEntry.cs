/*
 * Lets a cashier look up an item by bar code and enter a quantity, by keyboard or through an
 * on-screen keypad, then hands the item and quantity back to the caller. Enter in either field, or
 * the keypad's Enter button, leads into getItem, which fetches the item through InvoiceFDM and
 * either moves focus to the quantity box or finishes. Finishing goes through sendBackToPOS, which
 * copies the item and the parsed quantity into the public Item and Quantity fields, raises
 * ClickEvent and closes the form. Keypad presses build text in a shared buffer that is written
 * into whichever field last lost focus, and both Leave handlers clear that buffer.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Store;
using DevExpress.XtraEditors.Repository;
using FDM.Store;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.PointOfSale
{
    public partial class frmQuantityEntry : AppFormBase
    {
        /// <summary>
        /// Working item, set by QuantityShow or by a bar code lookup; it is copied to Item only
        /// when the form finishes.
        /// </summary>
        private ItemVO _item;
        /// <summary>
        /// Item and Quantity are the results the caller reads once ClickEvent fires.
        /// </summary>
        public ItemVO Item;
        public decimal Quantity;
        public event EventHandler ClickEvent;

        InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Keypad buffer; each press overwrites the whole target field with it, so it is cleared
        /// whenever a field loses focus to keep text from one field out of the other.
        /// </summary>
        StringBuilder currentTyping = new StringBuilder();
        /// <summary>
        /// True when the bar code field last lost focus; keypad input then goes to the bar code
        /// field instead of the quantity box.
        /// </summary>
        private bool _isSearchControl_Lastfocused;
        /// <summary>
        /// Set when Enter with no bar code moves focus away; the next TextChanged on the quantity
        /// box trims two characters and resets it.
        /// </summary>
        private bool _isQuantityPressedEnter;
        /// <summary>
        /// Counts keypad Enter presses; getItem looks for the first one.
        /// </summary>
        private int _enterClickCount;

        public frmQuantityEntry()
        {
            InitializeComponent();
        }

        private void frmQuantityEntry_Load(object sender, EventArgs e)
        {
            // An item passed through QuantityShow has its code filled in, so only a quantity is
            // left to type.
            if (_item != null)
            {
                searchControl.Text = _item.Code;

            }
            tbQuantity.Focus();
        }
        private async void searchControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Passing the search control as sender lets getItem move focus to the quantity box
                // while the quantity is still 1.
                await getItem(sender);
                e.Handled = true;
            }
        }
        private async void tbQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            // With no bar code, Enter moves to the bar code field; with an item already loaded it
            // finishes at once; otherwise it looks the code up.
            if (e.KeyData == Keys.Enter)
            {
                if (string.IsNullOrEmpty(searchControl.Text))
                {
                    searchControl.Focus();
                    tbQuantity.SelectionStart = tbQuantity.Text.Length;
                    tbQuantity.SelectionLength = 0;
                    _isQuantityPressedEnter = true;
                }
                else if (_item != null && tbQuantity.ContainsFocus && tbQuantity.ContainsFocus)
                {
                    e.Handled = true;
                    sendBackToPOS(null);
                    return;
                }
                else
                {
                    await getItem(null);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The order of checks matters: an empty quantity is reset to 1 and stops; focus in the
        /// quantity box finishes; a quantity of 1 reached from the keypad's first Enter or from the
        /// bar code field moves focus to the quantity box; anything else finishes.
        /// </summary>
        private async Task getItem(object? sender = null)
        {
            if (string.IsNullOrEmpty(searchControl.Text))
            {
                AppHelper.ShowMessage("Please type correct Bar Code");
                return;
            }
            // Replaces any item given by QuantityShow; a null result leads to the message below,
            // and sendBackToPOS then returns without closing.
            _item = await _fdm.GetItemByCode(searchControl.Text);
            if (string.IsNullOrEmpty(tbQuantity.Text))
            {
                tbQuantity.Text = "1";
                tbQuantity.Focus();
                return;
            }
            if (_item != null && tbQuantity.ContainsFocus)
            {
                sendBackToPOS(null);
                return;
            }
            if (_item != null && tbQuantity.Text.Equals("1"))
            {
                var btn = sender as Button;
                if (btn != null && btn.Name.Equals("btnEnter") && _enterClickCount == 1)
                {
                    tbQuantity.Focus();
                    return;
                }
            }
            if (_item != null && tbQuantity.Text.Equals("1") && sender is DevExpress.XtraEditors.SearchControl)
            {
                tbQuantity.Focus();
                return;
            }
            if (_item == null)
            {
                AppHelper.ShowMessage("Please type correct Bar Code");
            }

            sendBackToPOS(null);
        }

        private async void ucTouchScreen1_OnUserControlButtonClicked(object sender, EventArgs e)
        {
            // Keypad buttons are told apart by their Text; any other text, such as a digit, is
            // appended to the buffer.
            var btn = ((Button)sender);
            if (btn.Text == "Enter")
            {
                // Incremented before getItem, so the first press is seen there as count 1.
                _enterClickCount++;
                await getItem(btn);
                return;
            }
            else if (btn.Text == "Back")
            {
                if (currentTyping.Length > 0)
                {
                    currentTyping.Remove(currentTyping.Length - 1, 1);
                }
            }
            else if (btn.Text == "C")
            {
                // C empties the buffer if it holds text, otherwise it empties the target field
                // directly.
                if (currentTyping.Length > 0)
                {
                    currentTyping.Remove(0, currentTyping.Length);
                }
                else if (_isSearchControl_Lastfocused)
                {
                    searchControl.Text = "";
                }
                else
                {
                    tbQuantity.Text = "";
                }
            }
            else if (btn.Text == ".")
            {
                currentTyping.Append(".");
            }
            else
            {
                currentTyping.Append(btn.Text);
            }
            // Each press that is not Enter sets the target field to the whole buffer, e.g.
            // pressing 1 then 2 gives "12".
            if (_isSearchControl_Lastfocused)
            {
                searchControl.Text = currentTyping.ToString();
            }
            else
            {
                tbQuantity.Text = currentTyping.ToString();
            }
        }

        private void searchControl_Leave(object sender, EventArgs e)
        {
            _isSearchControl_Lastfocused = true;
            tbQuantity.SelectAll();
            currentTyping.Clear();
        }

        private void searchControl_Enter(object sender, EventArgs e)
        {

        }

        private void tbQuantity_Leave(object sender, EventArgs e)
        {
            _isSearchControl_Lastfocused = false;
            searchControl.SelectAll();
            currentTyping.Clear();
        }

        public void QuantityShow(ItemVO item)
        {
            // Stored before the form opens so the Load handler can fill in its code.
            _item = item;
            base.OpenForm(this, true);
        }

        protected virtual void OnClickEvent(EventArgs e)
        {
            EventHandler handler = ClickEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void sendBackToPOS(KeyEventArgs? e)
        {
            try
            {
                // With no item the form stays open and nothing is raised.
                if (_item == null)
                {
                    return;
                }
                Item = _item;
                // Text that is not a valid number throws here; the catch shows it and the form
                // stays open.
                Quantity = Convert.ToDecimal(tbQuantity.Text);
                OnClickEvent(e);
                Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void tbQuantity_TextChanged(object sender, EventArgs e)
        {
            // Runs only once after the flagged Enter, then newlines are stripped from the text.
            if (_isQuantityPressedEnter == true)
            {
                _isQuantityPressedEnter = false;
                tbQuantity.Text = tbQuantity.Text.Remove(tbQuantity.Text.Length - 2);
                
            }
            if (tbQuantity.Text.Contains("\n"))
            { 
                tbQuantity.Text = tbQuantity.Text.Replace("\n", ""); 
            }
        }
    }
}
