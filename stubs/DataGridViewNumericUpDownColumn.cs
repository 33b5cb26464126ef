// Stands in for the DataGridViewNumericUpDownElements library: a grid column whose cells are edited
// with a NumericUpDown. The cell keeps the bound value's type (int stays int, decimal stays decimal).
using System;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell())
        {
            Maximum = decimal.MaxValue;
        }

        public int DecimalPlaces { get; set; }
        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }

        public override object Clone()
        {
            DataGridViewNumericUpDownColumn column = (DataGridViewNumericUpDownColumn)base.Clone();
            column.DecimalPlaces = DecimalPlaces;
            column.Minimum = Minimum;
            column.Maximum = Maximum;
            return column;
        }
    }

    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public override Type EditType { get { return typeof(DataGridViewNumericUpDownEditingControl); } }
        public override Type ValueType { get { return base.ValueType ?? typeof(decimal); } }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's text box cell would put its own TextBox in place of this control.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewNumericUpDownEditingControl control = (DataGridViewNumericUpDownEditingControl)DataGridView.EditingControl;
            control.EditingControlDataGridView = DataGridView;
            control.EditingControlRowIndex = rowIndex;
            control.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            control.Init((DataGridViewNumericUpDownColumn)OwningColumn, GetValue(rowIndex));
        }
    }

    public class DataGridViewNumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        bool init;

        internal void Init(DataGridViewNumericUpDownColumn column, object value)
        {
            init = true;
            DecimalPlaces = column.DecimalPlaces;
            Minimum = column.Minimum;
            Maximum = column.Maximum;
            decimal d = value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
            Value = Math.Min(Maximum, Math.Max(Minimum, d));
            EditingControlValueChanged = init = false;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { ValidateEditText(); return Value.ToString(); }
            set
            {
                decimal d;
                if (decimal.TryParse(Convert.ToString(value), out d))
                    Value = Math.Min(Maximum, Math.Max(Minimum, d));
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            // Mono draws only part of the digits typed into a right-aligned text box.
            TextAlign = Type.GetType("Mono.Runtime") == null ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode) {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        bool selectAll;

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Mono loses this selection before it passes on the key that started the edit: it is made
            // again at that key, so that a typed first digit replaces the value.
            if (this.selectAll = selectAll)
                Select(0, Text.Length);
        }

        protected override void OnTextBoxKeyPress(object source, KeyPressEventArgs e)
        {
            if (selectAll)
                Select(0, Text.Length);
            selectAll = false;
            base.OnTextBoxKeyPress(source, e);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            Changed();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Changed();
        }

        void Changed()
        {
            if (init)
                return;
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
