/*
 * A folder tree on the left and a task grid on the right, where every folder owns a DataTable in
 * one DataSet named by its text without the count suffix, and selecting a folder rebinds the grid
 * to that table. One task runs at a time: start records its folder in worknode and its table row
 * index in taskindex, the one-second timer adds to that row's Worked value, and stop or complete
 * end it. update refreshes the counts shown on folders and creates any missing table. save, also
 * run on closing, stops the running task, writes the tree to Settings.dat through Settings and the
 * tables to DataSet.xml.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Resources;

namespace Tasks
{
    public partial class TaskTrack : Form
    {
        /// <summary>
        /// Row styles applied by setStyle for each status text; styleActive also becomes the grid
        /// default.
        /// </summary>
        private DataGridViewCellStyle styleComplete;
        private DataGridViewCellStyle styleWorking;
        private DataGridViewCellStyle styleActive;
        /// <summary>
        /// Grid row of the running task, or null when none runs; rebinding replaces grid rows, so
        /// gridBound finds it again.
        /// </summary>
        private DataGridViewRow task;
        /// <summary>
        /// Each player is built from an embedded wave resource found by name suffix in the
        /// constructor.
        /// </summary>
        private System.Media.SoundPlayer playTick;
        private System.Media.SoundPlayer playTock;
        private System.Media.SoundPlayer playComp;
        private System.Media.SoundPlayer playStart;
        private Settings settings;
        /// <summary>
        /// One table per folder, keyed by the folder's raw name, each with the five columns from
        /// createTable.
        /// </summary>
        private DataSet dataSet;
        /// <summary>
        /// Index of the running task in dataSet.Tables[worknode].Rows, kept in step by removeRow
        /// and by the grid's drag reorder.
        /// </summary>
        private int taskindex;
        private string worknode;

        /// <summary>
        /// The selected folder; Active is selected at start.
        /// </summary>
        public TreeNodeMod node { get { return (TreeNodeMod)list.SelectedNode; } }
        /// <summary>
        /// With MultiSelect off there is at most one selected row; null when none is selected.
        /// </summary>
        public DataGridViewRow row { get { if(grid.SelectedRows.Count <= 0) return null; return grid.SelectedRows[0]; } }
        public string StatusText { get { return label.Text; } set { label.Text = value; } }

        /// <summary>
        /// Returns the stream of the first manifest resource whose name ends with res, so any
        /// namespace prefix on the stored name is skipped; null when none matches.
        /// </summary>
        public Stream getResource(string res, Assembly a)
        {
            foreach (string resource in a.GetManifestResourceNames())
                if (resource.EndsWith(res))
                    return a.GetManifestResourceStream(resource);
            return null;
        }


        public TaskTrack()
        {
            InitializeComponent();

            // A missing or unreadable settings file gives null, and the three default root folders
            // are made instead.
            settings = Settings.Load("Settings.dat") as Settings;
            if (settings == null)
            {
                list.Nodes.AddRange( new TreeNodeMod[] { 
                new TreeNodeMod("Complete", 2, 2),
                new TreeNodeMod("Active", 1, 1),
                new TreeNodeMod("Inactive", 0, 0)
                });
                settings = new Settings();
            }
            else
                list.Nodes.AddRange(settings.nodes);

            
                // Root icons are set on every start, so roots loaded from settings get the same
                // icons; at least three roots must exist.
                list.Nodes[0].ImageIndex = 2;
                list.Nodes[1].ImageIndex = 1;
                list.Nodes[2].ImageIndex = 0;
                list.Nodes[0].SelectedImageIndex = 2;
                list.Nodes[1].SelectedImageIndex = 1;
                list.Nodes[2].SelectedImageIndex = 0;

            
                list.ExpandAll();
            dataSet = new DataSet();
            // The grid's drag reorder reads form fields, so it needs this reference before any
            // drag.
            grid.setParent = this;
            try
            {
                // A missing DataSet.xml is ignored, leaving an empty DataSet that the code below
                // fills with tables; an unreadable one is copied aside, so saving does not lose it.
                dataSet.ReadXml("DataSet.xml");
            }catch(Exception E)
            {
                if (File.Exists("DataSet.xml"))
                {
                    File.Copy("DataSet.xml", "DataSet.xml.bad", true);
                    MessageBox.Show("Failed to load tasks due to:\n" + E.Message + "\nThe file is kept as DataSet.xml.bad");
                }
            }
            // The grid binds to the Active table next, so it must exist even on first run.
            createTable("Active");
            grid.DataSource = dataSet;
            try
            {
                // If binding fails, the table is ensured and DataMember cleared and set again to
                // force a fresh binding.
                grid.DataMember = "Active";
            }
            catch
            {
                createTable("Active");
                grid.DataMember = null;
                grid.DataMember = "Active";
            }

            styleComplete = new DataGridViewCellStyle();
            styleComplete.ForeColor = Color.Gray;
            styleComplete.Font = new Font(Control.DefaultFont, FontStyle.Italic);

            styleWorking = new DataGridViewCellStyle();
            styleWorking.ForeColor = Color.Black;
            styleWorking.Font = new Font(Control.DefaultFont, FontStyle.Bold);

            // Copying the grid's default style keeps its font and other settings while changing
            // selection and back colours.
            styleActive = new DataGridViewCellStyle(grid.DefaultCellStyle);
            styleActive.SelectionBackColor = Color.LightSteelBlue;
            styleActive.SelectionForeColor = Color.Black;
            styleActive.BackColor = SystemColors.Control;
            grid.DefaultCellStyle = styleActive;

            // Column setup is run for the binding made above; it returns early if no columns
            // exist.
            gridBound(null, null);
            grid.GridColor = SystemColors.Control;
            // setup sounds
            Assembly A = System.Reflection.Assembly.GetExecutingAssembly();
            playTick = new System.Media.SoundPlayer(getResource("10.wav",A));
            playTock = new System.Media.SoundPlayer(getResource("25.wav",A));
            playComp = new System.Media.SoundPlayer(getResource("complete.wav",A));
            playStart = new System.Media.SoundPlayer(getResource("start.wav",A));

            // Selecting Active raises AfterSelect, so listSelect binds the grid and sets the
            // status text.
            list.SelectedNode = list.Nodes[1];

            // Gives every folder its count and creates a table for any folder that lacks one.
            update();
        }


        /// <summary>
        /// Mono makes the columns again on every binding, so their settings are applied again.
        /// </summary>
        private void gridBound(object sender, EventArgs e)
        {
            // The DataSet alone, before DataMember is set, gives no columns.
            if (grid.Columns.Count == 0)
                return;
            // Status, Task, Worked, Date and Path are reached by position, so the table's column
            // order must match Cell.
            grid.Columns[Cell.Status].CellTemplate = new DataGridViewIconCell();
            grid.Columns[Cell.Status].Name = ""; grid.Columns[Cell.Status].HeaderText = "";
            grid.Columns[Cell.Status].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            grid.Columns[Cell.Worked].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            grid.Columns[Cell.Task].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Twenty pixels fit the 16-pixel icon drawn one pixel in from the left.
            grid.Columns[Cell.Status].Width = 20;
            grid.Columns[Cell.Status].Frozen = true;
            grid.Columns[Cell.Worked].ReadOnly = false;
            grid.Columns[Cell.Status].ReadOnly = true;
            // Date and Path stay in the data for the report but are not shown.
            grid.Columns[Cell.Date].Visible = false;
            grid.Columns[Cell.Path].Visible = false;
            // Rows are made again on every binding and sort, so the running task's row is found
            // again when its table is shown.
            if (task != null && grid.DataMember == worknode)
                foreach (DataGridViewRow r in grid.Rows)
                    if (((DataRowView)r.DataBoundItem).Row == dataSet.Tables[worknode].Rows[taskindex])
                        task = r;
        }
       
        private void save()
        {
            // The running task is stopped first, so its status is stored as Active.
            stop(task);
            // The array takes exactly three top-level nodes, the count of the default roots;
            // subfolders are saved inside them.
            settings.nodes = new TreeNodeMod[3];
            list.Nodes.CopyTo(settings.nodes, 0);
            Settings.Save(settings, "Settings.dat");
            // Settings.dat goes to the user application data folder, while DataSet.xml is a
            // relative path under the current directory.
            dataSet.WriteXml("DataSet.xml");
        }


        /// <summary>
        /// For the running task the timer stops and its status is written in its own table; any
        /// other row is just marked Active, which also reopens a completed row.
        /// </summary>
        private void stop(DataGridViewRow t)
        {
            if (t == null)
                return;

            if (t == task)
            { 
                timer.Stop();
                task = null;
                // The grid may show another folder, so the status is set in the task's own table.
                dataSet.Tables[worknode].Rows[taskindex][Cell.Status] = "Active";
                // The task's row is not shown when the grid displays another folder, so no style
                // is applied.
                if (grid.DataMember != worknode)
                    return;
            }

            setStyle(t, "Active");
        }

        private void start(DataGridViewRow t)
        {
            // Completed and already working rows cannot be started.
            if (t == null || t.Cells[Cell.Status].Value.ToString() == "Complete"
                        || t.Cells[Cell.Status].Value.ToString() == "Working")
                return;
            // Only one task runs at a time, so any running task is stopped first.
            stop(task);
            // The folder and the row's index in its table are saved because taskTimer changes
            // that row while the user may be viewing another folder or a sorted grid.
            worknode = node.getRaw;
            task = t;
            // The index comes from the underlying DataRow, not the grid position, because a sorted
            // grid orders rows differently.
            taskindex = dataSet.Tables[worknode].Rows.IndexOf(((DataRowView)task.DataBoundItem).Row);
            timer.Start();
            setStyle(task, "Working");
            playStart.Play();
        }


        private void complete(DataGridViewRow t)
        {
            if (t == null)
                return;
            // Completing the running task stops the timer, so its Worked value stops growing.
            if (t == task)  // stop if active task
            {
                timer.Stop();
                task = null;
            }
            setStyle(t, "Complete");
            playComp.Play();
            // The finish time is stored as short date and short time text in the hidden Date
            // column used by the report.
            t.Cells[Cell.Date].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
        }
        /// <summary>
        /// A null s keeps the row's current status and only refreshes its style; a status outside
        /// the three cases leaves the style unchanged.
        /// </summary>
        private void setStyle(DataGridViewRow t, string s)
        {
            if (t == null)
                return;

            if (s != null)
                t.Cells[Cell.Status].Value = s;

            switch (t.Cells[Cell.Status].Value.ToString())
            {
                   
                case "Active":
                    t.DefaultCellStyle = styleActive;
                    break;
                case "Complete":
                    t.DefaultCellStyle = styleComplete;
                    break;
                case "Working":
                    t.DefaultCellStyle = styleWorking;
                    break;
            }
            // The whole form is invalidated so the icon cells repaint.
            Invalidate();
        }
        

        private void newTask()
        {
            // New rows start Active with zero worked time, an empty date and the folder's raw name
            // as Path.
            dataSet.Tables[node.getRaw].Rows.Add(new object[] {"Active","New Task", "00:00:00", "",node.getRaw});

            if(row!=null)
                row.Selected = false;
            // The last grid row is taken as the new task, then its Task cell is selected for
            // editing.
            grid.Rows[grid.Rows.Count - 1].Selected = true;

            row.Cells[Cell.Task].Selected = true;
            update();
        }
        private void newFolder()
        {
            // Cancel or an empty name does nothing; duplicates are checked only among the selected
            // folder's children.
            string s = InputBox.Show("Folder", "Folder Name", "Folder");
            if ((s == null)||(s == ""))
                return;

            foreach (TreeNodeMod T in node.Nodes)
                if (T.getRaw == s)
                {
                    MessageBox.Show("Folder already exists");
                    return;
                }
            
            TreeNodeMod N = new TreeNodeMod(s, 0, 5);
            node.Nodes.Add(N);
            node.Expand();
            // update runs before selecting the new folder, so its table exists when listSelect
            // binds the grid.
            update();
            list.SelectedNode = N;
        }
        private void deleteFolder()
        {
            // Root folders cannot be deleted; the removed folder's table stays in dataSet and is
            // written on save.
            if (node==null || node.Parent == null)
                return;

            node.Remove();
        }

        private void deleteTask()
        {
            
            // A running task is stopped before its row goes, so the timer does not change a
            // removed row.
            if (row == task)
                stop(task);
            if (row != null)
                removeRow(((DataRowView)row.DataBoundItem).Row);
            update();
        }

        /// <summary>
        /// Removes r from the selected folder's table; a row before the running task in that table
        /// moves the task up one.
        /// </summary>
        private void removeRow(DataRow r)
        {
            // For example, with the task at index 3, removing index 1 makes it 2.
            if (node.getRaw == worknode && dataSet.Tables[worknode].Rows.IndexOf(r) < taskindex)
                taskindex--;
            dataSet.Tables[node.getRaw].Rows.Remove(r);
        }

        /// <summary>
        /// updateChildren already sets each root's count; a folder whose table is only now created
        /// keeps its old text until the next update.
        /// </summary>
        private void update()
        {
            foreach (TreeNodeMod T in list.Nodes)
            {
                
                updateChildren(T);
                
                try
                {
                    T.TextMod = dataSet.Tables[T.getRaw].Rows.Count.ToString();
                }
                catch
                {
                    createTable(T.getRaw);
                }
            }
        }
        private void updateChildren(TreeNodeMod t)
        {
            try
            {
                t.TextMod = dataSet.Tables[t.getRaw].Rows.Count.ToString();
            }
            catch
            {
                createTable(t.getRaw);
            }

            for (int i = 0; i < t.Nodes.Count; i++)
            {
                updateChildren((TreeNodeMod)t.Nodes[i]);
            }
            
            
        }
        private void createTable(string p)
        {
            // An existing table is left untouched, so calling this for every folder is harmless.
            if (dataSet.Tables.Contains(p))
                return;
            dataSet.Tables.Add(p);
            DataColumn[] columns =
            {
                new DataColumn("Status"),
                new DataColumn("Task"),
                new DataColumn("Worked"),
                new DataColumn("Date"),
                new DataColumn("Path")
            };

            dataSet.Tables[p].Columns.AddRange(columns);

        }

        private void clearCompleted()
        {
            // FullPath joins the raw-plus-count texts with backslashes, so each part is stripped
            // to its raw name before matching.
            string[] paths = node.FullPath.Split('\\');
            // The same path is rebuilt under the first root: for "Active (2)\Work (1)" a "Work"
            // folder is found or added under Complete.
            TreeNodeMod currentNode = (TreeNodeMod)list.Nodes[0];

            for(int i =1; i < paths.Length; i++)
            {
                paths[i] = TreeNodeMod.raw(paths[i]);
                TreeNodeMod  newNode = new TreeNodeMod(paths[i],0,5);
                bool found = false;
                foreach (TreeNodeMod child in currentNode.Nodes)
                {
                    if (child.getRaw == paths[i])
                    {
                      
                            currentNode = child;
                            found = true;
                            break;
                    }
                }
                if (!found)
                {
                    
                    currentNode.Nodes.Add(newNode);
                    currentNode = newNode;
                }
            }
            currentNode.Expand();
            update();
        }

        private void bOnTop(object sender, EventArgs e)
        {
            // tOnTop checks itself on click, so its checked state follows this toggle.
            TopMost = !TopMost;
        }

        private void bWork(object sender, EventArgs e)
        {
            // Marking the row Active first lets start accept a completed or working row.
            setStyle(row, "Active");
            start(row);
        }

        private void bActive(object sender, EventArgs e)
        {
            stop(row);
        }

        


        private void bRemoveTask(object sender, EventArgs e)
        {
            // A focused grid deletes the selected task; otherwise the selected folder is deleted.
            if (grid.Focused)
            deleteTask();
            else
            deleteFolder();

        }

        private void bSave(object sender, EventArgs e)
        {
            save();
        }

        private void bStop(object sender, EventArgs e)
        {
            stop(task);
        }

        private void bStart(object sender, EventArgs e)
        {
            start(row);
        }

        private void bComplete(object sender, EventArgs e)
        {
            complete(row);
        }

        private void bNewTask(object sender, EventArgs e)
        {
            newTask();
        }

        private void bNewFolder(object sender, EventArgs e)
        {
            newFolder();
        }

        private void bClearComp(object sender, EventArgs e)
        {
            clearCompleted();
        }
        private void bReset(object sender, EventArgs e)
        {
            if (row == null)
                return;
            // Stopping sets the row Active and ends the timer if it was the running task before
            // the time is zeroed.
            stop(row);
            row.Cells[Cell.Worked].Value = "00:00:00";
        }
        private void bReport(object sender, EventArgs e)
        {RichTextBox R = new RichTextBox();
            // Only the Complete root's own table is reported, one line per row as date, worked
            // time, task and path.
            foreach (DataRow r in dataSet.Tables["Complete"].Rows)
            {


                R.AppendText(r.ItemArray[Cell.Date] + " " + r.ItemArray[Cell.Worked] + " " + r.ItemArray[Cell.Task] + " " + r.ItemArray[Cell.Path] + "\n");
            }

            if (saveDialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                R.SaveFile(saveDialog.FileName, RichTextBoxStreamType.PlainText);
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "Failed to create report");
            }
        }

        private void listDragDrop(object sender, DragEventArgs e)
        {
            TreeNodeMod T = (TreeNodeMod)list.GetNodeAt(list.PointToClient(new Point(e.X, e.Y)));
            if (T == null)
                return;

            // A grid row arrives as a DataRow added by gridDragEnter; a tree drag arrives as a
            // TreeNodeMod.
            if (e.Data.GetDataPresent(typeof(DataRow)))
            {
                DataRow r = (DataRow)(e.Data.GetData(typeof(DataRow))); // grab row being dragged from DnDGridView
                // ImportRow copies the row, and the row is then removed so the task ends up
                // in only one folder.
                if (row == task)
                    stop(task);
                // ImportRow copies the values, including Path, which keeps the source folder name.
                dataSet.Tables[T.getRaw].ImportRow(r); // copy the row to the target node
                // removeRow deletes from the selected folder's table, which is the one the grid
                // drag came from.
                removeRow(r); // remove the row
                // Restyles whatever row is selected after the removal.
                setStyle(row, null);
                update();
                return;
            }
            if (e.Data.GetDataPresent(typeof(TreeNodeMod)))
            {
                TreeNodeMod move = (TreeNodeMod)(e.Data.GetData(typeof(TreeNodeMod)));
                if (T != null && move!=null && move != T && !move.Nodes.Contains(T))
                {
                    // Walking up from the target refuses a drop into the moved folder's own
                    // subtree; dropping A onto A\B\C returns when temp reaches A.
                    for (TreeNodeMod temp = T; temp.Parent != null; temp = (TreeNodeMod)(temp.Parent))
                    {
                        if (move == temp)
                            return;
                    }
                    // Only non-root folders can be dragged, so move always has a parent here.
                    move.Parent.Nodes.Remove(move);
                    T.Nodes.Add(move);
                    T.Expand();
                }
            }
        }

        private void listDragEnter(object sender, DragEventArgs e)
        {
            // Files and text from other programs are refused; anything else is accepted as a move.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.None : DragDropEffects.Move;
        }
        private void listItemDrag(object sender, ItemDragEventArgs e)
        {
            if (((TreeNodeMod)e.Item).Parent != null)
                DoDragDrop(e.Item, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void gridDblClick(object sender, MouseEventArgs e)
        {

            // Double-clicking empty space adds a task; on a row it starts the selected task.
            if (grid.HitTest(e.X, e.Y).RowIndex == -1)
            { newTask(); return; }
            start(row);
        }
        private void gridClick(object sender, MouseEventArgs e)
        {
            
        	int rowNumber = grid.HitTest(e.X,e.Y).RowIndex;
        	
        	// A click outside any row commits an edit and clears the selection.
        	if (rowNumber == -1) // no row under the cursor
        	{
        		grid.EndEdit();
        		
                if (grid.SelectedRows.Count>0)
        		grid.ClearSelection();
        		
        		return;
        	}
        	
        	// A middle click completes the row under the cursor and selects it.
        	if (e.Button == MouseButtons.Middle)
        	{
        		complete(grid.Rows[rowNumber]);
        		if(grid.SelectedRows.Count > 0)
                    row.Selected = false;
        		grid.Rows[rowNumber].Selected = true;
        	}
         
            
        }

        private void gridKey(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Delete):
                    deleteTask();
                    break;
                // Ctrl+N adds a task; N alone falls through to normal typing.
                case (Keys.N):
                    if (e.Control == true)
                    newTask();
                    break;
            }
        }

        private void listKey(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
              
                case Keys.Delete:
                    deleteFolder();
                    break;
                case (Keys.N):
                    if (e.Control == true)
                        newFolder();
                    break;
            }
        }
        private void gridDragEnter(object sender, DragEventArgs e)
        {

            // The selected row's DataRow, taken from the row itself as the grid may be sorted, is
            // added to the drag data, so listDragDrop can copy it into the target folder's table.
            if (row != null)
                e.Data.SetData(((DataRowView)row.DataBoundItem).Row);
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.None : DragDropEffects.Move;
        }

        private void menuClick(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their displayed text, so changing an item's Text changes which
            // case, if any, it reaches.
            switch (e.ClickedItem.Text)
            {
                case ("New Task"):
                    newTask();
                    break;
                case ("Delete Task"):
                    deleteTask();
                    break;
                case "Clear Completed":
                    clearCompleted();
                    break;
                case ("New Folder"):
                    newFolder();
                    break;
                case ("Delete Folder"):
                    deleteFolder();
                    break;
            }
        }

        private void taskTimer(object sender, EventArgs e)
        {
            // The running task's row is changed in its own table, so the grid is not rebound
            // while the user views another folder.
            DataRow r = dataSet.Tables[worknode].Rows[taskindex];
           // Worked is parsed as a time span, days included, and moved forward one second; for
           // example "00:59:59" becomes "01:00:00", and a value that is no time counts from zero.
            TimeSpan t;
            // A failed parse leaves t as zero.
            TimeSpan.TryParse(Convert.ToString(r[Cell.Worked]), out t);
            t = t.Add(new TimeSpan(0, 0, 1));
            r[Cell.Worked] = t.ToString();
        }
        private void formClosing(object sender, FormClosingEventArgs e)
        {
            // Saving on close stops the running task, so it is stored as Active.
            save();
        }
        private void listSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Setting DataMember to a missing table throws; the catch creates it and rebinds
                // through Active to force a fresh binding.
                grid.DataMember = node.getRaw;
            }
            catch
            {
                createTable(node.getRaw);
                grid.DataMember = "Active";
                grid.DataMember = node.getRaw;
            }
            // Newly bound rows have no status style, so each is restyled from its status text.
            foreach (DataGridViewRow r in grid.Rows)
                setStyle(r, null);
            StatusText = node.getRaw;
        }

        private void labelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the edit was cancelled.
            if (e.Label == null)
                return;
             createTable(e.Label);
            // AfterLabelEdit fires before the node's Text changes, so node.getRaw still names the
            // old table; its rows are copied into the new name's table.
            for(int i = 0; i < dataSet.Tables[node.getRaw].Rows.Count;i++)
            dataSet.Tables[e.Label].ImportRow(dataSet.Tables[node.getRaw].Rows[i]);
            // A task running in this folder goes on in the new table.
            if (worknode == node.getRaw)
                worknode = e.Label;
            // The grid shows the new table, and update then sets the folder's count from it.
            grid.DataMember = e.Label;
            update();
        }
    }
}
