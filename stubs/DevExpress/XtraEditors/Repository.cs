// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms suite): the "Properties" objects of the editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI }

    public class RepositoryItemTextEdit : ISupportInitialize
    {
        internal TextBox Box;
        /// <summary>Run by EndInit: the editor applies settings made during initialisation.</summary>
        internal Action Changed;

        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public int MaxLength
        {
            get { return Box.MaxLength; }
            set { Box.MaxLength = value; }
        }

        public void BeginInit() { }
        public void EndInit() { Changed?.Invoke(); }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        readonly ComboBoxEdit owner;
        TextEditStyles style;

        internal RepositoryItemComboBox(ComboBoxEdit owner) { this.owner = owner; }

        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        /// <summary>
        /// AutoComplete is only stored and gives the ComboBox no completion, unlike DevExpress,
        /// where it completes typed text from Items.
        /// </summary>
        public bool AutoComplete { get; set; }

        /// <summary>
        /// Any style other than Standard gives a DropDownList here, whereas in DevExpress
        /// HideTextEditor hides the text box altogether rather than leaving a list to pick from.
        /// </summary>
        public TextEditStyles TextEditStyle
        {
            get { return style; }
            set
            {
                style = value;
                owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTextEdit CalendarTimeProperties { get; } = new RepositoryItemTextEdit();
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public CalendarView CalendarView { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        readonly SpinEdit owner;
        bool isFloat = true;

        internal RepositoryItemSpinEdit(SpinEdit owner) { this.owner = owner; }

        public decimal Increment
        {
            get { return owner.Increment; }
            set { owner.Increment = value; }
        }

        /// <summary>False: the value is kept a whole number.</summary>
        public bool IsFloatValue
        {
            get { return isFloat; }
            set { isFloat = value; owner.Value = owner.Value; }
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemTextEdit
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string SelectAllItemCaption { get; set; }

        internal IEnumerable<CheckedListBoxItem> Checked
        {
            get { return Items.Where(i => i.CheckState == CheckState.Checked); }
        }

        /// <summary>The checked values; ToString() joins them with ", ".</summary>
        public object GetCheckedItems()
        {
            return string.Join(", ", Checked.Select(i => i.Value));
        }
    }

    public class RepositoryItemRadioGroup : ISupportInitialize
    {
        public EditorItemCollection<RadioGroupItem> Items { get; } = new EditorItemCollection<RadioGroupItem>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
