/*
 * Extends the DevExpress lookup editor with a companion label placed on the parent control, an
 * optional leading placeholder item, and several loaders that bind entity lists, enums, strings
 * and key/value pairs. Each DataSource method sets the value and display members and inserts the
 * placeholder when ShowUnselectedItem is true. It then picks the starting EditValue.
 * OnEditValueChanged turns a chosen placeholder (empty Guid, -1 or the placeholder text) back into
 * null, and ClosePopup can raise the change notification even when the value did not change. The
 * label is created lazily on paint and kept aligned on move and visibility changes.
 * IsFinancialYear or IsTaxPeriod makes the control load its own rows once its handle exists.
 */
using Data;
using Data.CommonMethods;
using Data.DAO.Settings;
using Data.VO.Settings;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using static WinControls.EnumHelper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WinControls.Comm;

namespace WinControls
{
    public class WinLookUpEdit : DevExpress.XtraEditors.LookUpEdit
    {
        public WinLookUpEdit()
        {
            InitializeComponent();
        }

        private string _label;
        [DefaultValue("Label")]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        private string _labelArabic;
        [DefaultValue("LabelArabic")]
        public string LabelArabic
        {
            get
            {
                return _labelArabic;
            }
            set
            {
                _labelArabic = value;
            }
        }
        /// <summary>
        /// The label is added to the parent's Controls, not to this editor, so it is positioned
        /// from this control's Left and Top in parent coordinates.
        /// </summary>
        private Label label = new Label();

        /// <summary>
        /// Read at the moment a DataSource method runs, so it must be set before loading for the
        /// placeholder row to be inserted.
        /// </summary>
        private bool _showUnselectedItem = false;
        public bool ShowUnselectedItem
        {
            get { return _showUnselectedItem; }
            set { _showUnselectedItem = value; }
        }


        private bool _isFinancialYear;
        public bool IsFinancialYear
        {
            get { return _isFinancialYear; }
            set { _isFinancialYear = value; }
        }

        private bool _isTaxPeriod;
        public bool IsTaxPeriod
        {
            get { return _isTaxPeriod; }
            set { _isTaxPeriod = value; }
        }


        /// <summary>
        /// Set by OnEditValueChanged and read in ClosePopup to tell whether the popup closed
        /// without any value change.
        /// </summary>
        private bool _editValueChangedExcute = false;
        /// <summary>
        /// With ShowUnselectedItem on, picking the placeholder row (Guid.Empty, -1, or the
        /// _nullText string) resets EditValue to null and returns before the base call, so the
        /// placeholder value itself is never reported as a selection.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            _editValueChangedExcute = true;
            if (_showUnselectedItem)
            {
                if (this.EditValue is Guid)
                {
                    var itemId = (Guid)this.EditValue;
                    if (itemId == Guid.Empty)
                    {
                        this.EditValue = null;
                        return;
                    }
                }
                if (this.EditValue is int)
                {
                    int itemId = (int)this.EditValue;
                    if (itemId == -1)
                    {
                        this.EditValue = null;
                        return;
                    }
                }
                if (this.EditValue is string value && value.Equals(_nullText))
                {
                    this.EditValue = null; return;
                }
            }//End if (_showUnselectedItem)

