/*
 * A dialog for picking a source and then a set of item names from it. The constructor fills the
 * source list by a query that includes the selected node text. Choosing a source runs a second
 * query that refills the left list and empties the right one. The add, remove and double-click
 * handlers then move names between the two lists, building a new ListViewItem from the text each
 * time. After OK or Ctrl+Enter, the caller reads the choices through GetSelectedSource,
 * GetIncludeFlag and GetRightItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Data;

public sealed class ItemPickerForm : BaseForm
{
    public ItemPickerForm()
        : base()
    {
        InitializeComponent();

        this.Text = StringResolver.GetString(-1066128865) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066134908);

        string error = string.Empty;
        DataTable dt = ConnectionState.ExecuteQuery(StringResolver.GetString(-1066128854) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066128512), ref error);
        // A failed query leaves the list empty; the message says why.
        if (!string.IsNullOrEmpty(error))
        {
            MessageBox.Show(error, ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        SourceComboBox.Items.Clear();
        foreach (DataRow d in dt.Rows)
        {
            SourceComboBox.Items.Add(d[StringResolver.GetString(-1066139252)].ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.LeftItems = new System.Windows.Forms.ListView();
        this.LeftItemsHeader = new System.Windows.Forms.ColumnHeader();
        this.RightItems = new System.Windows.Forms.ListView();
        this.RightItemsHeader = new System.Windows.Forms.ColumnHeader();
        this.VerticalBar1 = new TextLabel();
        this.HorizontalBar = new TextLabel();
        this.VerticalBar2 = new TextLabel();
        this.OK = new PlainButton();
        this.Cancel = new PlainButton();
        this.SourceComboBox = new DateComboBox();
        this.SourceLabel = new TextLabel();
        this.AddAllItems = new PlainButton();
        this.AddItem = new PlainButton();
        this.RemoveAllItems = new PlainButton();
        this.RemoveItem = new PlainButton();
        this.IncludeCheckBox = new OptionCheckBox();
        this.SuspendLayout();
        // 
        // LeftItems
        // 
        this.LeftItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.LeftItemsHeader});
        this.LeftItems.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.LeftItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.LeftItems.Location = new System.Drawing.Point(12, 62);
        this.LeftItems.Name = StringResolver.GetString(-1066126524);
        this.LeftItems.Size = new System.Drawing.Size(256, 461);
        this.LeftItems.TabIndex = 6;
        this.LeftItems.UseCompatibleStateImageBehavior = false;
        this.LeftItems.View = System.Windows.Forms.View.Details;
        this.LeftItems.DoubleClick += new System.EventHandler(this.LeftItems_DoubleClick);
        // 
        // LeftItemsHeader
        // 
        this.LeftItemsHeader.Width = 252;
        // 
        // RightItems
        // 
        this.RightItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.RightItemsHeader});
        this.RightItems.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.RightItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.RightItems.Location = new System.Drawing.Point(526, 62);
        this.RightItems.Name = StringResolver.GetString(-1066126476);
        this.RightItems.Size = new System.Drawing.Size(256, 461);
        this.RightItems.TabIndex = 9;
        this.RightItems.UseCompatibleStateImageBehavior = false;
        this.RightItems.View = System.Windows.Forms.View.Details;
        this.RightItems.DoubleClick += new System.EventHandler(this.RightItems_DoubleClick);
        // 
        // RightItemsHeader
        // 
        this.RightItemsHeader.Width = 252;
        // 
        // VerticalBar1
        // 
        this.VerticalBar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.VerticalBar1.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.VerticalBar1.Location = new System.Drawing.Point(280, 50);
        this.VerticalBar1.Name = StringResolver.GetString(-1066129826);
        this.VerticalBar1.Size = new System.Drawing.Size(2, 483);
        this.VerticalBar1.TabIndex = 7;
        // 
        // HorizontalBar
        // 
        this.HorizontalBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.HorizontalBar.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.HorizontalBar.Location = new System.Drawing.Point(0, 49);
        this.HorizontalBar.Name = StringResolver.GetString(-1066138827);
        this.HorizontalBar.Size = new System.Drawing.Size(795, 2);
        this.HorizontalBar.TabIndex = 5;
        // 
        // VerticalBar2
        // 
        this.VerticalBar2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.VerticalBar2.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.VerticalBar2.Location = new System.Drawing.Point(513, 50);
        this.VerticalBar2.Name = StringResolver.GetString(-1066139431);
        this.VerticalBar2.Size = new System.Drawing.Size(2, 483);
        this.VerticalBar2.TabIndex = 8;
        // 
        // OK
        // 
        this.OK.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.OK.Location = new System.Drawing.Point(536, 13);
        this.OK.Name = StringResolver.GetString(-1066138754);
        this.OK.Size = new System.Drawing.Size(120, 23);
        this.OK.TabIndex = 3;
        this.OK.Text = StringResolver.GetString(-1066138774);
        this.OK.UseVisualStyleBackColor = true;
        this.OK.Click += new System.EventHandler(this.OK_Click);
        // 
        // Cancel
        // 
        this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Cancel.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.Cancel.Location = new System.Drawing.Point(662, 13);
        this.Cancel.Name = StringResolver.GetString(-1066137825);
        this.Cancel.Size = new System.Drawing.Size(120, 23);
        this.Cancel.TabIndex = 4;
        this.Cancel.Text = StringResolver.GetString(-1066138880);
        this.Cancel.UseVisualStyleBackColor = true;
        this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
        // 
        // SourceComboBox
        // 
        this.SourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.SourceComboBox.FormattingEnabled = true;
        this.SourceComboBox.Location = new System.Drawing.Point(104, 14);
        this.SourceComboBox.Name = StringResolver.GetString(-1066128665);
        this.SourceComboBox.Size = new System.Drawing.Size(154, 21);
        this.SourceComboBox.TabIndex = 1;
        this.SourceComboBox.SelectedIndexChanged += new System.EventHandler(this.SourceComboBox_SelectedIndexChanged);
        // 
        // SourceLabel
        // 
        this.SourceLabel.AutoSize = true;
        this.SourceLabel.Location = new System.Drawing.Point(9, 17);
        this.SourceLabel.Name = StringResolver.GetString(-1066130630);
        this.SourceLabel.Size = new System.Drawing.Size(83, 13);
        this.SourceLabel.TabIndex = 0;
        this.SourceLabel.Text = StringResolver.GetString(-1066128745);
        // 
        // AddAllItems
        // 
        this.AddAllItems.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.AddAllItems.Location = new System.Drawing.Point(337, 211);
        this.AddAllItems.Name = StringResolver.GetString(-1066126564);
        this.AddAllItems.Size = new System.Drawing.Size(120, 23);
        this.AddAllItems.TabIndex = 10;
        this.AddAllItems.Text = StringResolver.GetString(-1066126589);
        this.AddAllItems.UseVisualStyleBackColor = true;
        this.AddAllItems.Click += new System.EventHandler(this.AddAllItems_Click);
        // 
        // AddItem
        // 
        this.AddItem.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.AddItem.Location = new System.Drawing.Point(337, 240);
        this.AddItem.Name = StringResolver.GetString(-1066126536);
        this.AddItem.Size = new System.Drawing.Size(120, 23);
        this.AddItem.TabIndex = 11;
        this.AddItem.Text = StringResolver.GetString(-1066126545);
        this.AddItem.UseVisualStyleBackColor = true;
        this.AddItem.Click += new System.EventHandler(this.AddItem_Click);
        // 
        // RemoveAllItems
        // 
        this.RemoveAllItems.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.RemoveAllItems.Location = new System.Drawing.Point(337, 269);
        this.RemoveAllItems.Name = StringResolver.GetString(-1066126553);
        this.RemoveAllItems.Size = new System.Drawing.Size(120, 23);
        this.RemoveAllItems.TabIndex = 12;
        this.RemoveAllItems.Text = StringResolver.GetString(-1066127160);
        this.RemoveAllItems.UseVisualStyleBackColor = true;
        this.RemoveAllItems.Click += new System.EventHandler(this.RemoveAllItems_Click);
        // 
        // RemoveItem
        // 
        this.RemoveItem.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.RemoveItem.Location = new System.Drawing.Point(337, 298);
        this.RemoveItem.Name = StringResolver.GetString(-1066127167);
        this.RemoveItem.Size = new System.Drawing.Size(120, 23);
        this.RemoveItem.TabIndex = 13;
        this.RemoveItem.Text = StringResolver.GetString(-1066127126);
        this.RemoveItem.UseVisualStyleBackColor = true;
        this.RemoveItem.Click += new System.EventHandler(this.RemoveItem_Click);
        // 
        // IncludeCheckBox
        // 
        this.IncludeCheckBox.AutoSize = true;
        this.IncludeCheckBox.Checked = true;
        this.IncludeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.IncludeCheckBox.Location = new System.Drawing.Point(327, 14);
        this.IncludeCheckBox.Name = StringResolver.GetString(-1066127134);
        this.IncludeCheckBox.Size = new System.Drawing.Size(140, 17);
        this.IncludeCheckBox.TabIndex = 2;
        this.IncludeCheckBox.Text = StringResolver.GetString(-1066127210);
        this.IncludeCheckBox.UseVisualStyleBackColor = true;
        // 
        // ItemPickerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.CancelButton = this.Cancel;
        this.ClientSize = new System.Drawing.Size(794, 532);
        this.Controls.Add(this.IncludeCheckBox);
        this.Controls.Add(this.SourceComboBox);
        this.Controls.Add(this.SourceLabel);
        this.Controls.Add(this.Cancel);
        this.Controls.Add(this.RemoveItem);
        this.Controls.Add(this.RemoveAllItems);
        this.Controls.Add(this.AddItem);
        this.Controls.Add(this.AddAllItems);
        this.Controls.Add(this.OK);
        this.Controls.Add(this.VerticalBar2);
        this.Controls.Add(this.VerticalBar1);
        this.Controls.Add(this.HorizontalBar);
        this.Controls.Add(this.RightItems);
        this.Controls.Add(this.LeftItems);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(-1066127269);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(-1066135149);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private ListView LeftItems;
    private ColumnHeader LeftItemsHeader;
    private ListView RightItems;
    private ColumnHeader RightItemsHeader;
    private TextLabel VerticalBar1;
    private TextLabel HorizontalBar;
    private TextLabel VerticalBar2;
    private PlainButton OK;
    private PlainButton Cancel;
    private DateComboBox SourceComboBox;
    private TextLabel SourceLabel;
    private PlainButton AddAllItems;
    private PlainButton AddItem;
    private PlainButton RemoveAllItems;
    private PlainButton RemoveItem;
    private OptionCheckBox IncludeCheckBox;

    /// <summary>
    /// Because the combo is a DropDownList, this is the chosen entry's text, or empty when nothing
    /// has been chosen.
    /// </summary>
    public string GetSelectedSource()
    {
        return SourceComboBox.Text;
    }

    public bool GetIncludeFlag()
    {
        return IncludeCheckBox.Checked;
    }

    /// <summary>
    /// Keys are the right-hand names and every value is null, so only the key set carries meaning.
    /// If the same name appears twice, Hashtable.Add throws ArgumentException.
    /// </summary>
    public Hashtable GetRightItems()
    {
        Hashtable RetVal = new Hashtable();
        foreach (ListViewItem l in RightItems.Items)
        {
            RetVal.Add(l.Text, null);
        }
        return RetVal;
    }

    /// <summary>
    /// OK and Ctrl+Enter share this check. They pass only when a source is chosen, and only then is
    /// SetAccepted(true) called before the form closes.
    /// </summary>
    private bool ProcessOK()
    {
        if (string.IsNullOrEmpty(SourceComboBox.Text))
        {
            MessageBox.Show(StringResolver.GetString(-1066138199), ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        SetAccepted(true);
        return true;
    }

    /// <summary>
    /// Escape also reaches this handler, since the designer makes Cancel the form's CancelButton
    /// and sets its DialogResult to Cancel.
    /// </summary>
    private void Cancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void OK_Click(object sender, EventArgs e)
    {
        if (ProcessOK())
        {
            this.Close();
        }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Returning true even when the check fails keeps the key from being passed on to the
        // focused control.
        if (keyData == (Keys.Enter | Keys.Control))
        {
            if (ProcessOK())
            {
                this.Close();
            }
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void SourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        string error = string.Empty;
        // Single quotes are doubled so the source name stays inside its quoted literal. For
        // example, O'Brien becomes O''Brien.
        string query = StringResolver.GetString(-1066127296)
                     + ServerSettings.GetSelectedNodeText()
                     + StringResolver.GetString(-1066127343)
                     + GetSelectedSource().Replace("'", "''")
                     + StringResolver.GetString(-1066126904);
        DataTable dt = ConnectionState.ExecuteQuery(query, ref error);
        if (!string.IsNullOrEmpty(error))
        {
            MessageBox.Show(error, ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Both lists are cleared on each new source, so any picks already made for the previous
        // source are dropped.
        LeftItems.Items.Clear();
        RightItems.Items.Clear();
        foreach (DataRow d in dt.Rows)
        {
            // ToString gives an empty name for DBNull, as in the constructor.
            ListViewItem item = new ListViewItem(d[StringResolver.GetString(-1066139252)].ToString());
            LeftItems.Items.Add(item);
        }
    }

    /// <summary>
    /// Every left item is copied across before the left list is emptied in one step.
    /// </summary>
    private void AddAllItems_Click(object sender, EventArgs e)
    {
        foreach (ListViewItem l in LeftItems.Items)
        {
            RightItems.Items.Add(new ListViewItem(l.Text));
        }
        LeftItems.Items.Clear();
    }

    /// <summary>
    /// Only the selected items move. Each one is copied by text to the right list and then removed
    /// from the left.
    /// </summary>
    private void AddItem_Click(object sender, EventArgs e)
    {
        foreach (ListViewItem l in LeftItems.SelectedItems)
        {
            RightItems.Items.Add(new ListViewItem(l.Text));
            LeftItems.Items.Remove(l);
        }
    }

    private void RemoveAllItems_Click(object sender, EventArgs e)
    {
        foreach (ListViewItem l in RightItems.Items)
        {
            LeftItems.Items.Add(new ListViewItem(l.Text));
        }
        RightItems.Items.Clear();
    }

    /// <summary>
    /// This mirrors AddItem_Click in the opposite direction and acts only on the items selected in
    /// the right list.
    /// </summary>
    private void RemoveItem_Click(object sender, EventArgs e)
    {
        foreach (ListViewItem l in RightItems.SelectedItems)
        {
            LeftItems.Items.Add(new ListViewItem(l.Text));
            RightItems.Items.Remove(l);
        }
    }

    /// <summary>
    /// Double-clicking goes through the button's click, so it behaves exactly like pressing Add.
    /// </summary>
    private void LeftItems_DoubleClick(object sender, EventArgs e)
    {
        AddItem.PerformClick();
    }

    /// <summary>
    /// This is the same as pressing Remove for the current selection in the right list.
    /// </summary>
    private void RightItems_DoubleClick(object sender, EventArgs e)
    {
        RemoveItem.PerformClick();
    }
}
