/*
 * Extends DataGridView with a drop-down suggestion list for chosen columns and with input limits
 * for columns 4 and 5. Callers register a string list or a DataTable per column index. When a text
 * cell in such a column starts editing, the list is placed under the cell and refiltered on each
 * text change. Arrow keys, the mouse wheel, clicks and Return pick an entry, which the
 * ItemSelected handler may rewrite or reject; Return then moves on to the next editable cell. The
 * handlers share the editing text box, the cell text at edit start, and flags for suggest mode,
 * refiltering and pointer position.
 */
namespace AlroZo
{
	internal class SuggestDataGridView : System.Windows.Forms.DataGridView
	{
		/// <summary>
		/// Called while a suggestion cell validates, with the typed text and the cell's tag as
		/// strings; returning false clears the cell's value, its tag and the editing text.
		/// </summary>
		public delegate bool ValidateTextHandler(string text, string tag);

		/// <summary>
		/// Called when an entry is picked by click or Return; the handler may rewrite text and tag,
		/// and returning true writes both into the current cell, while false shows ErrorMessage.
		/// </summary>
		public delegate bool SelectItemHandler(ref string text, ref string tag);

		/// <summary>
		/// Maps a boxed column index to its source, either a List&lt;string&gt; or a DataTable;
		/// boxed ints compare by value, so ContainsKey(e.ColumnIndex) finds the column.
		/// </summary>
		private System.Collections.Hashtable suggestionSources;
		/// <summary>
		/// The grid's current text-box editor, kept so handlers can read and write the text being
		/// typed; it is replaced each time an editor is shown for a suggestion column or for column
		/// 4 or 5.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxEditingControl editingTextBox;
		/// <summary>
		/// Added to the grid's parent rather than to the grid, so its Location is in the parent's
		/// coordinates.
		/// </summary>
		private Bean.Windows.Forms.frmVoucher.CustomListBox suggestionList;
		/// <summary>
		/// Records only which setter ran last: 0 after SetSuggestionList, 1 after
		/// SetSuggestionTable.
		/// </summary>
		private int sourceKind;
		/// <summary>
		/// True while a text editor is open in a suggestion column; it enables list navigation in
		/// ProcessCmdKey and refiltering in EditingTextBox_TextChanged.
		/// </summary>
		private bool suggestEditing;
		/// <summary>
		/// Cleared around programmatic text changes so that writing the chosen entry does not
		/// refilter and reopen the list.
		/// </summary>
		private bool filterOnTextChange;
		/// <summary>
		/// True when the mouse has left the list or the user has typed. Validation only runs while
		/// it is true, so a click on the list does not validate the half-typed text first; the
		/// mouse wheel only moves the selection while it is false.
		/// </summary>
		private bool pointerOutsideList;
		/// <summary>
		/// Cell text captured when editing starts; validation is skipped when the text still equals
		/// it.
		/// </summary>
		private string originalValue;
		/// <summary>
		/// Text shown in a message box when ItemSelected rejects an entry.
		/// </summary>
		private string errorMessage;

		public event SelectItemHandler ItemSelected;

		public event ValidateTextHandler TextValidating;

