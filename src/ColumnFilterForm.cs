/*
 * Lets the user build a row-filter expression for one column of a DataGridView, or for every grid
 * column of the same kind. Each column gets one of three kinds (0, 1 or 2), read from the DataType
 * of the matching column in the table behind the grid's BindingSource. The kind decides which
 * value box is shown in each of the two rows and how many operators each combo box offers.
 * BuildFilter reads the chosen operators, values and radio buttons and joins them into one filter
 * string. BindGrid must run after InitializeComponent, since setting the kind touches the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class ColumnFilterForm : BaseForm
{
    private IContainer components = null;
    private GroupBox gbValueLogic;
    private DateComboBox cmbText;
    private DateComboBox cmbText2;
    private RadioButton rbCharYes;
    private RadioButton rbCharNo;
    private RadioButton rbCharValue;
    private RadioButton rbCharExpression;
    private StyledTextBox txtText;
    private StyledTextBox txtDate;
    private StyledTextBox txtBool;
    private StyledTextBox txtDateExpression;
    private StyledTextBox txtBoolExpression;
    private StyledTextBox txtTextExpression;
    private PlainButton btnCancel;
    private PlainButton btnOK;
    private RadioButton rbTextYes;
    private DataGridView dgvHeader;
    private DataGridViewColumn dgvColumn;
    private bool IsOK;
    private DataTable HeaderDataTable;
    /// <summary>
    /// -1 means the column kind is not yet computed; SetColumnKind overwrites it.
    /// </summary>
    private int _columnKind = -1;
    /// <summary>
    /// The eight operators as the designer lists them; SetColumnKind refills both lists from it.
    /// </summary>
    private object[] operators;

    /// <summary>
    /// InitializeComponent must come first: BindGrid calls SetColumnKind, which hides and shows the
    /// text boxes and snapshots the operator list from cmbText.
    /// </summary>
    public ColumnFilterForm(DataGridView dv, DataGridViewColumn dc)
    {
        this.InitializeComponent();
        this.BindGrid(dv, dc);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The three text boxes of each row share one location, (175, 86) for the first row and (175,
    /// 158) for the second, and SetColumnKind leaves only one of each visible. rbCharNo and
    /// rbTextYes sit in the group box, while rbCharYes, rbCharValue and rbCharExpression sit on the
    /// form, so WinForms treats them as two separate sets of exclusive choices.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ColumnFilterForm));
        this.gbValueLogic = new GroupBox();
        this.rbTextYes = new RadioButton();
        this.rbCharNo = new RadioButton();
        this.cmbText = new DateComboBox();
        this.cmbText2 = new DateComboBox();
        this.rbCharYes = new RadioButton();
        this.rbCharValue = new RadioButton();
        this.rbCharExpression = new RadioButton();
        this.txtBool = new StyledTextBox();
        this.txtText = new StyledTextBox();
        this.txtDate = new StyledTextBox();
        this.txtBoolExpression = new StyledTextBox();
        this.txtTextExpression = new StyledTextBox();
        this.txtDateExpression = new StyledTextBox();
        this.btnCancel = new PlainButton();
        this.btnOK = new PlainButton();
        this.gbValueLogic.SuspendLayout();
        this.SuspendLayout();
        this.gbValueLogic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.gbValueLogic.Controls.Add(this.rbTextYes);
        this.gbValueLogic.Controls.Add(this.rbCharNo);
        this.gbValueLogic.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.gbValueLogic.Location = new Point(13, 5);
        this.gbValueLogic.Name = StringResolver.GetString(-1066127869);
        this.gbValueLogic.Size = new Size(430, 62);
        this.gbValueLogic.TabIndex = 0;
        this.gbValueLogic.TabStop = false;
        this.gbValueLogic.Text = StringResolver.GetString(-1066129071);
        this.rbTextYes.AutoSize = true;
        this.rbTextYes.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.rbTextYes.Location = new Point(16, 37);
        this.rbTextYes.Name = StringResolver.GetString(-1066127825);
        this.rbTextYes.Size = new Size(112, 18);
        this.rbTextYes.TabIndex = 1;
        this.rbTextYes.Text = StringResolver.GetString(-1066127408);
        this.rbTextYes.UseVisualStyleBackColor = true;
        this.rbCharNo.Checked = true;
        this.rbCharNo.AutoSize = true;
        this.rbCharNo.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.rbCharNo.Location = new Point(16, 18);
        this.rbCharNo.Name = StringResolver.GetString(-1066127377);
        this.rbCharNo.Size = new Size(112, 18);
        this.rbCharNo.TabIndex = 0;
        this.rbCharNo.TabStop = true;
        this.rbCharNo.Text = StringResolver.GetString(-1066127465);
        this.rbCharNo.UseVisualStyleBackColor = true;
        this.cmbText.AllowDrop = true;
        this.cmbText.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbText.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.cmbText.Items.AddRange(new object[] {
            StringResolver.GetString(-1066127450),
            StringResolver.GetString(-1066127543),
            StringResolver.GetString(-1066127495),
            StringResolver.GetString(-1066127590),
            StringResolver.GetString(-1066127575),
            StringResolver.GetString(-1066128182),
            StringResolver.GetString(-1066128231),
            StringResolver.GetString(-1066128256)});
        this.cmbText.Location = new Point(12, 86);
        this.cmbText.Name = StringResolver.GetString(-1066128219);
        this.cmbText.Size = new Size(157, 22);
        this.cmbText.TabIndex = 1;
        this.cmbText2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbText2.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.cmbText2.Items.AddRange(new object[] {
            StringResolver.GetString(-1066127450),
            StringResolver.GetString(-1066127543),
            StringResolver.GetString(-1066127495),
            StringResolver.GetString(-1066127590),
            StringResolver.GetString(-1066127575),
            StringResolver.GetString(-1066128182),
            StringResolver.GetString(-1066128231),
            StringResolver.GetString(-1066128256)});
        this.cmbText2.Location = new Point(12, 158);
        this.cmbText2.Name = StringResolver.GetString(-1066128318);
        this.cmbText2.Size = new Size(157, 22);
        this.cmbText2.TabIndex = 8;
        this.rbCharYes.AutoSize = true;
        this.rbCharYes.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.rbCharYes.Location = new Point(104, 125);
        this.rbCharYes.Name = StringResolver.GetString(-1066128280);
        this.rbCharYes.Size = new Size(39, 18);
        this.rbCharYes.TabIndex = 6;
        this.rbCharYes.Text = StringResolver.GetString(-1066128358);
        this.rbCharYes.UseVisualStyleBackColor = true;
        this.rbCharValue.AutoSize = true;
        this.rbCharValue.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.rbCharValue.Location = new Point(185, 125);
        this.rbCharValue.Name = StringResolver.GetString(-1066128365);
        this.rbCharValue.Size = new Size(50, 18);
        this.rbCharValue.TabIndex = 7;
        this.rbCharValue.Text = StringResolver.GetString(-1066128372);
        this.rbCharValue.UseVisualStyleBackColor = true;
        this.txtBool.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.txtBool.Location = new Point(175, 86);
        this.txtBool.Name = StringResolver.GetString(-1066128321);
        this.txtBool.Size = new Size(265, 20);
        this.txtBool.TabIndex = 4;
        this.txtText.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.txtText.Location = new Point(175, 86);
        this.txtText.Name = StringResolver.GetString(-1066128351);
        this.txtText.Size = new Size(265, 20);
        this.txtText.TabIndex = 2;
        this.txtText.Text = StringResolver.GetString(-1066127925);
        this.txtText.TextAlign = HorizontalAlignment.Right;
        this.txtDate.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.txtDate.Location = new Point(175, 86);
        this.txtDate.Name = StringResolver.GetString(-1066127930);
        this.txtDate.Size = new Size(265, 20);
        this.txtDate.TabIndex = 3;
        this.txtBoolExpression.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.txtBoolExpression.Location = new Point(175, 158);
        this.txtBoolExpression.Name = StringResolver.GetString(-1066127896);
        this.txtBoolExpression.Size = new Size(265, 20);
        this.txtBoolExpression.TabIndex = 11;
        this.txtTextExpression.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.txtTextExpression.Location = new Point(175, 158);
        this.txtTextExpression.Name = StringResolver.GetString(-1066127981);
        this.txtTextExpression.Size = new Size(265, 20);
        this.txtTextExpression.TabIndex = 9;
        this.txtTextExpression.Text = StringResolver.GetString(-1066127925);
        this.txtTextExpression.TextAlign = HorizontalAlignment.Right;
        this.txtDateExpression.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.txtDateExpression.Location = new Point(175, 158);
        this.txtDateExpression.Name = StringResolver.GetString(-1066127942);
        this.txtDateExpression.Size = new Size(265, 20);
        this.txtDateExpression.TabIndex = 10;
        this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.btnCancel.Location = new Point(346, 191);
        this.btnCancel.Name = StringResolver.GetString(-1066137825);
        this.btnCancel.Size = new Size(94, 23);
        this.btnCancel.TabIndex = 13;
        this.btnCancel.Text = StringResolver.GetString(-1066138880);
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnOK.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.btnOK.Location = new Point(246, 191);
        this.btnOK.Name = StringResolver.GetString(-1066138754);
        this.btnOK.Size = new Size(94, 23);
        this.btnOK.TabIndex = 12;
        this.btnOK.Text = StringResolver.GetString(-1066127955);
        this.btnOK.UseVisualStyleBackColor = true;
        this.btnOK.Click += new EventHandler(this.btnOK_Click);
        this.rbCharExpression.AutoSize = true;
        this.rbCharExpression.Checked = true;
        this.rbCharExpression.Font = new Font(StringResolver.GetString(-1066139111), 8.25f);
        this.rbCharExpression.Location = new Point(29, 125);
        this.rbCharExpression.Name = StringResolver.GetString(-1066128056);
        this.rbCharExpression.Size = new Size(56, 18);
        this.rbCharExpression.TabIndex = 5;
        this.rbCharExpression.TabStop = true;
        this.rbCharExpression.Text = StringResolver.GetString(-1066128001);
        this.rbCharExpression.UseVisualStyleBackColor = true;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(452, 224);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.txtDateExpression);
        this.Controls.Add(this.txtDate);
        this.Controls.Add(this.txtTextExpression);
        this.Controls.Add(this.txtText);
        this.Controls.Add(this.txtBoolExpression);
        this.Controls.Add(this.txtBool);
        this.Controls.Add(this.rbCharYes);
        this.Controls.Add(this.rbCharExpression);
        this.Controls.Add(this.rbCharValue);
        this.Controls.Add(this.cmbText2);
        this.Controls.Add(this.cmbText);
        this.Controls.Add(this.gbValueLogic);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(-1066128021);
        this.Text = StringResolver.GetString(-1066128110);
        this.Controls.SetChildIndex(this.gbValueLogic, 0);
        this.Controls.SetChildIndex(this.cmbText, 0);
        this.Controls.SetChildIndex(this.cmbText2, 0);
        this.Controls.SetChildIndex(this.rbCharValue, 0);
        this.Controls.SetChildIndex(this.rbCharExpression, 0);
        this.Controls.SetChildIndex(this.rbCharYes, 0);
        this.Controls.SetChildIndex(this.txtBool, 0);
        this.Controls.SetChildIndex(this.txtBoolExpression, 0);
        this.Controls.SetChildIndex(this.txtText, 0);
        this.Controls.SetChildIndex(this.txtTextExpression, 0);
        this.Controls.SetChildIndex(this.txtDate, 0);
        this.Controls.SetChildIndex(this.txtDateExpression, 0);
        this.Controls.SetChildIndex(this.btnOK, 0);
        this.Controls.SetChildIndex(this.btnCancel, 0);
        this.gbValueLogic.ResumeLayout(false);
        this.gbValueLogic.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Rebinding the same column is skipped. A different grid drops the cached table, so the
    /// column kind is read from the new grid's data source.
    /// </summary>
    public void BindGrid(DataGridView dv, DataGridViewColumn dc)
    {
        if (this.dgvHeader != dv)
        {
            this.dgvHeader = dv;
            this.HeaderDataTable = null;
        }
        // The kind is recomputed only when the column changes. When only the grid changes, the
        // table has been cleared above, but the stored kind stays as it was.
        if (this.dgvColumn != dc)
        {
            this.dgvColumn = dc;
            this.SetColumnKind(this.GetColumnType(dc));
        }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // 256 is the Windows key-down message, so Escape closes the form once per press and leaves
        // IsOK unchanged, just as Cancel does.
        if (msg.Msg == 256 && keyData == Keys.Escape)
        {
            this.Close();
            return true;
        }
        // Ctrl+Enter goes through btnOK's click handler, so it marks the filter applied exactly as
        // a mouse click on OK would.
        if (msg.Msg == 256 && keyData == (Keys.Control | Keys.Enter))
        {
            this.btnOK.PerformClick();
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Becomes true only through btnOK_Click or SetApplied(true), and stays true until
    /// SetApplied(false) is called.
    /// </summary>
    public bool IsApplied()
    {
        return this.IsOK;
    }

    public void SetApplied(bool value)
    {
        this.IsOK = value;
    }

    /// <summary>
    /// Builds up to two clauses, each wrapped in the same opening and closing strings. Each
    /// condition is formatted from a column's DataPropertyName and the result of BuildCondition for
    /// that row's combo box and value.
    /// </summary>
    public string BuildFilter()
    {
        string filter = string.Empty;
        bool first = true;
        // With an empty first value the method returns string.Empty, even when the second row has
        // a value.
        if (!string.IsNullOrEmpty(this.GetValue()))
        {
            filter += StringResolver.GetString(-1066128065);
            // rbCharNo checked filters only the bound column. Otherwise every grid column whose
            // kind matches the bound column's kind gets the same condition.
            if (this.rbCharNo.Checked)
            {
                filter += string.Format(StringResolver.GetString(-1066128073), this.dgvColumn.DataPropertyName, this.BuildCondition(this.cmbText, this.GetValue()));
            }
            else
            {
                for (int i = 0; i < this.dgvHeader.Columns.Count; ++i)
                {
                    if (this.GetColumnKind() == this.GetColumnType(this.dgvHeader.Columns[i]))
                    {
                        // The separator is placed only between conditions, never before the first.
                        // With three matching columns the result is A, separator, B, separator, C.
                        filter = filter + (first ? string.Empty : StringResolver.GetString(-1066128090)) + string.Format(StringResolver.GetString(-1066128073), this.dgvHeader.Columns[i].DataPropertyName, this.BuildCondition(this.cmbText, this.GetValue()));
                        first = false;
                    }
                }
            }
            filter += StringResolver.GetString(-1066126627);
            // The second clause is added only when rbCharExpression is unchecked, which is not the
            // designer's default, and the second value box is not empty.
            if (!this.rbCharExpression.Checked && !string.IsNullOrEmpty(this.GetSecondValue()))
            {
                // rbCharYes chooses one connector between the two clauses; rbCharValue chooses the
                // other.
                filter += this.rbCharYes.Checked ? StringResolver.GetString(-1066126655) : StringResolver.GetString(-1066126635);
                // Resetting the flag keeps a separator from appearing before the first condition
                // of the second clause.
                first = true;
                if (this.rbCharNo.Checked)
                {
                    filter += string.Format(StringResolver.GetString(-1066128073), this.dgvColumn.DataPropertyName, this.BuildCondition(this.cmbText2, this.GetSecondValue()));
                }
                else
                {
                    for (int j = 0; j < this.dgvHeader.Columns.Count; ++j)
                    {
                        if (this.GetColumnKind() == this.GetColumnType(this.dgvHeader.Columns[j]))
                        {
                            filter = filter + (first ? string.Empty : StringResolver.GetString(-1066128090)) + string.Format(StringResolver.GetString(-1066128073), this.dgvHeader.Columns[j].DataPropertyName, this.BuildCondition(this.cmbText2, this.GetSecondValue()));
                            first = false;
                        }
                    }
                }
                filter += StringResolver.GetString(-1066126627);
            }
        }
        return filter;
    }

    /// <summary>
    /// Formats the condition as the operator string, the cleaned value and a closing string, with
    /// the operator chosen by the combo's SelectedIndex.
    /// </summary>
    private string BuildCondition(DateComboBox cmb, string txt)
    {
        // Every occurrence of the string that also closes indexes 0–5 is replaced in the user's
        // text before it goes into the condition.
        string value = txt.Replace(StringResolver.GetString(-1066137274), StringResolver.GetString(-1066126695));
        if (cmb.SelectedIndex == 0)
            return string.Format(StringResolver.GetString(-1066126606), StringResolver.GetString(-1066126622), value, StringResolver.GetString(-1066137274));
        if (cmb.SelectedIndex == 1)
            return string.Format(StringResolver.GetString(-1066126606), StringResolver.GetString(-1066126698), value, StringResolver.GetString(-1066137274));
        if (cmb.SelectedIndex == 2)
            return string.Format(StringResolver.GetString(-1066126606), StringResolver.GetString(-1066126718), value, StringResolver.GetString(-1066137274));
        if (cmb.SelectedIndex == 3)
            return string.Format(StringResolver.GetString(-1066126606), StringResolver.GetString(-1066126663), value, StringResolver.GetString(-1066137274));
        if (cmb.SelectedIndex == 4)
            return string.Format(StringResolver.GetString(-1066126606), StringResolver.GetString(-1066126667), value, StringResolver.GetString(-1066137274));
        if (cmb.SelectedIndex == 5)
            return string.Format(StringResolver.GetString(-1066126606), StringResolver.GetString(-1066126688), value, StringResolver.GetString(-1066137274));
        // Indexes 6 and 7 use a different closing string from indexes 0–5. These two entries exist
        // only when the kind is 2, because SetColumnKind removes them for the other kinds.
        if (cmb.SelectedIndex == 6)
            return string.Format(StringResolver.GetString(-1066126606), StringResolver.GetString(-1066126756), value, StringResolver.GetString(-1066126769));
        // Any other index, including 7 and -1 for no selection, gets this last operator.
        return string.Format(StringResolver.GetString(-1066126606), StringResolver.GetString(-1066126780), value, StringResolver.GetString(-1066126769));
    }

    /// <summary>
    /// Cached on first call until BindGrid gets a different grid. The grid's DataSource must be a
    /// BindingSource over a DataTable, or over a DataSet whose first table is used.
    /// </summary>
    private DataTable GetHeaderDataTable()
    {
        if (this.HeaderDataTable == null)
        {
            BindingSource source = this.dgvHeader.DataSource as BindingSource;
            this.HeaderDataTable = !(source.DataSource is DataSet) ? source.DataSource as DataTable : ((DataSet)source.DataSource).Tables[0];
        }
        return this.HeaderDataTable;
    }

    private int GetColumnKind()
    {
        // This is the fallback path when no kind has been stored yet. BindGrid normally stores the
        // kind first, through SetColumnKind.
        if (this._columnKind == -1)
            this._columnKind = this.GetColumnType(this.dgvColumn);
        return this._columnKind;
    }

    private void SetColumnKind(int kind)
    {
        this._columnKind = kind;
        // Each row shows exactly one value box, chosen by kind; GetValue and GetSecondValue read
        // from the same boxes.
        this.txtText.Visible = kind == 0;
        this.txtDate.Visible = kind == 1;
        this.txtBool.Visible = kind == 2;
        this.txtTextExpression.Visible = kind == 0;
        this.txtDateExpression.Visible = kind == 1;
        this.txtBoolExpression.Visible = kind == 2;
        // Both lists start again from all eight operators, so each kind change trims them once.
        if (this.operators == null)
        {
            // The snapshot is taken on the first call, before any trimming, so it always holds all
            // eight designer items.
            this.operators = new object[this.cmbText.Items.Count];
            this.cmbText.Items.CopyTo(this.operators, 0);
        }
        this.cmbText.Items.Clear();
        this.cmbText.Items.AddRange(this.operators);
        this.cmbText2.Items.Clear();
        this.cmbText2.Items.AddRange(this.operators);
        // For kinds 0 and 1 each list ends with six operators, indexes 0–5. Kind 2 keeps all
        // eight.
        if (kind != 2)
        {
            this.cmbText.Items.RemoveAt(this.cmbText.Items.Count - 1);
            this.cmbText.Items.RemoveAt(this.cmbText.Items.Count - 1);
            this.cmbText2.Items.RemoveAt(this.cmbText2.Items.Count - 1);
            this.cmbText2.Items.RemoveAt(this.cmbText2.Items.Count - 1);
        }
        this.cmbText.SelectedIndex = 0;
        this.cmbText2.SelectedIndex = 0;
        if (kind == 0)
        {
            this.txtText.Select();
        }
        else
        {
            if (kind == 1)
            {
                this.txtDate.Select();
            }
            else
            {
                this.txtBool.Select();
                // Kind 2 starts both rows at index 6, the first of the two operators that only
                // kind 2 offers.
                this.cmbText.SelectedIndex = 6;
                this.cmbText2.SelectedIndex = 6;
            }
        }
    }

    private string GetValue()
    {
        if (this.GetColumnKind() == 0)
            return this.txtText.Text;
        if (this.GetColumnKind() == 1)
            return this.txtDate.Text;
        return this.txtBool.Text;
    }

    private string GetSecondValue()
    {
        if (this.GetColumnKind() == 0)
            return this.txtTextExpression.Text;
        if (this.GetColumnKind() == 1)
            return this.txtDateExpression.Text;
        return this.txtBoolExpression.Text;
    }

    /// <summary>
    /// A DataType equal to any of the ten types in the first test gives 0. It is compared by
    /// resolving each type name with Type.GetType.
    /// </summary>
    private int GetColumnType(DataGridViewColumn dc)
    {
        // Precondition: dc.DataPropertyName must name a column of the header table, because the
        // result is dereferenced without a check.
        DataColumn column = this.GetHeaderDataTable().Columns[dc.DataPropertyName];
        int type = 0;
        if (column.DataType == Type.GetType(StringResolver.GetString(-1066126741)) || column.DataType == Type.GetType(StringResolver.GetString(-1066126823)) || column.DataType == Type.GetType(StringResolver.GetString(-1066126846)) || (column.DataType == Type.GetType(StringResolver.GetString(-1066126794)) || column.DataType == Type.GetType(StringResolver.GetString(-1066126811))) || (column.DataType == Type.GetType(StringResolver.GetString(-1066126392)) || column.DataType == Type.GetType(StringResolver.GetString(-1066126337)) || (column.DataType == Type.GetType(StringResolver.GetString(-1066126366)) || column.DataType == Type.GetType(StringResolver.GetString(-1066126442))) || (column.DataType == Type.GetType(StringResolver.GetString(-1066126406)) || column.DataType == Type.GetType(StringResolver.GetString(-1066126418)))))
        {
            type = 0;
        }
        else
        {
            if (column.DataType == Type.GetType(StringResolver.GetString(-1066126510)))
            {
                type = 1;
            }
            else
            {
                // Any DataType that matches neither test, the single type tested for kind 1 or the
                // ten for kind 0, falls into kind 2.
                type = 2;
            }
        }
        return type;
    }

    /// <summary>
    /// Closes without setting IsOK, so IsApplied stays false unless it was already set.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // IsOK is set before Close, so a caller reading IsApplied after the form closes sees true.
        this.SetApplied(true);
        this.Close();
    }
}
