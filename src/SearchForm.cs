/*
 * A find dialog that searches the visible cells of a DataGridView for text, one cell at a time,
 * wrapping around the grid's edges. SetGrid attaches mouse-click and selection handlers to the
 * grid, and it fills the search box from the current cell. Selection changes refill a snapshot of
 * the selected cells. Find Next calls FindCell, which walks from the cell after the current one,
 * or the cell before it when searching up. The grid's CurrentCell then moves to the first match.
 * Escape closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class SearchForm: Form
{
    private System.ComponentModel.IContainer components;
    private Button findNextButton;
    private GroupBox optionsGroupBox;
    private CheckBox searchUpCheckBox;
    private CheckBox matchCaseCheckBox;
    private TextBox searchTextBox;
    private Label findWhatLabel;
    private DataGridView grid;
    /// <summary>
    /// Row and column of the last left-clicked data cell, also seeded from the grid's current cell
    /// in SetGrid.
    /// </summary>
    private int currentRow;
    private int currentColumn;
    private int matchIndex;
    /// <summary>
    /// Snapshot of the grid's selected cells, refilled by CaptureSelection on every selection
    /// change.
    /// </summary>
    private List<DataGridViewCell> selectedCells;

    public SearchForm(DataGridView dataGridView)
    {
        selectedCells = new List<DataGridViewCell>();
        // InitializeComponent must run before SetGrid, because SetGrid writes into searchTextBox.
        InitializeComponent();
        SetGrid(dataGridView);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // The grid outlives this dialog, so its handlers come off here.
        if (disposing && grid != null)
        {
            grid.MouseClick -= Grid_MouseClick;
            grid.SelectionChanged -= Grid_SelectionChanged;
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
        findNextButton = new Button();
        optionsGroupBox = new GroupBox();
        searchUpCheckBox = new CheckBox();
        matchCaseCheckBox = new CheckBox();
        searchTextBox = new TextBox();
        findWhatLabel = new Label();
        optionsGroupBox.SuspendLayout();
        SuspendLayout();
        findNextButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        findNextButton.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25f);
        findNextButton.Location = new System.Drawing.Point(272, 122);
        findNextButton.Name = StringResolver.GetString(-1066128996);
        findNextButton.Size = new System.Drawing.Size(75, 23);
        findNextButton.TabIndex = 17;
        findNextButton.Text = StringResolver.GetString(-1066129022);
        findNextButton.UseVisualStyleBackColor = true;
        findNextButton.Click += FindNextButton_Click;
        optionsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        optionsGroupBox.Controls.Add(searchUpCheckBox);
        optionsGroupBox.Controls.Add(matchCaseCheckBox);
        optionsGroupBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25f);
        optionsGroupBox.Location = new System.Drawing.Point(13, 50);
        optionsGroupBox.Name = StringResolver.GetString(-1066128981);
        optionsGroupBox.Size = new System.Drawing.Size(334, 62);
        optionsGroupBox.TabIndex = 16;
        optionsGroupBox.TabStop = false;
        optionsGroupBox.Text = StringResolver.GetString(-1066129071);
        searchUpCheckBox.AutoSize = true;
        searchUpCheckBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25f);
        searchUpCheckBox.Location = new System.Drawing.Point(16, 38);
        searchUpCheckBox.Name = StringResolver.GetString(-1066129032);
        searchUpCheckBox.Size = new System.Drawing.Size(119, 18);
        searchUpCheckBox.TabIndex = 2;
        searchUpCheckBox.Text = StringResolver.GetString(-1066129056);
        searchUpCheckBox.UseVisualStyleBackColor = true;
        matchCaseCheckBox.AutoSize = true;
        matchCaseCheckBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25f);
        matchCaseCheckBox.Location = new System.Drawing.Point(16, 19);
        matchCaseCheckBox.Name = StringResolver.GetString(-1066129101);
        matchCaseCheckBox.Size = new System.Drawing.Size(173, 18);
        matchCaseCheckBox.TabIndex = 0;
        matchCaseCheckBox.Text = StringResolver.GetString(-1066127656);
        matchCaseCheckBox.UseVisualStyleBackColor = true;
        searchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        searchTextBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25f);
        searchTextBox.Location = new System.Drawing.Point(65, 18);
        searchTextBox.Name = StringResolver.GetString(-1066127717);
        searchTextBox.Size = new System.Drawing.Size(282, 20);
        searchTextBox.TabIndex = 13;
        findWhatLabel.AutoSize = true;
        findWhatLabel.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25f);
        findWhatLabel.Location = new System.Drawing.Point(10, 21);
        findWhatLabel.Name = StringResolver.GetString(-1066127742);
        findWhatLabel.Size = new System.Drawing.Size(49, 14);
        findWhatLabel.TabIndex = 12;
        findWhatLabel.Text = StringResolver.GetString(-1066127693);
        AcceptButton = findNextButton;
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(356, 154);
        Controls.Add(findNextButton);
        Controls.Add(optionsGroupBox);
        Controls.Add(searchTextBox);
        Controls.Add(findWhatLabel);
        Icon = (System.Drawing.Icon)resources.GetObject(StringResolver.GetString(-1066138914));
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResolver.GetString(-1066127782);
        Text = StringResolver.GetString(-1066127805);
        optionsGroupBox.ResumeLayout(false);
        optionsGroupBox.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    public void SetGrid(DataGridView dataGridView)
    {
        // Handlers move only when a different grid is passed, so calling again with the same grid
        // does not attach them twice. The position, search text and selection snapshot are
        // refreshed either way. A null grid throws when the handlers are attached.
        if (grid != dataGridView)
        {
            if (grid != null)
            {
                grid.MouseClick -= Grid_MouseClick;
                grid.SelectionChanged -= Grid_SelectionChanged;
            }
            grid = dataGridView;
            grid.MouseClick += Grid_MouseClick;
            grid.SelectionChanged += Grid_SelectionChanged;
        }
        if (grid.CurrentCell != null)
        {
            currentRow = grid.CurrentCell.RowIndex;
            currentColumn = grid.CurrentCell.ColumnIndex;
            // A current cell with a null value leaves the previous search text in place.
            if (grid.CurrentCell.Value != null)
            {
                searchTextBox.Text = grid.CurrentCell.Value.ToString();
            }
        }
        CaptureSelection();
    }

    private void Grid_SelectionChanged(object sender, EventArgs e)
    {
        CaptureSelection();
    }

    private void CaptureSelection()
    {
        // Resetting matchIndex and refilling the list keeps both tied to the selection as of its
        // latest change.
        matchIndex = 0;
        selectedCells.Clear();
        foreach (DataGridViewCell cell in grid.SelectedCells)
        {
            selectedCells.Add(cell);
        }
    }

    private void Grid_MouseClick(object sender, MouseEventArgs e)
    {
        // Only left clicks on a data cell update the tracked position; the hit-test type check
        // ignores clicks on headers or empty space.
        if (e.Button == MouseButtons.Left)
        {
            DataGridView.HitTestInfo hitTest = grid.HitTest(e.X, e.Y);
            if (hitTest.Type == DataGridViewHitTestType.Cell)
            {
                currentRow = hitTest.RowIndex;
                currentColumn = hitTest.ColumnIndex;
            }
        }
    }

    private void FindNextButton_Click(object sender, EventArgs e)
    {
        // Asks FindCell for the first visible match after the current cell in the chosen
        // direction.
        DataGridViewCell found = FindCell(false, true, null);
        if (found != null)
        {
            // Setting CurrentCell can raise SelectionChanged, whose handler clears the snapshot
            // and resets matchIndex. Both are saved here and restored after the move, so jumping
            // to a match does not replace them.
            var savedCells = selectedCells.ToArray();
            int savedIndex = matchIndex;
            grid.CurrentCell = found;
            matchIndex = savedIndex;
            selectedCells.Clear();
            selectedCells.AddRange(savedCells);
        }
        else
        {
            // When no cell matches, including the starting cell, an information box with the
            // application title is shown.
            MessageBox.Show(StringResolver.GetString(-1066127766), ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private DataGridViewCell FindCell(bool flag, bool returnFirst, string text)
    {
        // Without a current cell there is no starting point, so the search returns null at once.
        if (grid.CurrentCell == null)
        {
            return null;
        }
        string searchText = searchTextBox.Text;
        bool matchCase = matchCaseCheckBox.Checked;
        bool searchUp = searchUpCheckBox.Checked;
        int startRow = grid.CurrentCell.RowIndex;
        int startColumn = grid.CurrentCell.ColumnIndex;
        int row = grid.CurrentCell.RowIndex;
        int column = grid.CurrentCell.ColumnIndex;
        // The first step moves one cell off the start, so the starting cell is checked last rather
        // than first.
        if (searchUp)
        {
            column--;
            if (column < 0)
            {
                column = grid.ColumnCount - 1;
                row--;
            }
        }
        else
        {
            column++;
            if (column >= grid.ColumnCount)
            {
                column = 0;
                row++;
            }
        }
        // Rows wrap at both ends. Example: with 3 rows and 3 columns, searching down from row 2,
        // column 2, the column becomes 3 and wraps to 0. The row becomes 3 and wraps to 0, so the
        // scan resumes at the top-left cell.
        if (row >= grid.RowCount)
        {
            row = 0;
        }
        else if (row < 0)
        {
            row = grid.RowCount - 1;
        }
        // The walk stops once it is back at the start, so each cell is visited once and the loop
        // always ends. The Visible check passes over hidden columns.
        while (row != startRow || column != startColumn)
        {
            DataGridViewCell match = null;
            if (grid.Columns[column].Visible && Contains(grid[column, row].FormattedValue.ToString(), searchText, matchCase))
            {
                match = grid[column, row];
            }
            if (returnFirst && match != null)
            {
                return match;
            }
            if (searchUp)
            {
                column--;
            }
            else
            {
                column++;
            }
            if (column >= grid.ColumnCount)
            {
                column = 0;
                row++;
            }
            else if (column < 0)
            {
                column = grid.ColumnCount - 1;
                row--;
            }
            if (row >= grid.RowCount)
            {
                row = 0;
            }
            else if (row < 0)
            {
                row = grid.RowCount - 1;
            }
        }
        // Row and column equal the start again here, so this tests the starting cell itself; a
        // match that exists only there is still found.
        if (grid.Columns[column].Visible && Contains(grid[column, row].FormattedValue.ToString(), searchText, matchCase))
        {
            return grid[column, row];
        }
        return null;
    }

    private bool Contains(string value, string searchText, bool matchCase)
    {
        // Invariant-culture comparison keeps results the same under any user locale; clearing
        // Match case switches to its case-insensitive form.
        StringComparison comparison = StringComparison.InvariantCulture;
        if (!matchCase)
        {
            comparison = StringComparison.InvariantCultureIgnoreCase;
        }
        // IndexOf with an empty search text returns 0, so an empty box matches every visible cell.
        return value.IndexOf(searchText, 0, comparison) != -1;
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Escape closes the dialog, and returning true marks the key as handled; any other key
        // goes to the base handling.
        if (msg.Msg == 256 && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }
}
