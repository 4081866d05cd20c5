/*
 * Helpers nested in the form for the task grid, the folder tree and saved settings. Cell fixes the
 * column positions shared by grid columns and DataRow items. DataGridViewIconCell paints the
 * status column, and DnDDataGridView reorders rows of the shown folder's DataTable while a drag is
 * in progress, reading the form's dataSet, node, task, taskindex and worknode through the
 * reference given by setParent. TreeNodeMod folder nodes show a " (n)" row count after their name,
 * and Settings stores them with BinaryFormatter in the user's application data folder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace Tasks
{
    public partial class TaskTrack : Form
    {
        /// <summary>
        /// The positions follow the column order createTable builds, so the same index reads a grid
        /// cell or a DataRow item.
        /// </summary>
        public static class Cell
        {
            public static int Status = 0, Task = 1, Worked = 2, Date = 3, Path = 4; 
        }

        /// <summary>
        /// Used as the status column's cell template by gridBound; the text cell is painted first
        /// and an icon is drawn over it.
        /// </summary>
        public class DataGridViewIconCell : DataGridViewTextBoxCell
        {
            /// <summary>
            /// The image list is static, so every icon cell shares one copy, loaded once in the
            /// static constructor from the form's own resource stream with the same keys as the
            /// designer's imageList.
            /// </summary>
            static ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskTrack));
            static ImageList iList = new ImageList();
            static DataGridViewIconCell()
            {
                iList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
                iList.TransparentColor = System.Drawing.Color.Transparent;
                iList.Images.SetKeyName(0, "inactive.png");
                iList.Images.SetKeyName(1, "active.png");
                iList.Images.SetKeyName(2, "completed.png");
                iList.Images.SetKeyName(3, "folder.png");
                iList.Images.SetKeyName(4, "tasknew.png");
                iList.Images.SetKeyName(5, "taskworking.png");
                iList.Images.SetKeyName(6, "taskactive.png");
                iList.Images.SetKeyName(7, "taskcomplete.png");
            }

            public DataGridViewIconCell() { }

                protected override void Paint(Graphics g,Rectangle clipBounds,Rectangle cellBounds,int rowIndex,
                    DataGridViewElementStates cellState, object value,object formattedValue,string errorText,
                    DataGridViewCellStyle cellStyle,DataGridViewAdvancedBorderStyle advancedBorderStyle,DataGridViewPaintParts paintParts)
        {
            try
            {
                // The focus part is masked out, so a focused status cell shows no focus rectangle.
                base.Paint(g,clipBounds,cellBounds,rowIndex,cellState,value,formattedValue,errorText,
                    cellStyle,advancedBorderStyle,paintParts & ~DataGridViewPaintParts.Focus);
                // Empty rows and cells without a value get only the base painting.
                if (value == null)
                    return;

                // Status text picks the image: "Active" uses index 6, "Complete" 7, "Working" 5
                // and "Idle" 4; any other text draws no icon, and a non-string value throws and is
                // swallowed by the empty catch.
                if ((string)value == "Active")
                g.DrawImage(iList.Images[6], cellBounds.X + 1, cellBounds.Y + 3, 16, 16);
                else
                if ((string)value == "Complete")
                    g.DrawImage(iList.Images[7], cellBounds.X + 1, cellBounds.Y + 3, 16, 16);
                else
                if ((string)value == "Working")
                    g.DrawImage(iList.Images[5], cellBounds.X + 1, cellBounds.Y + 3, 16, 16);
                else
                if ((string)value == "Idle")
                    g.DrawImage(iList.Images[4], cellBounds.X + 1, cellBounds.Y + 3, 16, 16);
               
            }
            catch { }
        }
        }

        /// <summary>
        /// Row reordering: a left-button drag that starts on a row moves that row's DataRow inside
        /// the shown table on every DragOver.
        /// </summary>
        public class DnDDataGridView : DataGridView
        {
            private DataGridViewRow dragTask; //task to be dragged

            private TaskTrack form;

            /// <summary>
            /// Must be set before any drag reaches OnDragOver, which reads the form's fields; the
            /// form constructor sets it.
            /// </summary>
            public TaskTrack setParent { set { this.form = value; } }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                // A hit on a header or empty area gives -1 and leaves dragTask as it was.
                int tRow = HitTest(e.X, e.Y).RowIndex;
                if (tRow >= 0)
                {
                    dragTask = this.Rows[tRow];
                }
                base.OnMouseDown(e);
            }
            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                // Cleared after the base handler, so a drag begins only while the button that
                // picked the row is still down.
                dragTask = null;
            }
            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                if (dragTask == null) 
                    return;
                if (e.Button == MouseButtons.Left)
                {
                    // Pending cell edits are committed before the drag loop starts.
                    EndEdit();
                    DoDragDrop(this, DragDropEffects.Move);
                }
            }



            protected override void OnDragOver(DragEventArgs e)
            {
                // Drags that did not start on a grid row, such as folders from the tree, are
                // ignored.
                if (dragTask == null)
                    return;
                // The grid row index is also used as the index into the table's rows below.
                int dragRow = Rows.IndexOf(dragTask);

                // DragEventArgs carries screen coordinates, so X and Y are each converted to
                // client coordinates before the hit test.
                int dropRow = HitTest(this.PointToClient(new System.Drawing.Point(e.X, 0)).X, 
                    this.PointToClient(new System.Drawing.Point(0, e.Y)).Y ).RowIndex;

                if (dropRow < 0 || dragRow < 0 || dragRow == dropRow) 
                    return;

                DataGridViewRow drop = Rows[dropRow];

                // A DataRow cannot be moved to a new position directly, so a copy of its values is
                // made, the old row removed and the copy inserted.
                DataRow newRow = form.dataSet.Tables[form.node.getRaw].NewRow();
                newRow.ItemArray = form.dataSet.Tables[form.node.getRaw].Rows[dragRow].ItemArray;
                
                // After removal at dragRow, inserting at dropRow leaves the row at dropRow;
                // dragging 1 to 3 shifts old rows 2 and 3 up to 1 and 2, so a running task at
                // index 2 becomes 1.
                form.dataSet.Tables[form.node.getRaw].Rows.RemoveAt(dragRow);//remove at old index
                form.dataSet.Tables[form.node.getRaw].Rows.InsertAt(newRow, dropRow); // insert at new position
                
                // Update active task
                if (form.task == this.dragTask)
                {
                    // The dragged row was the running task, so the form's row reference and table
                    // index follow it.
                    form.task = Rows[dropRow];
                    form.taskindex = dropRow;
                }
                // A row moved across the running task shifts it one place.
                else if (form.node.getRaw == form.worknode && form.taskindex >= Math.Min(dragRow, dropRow) && form.taskindex <= Math.Max(dragRow, dropRow))
                    form.taskindex += dragRow < dropRow ? -1 : 1;
                

                // Rebuilt rows lose their style, so it is applied again from the current status
                // text.
                form.setStyle(Rows[dropRow], null);  
                Rows[dropRow].Selected = true;
                // Tracking the row at its new place lets the next DragOver measure from there.
                dragTask = Rows[dropRow];
            }
            /// <summary>
            /// Reordering is already done in OnDragOver; the base method is not called, so the grid
            /// raises no DragDrop event.
            /// </summary>
            protected override void OnDragDrop(DragEventArgs e)
            {
            }
        }
        
        
            /// <summary>
            /// Serializable so Settings can write the tree with BinaryFormatter; Text holds the
            /// folder name plus an optional count suffix.
            /// </summary>
            [Serializable]
            public class TreeNodeMod:TreeNode
            {
                /// <summary>
                /// i and n are the image and selected-image indexes passed to TreeNode.
                /// </summary>
                public TreeNodeMod(string s, int i, int n):base(s,i,n)
                {
                    Text = s;
                }
                public TreeNodeMod(System.Runtime.Serialization.SerializationInfo s, System.Runtime.Serialization.StreamingContext c)
                    :base(s, c)
                {
                    // Mono writes the children as "Child-N" but its base constructor does not read them.
                    foreach (SerializationEntry e in s)
                        if (e.Name.StartsWith("Child-"))
                            Nodes.Add((TreeNode)e.Value);
                }

                /// <summary>
                /// Setting replaces any suffix with a new count; "Work (3)" set to "4" becomes
                /// "Work (4)".
                /// </summary>
                public string TextMod { get { return getRaw; } set { Text = getRaw + " (" + value + ")"; } }
                /// <summary>
                /// Only the " (n)" count suffix that TextMod adds is removed, so "Q3 (2)" gives "Q3".
                /// </summary>
                public string getRaw { get { return raw(Text); } }
                /// <summary>
                /// Only a final space, parenthesised digits pair is removed, so "Run (2) (1)" gives
                /// "Run (2)" and "Run (x)" is unchanged.
                /// </summary>
                public static string raw(string text) { return System.Text.RegularExpressions.Regex.Replace(text, @" \(\d+\)$", ""); }
            }

            [Serializable]
            public class Settings
            {
                /// <summary>
                /// Holds the top-level folders; their children are serialized inside them.
                /// </summary>
                public TreeNodeMod[] nodes;


                /// <summary>
                /// Returns null when the file is missing or cannot be deserialized, the second case
                /// after a message box; callers cast the result with as.
                /// </summary>
                public static object Load(string fileName)
                {

                    if (!File.Exists(Application.UserAppDataPath + "\\" + fileName))
                        return null;
                    FileStream s = File.Open(Application.UserAppDataPath + "\\" + fileName, FileMode.Open, FileAccess.Read);
                    try
                    {
                        Object o = (new BinaryFormatter()).Deserialize(s);
                        s.Close();
                        return o;
                    }
                    catch (Exception E)
                    {
                        s.Close();
                        MessageBox.Show("Failed to load setting due to:\n" + E.Message);
                        return null;
                    }

                }

                public static void Save(Object o, string fileName)
                {
                    // FileMode.Create replaces any existing file before serialization begins.
                    FileStream s = File.Open(Application.UserAppDataPath + "\\" + fileName, FileMode.Create, FileAccess.Write);
                    try
                    {
                        (new BinaryFormatter()).Serialize(s, o);
                        s.Close();
                    }
                    catch (Exception E)
                    {
                        s.Close();
                        // Failures are shown to the user and not rethrown, so closing the form
                        // still goes on.
                        MessageBox.Show("Failed to save settings due to:\n" + E.Message);
                    }
                }


            }
        
    }
}
