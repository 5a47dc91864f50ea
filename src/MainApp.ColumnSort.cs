/*
 * Responds to header clicks on column 10 or 11 of seven grids (itu, imu, exeu, locku, tru, eleu,
 * e5u) by copying the clicked column's displayed text into the UllTemp2 field of the matching
 * UserLinkLock rows. Each handler first blanks UllTemp2 for every row whose lid equals
 * wInfo.lockID. It then writes one value per non-empty grid row, matched by the ullid held in grid
 * column 0. All of this runs inside one begin/commit transaction on the table adapter's
 * connection. setSortGrid receives the grid only after the commit and the connection close. The
 * file also opens the software information dialog and disposes the form's components.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using UsbLibrary;
using DataManager.SBDataDataSetTableAdapters;

namespace DataManager
{
	public partial class MainApp : Form
	{
		/*
			* Purpose : Event handler when the user click the header column
			*/
		private void itu_grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Only header columns 10 and 11 take part; a click on any other column leaves both the
			// database and the grid untouched. The two branches run the same steps and differ only
			// in which column's text is stored.
			if (e.ColumnIndex == 10)
			{
				// A new adapter is built on each click just to reach its connection; the adapter's
				// own fill and update methods are not used here.
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				// The explicit "begin" groups the clear and every row update into one transaction.
				// They are then committed together by the "commit" below rather than each
				// statement committing on its own.
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				// Blanking UllTemp2 for the whole lock first means a row whose cell in the clicked
				// column is now empty ends up holding "" rather than a value left over from an
				// earlier click.
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				// Example: three rows showing "B", "", "A" in column 10 give two updates. The
				// first row's ullid gets "B" and the third row's gets "A", while the second row
				// keeps the "" set above. With no rows, only the clear runs.
				int n = itu_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					// FormattedValue is the text the grid displays, so the stored value is the
					// shown string rather than the cell's underlying Value.
					if (itu_grid[10, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						// AddWithValue appends to the collection, so the collection is emptied on
						// each pass. On the first pass it still holds @lid, and later passes would
						// otherwise stack duplicate @temp and @ullid entries.
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", itu_grid[10, i].FormattedValue.ToString());
						// Column 0 is taken to hold the row's ullid; its Value is turned into a
						// string and matched against the ullid field.
						command.Parameters.AddWithValue("@ullid", itu_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				// The parameters are dropped so the "commit" statement runs with no leftover
				// bindings.
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				// This call comes after the commit and the close, so the UllTemp2 values written
				// above are already stored when it runs.
				setSortGrid(itu_grid);
			}
			// Same steps as the column 10 branch, except the text copied into UllTemp2 comes from
			// column 11.
			if (e.ColumnIndex == 11)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = itu_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (itu_grid[11, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", itu_grid[11, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", itu_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(itu_grid);
			}
		}
		/// <summary>
		/// Same handling as itu_grid, applied to imu_grid. The clicked column's text (10 or 11) is
		/// written into UllTemp2 under one transaction, matched by the ullid in column 0, and
		/// imu_grid is passed to setSortGrid after the commit.
		/// </summary>
		private void imu_grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 10)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				// The clear is lock-wide and ignores which column was clicked, so any values
				// written by an earlier click on the other column are wiped too.
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = imu_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (imu_grid[10, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", imu_grid[10, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", imu_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(imu_grid);
			}
			// Because of the lock-wide clear, after any click UllTemp2 holds the text of just one
			// column, the one last clicked.
			if (e.ColumnIndex == 11)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = imu_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (imu_grid[11, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", imu_grid[11, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", imu_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(imu_grid);
			}
		}
		/// <summary>
		/// Handles exeu_grid in the same way: it clears UllTemp2 for the lock, copies the non-empty
		/// cells of column 10 or 11 matched by the column 0 ullid, commits, and then calls
		/// setSortGrid.
		/// </summary>
		private void exeu_grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 10)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = exeu_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (exeu_grid[10, i].FormattedValue.ToString() != "")
					{
						// The statement text is reassigned on every pass, although it only differs
						// from the clear statement on the first one; the parameters below are what
						// change per row.
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", exeu_grid[10, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", exeu_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(exeu_grid);
			}
			if (e.ColumnIndex == 11)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = exeu_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (exeu_grid[11, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", exeu_grid[11, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", exeu_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(exeu_grid);
			}
		}
		/// <summary>
		/// Handles locku_grid in the same way, with the same clear, per-row update and commit, and
		/// setSortGrid called on locku_grid at the end.
		/// </summary>
		private void locku_grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 10)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = locku_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (locku_grid[10, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", locku_grid[10, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", locku_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				// The grid object itself is passed, so the same helper serves all seven handlers.
				setSortGrid(locku_grid);
			}
			if (e.ColumnIndex == 11)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = locku_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (locku_grid[11, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", locku_grid[11, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", locku_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(locku_grid);
			}
		}
		/// <summary>
		/// Handles tru_grid in the same way, reading the clicked column and the column 0 ullid from
		/// tru_grid.
		/// </summary>
		private void tru_grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 10)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = tru_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (tru_grid[10, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", tru_grid[10, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", tru_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				// As in the other handlers, this is reached only after the updates are committed.
				setSortGrid(tru_grid);
			}
			if (e.ColumnIndex == 11)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = tru_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (tru_grid[11, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", tru_grid[11, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", tru_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(tru_grid);
			}
		}
		/// <summary>
		/// Handles eleu_grid in the same way, copying column 10 or 11 text into UllTemp2 for the
		/// current lock.
		/// </summary>
		private void eleu_grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 10)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = eleu_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (eleu_grid[10, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", eleu_grid[10, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", eleu_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(eleu_grid);
			}
			if (e.ColumnIndex == 11)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = eleu_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (eleu_grid[11, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", eleu_grid[11, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", eleu_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(eleu_grid);
			}
		}
		/// <summary>
		/// Handles e5u_grid in the same way, with e5u_grid as the source of both the clicked column
		/// and the ullid in column 0.
		/// </summary>
		private void e5u_grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 10)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = e5u_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (e5u_grid[10, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", e5u_grid[10, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", e5u_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				// Runs once per click on column 10, after the transaction for that click has
				// finished.
				setSortGrid(e5u_grid);
			}
			if (e.ColumnIndex == 11)
			{
				SBDataDataSetTableAdapters.UserLinkLockTableAdapter LLtadapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
				LLtadapter.Connection.Open();
				SQLiteCommand command = new SQLiteCommand("begin", LLtadapter.Connection);
				command.ExecuteNonQuery();
				command.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid == @lid";
				command.Parameters.AddWithValue("@lid", wInfo.lockID.ToString());
				command.ExecuteNonQuery();
				int n = e5u_grid.Rows.Count;
				for (int i = 0; i < n; i++)
				{
					if (e5u_grid[11, i].FormattedValue.ToString() != "")
					{
						command.CommandText = "update UserLinkLock set UllTemp2 = @temp where ullid == @ullid";
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@temp", e5u_grid[11, i].FormattedValue.ToString());
						command.Parameters.AddWithValue("@ullid", e5u_grid[0, i].Value.ToString());
						command.ExecuteNonQuery();
					}
				}
				command.Parameters.Clear();
				command.CommandText = "commit";
				command.ExecuteNonQuery();
				LLtadapter.Connection.Close();
				setSortGrid(e5u_grid);
			}
		}
		/// <summary>
		/// Opens the software information window as a modal dialog, so this handler waits until the
		/// user closes it.
		/// </summary>
		private void infoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SoftwareInfomation sInfo = new SoftwareInfomation();
			sInfo.ShowDialog();
		}
		/// <summary>
		/// Follows the usual dispose pattern. The components container is released only when
		/// disposing is true, meaning an explicit Dispose rather than finalization, and only if it
		/// exists. base.Dispose then runs in every case so the Form releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
