/*
 * Builds the file grid's columns and their column-selection menu items from the ColumnDetails
 * setting, where each entry is a pipe-separated list of KEY=VALUE fields. DisplayColumns first
 * reorders those entries in place by DISPLAYINDEX, then walks them by position.
 * GetColumnSettingValue looks fields up by that same position in the settings collection, so the
 * reorder must finish before any lookup. CreateNewColumn picks each column's type by name, and
 * CreateViewColumnMenuItem adds a menu item bound to that column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
    public partial class frmMain : Form
    {
        private void DisplayColumns()
        {
            // Both collections are rebuilt from scratch, so calling this again leaves no duplicate
            // columns or menu items.
            grdFiles.Columns.Clear();
            mnuViewSelectColumns.DropDownItems.Clear();

            ArrayList definitions;
            DataGridViewColumn column;
            string columnName;
            string columnRawData;
            string menuCaption;
            string enabled;
            string width;

            // The columns are built in the DISPLAYINDEX order that SaveColumnSettings writes, so
            // grid, menu and settings keep one order. ApplySettingsPatch_1_5's entries have none
            // and stay last.
            StringCollection details = PandaBatchFileRenamer.Properties.Settings.Default.ColumnDetails;
            // OrderBy is stable, so entries with equal indexes keep their relative order,
            // including all entries without DISPLAYINDEX, which map to int.MaxValue; ToArray
            // finishes the sort before the collection is cleared.
            string[] ordered = details.Cast<string>().OrderBy(SavedDisplayIndex).ToArray();
            // The sorted order is written back to the settings collection itself because
            // GetColumnSettingValue reads Settings.Default.ColumnDetails by index i.
            details.Clear();
            details.AddRange(ordered);

            // Read in the column definitions
            definitions = new ArrayList(details);

            // Add columns to the grid
            DataGridViewColumn[] columns = new DataGridViewColumn[definitions.Count];

            for(int i = 0; i < definitions.Count; i++)
            {
                // Get the next col def
                columnRawData = definitions[i].ToString();

                // Extract field values
                columnName = GetColumnSettingValue(i, "NAME");
                enabled = GetColumnSettingValue(i, "VISIBLE");
                menuCaption = GetColumnSettingValue(i, "MENUCAPTION");

                column = CreateNewColumn(columnName, columnRawData);
                column.Name = columnName;
                // Any value other than FALSE shows the column, including LOCK, which also disables
                // its menu item.
                column.Visible = enabled != "FALSE";
                column.HeaderText = GetColumnSettingValue(i, "HEADER");
                column.ToolTipText = menuCaption;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                if(GetColumnSettingValue(i, "SORTABLE") == "TRUE")
                {
                    column.SortMode = DataGridViewColumnSortMode.Programmatic;
                }
                column.MinimumWidth = 25;

                // Extract width 
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                width = GetColumnSettingValue(i, "WIDTH");
                // A width of 0 means fit to the WIDTHTEXT sample: measured text width plus divider
                // width plus 33, e.g. 60 + 1 + 33 = 94.
                if(width == "0")
                {
                    string text = GetColumnSettingValue(i, "WIDTHTEXT");
                    column.Width = Common.GetTextSize(text, grdFiles).Width + column.DividerWidth + 33;
                }
                else
                {
                    column.Width = int.Parse(width);
                }

                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                if(column.Name == "colSize")
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }

                if(column.Name == "colThumbnail")
                {
                    // Ensure any oversized images are reduced
                    ((DataGridViewImageColumn)column).ImageLayout = DataGridViewImageCellLayout.Zoom;

                    // Ensure correct background colour
                    ((DataGridViewImageColumn)column).DefaultCellStyle.NullValue = null;

                    ((DataGridViewImageColumn)column).ReadOnly = true;
                }

                if(column.Name == "colIcon" || column.Name == "colChanged")
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    column.Resizable = DataGridViewTriState.False;
                }

                if(column.Name == "colPreview")
                {
                    column.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                }

                // ApplySettingsPatch_1_5's entries have no FILL.
                if (columnRawData.Contains("|FILL=TRUE|"))
                {
                    // Reached only when FILL=TRUE sits between two pipes, so it is never found as
                    // an entry's first or last field; Fill then replaces the fixed width set
                    // above.
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }

                CreateViewColumnMenuItem(column, menuCaption, enabled);

                columns[i] = column;
            }

            grdFiles.Columns.AddRange(columns);
            // The name lookup expects the definitions to include colFile.
            grdFiles.Columns["colFile"].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            SharedGrid.SetDefaultRowHeight(this);
        }

        private static int SavedDisplayIndex(string details)
        {
            // The first DISPLAYINDEX field wins, e.g. NAME=colFile|DISPLAYINDEX=2 gives 2; an
            // entry without one sorts last.
            foreach (string field in details.Split('|'))
            {
                if (field.StartsWith("DISPLAYINDEX="))
                    return int.Parse(field.Substring("DISPLAYINDEX=".Length));
            }
            return int.MaxValue;
        }

        private void CreateViewColumnMenuItem(DataGridViewColumn column, string menuCaption, string columnEnabled)
        {
            ToolStripItem menu;

            // The header text is replaced by menuCaption below; the mnu-prefixed name and the
            // tag's ColumnName tie the item to its column for ColumnItem_Click.
            menu = mnuViewSelectColumns.DropDownItems.Add(column.HeaderText);
            menu.Name = "mnu" + column.Name;
            menu.Text = menuCaption;
            Common.GetMenuTag(menu).ColumnName = column.Name;
            Common.SetButtonStatus(menu as ToolStripDropDownItem, column.Visible);
            menu.Click += new EventHandler(ColumnItem_Click);
            menu.Enabled = columnEnabled != "LOCK";   // Some columns are alway on, and must not be clickable
        }

        private string GetColumnSettingValue(int rowIndex, string fieldName)
        {
            string[] fields;
            string[] parts;
            string message;
            string details;

            details = PandaBatchFileRenamer.Properties.Settings.Default.ColumnDetails[rowIndex];
            fields = details.Split('|');
            foreach (string field in fields)
            {
                // Only the text between the first and second '=' is returned, so a value
                // containing '=' is cut short.
                parts = field.Split('=');
                if (parts[0] == fieldName)
                {
                    return parts[1];
                }
            }

            // When no field matches, the field name and raw entry are shown as an error and an
            // empty string is returned to the caller.
            message = "Unknown column setting: " + fieldName + Environment.NewLine + details;
            Common.ShowErrorMessage(message);

            return "";
        }

        private DataGridViewColumn CreateNewColumn(string columnName, string columnRawData)
        {
            switch (columnName)
            {
                case "colChanged":
                case "colThumbnail":
                case "colIcon": return new DataGridViewImageColumn();
                case "colPreview":
                case "colFolder":
                case "colFile":
                case "colDateAccessed":
                case "colDateCreated":
                case "colDateModified":
                case "colSize":
                case "colExtension":
                case "colDimensions":
                case "colAttributes":

                case "colAlbum":
                case "colArtist":
                case "colTrack":
                case "colDuration":
                case "colPhotoOrientation":
                case "colPhotoSubject":
                case "colPhotoTaken": return new DataGridViewTextBoxColumn();
                // Unknown names are reported but still get a text column, so the other definitions
                // still build.
                default:
                    Common.ShowErrorMessage("Unidentified column details: " + columnRawData);
                    return new DataGridViewTextBoxColumn();
            }
        }
    }
}