            base.OnEditValueChanged();
        }
        /// <summary>
        /// Async so the DAO call can be awaited here; the list is bound only after the data
        /// arrives. The financial-year branch turns on the placeholder before binding, while the
        /// tax-period branch keeps ShowUnselectedItem as configured. If both flags are set,
        /// IsFinancialYear wins.
        /// </summary>
        protected override async void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsFinancialYear && base.Created)
            {
                Label = "Financial Year"; LabelArabic = "السنوات المالية";
                ShowUnselectedItem = true;
                DataSourceIList(await new FinancialYearDAO().GetAll(FinancialYearVO.Kinds.FinancialYear));
            }
            else if (IsTaxPeriod && base.Created)
            {
                Label = "Tax Period"; LabelArabic = "الفترة الضريبية";
                DataSourceIList(await new FinancialYearDAO().GetAll(FinancialYearVO.Kinds.TaxPeriod));
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }

        /// <summary>
        /// The label lives on the parent rather than inside this control, so its visibility has to
        /// be mirrored by hand.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            label.Visible = this.Visible;
        }

        /// <summary>
        /// Painting is the first point where Parent is reliably set; LabelAdd guards against adding
        /// the label more than once.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LabelAdd();
        }

        /// <summary>
        /// The duplicate check searches the parent recursively by label.Name, which assignLabel
        /// sets to _label. Before the first assignLabel call the name is empty, so the first paint
        /// with a parent and a label text adds the label.
        /// </summary>
        private void LabelAdd()
        {
            if (!String.IsNullOrEmpty(_label) && this.Parent != null)
            {
                if (label.Name != String.Empty && this.Parent.Controls.Find(label.Name, true).Length > 0)
                    return;

                assignLabel();
                this.Parent.Controls.Add(label);
            }
        }
        /// <summary>
        /// Binds entities by Id and Name. With the placeholder, a new T whose LocalName is
        /// _nullText goes first in a copied list, leaving the caller's list unchanged; EditValue
        /// starts null and null input is disallowed. Otherwise the list is bound directly and the
        /// first item's Id is selected. For example, three items select source[0].Id, while an
        /// empty list leaves EditValue as it was.
        /// </summary>
        public void DataSourceIList<T>(IList<T> source) where T : AppBaseEntity, new()
        {
            Properties.ValueMember = "Id";
            Properties.DisplayMember = "Name";
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo column = new LookUpColumnInfo("Name", "Name");
                Properties.Columns.Add(column);
            }
            Properties.NullText = "";
            if (_showUnselectedItem)
            {
                List<T> newSource = new List<T>(source.Count + 1);
                T newItem = new T { LocalName = _nullText };
                newSource.Add(newItem);
                // More efficient if source is already a List<T>
                if (source is List<T> list)
                    newSource.AddRange(list);
                else
                    foreach (var item in source)
                        newSource.Add(item);
                Properties.DataSource = newSource;
                Properties.NullText = _nullText;
                this.EditValue = null;
                this.Properties.AllowNullInput = DefaultBoolean.False;

            }
            else
            {
                Properties.DataSource = source;
                this.Properties.AllowNullInput = DefaultBoolean.True;
                if (source.Count > 0)
                    this.EditValue = source[0].Id;
            }
        }

        /// <summary>
        /// Unlike DataSourceIList, this inserts the placeholder new T() straight into the caller's
        /// list. When columns already exist it returns right after binding, leaving AllowNullInput,
        /// NullText and EditValue as they were.
        /// </summary>
        public void DataSourceObjects<T>(IList<T> source) where T : new()
        {
            if (_showUnselectedItem)
                source.Insert(0, new T());
            Properties.DataSource = source;
            Properties.ValueMember = "Id";
            Properties.DisplayMember = "Name";
            if (Properties.Columns.Count > 0)
            {
                return;
            }
            LookUpColumnInfo column = new LookUpColumnInfo("Name", "Name");
            Properties.Columns.Add(column);
            this.Properties.AllowNullInput = DefaultBoolean.False;
            Properties.NullText = "";
            this.EditValue = null;
        }

        /// <summary>
        /// Binds EnumerationValue items by ValueMember and DisplayMember. The placeholder
        /// (_nullText, -1) is inserted into the caller's list, and -1 is the int value that
        /// OnEditValueChanged maps back to null.
        /// </summary>
        public void DataSourceEnumerationValue(IList<EnumerationValue> source)
        {
            Properties.ValueMember = "ValueMember";
            Properties.DisplayMember = "DisplayMember";
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo column = new LookUpColumnInfo("DisplayMember", "Name");
                Properties.Columns.Add(column);
            }
            this.Properties.AllowNullInput = DefaultBoolean.False;
            Properties.NullText = "";
            if (_showUnselectedItem)
            {
                source.Insert(0, new EnumerationValue(_nullText, -1));
                Properties.DataSource = source;
                Properties.NullText = _nullText;
                this.EditValue = null;
                this.Properties.AllowNullInput = DefaultBoolean.False;
            }
            else
            {
                Properties.DataSource = source;
                if (source.Count > 0)
                    this.EditValue = source[0].ValueMember;
                this.Properties.AllowNullInput = DefaultBoolean.True;
            }
        }

        /// <summary>
        /// Copies each item into a new EnumKeyValue list with the same display and value, so the
        /// placeholder inserted by the overload lands in the copy rather than the caller's list.
        /// </summary>
        public void DataSourceEnumKeyValue(IList<EnumerationValue> source)
        {
            IList<EnumKeyValue> list = new List<EnumKeyValue>();
            foreach (var item in source)
                list.Add(new EnumKeyValue(item.DisplayMember, item.ValueMember));
            DataSourceEnumKeyValue(list);
        }

        /// <summary>
        /// Binds plain strings, so each string is its own value. With the placeholder, an array one
        /// longer is built with _nullText at index 0 and the source after it; for example {"A","B"}
        /// becomes {_nullText,"A","B"}. Picking index 0 is then cleared by the string check in
        /// OnEditValueChanged.
        /// </summary>
        public void DataSourceString(string[] source)
        {
            Properties.NullText = "";
            if (_showUnselectedItem)
            {
                string[] cleanArray = new string[source.Length + 1];
                cleanArray[0] = _nullText;
                Array.Copy(source, 0, cleanArray, 1, source.Length);
                Properties.DataSource = cleanArray;
                Properties.NullText = _nullText;
                this.EditValue = null;
                this.Properties.AllowNullInput = DefaultBoolean.False;
            }
            else
            {
                Properties.DataSource = source;
                if (source.Length > 0)
                    this.EditValue = source[0];
                this.Properties.AllowNullInput = DefaultBoolean.True;
            }
        }

        /// <summary>
        /// With text entry on, the strings are bound as they are, and the first one is selected
        /// only while the editor shows nothing or the null text, so typed text is kept. Otherwise
        /// each string becomes a pair keyed by its index; for example {"Low","High"} gives keys 0
        /// and 1.
        /// </summary>
        public void DataSourceArray(string[] source)
        {
            if (EnableTextEntry)
            {
                Properties.DataSource = source;
                if (source != null && source.Length > 0 && (string.IsNullOrEmpty(this.Text) || this.Text.Equals(Properties.NullText)))
                {
                    this.EditValue = source[0];
                }
            }
            else
            {
                IList<EnumKeyValue> list = new List<EnumKeyValue>();
                for (int i = 0; i < source.Length; i++)
                {
                    list.Add(new EnumKeyValue(source[i], i));
                }
                DataSourceEnumKeyValue(list);
            }


        }

        /// <summary>
        /// Binds by Key and Value. AllowNullInput starts False and becomes True only in the branch
        /// without a placeholder. The placeholder key -1 matches the int check in
        /// OnEditValueChanged.
        /// </summary>
        public void DataSourceEnumKeyValue(IList<EnumKeyValue> source)
        {
            Properties.ValueMember = "Key";
            Properties.DisplayMember = "Value";

            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo column = new LookUpColumnInfo("Value", "Name");
                Properties.Columns.Add(column);
            }

            this.Properties.AllowNullInput = DefaultBoolean.False;

            Properties.NullText = "";
            if (_showUnselectedItem)
            {
                source.Insert(0, new EnumKeyValue(_nullText, -1));
                Properties.DataSource = source;
                Properties.NullText = _nullText;
                this.EditValue = null;
                this.Properties.AllowNullInput = DefaultBoolean.False;
            }
            else
            {
                Properties.DataSource = source;
                if (source.Count > 0)
                    this.EditValue = source[0].Key;
                this.Properties.AllowNullInput = DefaultBoolean.True;
            }
        }

        /// <summary>
        /// EnumHelper receives ShowUnselectedItem and returns the key/name dictionary. With the
        /// placeholder, a fresh dictionary is filled with -1 first and then the helper's entries,
        /// so -1 appears at the top. Without it, key 0 is selected.
        /// </summary>
        public void DataSourceEnum(Type enumType)
        {
            Dictionary<int, String> temp = new Dictionary<int, String>();
            Dictionary<int, String> source = EnumHelper.ToBindingList_Dictionary(enumType, _showUnselectedItem);

            Properties.ValueMember = "Key";
            Properties.DisplayMember = "Value";
            this.Properties.AllowNullInput = DefaultBoolean.False;

            if (_showUnselectedItem)
            {
                temp.Add(-1, _nullText);
                foreach (var item in source)
                {
                    temp.Add(item.Key, item.Value);
                }
                Properties.DataSource = temp;
                Properties.NullText = _nullText;
                this.EditValue = null;
                this.Properties.AllowNullInput = DefaultBoolean.False;
            }
            else
            {
                Properties.DataSource = source;
                this.EditValue = 0;
                this.Properties.AllowNullInput = DefaultBoolean.True;
            }
        }

        /// <summary>
        /// In right-to-left mode the label takes the Arabic text, right-to-left reading and bold
        /// Arial 10, and the same font is also applied to this editor; otherwise it takes the
        /// English text. A null Arabic text counts as length 0 for positioning. The Name is _label
        /// in both modes, which is what LabelAdd searches for.
        /// </summary>
        private void assignLabel()
        {
            if (AppBaseEntity.RightToLeft)
            {
                label.Left = WinControls.Comm.ComLib.GetArabicLabelLeft(Left, Width, _labelArabic?.Length ?? 0);
                label.RightToLeft = RightToLeft.Yes;
                label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
                this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
                label.Text = _labelArabic;
            }
            else
            {
                label.Left = WinControls.Comm.ComLib.GetEnglishLabelLeft(Left, Width, _label.Length);
                label.Text = _label;
            }
            label.Top = Top + 1;
            label.Name = _label;
        }

        /// <summary>
        /// Applies the shared focus styling once the editor has finished loading.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            TextEditFocusHelper.ApplyFocusEffect(this);
        }

        /// <summary>
        /// With SelectItemTrigger on, closing the popup without a recorded change (for example,
        /// re-picking the current item) still raises the base change notification so handlers run.
        /// In every case the flag is false after the close.
        /// </summary>
        public override void ClosePopup()
        {
            base.ClosePopup();

            if (SelectItemTrigger && !_editValueChangedExcute)
            {
                base.OnEditValueChanged();
                return;
            }
            _editValueChangedExcute = false;
        }

        /// <summary>
        /// Text of the placeholder row, chosen by NullType; every member past the first four falls
        /// to the default, All.
        /// </summary>
        private string _nullText
        {
            get
            {
                switch (NullType)
                {
                    case NullTypes.All: return HelperName.All;
                    case NullTypes.None: return HelperName.None;
                    case NullTypes.Hyphen: return "---";
                    case NullTypes.Empty: return string.Empty;
                    default: return HelperName.All;
                }
            }
        }
        public enum NullTypes
        {
            All = 0,
            None = 1,
            Hyphen = 2,
            Empty = 3,
            Null, No, NA, Default, Normal, NonNull, Blank, IntValues, NULL, Never, AllowNull, FirstPosition_SelectRequired, NotAllowed, NotSet, NotUsing, Nothing, NullValues, SelectNull, WithNullItem
        }
        /// <summary>
        /// Returns the data row behind the current value. When a value is set but no row matches,
        /// it falls back to the first item of an IList source. Dictionary sources from
        /// DataSourceEnum are not IList, so the fallback does not apply to them.
        /// </summary>
        public object GetSelectedEntity
        {
            get
            {
                var item = this.GetSelectedDataRow();
                if (this.EditValue != null && item == null)
                {
                    if (Properties.DataSource is IList list && list.Count > 0)
                    {
                        item = list[0];
                    }
                }
                return item;
            }

        }
        [DefaultValue("NullType")]
        public NullTypes NullType { get; set; }
        private bool _enableTextEntry { get; set; }
        [DefaultValue("EnableTextEntry")]
        public bool EnableTextEntry
        {
            get { return _enableTextEntry; }
            // Standard style lets the user type, and AcceptEditorTextAsNewValue False keeps typed
            // text from becoming a new value; the disabled-editor style allows only picking from
            // the list. DataSourceArray reads this flag, so set it before loading.
            set
            {
                _enableTextEntry = value;
                if (_enableTextEntry)
                {
                    this.Properties.TextEditStyle = TextEditStyles.Standard; this.Properties.AcceptEditorTextAsNewValue = DefaultBoolean.False;
                }
                else
                {
                    this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor; this.Properties.AcceptEditorTextAsNewValue = DefaultBoolean.True;
                }
            }
        }
        [DefaultValue("SelectItemTrigger")]
        public bool SelectItemTrigger { get; set; }

        /// <summary>
        /// Repositions the label with the same formulas as assignLabel; text, font and name stay as
        /// first assigned.
        /// </summary>
        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);

            if (this.Parent == null || String.IsNullOrEmpty(_label)) return;

            // Re-position the label to stay aligned with the control
            if (AppBaseEntity.RightToLeft)
                label.Left = WinControls.Comm.ComLib.GetArabicLabelLeft(Left, Width, _labelArabic?.Length ?? 0);
            else
                label.Left = WinControls.Comm.ComLib.GetEnglishLabelLeft(Left, Width, _label.Length);
            label.Top = Top + 1;
        }

        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


    }
}
