/*
 * Builds a modal report-options dialog where the user picks a category and subcategory, start and
 * end dates, a mode, six flags and checked entries from two lists. The constructor creates the
 * controls and then fills the category box and both lists from queries on the selected server
 * node. Subcategories are fetched each time their drop-down opens, and are cleared when the
 * category changes. OK or Ctrl+Enter runs ValidateInput, which marks the dialog accepted and
 * closes it, after which callers read the results through the getters.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportOptionsForm : BaseForm {
	private IContainer components = null;
	private ListView leftListView;
	private ListView rightListView;
	private TextLabel leftSeparator;
	private TextLabel topSeparator;
	private TextLabel rightSeparator;
	private PlainButton okButton;
	private PlainButton cancelButton;
	private TextLabel codeLabel;
	/// <summary>
	/// Unlike the other controls these three boxes are public; InitializeComponent creates them
	/// hidden and disabled, upper-casing input and capped at 32 characters.
	/// </summary>
	public StyledTextBox RightCodeBox;
	public StyledTextBox MiddleCodeBox;
	public StyledTextBox LeftCodeBox;
	private TextLabel codeSeparator;
	private DateMaskedTextBox endDateBox;
	private TextLabel endDateLabel;
	private DateMaskedTextBox startDateBox;
	private TextLabel startDateLabel;
	private CheckBox secondFlagCheckBox;
	private CheckBox thirdFlagCheckBox;
	private CheckBox fifthFlagCheckBox;
	private CheckBox sixthFlagCheckBox;
	private ColumnHeader leftColumnHeader;
	private ColumnHeader rightColumnHeader;
	private CheckBox firstFlagCheckBox;
	private GroupBox modeGroupBox;
	private CheckBox fourthFlagCheckBox;
	private TextLabel bottomSeparator;
	private RadioButton secondModeRadioButton;
	private RadioButton firstModeRadioButton;
	private DateComboBox categoryComboBox;
	private TextLabel categoryLabel;
	private TextLabel subcategoryLabel;
	private DateComboBox subcategoryComboBox;

	/// <summary>
	/// LoadData clears and refills controls, so InitializeComponent must run first.
	/// </summary>
	public ReportOptionsForm() {
		this.InitializeComponent();
		this.LoadData();
	}

	protected override void Dispose(bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// The list items built here hold only text and no sub-items; LoadData clears them.
	/// </summary>
	private void InitializeComponent() {
		ListViewItem leftItem1 = new ListViewItem(StringResolver.GetString(-1066130987));
		ListViewItem leftItem2 = new ListViewItem(StringResolver.GetString(-1066130976));
		ListViewItem leftItem3 = new ListViewItem(StringResolver.GetString(-1066131019));
		ListViewItem rightItem1 = new ListViewItem(StringResolver.GetString(-1066131096));
		ListViewItem rightItem2 = new ListViewItem(StringResolver.GetString(-1066131193));
		ListViewItem rightItem3 = new ListViewItem(StringResolver.GetString(-1066129710));
		ListViewItem rightItem4 = new ListViewItem(StringResolver.GetString(-1066129675));
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportOptionsForm));
		this.leftListView = new ListView();
		this.leftColumnHeader = new ColumnHeader();
		this.rightListView = new ListView();
		this.rightColumnHeader = new ColumnHeader();
		this.leftSeparator = new TextLabel();
		this.topSeparator = new TextLabel();
		this.rightSeparator = new TextLabel();
		this.okButton = new PlainButton();
		this.cancelButton = new PlainButton();
		this.codeLabel = new TextLabel();
		this.RightCodeBox = new StyledTextBox();
		this.MiddleCodeBox = new StyledTextBox();
		this.LeftCodeBox = new StyledTextBox();
		this.codeSeparator = new TextLabel();
		this.endDateBox = new DateMaskedTextBox();
		this.endDateLabel = new TextLabel();
		this.startDateBox = new DateMaskedTextBox();
		this.startDateLabel = new TextLabel();
		this.secondFlagCheckBox = new CheckBox();
		this.thirdFlagCheckBox = new CheckBox();
		this.fifthFlagCheckBox = new CheckBox();
		this.sixthFlagCheckBox = new CheckBox();
		this.firstFlagCheckBox = new CheckBox();
		this.modeGroupBox = new GroupBox();
		this.secondModeRadioButton = new RadioButton();
		this.firstModeRadioButton = new RadioButton();
		this.fourthFlagCheckBox = new CheckBox();
		this.bottomSeparator = new TextLabel();
		this.categoryComboBox = new DateComboBox();
		this.categoryLabel = new TextLabel();
		this.subcategoryLabel = new TextLabel();
		this.subcategoryComboBox = new DateComboBox();
		this.modeGroupBox.SuspendLayout();
		this.SuspendLayout();
		this.leftListView.CheckBoxes = true;
		this.leftListView.Columns.AddRange(new ColumnHeader[]{this.leftColumnHeader});
		this.leftListView.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.leftListView.HeaderStyle = ColumnHeaderStyle.None;
		leftItem1.StateImageIndex = 0;
		leftItem2.StateImageIndex = 0;
		leftItem3.StateImageIndex = 0;
		this.leftListView.Items.AddRange(new ListViewItem[]{leftItem1, leftItem2, leftItem3});
		this.leftListView.Location = new System.Drawing.Point(12, 75);
		this.leftListView.Name = StringResolver.GetString(-1066129786);
		this.leftListView.Size = new System.Drawing.Size(256, 406);
		this.leftListView.TabIndex = 10;
		this.leftListView.UseCompatibleStateImageBehavior = false;
		this.leftListView.View = View.Details;
		this.leftColumnHeader.Width = 252;
		this.rightListView.CheckBoxes = true;
		this.rightListView.Columns.AddRange(new ColumnHeader[]{this.rightColumnHeader});
		this.rightListView.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.rightListView.HeaderStyle = ColumnHeaderStyle.None;
		rightItem1.StateImageIndex = 0;
		rightItem2.StateImageIndex = 0;
		rightItem3.StateImageIndex = 0;
		rightItem4.StateImageIndex = 0;
		this.rightListView.Items.AddRange(new ListViewItem[]{rightItem1, rightItem2, rightItem3, rightItem4});
		this.rightListView.Location = new System.Drawing.Point(526, 75);
		this.rightListView.Name = StringResolver.GetString(-1066129752);
		this.rightListView.Size = new System.Drawing.Size(256, 406);
		this.rightListView.TabIndex = 21;
		this.rightListView.UseCompatibleStateImageBehavior = false;
		this.rightListView.View = View.Details;
		this.rightColumnHeader.Width = 252;
		this.leftSeparator.BorderStyle = BorderStyle.Fixed3D;
		this.leftSeparator.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.leftSeparator.Location = new System.Drawing.Point(280, 63);
		this.leftSeparator.Name = StringResolver.GetString(-1066129826);
		this.leftSeparator.Size = new System.Drawing.Size(2, 431);
		this.leftSeparator.TabIndex = 11;
		this.topSeparator.BorderStyle = BorderStyle.Fixed3D;
		this.topSeparator.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.topSeparator.Location = new System.Drawing.Point(0, 62);
		this.topSeparator.Name = StringResolver.GetString(-1066138827);
		this.topSeparator.Size = new System.Drawing.Size(795, 2);
		this.topSeparator.TabIndex = 9;
		this.rightSeparator.BorderStyle = BorderStyle.Fixed3D;
		this.rightSeparator.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.rightSeparator.Location = new System.Drawing.Point(513, 63);
		this.rightSeparator.Name = StringResolver.GetString(-1066139431);
		this.rightSeparator.Size = new System.Drawing.Size(2, 431);
		this.rightSeparator.TabIndex = 20;
		this.okButton.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.okButton.Location = new System.Drawing.Point(536, 502);
		this.okButton.Name = StringResolver.GetString(-1066138754);
		this.okButton.Size = new System.Drawing.Size(120, 23);
		this.okButton.TabIndex = 28;
		this.okButton.Text = StringResolver.GetString(-1066138774);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.OkButton_Click);
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.cancelButton.Location = new System.Drawing.Point(662, 502);
		this.cancelButton.Name = StringResolver.GetString(-1066137825);
		this.cancelButton.Size = new System.Drawing.Size(120, 23);
		this.cancelButton.TabIndex = 29;
		this.cancelButton.Text = StringResolver.GetString(-1066138880);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
		this.codeLabel.AutoSize = true;
		this.codeLabel.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.codeLabel.Location = new System.Drawing.Point(12, 468);
		this.codeLabel.Name = StringResolver.GetString(-1066129850);
		this.codeLabel.Size = new System.Drawing.Size(50, 14);
		this.codeLabel.TabIndex = 23;
		this.codeLabel.Text = StringResolver.GetString(-1066129804);
		this.codeLabel.Visible = false;
		this.RightCodeBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		this.RightCodeBox.CharacterCasing = CharacterCasing.Upper;
		this.RightCodeBox.Enabled = false;
		this.RightCodeBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.RightCodeBox.Location = new System.Drawing.Point(553, 465);
		this.RightCodeBox.MaxLength = 32;
		this.RightCodeBox.Name = StringResolver.GetString(-1066129891);
		this.RightCodeBox.Size = new System.Drawing.Size(229, 20);
		this.RightCodeBox.TabIndex = 26;
		this.RightCodeBox.Visible = false;
		this.MiddleCodeBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		this.MiddleCodeBox.CharacterCasing = CharacterCasing.Upper;
		this.MiddleCodeBox.Enabled = false;
		this.MiddleCodeBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.MiddleCodeBox.Location = new System.Drawing.Point(321, 465);
		this.MiddleCodeBox.MaxLength = 32;
		this.MiddleCodeBox.Name = StringResolver.GetString(-1066129917);
		this.MiddleCodeBox.Size = new System.Drawing.Size(229, 20);
		this.MiddleCodeBox.TabIndex = 25;
		this.MiddleCodeBox.Visible = false;
		this.LeftCodeBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		this.LeftCodeBox.CharacterCasing = CharacterCasing.Upper;
		this.LeftCodeBox.Enabled = false;
		this.LeftCodeBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.LeftCodeBox.Location = new System.Drawing.Point(89, 465);
		this.LeftCodeBox.MaxLength = 32;
		this.LeftCodeBox.Name = StringResolver.GetString(-1066129871);
		this.LeftCodeBox.Size = new System.Drawing.Size(229, 20);
		this.LeftCodeBox.TabIndex = 24;
		this.LeftCodeBox.Visible = false;
		this.codeSeparator.BorderStyle = BorderStyle.Fixed3D;
		this.codeSeparator.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.codeSeparator.Location = new System.Drawing.Point(0, 457);
		this.codeSeparator.Name = StringResolver.GetString(-1066139566);
		this.codeSeparator.Size = new System.Drawing.Size(795, 2);
		this.codeSeparator.TabIndex = 22;
		this.codeSeparator.Visible = false;
		this.endDateBox.InsertKeyMode = InsertKeyMode.Overwrite;
		this.endDateBox.Location = new System.Drawing.Point(372, 33);
		this.endDateBox.Mask = StringResolver.GetString(-1066129881);
		this.endDateBox.Name = StringResolver.GetString(-1066129452);
		this.endDateBox.SetBoundValue(null);
		this.endDateBox.Size = new System.Drawing.Size(100, 20);
		this.endDateBox.TabIndex = 7;
		this.endDateBox.SetDateValue(resources.GetObject(StringResolver.GetString(-1066129414)));
		this.endDateLabel.AutoSize = true;
		this.endDateLabel.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.endDateLabel.Location = new System.Drawing.Point(296, 37);
		this.endDateLabel.Name = StringResolver.GetString(-1066129438);
		this.endDateLabel.Size = new System.Drawing.Size(54, 14);
		this.endDateLabel.TabIndex = 6;
		this.endDateLabel.Text = StringResolver.GetString(-1066129520);
		this.startDateBox.InsertKeyMode = InsertKeyMode.Overwrite;
		this.startDateBox.Location = new System.Drawing.Point(372, 10);
		this.startDateBox.Mask = StringResolver.GetString(-1066129881);
		this.startDateBox.Name = StringResolver.GetString(-1066129477);
		this.startDateBox.SetBoundValue(null);
		this.startDateBox.Size = new System.Drawing.Size(100, 20);
		this.startDateBox.TabIndex = 5;
		this.startDateBox.SetDateValue(resources.GetObject(StringResolver.GetString(-1066129495)));
		this.startDateLabel.AutoSize = true;
		this.startDateLabel.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.startDateLabel.Location = new System.Drawing.Point(296, 13);
		this.startDateLabel.Name = StringResolver.GetString(-1066129583);
		this.startDateLabel.Size = new System.Drawing.Size(47, 14);
		this.startDateLabel.TabIndex = 4;
		this.startDateLabel.Text = StringResolver.GetString(-1066129593);
		this.secondFlagCheckBox.AutoSize = true;
		this.secondFlagCheckBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.secondFlagCheckBox.Location = new System.Drawing.Point(288, 99);
		this.secondFlagCheckBox.Name = StringResolver.GetString(-1066129560);
		this.secondFlagCheckBox.Size = new System.Drawing.Size(136, 18);
		this.secondFlagCheckBox.TabIndex = 13;
		this.secondFlagCheckBox.Text = StringResolver.GetString(-1066129648);
		this.secondFlagCheckBox.UseVisualStyleBackColor = true;
		this.thirdFlagCheckBox.AutoSize = true;
		this.thirdFlagCheckBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.thirdFlagCheckBox.Location = new System.Drawing.Point(288, 123);
		this.thirdFlagCheckBox.Name = StringResolver.GetString(-1066129625);
		this.thirdFlagCheckBox.Size = new System.Drawing.Size(137, 18);
		this.thirdFlagCheckBox.TabIndex = 14;
		this.thirdFlagCheckBox.Text = StringResolver.GetString(-1066130227);
		this.thirdFlagCheckBox.UseVisualStyleBackColor = true;
		this.fifthFlagCheckBox.AutoSize = true;
		this.fifthFlagCheckBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.fifthFlagCheckBox.Location = new System.Drawing.Point(288, 171);
		this.fifthFlagCheckBox.Name = StringResolver.GetString(-1066130288);
		this.fifthFlagCheckBox.Size = new System.Drawing.Size(141, 18);
		this.fifthFlagCheckBox.TabIndex = 16;
		this.fifthFlagCheckBox.Text = StringResolver.GetString(-1066130243);
		this.fifthFlagCheckBox.UseVisualStyleBackColor = true;
		this.sixthFlagCheckBox.AutoSize = true;
		this.sixthFlagCheckBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.sixthFlagCheckBox.Location = new System.Drawing.Point(288, 195);
		this.sixthFlagCheckBox.Name = StringResolver.GetString(-1066130362);
		this.sixthFlagCheckBox.Size = new System.Drawing.Size(140, 18);
		this.sixthFlagCheckBox.TabIndex = 17;
		this.sixthFlagCheckBox.Text = StringResolver.GetString(-1066130322);
		this.sixthFlagCheckBox.UseVisualStyleBackColor = true;
		this.firstFlagCheckBox.AutoSize = true;
		this.firstFlagCheckBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.firstFlagCheckBox.Location = new System.Drawing.Point(288, 75);
		this.firstFlagCheckBox.Name = StringResolver.GetString(-1066130369);
		this.firstFlagCheckBox.Size = new System.Drawing.Size(122, 18);
		this.firstFlagCheckBox.TabIndex = 12;
		this.firstFlagCheckBox.Text = StringResolver.GetString(-1066130388);
		this.firstFlagCheckBox.UseVisualStyleBackColor = true;
		this.modeGroupBox.Controls.Add(this.secondModeRadioButton);
		this.modeGroupBox.Controls.Add(this.firstModeRadioButton);
		this.modeGroupBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.modeGroupBox.Location = new System.Drawing.Point(509, 3);
		this.modeGroupBox.Name = StringResolver.GetString(-1066129979);
		this.modeGroupBox.Size = new System.Drawing.Size(273, 50);
		this.modeGroupBox.TabIndex = 8;
		this.modeGroupBox.TabStop = false;
		this.modeGroupBox.Text = StringResolver.GetString(-1066129939);
		this.secondModeRadioButton.AutoSize = true;
		this.secondModeRadioButton.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.secondModeRadioButton.Location = new System.Drawing.Point(160, 22);
		this.secondModeRadioButton.Name = StringResolver.GetString(-1066129996);
		this.secondModeRadioButton.Size = new System.Drawing.Size(82, 18);
		this.secondModeRadioButton.TabIndex = 1;
		this.secondModeRadioButton.Text = StringResolver.GetString(-1066130085);
		this.secondModeRadioButton.UseVisualStyleBackColor = true;
		this.firstModeRadioButton.AutoSize = true;
		this.firstModeRadioButton.Checked = true;
		this.firstModeRadioButton.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.firstModeRadioButton.Location = new System.Drawing.Point(22, 22);
		this.firstModeRadioButton.Name = StringResolver.GetString(-1066130108);
		this.firstModeRadioButton.Size = new System.Drawing.Size(96, 18);
		this.firstModeRadioButton.TabIndex = 0;
		this.firstModeRadioButton.TabStop = true;
		this.firstModeRadioButton.Text = StringResolver.GetString(-1066130069);
		this.firstModeRadioButton.UseVisualStyleBackColor = true;
		this.fourthFlagCheckBox.AutoSize = true;
		this.fourthFlagCheckBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.fourthFlagCheckBox.Location = new System.Drawing.Point(288, 147);
		this.fourthFlagCheckBox.Name = StringResolver.GetString(-1066130162);
		this.fourthFlagCheckBox.Size = new System.Drawing.Size(204, 18);
		this.fourthFlagCheckBox.TabIndex = 15;
		this.fourthFlagCheckBox.Text = StringResolver.GetString(-1066130124);
		this.fourthFlagCheckBox.UseVisualStyleBackColor = true;
		this.bottomSeparator.BorderStyle = BorderStyle.Fixed3D;
		this.bottomSeparator.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
		this.bottomSeparator.Location = new System.Drawing.Point(0, 492);
		this.bottomSeparator.Name = StringResolver.GetString(-1066137772);
		this.bottomSeparator.Size = new System.Drawing.Size(795, 2);
		this.bottomSeparator.TabIndex = 27;
		this.categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.categoryComboBox.FormattingEnabled = true;
		this.categoryComboBox.Location = new System.Drawing.Point(104, 10);
		this.categoryComboBox.Name = StringResolver.GetString(-1066128665);
		this.categoryComboBox.Size = new System.Drawing.Size(154, 21);
		this.categoryComboBox.TabIndex = 1;
		this.categoryLabel.AutoSize = true;
		this.categoryLabel.Location = new System.Drawing.Point(9, 13);
		this.categoryLabel.Name = StringResolver.GetString(-1066130630);
		this.categoryLabel.Size = new System.Drawing.Size(83, 13);
		this.categoryLabel.TabIndex = 0;
		this.categoryLabel.Text = StringResolver.GetString(-1066128745);
		this.subcategoryLabel.AutoSize = true;
		this.subcategoryLabel.Location = new System.Drawing.Point(9, 37);
		this.subcategoryLabel.Name = StringResolver.GetString(-1066128722);
		this.subcategoryLabel.Size = new System.Drawing.Size(67, 13);
		this.subcategoryLabel.TabIndex = 2;
		this.subcategoryLabel.Text = StringResolver.GetString(-1066128808);
		this.subcategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.subcategoryComboBox.FormattingEnabled = true;
		this.subcategoryComboBox.Location = new System.Drawing.Point(104, 34);
		this.subcategoryComboBox.Name = StringResolver.GetString(-1066128773);
		this.subcategoryComboBox.Size = new System.Drawing.Size(154, 21);
		this.subcategoryComboBox.TabIndex = 3;
		this.subcategoryComboBox.DropDown += new EventHandler(this.SubcategoryComboBox_DropDown);
		this.categoryComboBox.SelectedIndexChanged += new EventHandler(this.CategoryComboBox_SelectedIndexChanged);
		base.AutoScaleDimensions = new SizeF(6F, 13F);
		this.CancelButton = this.cancelButton;
		base.ClientSize = new Size(794, 532);
		this.Controls.Add(this.subcategoryComboBox);
		this.Controls.Add(this.subcategoryLabel);
		this.Controls.Add(this.categoryComboBox);
		this.Controls.Add(this.categoryLabel);
		this.Controls.Add(this.bottomSeparator);
		this.Controls.Add(this.fourthFlagCheckBox);
		this.Controls.Add(this.modeGroupBox);
		this.Controls.Add(this.sixthFlagCheckBox);
		this.Controls.Add(this.fifthFlagCheckBox);
		this.Controls.Add(this.thirdFlagCheckBox);
		this.Controls.Add(this.firstFlagCheckBox);
		this.Controls.Add(this.secondFlagCheckBox);
		this.Controls.Add(this.endDateBox);
		this.Controls.Add(this.endDateLabel);
		this.Controls.Add(this.startDateBox);
		this.Controls.Add(this.startDateLabel);
		this.Controls.Add(this.codeSeparator);
		this.Controls.Add(this.RightCodeBox);
		this.Controls.Add(this.MiddleCodeBox);
		this.Controls.Add(this.LeftCodeBox);
		this.Controls.Add(this.codeLabel);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.rightSeparator);
		this.Controls.Add(this.leftSeparator);
		this.Controls.Add(this.topSeparator);
		this.Controls.Add(this.rightListView);
		this.Controls.Add(this.leftListView);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.GetString(-1066128779);
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(-1066135149);
		this.modeGroupBox.ResumeLayout(false);
		this.modeGroupBox.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	public string GetCategoryName() {
		return this.categoryComboBox.Text;
	}

	public string GetSubcategoryName() {
		return this.subcategoryComboBox.Text;
	}

	/// <summary>
	/// The cast needs a real date, and ValidateInput accepts the dialog only when neither date box
	/// yields DBNull.
	/// </summary>
	public DateTime GetStartDate() {
		return (DateTime)this.startDateBox.GetDateValue();
	}

	public DateTime GetEndDate() {
		return (DateTime)this.endDateBox.GetDateValue();
	}

	/// <summary>
	/// Gives 2 when the second mode is chosen and 3 otherwise, so the default, with the first mode
	/// checked, is 3.
	/// </summary>
	public int GetModeCode() {
		return !this.secondModeRadioButton.Checked?3:2;
	}

	/// <summary>
	/// Sub-items 1 and 2 exist only on items added by LoadData. Hashtable.Add throws if two checked
	/// items share the same key text.
	/// </summary>
	public Hashtable GetLeftSelections() {
		Hashtable selections = new Hashtable();
		foreach(ListViewItem item in this.leftListView.Items) {
			if(item.Checked) {
				selections.Add(item.SubItems[1].Text, item.SubItems[2].Text);
			}
		}

		return selections;
	}

	public Hashtable GetRightSelections() {
		Hashtable selections = new Hashtable();
		foreach(ListViewItem item in this.rightListView.Items) {
			if(item.Checked) {
				selections.Add(item.SubItems[1].Text, item.SubItems[2].Text);
			}
		}

		return selections;
	}

	/// <summary>
	/// Keys 1 to 6 follow the checkbox order, and every key is present whether or not its box is
	/// checked.
	/// </summary>
	public Hashtable GetFlagValues() {
		Hashtable flags = new Hashtable();
		flags.Add(1, this.firstFlagCheckBox.Checked);
		flags.Add(2, this.secondFlagCheckBox.Checked);
		flags.Add(3, this.thirdFlagCheckBox.Checked);
		flags.Add(4, this.fourthFlagCheckBox.Checked);
		flags.Add(5, this.fifthFlagCheckBox.Checked);
		flags.Add(6, this.sixthFlagCheckBox.Checked);
		return flags;
	}

	private void LoadData() {
		string error = string.Empty;
		this.Text = StringResolver.GetString(-1066128865) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066134908);
		// All three queries share one error variable, so at most one message box appears, after
		// every query has run.
		DataTable categoryTable = ConnectionState.ExecuteQuery(StringResolver.GetString(-1066128854) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066128512), ref error);
		DataTable rightTable = ConnectionState.ExecuteQuery(StringResolver.GetString(-1066134923) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066128471), ref error);
		DataTable leftTable = ConnectionState.ExecuteQuery(StringResolver.GetString(-1066134923) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066128567), ref error);
		// A failed query leaves its list empty; the message says why.
		if(!string.IsNullOrEmpty(error)) {
			MessageBox.Show(error, ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		this.categoryComboBox.Items.Clear();
		foreach(DataRow row in categoryTable.Rows) {
			this.categoryComboBox.Items.Add(row[StringResolver.GetString(-1066139252)].ToString());
		}

		this.rightListView.Items.Clear();
		foreach(DataRow row in rightTable.Rows) {
			// Each column value is cast to string, so these columns must hold text.
			ListViewItem item = new ListViewItem((string)row[StringResolver.GetString(-1066128531)]);
			item.SubItems.Add((string)row[StringResolver.GetString(-1066128610)]);
			item.SubItems.Add((string)row[StringResolver.GetString(-1066128630)]);
			this.rightListView.Items.Add(item);
		}

		this.leftListView.Items.Clear();
		foreach(DataRow row in leftTable.Rows) {
			ListViewItem item = new ListViewItem((string)row[StringResolver.GetString(-1066128634)]);
			item.SubItems.Add((string)row[StringResolver.GetString(-1066128591)]);
			item.SubItems.Add((string)row[StringResolver.GetString(-1066128605)]);
			this.leftListView.Items.Add(item);
		}
	}

	private bool ValidateInput() {
		if(string.IsNullOrEmpty(this.categoryComboBox.Text)) {
			MessageBox.Show(StringResolver.GetString(-1066138199), ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		} else if(string.IsNullOrEmpty(this.subcategoryComboBox.Text)) {
			MessageBox.Show(StringResolver.GetString(-1066129197), ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		} else if(this.startDateBox.GetDateValue() == System.DBNull.Value || this.endDateBox.GetDateValue() == System.DBNull.Value) {
			MessageBox.Show(StringResolver.GetString(-1066129180), ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		} else {
			// The dialog is marked accepted only when all three checks pass.
			this.SetAccepted(true);
			return true;
		}
	}

	private void CategoryComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		// A subcategory belongs to one category, so a new category drops the chosen one.
		this.subcategoryComboBox.Items.Clear();
	}

	private void SubcategoryComboBox_DropDown(object sender, EventArgs e) {
		if(string.IsNullOrEmpty(this.categoryComboBox.Text)) {
			MessageBox.Show(StringResolver.GetString(-1066138199), ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		} else {
			string error = string.Empty;
			// Single quotes in the category text are doubled before it is put into the query text.
			DataTable subcategoryTable = ConnectionState.ExecuteQuery(StringResolver.GetString(-1066129247) + this.categoryComboBox.Text.Replace("'", "''") + StringResolver.GetString(-1066129341), ref error);
			if(!string.IsNullOrEmpty(error)) {
				MessageBox.Show(error, ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			// Clearing after the query replaces the old list on every opening, even when the query
			// failed.
			this.subcategoryComboBox.Items.Clear();
			foreach(DataRow row in subcategoryTable.Rows) {
				this.subcategoryComboBox.Items.Add(row[StringResolver.GetString(-1066129290)].ToString());
			}
		}
	}

	/// <summary>
	/// The cancel button also carries DialogResult.Cancel and is the form's CancelButton, so Escape
	/// leads here. The dialog is never marked accepted on this path.
	/// </summary>
	private void CancelButton_Click(object sender, EventArgs e) {
		this.Close();
	}

	private void OkButton_Click(object sender, EventArgs e) {
		// When validation fails the dialog stays open behind the message already shown.
		if(this.ValidateInput()) {
			this.Close();
		}
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
		// Ctrl+Enter behaves like OK. It returns true even when validation fails, so the key press
		// is not passed on to any control.
		if(keyData == (Keys.Control | Keys.Enter)) {
			if(this.ValidateInput()) {
				this.Close();
			}

			return true;
		} else {
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