		public System.String ErrorMessage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.errorMessage;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.errorMessage = value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SuggestDataGridView()
		{
			this.suggestionSources = new System.Collections.Hashtable();
			this.suggestionList = new Bean.Windows.Forms.frmVoucher.CustomListBox();
			this.originalValue = System.String.Empty;
			// The default message is fetched from a lookup by a fixed number.
			this.ErrorMessage = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35752);
			// Double buffering and full repaint on resize reduce flicker while the list overlays
			// the grid.
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.ResizeRedraw | System.Windows.Forms.ControlStyles.SupportsTransparentBackColor | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnParentChanged(System.EventArgs e)
		{
			// The list joins the parent's controls so it can draw outside the grid's bounds, and
			// BringToFront keeps it above the grid. It stays hidden until a suggestion cell is
			// clicked or edited.
			this.Parent.Controls.Add(this.suggestionList);
			this.suggestionList.SelectItemColor = System.Drawing.Color.FromArgb(223, 78, 72);
			this.suggestionList.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
			this.suggestionList.ItemHeight = 20;
			this.suggestionList.BringToFront();
			this.suggestionList.Visible = false;
			// The initial size is the grid's width by 150 pixels; OnEditingControlShowing later
			// narrows it to the cell and FilterSuggestions resizes its height.
			this.suggestionList.Size = new System.Drawing.Size(this.Width, 150);
			this.suggestionList.Font = this.Font;
			this.suggestionList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SuggestionList_MouseClick);
			this.suggestionList.MouseEnter += new System.EventHandler(this.SuggestionList_MouseEnter);
			this.suggestionList.MouseLeave += new System.EventHandler(this.SuggestionList_MouseLeave);
			base.OnParentChanged(e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
		{
			// A negative Delta means the wheel turned toward the user, which moves the selection
			// down. The index is clamped to the last and first entries, so with 5 items and index
			// 4 a further downward turn does nothing.
			if (this.suggestionList.Visible && !this.pointerOutsideList)
			{
				if (e.Delta < 0)
				{
					if (this.suggestionList.SelectedIndex < this.suggestionList.Items.Count - 1)
					{
						this.suggestionList.SelectedIndex += 1;
					}
				}
				else if (this.suggestionList.SelectedIndex > 0)
				{
					this.suggestionList.SelectedIndex -= 1;
				}
			}
			// The base call still runs, so the grid may scroll as well.
			base.OnMouseWheel(e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SuggestionList_MouseLeave(object sender, System.EventArgs e)
		{
			this.pointerOutsideList = true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SuggestionList_MouseEnter(object sender, System.EventArgs e)
		{
			this.pointerOutsideList = false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnCellValidating(System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
		{
			// Validation only acts on a suggestion column, after the pointer has left the list or
			// the user has typed, when the text differs from the value at edit start, and when the
			// grid is editable.
			if (this.suggestionSources.ContainsKey(e.ColumnIndex) && this.pointerOutsideList && !this.originalValue.Equals(e.FormattedValue.ToString()) && this[e.ColumnIndex, e.RowIndex] != null && !this.ReadOnly)
			{
				System.Windows.Forms.DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];
				string text = cell.Value != null ? cell.Value.ToString() : "";
				if (this.editingTextBox != null)
				{
					// While editing, the text box holds the latest typed text, which may not yet
					// be committed to the cell value.
					text = this.editingTextBox.Text;
				}
				string tag = cell.Tag != null ? cell.Tag.ToString() : "";
				// With no handler attached the text is kept as typed.
				if (this.TextValidating != null && !this.TextValidating(text, tag))
				{
					cell.Value = "";
					cell.Tag = "";
					if (this.editingTextBox != null)
					{
						this.editingTextBox.Text = System.String.Empty;
					}
				}
			}
			base.OnCellValidating(e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SuggestionList_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// IndexFromPoint yields -1 for a click below the last item, and setting SelectedIndex
			// to -1 clears the selection, so the method returns without effect.
			int index = this.suggestionList.IndexFromPoint(e.X, e.Y);
			this.suggestionList.SelectedIndex = index;
			if (this.suggestionList.SelectedIndex == -1)
			{
				return;
			}
			if (this.suggestionList.SelectedItem != null)
			{
				if (this.ItemSelected != null)
				{
					string tag = this.CurrentCell.Tag == null ? "" : this.CurrentCell.Tag.ToString();
					string text = this.suggestionList.GetItemText(this.suggestionList.SelectedItem);
					// Cleared before the cell is written so the resulting text change does not
					// refilter; it stays cleared until the next editor is shown in a suggestion
					// column.
					this.filterOnTextChange = false;
					if (this.ItemSelected(ref text, ref tag))
					{
						this.CurrentCell.Value = text;
						this.CurrentCell.Tag = tag;
						// EndEdit commits the written value and closes the editor before the list
						// is hidden.
						this.EndEdit();
						this.suggestionList.Hide();
						this.pointerOutsideList = false;
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(this.ErrorMessage);
					}
					this.pointerOutsideList = false;
				}
			}
			else
			{
				this.EndEdit();
				this.Focus();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override System.Boolean ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// With no current cell, neither suggestion keys nor Return navigation apply.
			if (this.CurrentCell == null)
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			if (this.CurrentCell.IsInEditMode && this.suggestEditing)
			{
				if (keyData == System.Windows.Forms.Keys.Up)
				{
					// Up stops at the first entry. For an empty list Math.Min(0, -1) gives -1,
					// which leaves nothing selected; for a non-empty list with no selection it
					// selects index 0.
					this.suggestionList.SelectedIndex = this.suggestionList.SelectedIndex > 0 ? this.suggestionList.SelectedIndex - 1 : System.Math.Min(0, this.suggestionList.Items.Count - 1);
					return true;
				}
				if (keyData == System.Windows.Forms.Keys.Down)
				{
					// Down stops at the last entry; with 3 items at index 2 it stays at 2, and
					// with an empty list it sets -1.
					this.suggestionList.SelectedIndex = this.suggestionList.SelectedIndex < this.suggestionList.Items.Count - 1 ? this.suggestionList.SelectedIndex + 1 : this.suggestionList.Items.Count - 1;
					return true;
				}
				if (keyData == System.Windows.Forms.Keys.Return)
				{
					// Return with no selected value shows a fixed message and consumes the key, so
					// the editor stays open in the same cell.
					if (this.suggestionList.SelectedValue != null)
					{
						if (this.ItemSelected != null)
						{
							string tag = this.CurrentCell.Tag == null ? "" : this.CurrentCell.Tag.ToString();
							string text = this.suggestionList.GetItemText(this.suggestionList.SelectedItem);
							if (this.ItemSelected(ref text, ref tag))
							{
								// Refiltering is paused only while the text box and cell are
								// written, then turned back on for further typing. After an
								// accepted entry the Return key falls through to the cell
								// navigation below.
								this.filterOnTextChange = false;
								if (this.editingTextBox != null)
								{
									this.editingTextBox.Text = text;
									this.pointerOutsideList = false;
								}
								this.CurrentCell.Value = text;
								this.CurrentCell.Tag = tag;
								this.suggestionList.Hide();
								this.filterOnTextChange = true;
							}
							else
							{
								System.Windows.Forms.MessageBox.Show(this.ErrorMessage);
								return true;
							}
						}
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35770));
						return true;
					}
				}
				else if (!this.pointerOutsideList)
				{
					// Any other key while suggesting counts as typing, which lets OnCellValidating
					// check the text when the cell is left.
					this.pointerOutsideList = true;
				}
			}
			int row = this.CurrentCell.RowIndex;
			int column = this.CurrentCell.ColumnIndex;
			// Return moves right to the next visible, non-read-only cell in the row. For example,
			// from column 2 with column 3 read-only and column 4 editable it lands on column 4.
			if (keyData == System.Windows.Forms.Keys.Return && !this.ReadOnly)
			{
				column++;
				while (column < this.ColumnCount && (!this[column, row].Visible || this[column, row].ReadOnly))
				{
					column++;
				}
				// Past the last column it wraps to the first editable column of the next row.
				if (column == this.ColumnCount)
				{
					column = 0;
					if (row == this.RowCount - 1)
					{
						// On the last row a new row is inserted at that index, so row keeps its
						// number and now points to the inserted row. For example, with 5 rows and
						// row 4 current, the new row becomes index 4 and the old last row moves to
						// 5.
						this.Rows.Insert(this.RowCount - 1, 1);
					}
					else
					{
						row++;
					}
					while (column < this.ColumnCount && (!this[column, row].Visible || this[column, row].ReadOnly))
					{
						column++;
					}
				}
				// Any failure to change cells, such as an exception from validation or commit, is
				// swallowed, and the key is still consumed.
				try
				{
					this.CurrentCell = this[column, row];
				}
				catch
				{
				}
				return true;
			}
			// Shift+Return moves left to the previous visible, editable cell and wraps to the last
			// column of the row above.
			if (keyData == (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Return))
			{
				column--;
				while (column >= 0 && (!this[column, row].Visible || this[column, row].ReadOnly))
				{
					column--;
				}
				if (column == -1)
				{
					// On row 0 the search restarts at column 0 of the same row. If that column is
					// hidden or read-only the loop ends at -1 and the current cell does not
					// change.
					column = row > 0 ? this.ColumnCount - 1 : 0;
					row = row > 0 ? row - 1 : row;
					while (column >= 0 && (!this[column, row].Visible || this[column, row].ReadOnly))
					{
						column--;
					}
				}
				if (column >= 0)
				{
					this.CurrentCell = this[column, row];
				}
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnCellClick(System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// A click shows the list only in an editable grid and a column with a registered
			// source; any other cell hides it.
			if (this.suggestionSources.ContainsKey(e.ColumnIndex) && !this.ReadOnly)
			{
				this.suggestionList.Visible = true;
			}
			else
			{
				this.suggestionList.Visible = false;
			}
			base.OnCellClick(e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnEditingControlShowing(System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			// Suggest mode needs both a registered source for the column and a text-box editor;
			// other editors turn refiltering and list navigation off.
			if (this.suggestionSources.ContainsKey(this.CurrentCell.ColumnIndex) && e.Control is System.Windows.Forms.DataGridViewTextBoxEditingControl)
			{
				this.originalValue = this.CurrentCell.Value != null ? this.CurrentCell.Value.ToString() : System.String.Empty;
				this.suggestEditing = true;
				this.filterOnTextChange = true;
				this.editingTextBox = (System.Windows.Forms.DataGridViewTextBoxEditingControl)e.Control;
				System.Drawing.Rectangle cellRectangle = this.GetCellDisplayRectangle(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex, false);
				this.suggestionList.Visible = true;
				// DataGridView reuses one editing control across cells, so removing the handler
				// before adding it keeps a single subscription.
				this.editingTextBox.TextChanged -= new System.EventHandler(this.EditingTextBox_TextChanged);
				this.editingTextBox.TextChanged += new System.EventHandler(this.EditingTextBox_TextChanged);
				this.suggestionList.Width = cellRectangle.Width;
				// The list sits one pixel left of the cell and overlaps its bottom edge by one
				// pixel. It is positioned in the parent's coordinates by adding the grid's Left
				// and Top to the cell rectangle.
				this.suggestionList.Location = new System.Drawing.Point(this.Left + cellRectangle.Left - 1, this.Top + cellRectangle.Bottom - 1);
				this.FilterSuggestions();
				// Set true after filtering so that leaving the cell without touching the list
				// still validates the typed text.
				this.pointerOutsideList = true;
			}
			else
			{
				this.suggestEditing = false;
				this.filterOnTextChange = false;
			}
			// MaxLength for columns 4 and 5 is 14 when the text holds both of two fixed marker
			// strings, 13 when it holds one of them, and 10 otherwise. EditingTextBox_TextChanged
			// recomputes it on each change.
			if ((this.CurrentCell.ColumnIndex == 4 || this.CurrentCell.ColumnIndex == 5) && e.Control is System.Windows.Forms.DataGridViewTextBoxEditingControl)
			{
				System.Windows.Forms.DataGridViewTextBoxEditingControl amountTextBox = (System.Windows.Forms.DataGridViewTextBoxEditingControl)e.Control;
				if (amountTextBox.Text.Contains(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564)) && amountTextBox.Text.Contains(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35808)))
				{
					amountTextBox.MaxLength = 14;
				}
				else if (amountTextBox.Text.Contains(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564)) || amountTextBox.Text.Contains(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35808)))
				{
					amountTextBox.MaxLength = 13;
				}
				else
				{
					amountTextBox.MaxLength = 10;
				}
				this.editingTextBox = amountTextBox;
				this.editingTextBox.TextChanged -= new System.EventHandler(this.EditingTextBox_TextChanged);
				this.editingTextBox.TextChanged += new System.EventHandler(this.EditingTextBox_TextChanged);
				this.editingTextBox.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
				this.editingTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
			}
			base.OnEditingControlShowing(e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void AmountTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only columns 4 and 5 get this key handling, since the editor and its handler stay
			// attached when the grid moves to other columns.
			if ((this.CurrentCell.ColumnIndex != 4 && this.CurrentCell.ColumnIndex != 5) || this.editingTextBox == null)
			{
				return;
			}
			// With a '-' in the text, 11 characters and a key other than backspace, a marker
			// string is appended and the caret is moved to the end. This only happens when neither
			// the text nor the key holds '.'.
			if (this.editingTextBox.Text.IndexOf('-') >= 0 && this.editingTextBox.Text.Length == 11 && e.KeyChar != '\b')
			{
				if (this.editingTextBox.Text.IndexOf('.') < 0 && e.KeyChar != '.')
				{
					this.editingTextBox.Text = this.editingTextBox.Text + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35808);
					this.editingTextBox.SelectionStart = this.editingTextBox.Text.Length;
				}
			}
			else if (this.editingTextBox.Text.Replace(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564), "").Length == 10 && e.KeyChar != '\b' && this.editingTextBox.Text.IndexOf('.') < 0 && e.KeyChar != '.')
			{
				this.editingTextBox.Text = this.editingTextBox.Text + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35808);
				this.editingTextBox.SelectionStart = this.editingTextBox.Text.Length;
			}
			// Typing '-' at position 0 before any leading marker raises MaxLength by one, making
			// room for the sign.
			if (e.KeyChar == '-' && !this.editingTextBox.Text.StartsWith(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564)) && this.editingTextBox.SelectionStart == 0)
			{
				this.editingTextBox.MaxLength += 1;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnCurrentCellChanged(System.EventArgs e)
		{
			// Moving to another cell always closes the list; a new editor reopens it for
			// suggestion columns.
			if (this.suggestionList.Visible)
			{
				this.suggestionList.Visible = false;
			}
			base.OnCurrentCellChanged(e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnDoubleClick(System.EventArgs e)
		{
			this.suggestionList.Visible = false;
			base.OnDoubleClick(e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void EditingTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.suggestEditing) // Mono's CommitEdit validates, which would clear a half-typed account code
			{
				this.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
			}
			// Refiltering happens only in suggest mode, when not paused, for a registered column
			// and an editable grid. The list is reshown here because a click or cell change may
			// have hidden it.
			if (this.suggestEditing && this.filterOnTextChange && this.suggestionSources.ContainsKey(this.CurrentCell.ColumnIndex) && !this.ReadOnly)
			{
				this.suggestionList.Visible = true;
				this.FilterSuggestions();
				this.suggestEditing = true;
				this.pointerOutsideList = true;
				this.filterOnTextChange = true;
			}
			if (this.CurrentCell.ColumnIndex == 4 || this.CurrentCell.ColumnIndex == 5)
			{
				// Same MaxLength rule as when the editor is shown, so the limit follows markers
				// added or removed while typing.
				if (this.editingTextBox.Text.Contains(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564)) && this.editingTextBox.Text.Contains(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35808)))
				{
					this.editingTextBox.MaxLength = 14;
					return;
				}
				if (this.editingTextBox.Text.Contains(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564)) || this.editingTextBox.Text.Contains(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35808)))
				{
					this.editingTextBox.MaxLength = 13;
					return;
				}
				this.editingTextBox.MaxLength = 10;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FilterSuggestions()
		{
			// Clearing the data source first means a table with no matching rows leaves the list
			// empty rather than showing the previous matches.
			this.suggestionList.DataSource = null;
			int column = this.CurrentCell.ColumnIndex;
			if (this.suggestionSources.ContainsKey(column))
			{
				if (this.suggestionSources[column] is System.Collections.Generic.List<string>)
				{
					System.Collections.Generic.List<string> items = (System.Collections.Generic.List<string>)this.suggestionSources[column];
					System.Collections.Generic.List<string> matches = new System.Collections.Generic.List<string>();
					if (this.editingTextBox != null)
					{
						// The search text is the typed text up to the first '_', in upper case. If
						// its first word parses as a long, entries must start with the whole
						// search text. For example, "1200 cash_x" gives "1200 CASH" and keeps
						// items beginning with it, while "cash" keeps any item containing "CASH".
						string search = this.editingTextBox.Text.Split(new char[] { '_' })[0].ToUpper();
						string code = search.Split(new char[] { ' ' })[0];
						long number = 0L;
						bool isNumber = long.TryParse(code, out number);
						for (int i = 0; i < items.Count; i++)
						{
							if (isNumber)
							{
								if (items[i].ToUpper().StartsWith(search))
								{
									matches.Add(items[i]);
								}
							}
							else if (items[i].ToUpper().Contains(search))
							{
								matches.Add(items[i]);
							}
						}
					}
					this.suggestionList.DataSource = matches;
				}
				if (this.suggestionSources[column] is System.Data.DataTable)
				{
					System.Data.DataTable table = (System.Data.DataTable)this.suggestionSources[column];
					if (table != null && table.Rows.Count > 0 && table.Columns.Count > 0)
					{
						string search = "";
						if (this.editingTextBox != null)
						{
							// Single quotes are doubled so the text can sit inside a quoted
							// literal in a DataTable.Select expression.
							search = this.editingTextBox.Text.ToUpper().Replace("'", "''");
						}
						// Empty input is replaced by a fixed string, and other input gets a fixed
						// suffix, before the filter expression is built.
						if (string.IsNullOrEmpty(search))
						{
							search = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(28306);
						}
						else
						{
							search += Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35814);
						}
						System.Data.DataTable filtered = new System.Data.DataTable();
						// The filter targets the list's DisplayMember column, or a fixed default
						// column name when none is set through SetSuggestionMembers.
						string displayColumn = string.IsNullOrEmpty(this.suggestionList.DisplayMember) ? Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26540) : this.suggestionList.DisplayMember;
						System.Data.DataRow[] rows = table.Select(displayColumn + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(35822) + search);
						if (rows.Length > 0)
						{
							// CopyToDataTable copies the matching rows into a new table, which
							// becomes the list's source.
							filtered = System.Data.DataTableExtensions.CopyToDataTable<System.Data.DataRow>(rows);
							this.suggestionList.DataSource = filtered;
						}
					}
				}
			}
			if (this.suggestionList.Items.Count > 0)
			{
				// The first match is preselected, so Return can accept it at once.
				this.suggestionList.SelectedIndex = 0;
			}
			// The height has room for one extra row and is capped at 150 pixels. For example, 3
			// items at ItemHeight 20 give 80, and 10 items give 220, which is cut to 150.
			int height = (this.suggestionList.Items.Count + 1) * this.suggestionList.ItemHeight;
			if (height > 150)
			{
				height = 150;
			}
			this.suggestionList.Size = new System.Drawing.Size(this.suggestionList.Width, height);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetSuggestionList(int columnIndex, System.Collections.Generic.List<string> items)
		{
			this.sourceKind = 0;
			if (this.suggestionSources.ContainsKey(columnIndex))
			{
				// Hashtable.Add throws on an existing key, so an earlier source for the column is
				// removed and replaced.
				this.suggestionSources.Remove(columnIndex);
			}
			this.suggestionSources.Add(columnIndex, items);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetSuggestionTable(int columnIndex, System.Data.DataTable table)
		{
			this.sourceKind = 1;
			if (this.suggestionSources.ContainsKey(columnIndex))
			{
				this.suggestionSources.Remove(columnIndex);
			}
			this.suggestionSources.Add(columnIndex, table);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetSuggestionHeight(int height)
		{
			// FilterSuggestions sets the height again on each filter, so this value holds only
			// until the next refilter.
			this.suggestionList.Height = height;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetSuggestionMembers(string displayMember, string valueMember)
		{
			if (this.suggestionList != null)
			{
				// DisplayMember also names the DataTable column that the filter expression
				// searches.
				this.suggestionList.DisplayMember = displayMember;
				this.suggestionList.ValueMember = valueMember;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetCurrentText(string text)
		{
			if (this.CurrentCell != null)
			{
				// Both the cell and the live editor are written, so the text shows whether or not
				// the cell is being edited. Writing the editor raises TextChanged, which may
				// refilter.
				this.CurrentCell.Value = text;
			}
			if (this.editingTextBox != null)
			{
				this.editingTextBox.Text = text;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			// Invalidate repaints the whole grid after a resize, which the user-paint styles set
			// in the constructor rely on.
			this.Invalidate();
		}
	}
}
