/*
 * Exercises the TaskTrack form end to end by finding its tree, grid and toolbar by control name
 * and driving them the way user input would. Each test starts with the settings file deleted and a
 * new random temporary working directory, then show builds a fresh form and pumps messages so its
 * start-up work finishes. Every click, selection or grid edit is followed by pump, so queued
 * events run before assertions read the grid's DataSet. Dialogs are answered by a Windows Forms
 * timer that answer starts before the click opening them, because that click blocks until the
 * dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Cell = Tasks.TaskTrack.Cell;

namespace Tasks.Tests
{
    /// <summary>
    /// Drives the real form as a user does: toolbar items, the tree's and grid's own event
    /// handlers, and dialogs answered from a timer. Run with a fresh HOME and working directory.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class TaskTrackTests
    {
        /// <summary>
        /// The form under test; show replaces it and close disposes it, so a test that restarts
        /// disposes it first and calls show again.
        /// </summary>
        private TaskTrack form;
        private TreeView list;
        /// <summary>
        /// Cast to the form's own grid type so its protected drag and key handlers can be raised by
        /// name.
        /// </summary>
        private TaskTrack.DnDDataGridView grid;
        /// <summary>
        /// The DataSet bound to the grid; the tests read each folder's tasks from a table named
        /// after the folder, in table order rather than display order.
        /// </summary>
        private DataSet data;
        /// <summary>
        /// Kept in a field so close can dispose it when a test leaves it running.
        /// </summary>
        private System.Windows.Forms.Timer answerer;
        private int dialogs;

        /// <summary>
        /// Settings path under the per-user application data folder; open deletes it so no earlier
        /// save is loaded.
        /// </summary>
        private static string settingsFile { get { return Path.Combine(Application.UserAppDataPath, "Settings.dat"); } }

        [SetUp]
        public void open()
        {
            File.Delete(settingsFile);
            // A fresh empty working directory per test keeps relative files such as DataSet.xml
            // and DataSet.xml.bad from leaking between tests.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            show();
        }

        [TearDown]
        public void close()
        {
            // Only tests that called answer have a timer to dispose.
            if (answerer != null)
                answerer.Dispose();
            answerer = null;
            form.Dispose();
        }

        private void show()
        {
            form = new TaskTrack();
            form.Show();
            // Find with searchAllChildren true looks through nested containers; the first match is
            // taken.
            list = (TreeView)form.Controls.Find("list", true)[0];
            grid = (TaskTrack.DnDDataGridView)form.Controls.Find("grid", true)[0];
            // The DataSource is the whole DataSet; DataMember picks which table the grid shows.
            data = (DataSet)grid.DataSource;
            // Lets the messages queued during Show run before the first assertion.
            pump(100);
        }

        /// <summary>
        /// Runs the message loop for at least ms milliseconds, sleeping 10 ms between DoEvents
        /// calls so timer ticks, including the form's worked-time count, and queued BeginInvoke
        /// calls can run.
        /// </summary>
        private static void pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // The clock is checked each pass, so the loop may overrun the end slightly but never
            // stops early.
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Looks up a toolbar item by Name, clicks it, then pumps so the click's effects land
        /// before the caller reads state.
        /// </summary>
        private void click(string item)
        {
            ((ToolStrip)form.Controls.Find("toolbar", true)[0]).Items[item].PerformClick();
            pump(50);
        }

        /// <summary>
        /// Answers the next dialog: types text into its editable field and presses button; any
        /// dialog after it (a message) is closed with OK. dialogs counts them.
        /// </summary>
        private void answer(string text, string button)
        {
            // Restarting the count per call lets a test check how many dialogs one action opened.
            dialogs = 0;
            // Holds the dialog already handled, so one still visible on the next tick while its
            // queued click is pending is not answered twice.
            Form last = null;
            answerer = new System.Windows.Forms.Timer();
            // A modal dialog runs its own message loop, which keeps this timer ticking while the
            // click that opened it is blocked.
            answerer.Interval = 100;
            answerer.Tick += delegate
            {
                // Any visible open form other than the main one counts as a dialog; one is handled
                // per tick.
                foreach (Form f in Application.OpenForms)
                    if (f != form && f != last && f.Visible)
                    {
                        last = f;
                        dialogs++;
                        foreach (Control c in f.Controls)
                            if (dialogs == 1 && (c is TextBox || c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown))
                            {
                                c.Text = text;
                                break;
                            }
                        // The first dialog's button is the caller's choice; each later one is
                        // treated as a message and closed with OK.
                        foreach (Control c in f.Controls)
                            if (c is Button && c.Text == (dialogs == 1 ? button : "OK"))
                                f.BeginInvoke(new MethodInvoker(((Button)c).PerformClick));
                        // Ending the tick here means a message opened by that click is found on a
                        // later tick and counted as the second dialog.
                        return;
                    }
            };
            answerer.Start();
        }

        /// <summary>
        /// Walks the tree one node per slash-separated segment, matching getRaw because the node
        /// Text carries a count such as "Active (1)"; returns null as soon as a segment is not
        /// found.
        /// </summary>
        private TaskTrack.TreeNodeMod folder(string path)
        {
            TreeNodeCollection nodes = list.Nodes;
            TaskTrack.TreeNodeMod found = null;
            foreach (string name in path.Split('/'))
            {
                found = null;
                // With duplicate sibling names the last match wins, since found is overwritten.
                foreach (TaskTrack.TreeNodeMod n in nodes)
                    if (n.getRaw == name)
                        found = n;
                if (found == null)
                    return null;
                nodes = found.Nodes;
            }
            return found;
        }

        private void select(string path)
        {
            // The tests expect a selection to switch the grid to that folder's table; a missing
            // path sets null.
            list.SelectedNode = folder(path);
            pump(50);
        }

        /// <summary>
        /// The tests expect the folder to be created under the selected one and then selected, so
        /// newFolder("Work") then newFolder("Deep") gives Active/Work/Deep.
        /// </summary>
        private void newFolder(string name)
        {
            answer(name, "OK");
            click("tNewFolder");
            // Disposed so it cannot answer a dialog from a later action.
            answerer.Dispose();
        }

        /// <summary>
        /// Each click adds a row at the end of the shown grid, so the last row is the one just
        /// added and gets its name.
        /// </summary>
        private void newTasks(params string[] names)
        {
            foreach (string name in names)
            {
                click("tNewTask");
                grid.Rows[grid.Rows.Count - 1].Cells[Cell.Task].Value = name;
            }
        }

        /// <summary>
        /// Making the Task cell current also selects its row, which start, complete, delete and
        /// drag act on.
        /// </summary>
        private void pick(int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[Cell.Task];
            pump(50);
        }

        /// <summary>
        /// Indexes the bound DataRow, not the grid row, so after sorting the index follows table
        /// order; the cast expects a string value.
        /// </summary>
        private string cell(string table, int row, int column)
        {
            return (string)data.Tables[table].Rows[row][column];
        }

        /// <summary>
        /// Joins each row's task and status in table order, e.g. "Alpha Active;Bravo Working;", so
        /// one assertion checks order, names and statuses.
        /// </summary>
        private string tasks(string table)
        {
            string s = "";
            foreach (DataRow r in data.Tables[table].Rows)
                s += r[Cell.Task] + " " + r[Cell.Status] + ";";
            return s;
        }

        /// <summary>
        /// Protected handlers such as OnDragDrop cannot be called from outside, so they are looked
        /// up on the control's runtime type and invoked by reflection.
        /// </summary>
        private static void raise(Control c, string handler, EventArgs e)
        {
            c.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
            pump(50);
        }

        /// <summary>
        /// DragEventArgs holds screen coordinates, so the point relative to the control is
        /// converted; key state is 0 and both allowed and chosen effects are Move.
        /// </summary>
        private DragEventArgs drop(IDataObject d, Control c, Point at)
        {
            Point p = c.PointToScreen(at);
            return new DragEventArgs(d, 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
        }

        private void dropOnFolder(IDataObject d, string path)
        {
            Rectangle b = folder(path).Bounds;
            // Aims 5 pixels in from the node's left edge and halfway down its height, inside the
            // node's row.
            raise(list, "OnDragDrop", drop(d, list, new Point(b.X + 5, b.Y + b.Height / 2)));
        }

        [Test]
        public void startShowsRootFoldersWithActiveInTheGrid()
        {
            Assert.AreEqual(3, list.Nodes.Count);
            Assert.AreEqual("Complete (0) Active (0) Inactive (0)", list.Nodes[0].Text + " " + list.Nodes[1].Text + " " + list.Nodes[2].Text);
            Assert.AreEqual("Active", grid.DataMember);
            Assert.AreSame(folder("Active"), list.SelectedNode);
            // Eight images are expected in the tree; the icon and tSave checks only need some
            // image to have loaded.
            Assert.AreEqual(8, list.ImageList.Images.Count);
            Assert.IsNotNull(form.Icon);
            Assert.IsNotNull(((ToolStrip)form.Controls.Find("toolbar", true)[0]).Items["tSave"].Image);
        }

        [Test]
        public void selectingAFolderShowsItsTasksAndName()
        {
            // Work is created under Active and selected, so Write goes into the Work table and
            // Active shows nothing.
            newFolder("Work");
            newTasks("Write");
            select("Active");
            Assert.AreEqual(0, grid.Rows.Count);
            select("Active/Work");
            Assert.AreEqual("Write", grid.Rows[0].Cells[Cell.Task].Value);
            Assert.AreEqual("Work", ((StatusStrip)form.Controls.Find("statusBar", true)[0]).Items[0].Text);
        }

        [Test]
        public void newTaskRightAfterStartGoesIntoActive()
        {
            click("tNewTask");
            // Right after start Active is selected, so the row lands there with New Task, zero
            // worked time, an empty date and status Active.
            Assert.AreEqual(new object[] { "Active", "New Task", "00:00:00", "", "Active" }, data.Tables["Active"].Rows[0].ItemArray);
            Assert.AreEqual("Active (1)", folder("Active").Text);
        }

        [Test]
        public void startCountsWorkedTimeOfTheTask()
        {
            newTasks("Alpha", "Bravo");
            // Alpha gets a time past one day and Bravo a value that is no time; starting Bravo
            // must leave Alpha's value alone.
            grid.Rows[0].Cells[Cell.Worked].Value = "1.02:03:04";
            grid.Rows[1].Cells[Cell.Worked].Value = "abc";
            pick(1);
            click("tStart");
            Assert.AreEqual("Working", cell("Active", 1, Cell.Status));
            Assert.IsTrue(grid.Rows[1].DefaultCellStyle.Font.Bold);
            // Over two seconds of ticks; the prefix check allows for timing slack.
            pump(2200);
            StringAssert.StartsWith("00:00:0", cell("Active", 1, Cell.Worked), "a value that is no time counts from zero");
            Assert.AreEqual("1.02:03:04", cell("Active", 0, Cell.Worked));

            // Past a day the time has a day part, and it goes on counting.
            pick(0);
            click("tStart");
            pump(1200);
            // About one second turns 1.02:03:04 into 1.02:03:05, keeping the day part.
            Assert.AreEqual("1.02:03:05", cell("Active", 0, Cell.Worked));
        }

        [Test]
        public void stopEndsTheCountAndSetsActive()
        {
            newTasks("Alpha");
            pick(0);
            click("tStart");
            click("tStop");
            // Stopping right after starting means no time is counted during the wait.
            pump(1300);
            Assert.AreEqual("Active", cell("Active", 0, Cell.Status));
            Assert.AreEqual("00:00:00", cell("Active", 0, Cell.Worked));

            // While another folder is shown the task counts on, and stop still reaches it.
            click("tStart");
            newFolder("Work");
            newTasks("Write");
            pick(0);
            click("tComplete");
            pump(1300);
            Assert.AreEqual("Work", grid.DataMember);
            Assert.IsTrue(grid.Rows[0].Selected);
            Assert.AreNotEqual("00:00:00", cell("Active", 0, Cell.Worked));
            click("tStop");
            Assert.AreEqual("Active", cell("Active", 0, Cell.Status));
            Assert.AreEqual("Complete", cell("Work", 0, Cell.Status));
        }

        [Test]
        public void completeSetsStatusAndDateAndStaysWhenAnotherStarts()
        {
            newTasks("Alpha", "Bravo");
            pick(0);
            click("tStart");
            click("tComplete");
            Assert.AreEqual("Complete", cell("Active", 0, Cell.Status));
            Assert.AreNotEqual("", cell("Active", 0, Cell.Date));
            Assert.IsTrue(grid.Rows[0].DefaultCellStyle.Font.Italic);
            pick(1);
            click("tStart");
            // Starting Bravo must not turn Alpha back from Complete.
            Assert.AreEqual("Complete", cell("Active", 0, Cell.Status));
        }

        [Test]
        public void resetSetsWorkedToZero()
        {
            newTasks("Alpha");
            grid.Rows[0].Cells[Cell.Worked].Value = "01:02:03";
            pick(0);
            click("tReset");
            Assert.AreEqual("00:00:00", cell("Active", 0, Cell.Worked));
        }

        [Test]
        public void deleteRemovesTheTaskAndStopsItsCount()
        {
            newTasks("Alpha", "Bravo", "Charlie");
            pick(1);
            click("tStart");
            // Delete is raised on the grid while Bravo runs; afterwards no remaining row may gain
            // time.
            raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.AreEqual("Alpha Active;Charlie Active;", tasks("Active"));
            Assert.AreEqual("Active (2)", folder("Active").Text);
            pump(1300);
            Assert.AreEqual("00:00:00", cell("Active", 0, Cell.Worked));
            Assert.AreEqual("00:00:00", cell("Active", 1, Cell.Worked));

            // Deleting a row before the running task leaves the count on that task.
            pick(1);
            click("tStart");
            pick(0);
            raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            pump(1300);
            Assert.AreEqual("Charlie Working;", tasks("Active"));
            Assert.AreNotEqual("00:00:00", cell("Active", 0, Cell.Worked));

            // In a sorted grid the selected task is the one deleted, and its count stops.
            newTasks("Alpha", "Bravo");
            // The table holds Charlie, Alpha, Bravo; sorting by name shows Alpha, Bravo, Charlie,
            // so display row 2 is Charlie at table index 0.
            grid.Sort(grid.Columns[Cell.Task], System.ComponentModel.ListSortDirection.Ascending);
            pick(2);
            raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.AreEqual("Alpha Active;Bravo Active;", tasks("Active"));
            pump(1300);
            Assert.AreEqual("00:00:00", cell("Active", 0, Cell.Worked));
        }

        [Test]
        public void newFolderRefusesAnExistingNameAndIgnoresAnEmptyOne()
        {
            newFolder("Work");
            newTasks("Write");
            select("Active");
            // Work already exists under Active, so the input box and a refusal message make two
            // dialogs.
            newFolder("Work");
            Assert.AreEqual(2, dialogs, "the name is refused with a message");
            // An empty name and a cancelled input box must both leave Active with only Work.
            newFolder("");
            answer("Home", "Cancel");
            click("tNewFolder");
            Assert.AreEqual(1, folder("Active").Nodes.Count);
            Assert.AreEqual("Write Active;", tasks("Work"));
        }

        [Test]
        public void aNameEndingInDigitsKeepsThemAndClearCompletedCopiesThePath()
        {
            newFolder("Q3");
            // Q3 must keep its digits in the node Text, and clearing completed tasks should create
            // a matching Complete/Q3 folder.
            click("bClearCompleted");
            Assert.AreEqual("Q3 (0)", folder("Active/Q3").Text);
            Assert.IsTrue(data.Tables.Contains("Q3"));
            Assert.IsNotNull(folder("Complete/Q3"));
        }

        [Test]
        public void deleteFolderKeepsRootFolders()
        {
            newFolder("Work");
            // The new Work folder is still selected, so it is removed; removing the selected root
            // Active must leave all three roots.
            click("tRemove");
            Assert.IsNull(folder("Active/Work"));
            select("Active");
            click("tRemove");
            Assert.AreEqual(3, list.Nodes.Count);
        }

        [Test]
        public void renamedFolderKeepsItsTasksAndShowsNewOnes()
        {
            newTasks("Alpha");
            pick(0);
            click("tStart");
            TreeNode active = folder("Active");
            // The label editor appears as a TextBox child of the tree; its text is set and
            // EndEdit(false) commits rather than cancels.
            active.BeginEdit();
            pump(50);
            foreach (Control c in list.Controls)
                if (c is TextBox)
                    c.Text = "Doing";
            active.EndEdit(false);
            pump(50);
            Assert.AreEqual("Alpha Working;", tasks("Doing"));
            // The task started before the rename counts in the new table and stops there.
            pump(1300);
            click("tStop");
            Assert.AreNotEqual("00:00:00", cell("Doing", 0, Cell.Worked));
            newTasks("Bravo");
            // New tasks after the rename must land in the Doing table the grid shows.
            Assert.AreEqual(2, grid.Rows.Count);
            Assert.AreEqual("Alpha Active;Bravo Active;", tasks("Doing"));
        }

        [Test]
        public void saveAndRestartBringsBackNestedFoldersAndTasks()
        {
            newFolder("Work");
            newFolder("Deep");
            newTasks("Write");
            // Saving nested folders and restarting through show must restore the Deep table and
            // its place in the tree.
            click("tSave");
            form.Dispose();
            show();
            Assert.AreEqual("Write Active;", tasks("Deep"));
            select("Active/Work/Deep");
            Assert.AreEqual(1, grid.Rows.Count);

            // A smaller save replaces the file: nothing is left after what it holds.
            select("Active/Work");
            click("tRemove");
            click("tSave");
            // One deserialized object must end exactly at the end of the stream, so no bytes of
            // the larger earlier save remain.
            using (MemoryStream s = new MemoryStream(File.ReadAllBytes(settingsFile)))
            {
                new BinaryFormatter().Deserialize(s);
                Assert.AreEqual(s.Length, s.Position);
            }

            // A task file that cannot be read is kept aside, not overwritten by the next save.
            form.Dispose();
            // A truncated task file makes loading fail; answer closes the one message the tests
            // expect it to show.
            File.WriteAllText("DataSet.xml", "<NewDataSet><Active><Task>Keep");
            answer(null, "OK");
            show();
            click("tSave");
            Assert.AreEqual(1, dialogs);
            Assert.AreEqual("<NewDataSet><Active><Task>Keep", File.ReadAllText("DataSet.xml.bad"));
        }

        [Test]
        public void reportWritesALineForEachCompletedTask()
        {
            select("Complete");
            newTasks("Alpha");
            pick(0);
            click("tComplete");
            string file = Path.GetFullPath("report.txt");
            // The save dialog gets the full report path and its Save button; the line joins date,
            // worked time, task and status.
            answer(file, "Save");
            click("tReport");
            Assert.AreEqual(cell("Complete", 0, Cell.Date) + " 00:00:00 Alpha Complete", File.ReadAllText(file).Trim());
        }

        [Test]
        public void stayOnTopTurnsOnAndOff()
        {
            click("tOnTop");
            Assert.IsTrue(form.TopMost);
            click("tOnTop");
            Assert.IsFalse(form.TopMost);
        }

        [Test]
        public void taskDroppedOnAFolderMovesThere()
        {
            newTasks("Alpha", "Bravo", "Charlie");
            pick(1);
            click("tStart");
            // A DataObject holding the grid marks a task drag; OnDragEnter on the grid is raised
            // before the drop on the tree, as in a real drag.
            DataObject d = new DataObject(grid);
            raise(grid, "OnDragEnter", drop(d, grid, Point.Empty));
            dropOnFolder(d, "Inactive");
            Assert.AreEqual("Alpha Active;Charlie Active;", tasks("Active"));
            Assert.AreEqual("Bravo Active;", tasks("Inactive"));

            // In a sorted grid the selected task is the one moved; with none selected nothing is.
            grid.Sort(grid.Columns[Cell.Task], System.ComponentModel.ListSortDirection.Descending);
            pick(0);
            d = new DataObject(grid);
            raise(grid, "OnDragEnter", drop(d, grid, Point.Empty));
            dropOnFolder(d, "Inactive");
            Assert.AreEqual("Alpha Active;", tasks("Active"));
            grid.ClearSelection();
            d = new DataObject(grid);
            raise(grid, "OnDragEnter", drop(d, grid, Point.Empty));
            dropOnFolder(d, "Inactive");
            Assert.AreEqual("Alpha Active;", tasks("Active"));
        }

        [Test]
        public void folderDroppedOnAFolderMovesUnderIt()
        {
            newFolder("Work");
            newTasks("Write");
            newFolder("Sub");
            TaskTrack.TreeNodeMod work = folder("Active/Work");
            // The node itself is the drag data, so the same node object must end up under Inactive
            // with its tasks.
            dropOnFolder(new DataObject(work), "Inactive");
            Assert.AreSame(work, folder("Inactive/Work"));
            select("Inactive/Work");
            Assert.AreEqual("Write", grid.Rows[0].Cells[Cell.Task].Value);

            // Never onto itself or its own descendant.
            dropOnFolder(new DataObject(work), "Inactive/Work/Sub");
            Assert.AreSame(work, folder("Inactive/Work"));
            Assert.IsNotNull(folder("Inactive/Work/Sub"));
        }

        [Test]
        public void dragReordersTasksAndTheTimerFollowsTheRunningOne()
        {
            newTasks("Alpha", "Bravo", "Charlie");
            for (int i = 0; i < 3; i++)
                grid.Rows[i].Cells[Cell.Worked].Value = "00:00:0" + (i + 1);
            pick(1);
            click("tStart");
            Rectangle from = grid.GetRowDisplayRectangle(1, false), to = grid.GetRowDisplayRectangle(2, false);
            // Pressing on running Bravo, then dragging over the third row, moves Bravo to the end;
            // Charlie then holds 00:00:03 and must keep it while Bravo counts on.
            raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X + 5, from.Y + 5, 0));
            raise(grid, "OnDragOver", drop(new DataObject(grid), grid, new Point(to.X + 30, to.Y + 5)));
            Assert.AreEqual("Alpha Active;Charlie Active;Bravo Working;", tasks("Active"));
            Assert.AreEqual("00:00:03", cell("Active", 1, Cell.Worked));
            pump(1300);
            Assert.AreEqual("00:00:03", cell("Active", 1, Cell.Worked));
            Assert.AreNotEqual("00:00:02", cell("Active", 2, Cell.Worked));

            // Another row dragged across the running task leaves the count on it.
            string worked = cell("Active", 2, Cell.Worked);
            // Row 0's height picks Alpha, which is dragged over the third row to the end, giving
            // Charlie, Bravo, Alpha; Alpha keeps 00:00:01 while Bravo, now index 1, counts on.
            raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X + 5, grid.GetRowDisplayRectangle(0, false).Y + 5, 0));
            raise(grid, "OnDragOver", drop(new DataObject(grid), grid, new Point(to.X + 30, to.Y + 5)));
            Assert.AreEqual("Charlie Active;Bravo Working;Alpha Active;", tasks("Active"));
            pump(1300);
            Assert.AreEqual("00:00:01", cell("Active", 2, Cell.Worked));
            Assert.AreNotEqual(worked, cell("Active", 1, Cell.Worked));
        }

        [Test]
        public void columnSettingsLastAndAClickedStatusFollowsComplete()
        {
            newTasks("Alpha");
            // Switching folders and back sets the grid's table again, and the column settings
            // checked below must still hold.
            select("Inactive");
            select("Active");
            Assert.IsTrue(grid.Columns[Cell.Status].ReadOnly);
            Assert.IsInstanceOf<TaskTrack.DataGridViewIconCell>(grid.Columns[Cell.Status].CellTemplate);
            Assert.IsFalse(grid.Columns[Cell.Date].Visible || grid.Columns[Cell.Path].Visible);
            grid.CurrentCell = grid.Rows[0].Cells[Cell.Status];
            // With the Status cell in edit mode, start then complete must still leave the row
            // Complete.
            grid.BeginEdit(true);
            click("tStart");
            click("tComplete");
            Assert.AreEqual("Complete", cell("Active", 0, Cell.Status));
        }
    }
}
