// Stand-in for the DevExpress.XtraEditors editors (DevExpress WinForms suite): text, memo, combo, checked combo,
// date, spin and radio editors over System.Windows.Forms controls.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit { Box = this }; }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            // The getter always gives the text as a string, so a number 5 set here reads back as
            // "5"; DevExpress's TextEdit returns the value that was set.
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        /// <summary>A Numeric mask lets only a number be typed; masks "d" and "N0"/"N00" mean whole numbers.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Only typed keys are checked here; pasted or assigned text passes unchecked and
            // nothing is formatted for display. DevExpress's numeric mask governs all input and
            // shows the value in the mask's format.
            if (Properties.Mask.MaskType != MaskType.Numeric) return;
            char c = e.KeyChar;
            string m = Properties.Mask.EditMask ?? "", dot = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            int p;
            bool whole = m.StartsWith("d", StringComparison.OrdinalIgnoreCase) || (m.Length > 1 && int.TryParse(m.Substring(1), out p) && p == 0);
            e.Handled = !(char.IsControl(c) || char.IsDigit(c)
                || (c == '-' && SelectionStart == 0 && !Text.Contains("-"))
                || (c.ToString() == dot && !whole && !Text.Contains(dot)));
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }

        public bool UseOptimizedRendering { get; set; }
    }

    public class ComboBoxEdit : ComboBox
    {
        object last, pending;
        /// <summary>The picked item: clearing the items keeps it as the edit value, and it is selected again once an equal item is back.</summary>
        object held;
        bool quiet, busy;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            // A value set before the items were added is selected at EndInit, without events.
            Properties.Changed = () =>
            {
                if (SelectedIndex >= 0 || pending == null) return;
                quiet = true;
                EditValue = pending;
                quiet = false;
                last = EditValue;
            };
        }

        public RepositoryItemComboBox Properties { get; }

        public event EventHandler EditValueChanged;

        /// <summary>The selected item, else the typed text. Setting it selects the equal item, else sets the text.</summary>
        public object EditValue
        {
            get { return SelectedIndex >= 0 ? base.SelectedItem : Text; }
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                // A value not among the items is kept only as text, so setting 5 with no items
                // reads back as the string "5", while DevExpress's ComboBoxEdit keeps the object 5
                // as its edit value.
                pending = i < 0 ? value : null;
                busy = true;
                if (i < 0 && SelectedIndex >= 0) SelectedIndex = -1;
                busy = false;
                if (i >= 0) SelectedIndex = i;
                else Text = Convert.ToString(value);
                RaiseEditValueChanged();
            }
        }

        public new object SelectedItem
        {
            get { return SelectedIndex < 0 ? null : base.SelectedItem; }
            set { EditValue = value; }
        }

        /// <summary>The index of the edit value in the items, else -1.</summary>
        public override int SelectedIndex
        {
            get
            {
                int i = base.SelectedIndex < 0 && held != null ? Items.IndexOf(held) : -1;
                if (i >= 0)
                {
                    quiet = true;
                    base.SelectedIndex = i;
                    quiet = false;
                }
                return base.SelectedIndex;
            }
            set
            {
                if (value < 0) held = null;
                base.SelectedIndex = value;
            }
        }

        /// <summary>Keeps the picked item; text typed over it lets it go.</summary>
        void Hold()
        {
            if (base.SelectedIndex >= 0) held = base.SelectedItem;
            else if (held != null && base.Text != GetItemText(held)) held = null;
        }

        /// <summary>Text other than the selected item's clears the selection (Mono's ComboBox keeps it), so EditValue follows the text.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (SelectedIndex >= 0 && value != GetItemText(base.SelectedItem))
                {
                    busy = true;
                    SelectedIndex = -1;
                    busy = false;
                }
                base.Text = value;
                RaiseEditValueChanged();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Hold();
            if (quiet) return;
            base.OnTextChanged(e);
            RaiseEditValueChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            Hold();
            if (quiet) return;
            base.OnSelectedIndexChanged(e);
            RaiseEditValueChanged();
        }

        void RaiseEditValueChanged()
        {
            if (quiet || busy) return;
            object v = EditValue;
            if (Equals(v, last)) return;
            last = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A text box with a drop-down button that opens a popup control.</summary>
    public abstract class PopupBaseEdit : Control
    {
        internal readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        readonly Button button = new Button { Dock = DockStyle.Right, Width = 18 };
        protected readonly RepositoryItemTextEdit props;
        ToolStripDropDown drop;

        protected PopupBaseEdit(RepositoryItemTextEdit properties)
        {
            props = properties;
            props.Box = box;
            Size = new Size(100, 20);
            Controls.Add(box);
            Controls.Add(button);
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.Leave += (s, e) => OnBoxLeave();
            button.Click += (s, e) => ShowPopup();
            button.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, button.ClientRectangle, Enabled ? ButtonState.Normal : ButtonState.Inactive);
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public event EventHandler EditValueChanged;

        protected void RaiseEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        protected virtual void OnBoxLeave() { }

        protected abstract Control CreatePopup();

        protected void ShowPopup()
        {
            Control c = CreatePopup();
            drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(c) { Margin = Padding.Empty, Padding = Padding.Empty });
            drop.Show(this, 0, Height);
            c.Focus();
        }

        protected void ClosePopup() { drop.Close(); }
    }

    /// <summary>Date editor; EditValue is a DateTime or null (empty), Text is in DisplayFormat.FormatString.</summary>
    public class DateEdit : PopupBaseEdit
    {
        object value;
        bool showing;

        public DateEdit() : base(new RepositoryItemDateEdit())
        {
            props.Changed = ShowText;
            box.TextChanged += (s, e) => { if (!showing) Parse(); };
        }

        public RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)props; } }

        public object EditValue
        {
            get { return value; }
            set { SetValue(value == null ? null : (object)Convert.ToDateTime(value), true); }
        }

        public DateTime DateTime
        {
            get { return value == null ? DateTime.MinValue : (DateTime)value; }
            set { EditValue = value; }
        }

        /// <summary>show: the text shows the new value before EditValueChanged is raised, as the handlers read Text</summary>
        void SetValue(object v, bool show = false)
        {
            bool changed = !Equals(v, value);
            value = v;
            if (show) ShowText();
            if (changed) RaiseEditValueChanged();
        }

        void Parse()
        {
            DateTime d;
            if (Text.Trim().Length == 0) SetValue(null);
            else if (DateTime.TryParse(Text, out d)) SetValue(d);
        }

        void ShowText()
        {
            string f = props.DisplayFormat.FormatString;
            showing = true;
            Text = value == null ? "" : DateTime.ToString(string.IsNullOrEmpty(f) ? "d" : f);
            showing = false;
        }

        protected override void OnBoxLeave() { ShowText(); }

        protected override Control CreatePopup()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (value != null) cal.SetDate(DateTime);
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date + DateTime.TimeOfDay; ClosePopup(); };
            return cal;
        }
    }

    /// <summary>Drop-down check list; Text shows the checked descriptions, EditValue the checked values, both joined with ", ".</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit() : base(new RepositoryItemCheckedComboBoxEdit())
        {
            box.ReadOnly = true;
            box.Click += (s, e) => ShowPopup();
            Properties.Items.Changed = () => Sync(false);
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)props; } }

        public object EditValue
        {
            get { return Properties.GetCheckedItems(); }
            set
            {
                string[] v = Convert.ToString(value).Split(',').Select(s => s.Trim()).ToArray();
                foreach (CheckedListBoxItem i in Properties.Items)
                    i.CheckState = v.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
                Sync(true);
            }
        }

        /// <summary>Shows the checked items; raises EditValueChanged only for a user's or EditValue's change, not for item list changes.</summary>
        void Sync(bool raise)
        {
            string t = string.Join(", ", Properties.Checked.Select(i => i.Description));
            if (t == Text) return;
            Text = t;
            if (raise) RaiseEditValueChanged();
        }

        protected override Control CreatePopup()
        {
            var list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 120), Height = 150 };
            foreach (CheckedListBoxItem i in Properties.Items)
                list.Items.Add(i, i.CheckState == CheckState.Checked);
            list.ItemCheck += (s, e) =>
            {
                ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
                Sync(true);
            };
            return list;
        }
    }

    /// <summary>Number editor without bounds; whole numbers only when Properties.IsFloatValue is false.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }

        public RepositoryItemSpinEdit Properties { get; }

        public event EventHandler EditValueChanged;

        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Properties.IsFloatValue ? value : decimal.Round(value); }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }

        protected override void UpdateEditText()
        {
            if (Properties != null && !Properties.IsFloatValue && base.Value != decimal.Round(base.Value))
                base.Value = decimal.Round(base.Value);
            else
                Text = base.Value.ToString(CultureInfo.CurrentCulture);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A row of radio buttons, one per Properties.Items entry.</summary>
    public class RadioGroup : Control
    {
        int index = -1;

        public RadioGroup() { Properties.Items.Changed = Build; }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return index; }
            set
            {
                if (value == index) return;
                index = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Build()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int k = i;
                var r = new RadioButton { Text = Properties.Items[i].Description, Checked = i == index };
                r.CheckedChanged += (s, e) => { if (r.Checked) SelectedIndex = k; };
                Controls.Add(r);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count;
            for (int i = 0; i < n; i++) Controls[i].SetBounds(i * Width / n, 0, Width / n, Height);
        }
    }
}
