namespace Tasks
{
    partial class TaskTrack
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskTrack));
            this.cmList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDeleteFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.label = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmNewTask = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDeleteTask = new System.Windows.Forms.ToolStripMenuItem();
            this.cmClearCompleted = new System.Windows.Forms.ToolStripMenuItem();
            this.cmStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.completeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inactiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel = new System.Windows.Forms.Panel();
            this.spliter = new System.Windows.Forms.SplitContainer();
            this.list = new System.Windows.Forms.TreeView();
            this.grid = new TaskTrack.DnDDataGridView();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.tNewTask = new System.Windows.Forms.ToolStripButton();
            this.tNewFolder = new System.Windows.Forms.ToolStripButton();
            this.tSave = new System.Windows.Forms.ToolStripButton();
            this.tRemove = new System.Windows.Forms.ToolStripButton();
            this.t1 = new System.Windows.Forms.ToolStripSeparator();
            this.tComplete = new System.Windows.Forms.ToolStripButton();
            this.bClearCompleted = new System.Windows.Forms.ToolStripButton();
            this.tReset = new System.Windows.Forms.ToolStripButton();
            this.t2 = new System.Windows.Forms.ToolStripSeparator();
            this.tStart = new System.Windows.Forms.ToolStripButton();
            this.tStop = new System.Windows.Forms.ToolStripButton();
            this.tOnTop = new System.Windows.Forms.ToolStripButton();
            this.t3 = new System.Windows.Forms.ToolStripSeparator();
            this.tReport = new System.Windows.Forms.ToolStripButton();
            this.toolbar = new System.Windows.Forms.ToolStrip();

            this.cmList.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.cmGrid.SuspendLayout();
            this.panel.SuspendLayout();
            this.spliter.Panel1.SuspendLayout();
            this.spliter.Panel2.SuspendLayout();
            this.spliter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.toolbar.SuspendLayout();
            this.SuspendLayout();

            // cmList
            this.cmList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmNewFolder, this.cmDeleteFolder });
            this.cmList.Name = "cmList";
            this.cmList.Size = new System.Drawing.Size(144, 48);
            this.cmList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuClick);

            // cmNewFolder
            this.cmNewFolder.Image = global::Tasks.Properties.Resources.AddFolder;
            this.cmNewFolder.Name = "cmNewFolder";
            this.cmNewFolder.Size = new System.Drawing.Size(143, 22);
            this.cmNewFolder.Text = "New Folder";

            // cmDeleteFolder
            this.cmDeleteFolder.Image = global::Tasks.Properties.Resources.Delete2;
            this.cmDeleteFolder.Name = "cmDeleteFolder";
            this.cmDeleteFolder.Size = new System.Drawing.Size(143, 22);
            this.cmDeleteFolder.Text = "Delete Folder";

            // imageList
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "inactive.png");
            this.imageList.Images.SetKeyName(1, "active.png");
            this.imageList.Images.SetKeyName(2, "completed.png");
            this.imageList.Images.SetKeyName(3, "folder.png");
            this.imageList.Images.SetKeyName(4, "tasknew.png");
            this.imageList.Images.SetKeyName(5, "taskworking.png");
            this.imageList.Images.SetKeyName(6, "taskactive.png");
            this.imageList.Images.SetKeyName(7, "taskcomplete.png");

            // statusBar
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.label });
            this.statusBar.Location = new System.Drawing.Point(0, 416);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(810, 22);
            this.statusBar.TabIndex = 3;
            this.statusBar.Text = "statusBar";

            // label
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(32, 17);
            this.label.Text = "label";

            // cmGrid
            this.cmGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.cmNewTask, this.cmDeleteTask, this.cmClearCompleted, this.cmStatus});
            this.cmGrid.Name = "cmGrid";
            this.cmGrid.Size = new System.Drawing.Size(164, 92);
            this.cmGrid.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuClick);

            // cmNewTask
            this.cmNewTask.Image = global::Tasks.Properties.Resources.AddWindow;
            this.cmNewTask.Name = "cmNewTask";
            this.cmNewTask.Size = new System.Drawing.Size(163, 22);
            this.cmNewTask.Text = "New";
            this.cmNewTask.Click+=new System.EventHandler(bNewTask);

            // cmDeleteTask
            this.cmDeleteTask.Image = global::Tasks.Properties.Resources.Delete2;
            this.cmDeleteTask.Name = "cmDeleteTask";
            this.cmDeleteTask.Size = new System.Drawing.Size(163, 22);
            this.cmDeleteTask.Text = "Delete";
            this.cmDeleteTask.Click+=new System.EventHandler(bRemoveTask);

            // cmClearCompleted
            this.cmClearCompleted.Image = global::Tasks.Properties.Resources.Forward;
            this.cmClearCompleted.Name = "cmClearCompleted";
            this.cmClearCompleted.Size = new System.Drawing.Size(163, 22);
            this.cmClearCompleted.Text = "Clear Completed";
            this.cmClearCompleted.Click+=new System.EventHandler(bClearComp);
            // cmStatus
            this.cmStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.completeToolStripMenuItem, this.workingToolStripMenuItem, this.inactiveToolStripMenuItem});
            this.cmStatus.Name = "cmStatus";
            this.cmStatus.Size = new System.Drawing.Size(163, 22);
            this.cmStatus.Text = "Status";

            // completeToolStripMenuItem
            this.completeToolStripMenuItem.Name = "completeToolStripMenuItem";
            this.completeToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.completeToolStripMenuItem.Text = "Complete";
            this.completeToolStripMenuItem.Click+=new System.EventHandler(bComplete);
            // workingToolStripMenuItem
            this.workingToolStripMenuItem.Name = "workingToolStripMenuItem";
            this.workingToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.workingToolStripMenuItem.Text = "Working";
            this.workingToolStripMenuItem.Click+=new System.EventHandler(bWork);
            // inactiveToolStripMenuItem
            this.inactiveToolStripMenuItem.Name = "inactiveToolStripMenuItem";
            this.inactiveToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.inactiveToolStripMenuItem.Text = "Inactive";
            this.inactiveToolStripMenuItem.Click+=new System.EventHandler(bActive);
            // timer
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.taskTimer);

            // panel
            this.panel.Controls.Add(this.spliter);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 25);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(810, 391);
            this.panel.TabIndex = 7;

            // spliter
            this.spliter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spliter.Location = new System.Drawing.Point(0, 0);
            this.spliter.Name = "spliter";
            this.spliter.Panel1.Controls.Add(this.list);
            this.spliter.Panel2.Controls.Add(this.grid);
            this.spliter.Size = new System.Drawing.Size(810, 391);
            this.spliter.SplitterDistance = 269;
            this.spliter.TabIndex = 5;

            // list
            this.list.AllowDrop = true;
            this.list.BackColor = System.Drawing.SystemColors.Control;
            this.list.ContextMenuStrip = this.cmList;
            this.list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list.FullRowSelect = true;
            this.list.ImageIndex = 0;
            this.list.ImageList = this.imageList;
            this.list.LabelEdit = true;
            this.list.Location = new System.Drawing.Point(0, 0);
            this.list.Name = "list";
            this.list.SelectedImageIndex = 0;
            this.list.Size = new System.Drawing.Size(269, 391);
            this.list.TabIndex = 0;
            this.list.DragDrop += new System.Windows.Forms.DragEventHandler(this.listDragDrop);
            this.list.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.labelEdit);
            this.list.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.listSelect);
            this.list.DragEnter += new System.Windows.Forms.DragEventHandler(this.listDragEnter);
            this.list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listKey);
            this.list.ItemDrag+=new System.Windows.Forms.ItemDragEventHandler(listItemDrag);
            // grid
            this.grid.AllowDrop = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.ContextMenuStrip = this.cmGrid;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.Control;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(537, 391);
            this.grid.TabIndex = 4;
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridKey);
            this.grid.MouseClick+=new System.Windows.Forms.MouseEventHandler(gridClick);
            this.grid.DragEnter+=new System.Windows.Forms.DragEventHandler(this.gridDragEnter);
            this.grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridBound);
            this.grid.Sorted += new System.EventHandler(this.gridBound);
            this.grid.MouseDoubleClick+=new System.Windows.Forms.MouseEventHandler(gridDblClick);
            // saveDialog
            this.saveDialog.DefaultExt = "txt";

            // tNewTask
            this.tNewTask.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tNewTask.Image = global::Tasks.Properties.Resources.AddWindow;
            this.tNewTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tNewTask.Name = "tNewTask";
            this.tNewTask.Size = new System.Drawing.Size(23, 22);
            this.tNewTask.Text = "New Task";
            this.tNewTask.Click+=new System.EventHandler(bNewTask);
            // tNewFolder
            this.tNewFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tNewFolder.Image = global::Tasks.Properties.Resources.AddFolder;
            this.tNewFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tNewFolder.Name = "tNewFolder";
            this.tNewFolder.Size = new System.Drawing.Size(23, 22);
            this.tNewFolder.Text = "New Folder";
            this.tNewFolder.Click+=new System.EventHandler(bNewFolder);
            // tSave
            this.tSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSave.Image = global::Tasks.Properties.Resources.Save;
            this.tSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSave.Name = "tSave";
            this.tSave.Size = new System.Drawing.Size(23, 22);
            this.tSave.Text = "Save";
            this.tSave.Click+=new System.EventHandler(bSave);
            // tRemove
            this.tRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tRemove.Image = global::Tasks.Properties.Resources.Delete2;
            this.tRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tRemove.Name = "tRemove";
            this.tRemove.Size = new System.Drawing.Size(23, 22);
            this.tRemove.Text = "Remove";
            this.tRemove.Click+=new System.EventHandler(bRemoveTask);
            // t1
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(6, 25);
            // tComplete
            this.tComplete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tComplete.Image = global::Tasks.Properties.Resources.Complete;
            this.tComplete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tComplete.Name = "tComplete";
            this.tComplete.Size = new System.Drawing.Size(23, 22);
            this.tComplete.Text = "Complete";
            this.tComplete.Click+=new System.EventHandler(bComplete);
            // bClearCompleted
            this.bClearCompleted.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bClearCompleted.Image = global::Tasks.Properties.Resources.Forward;
            this.bClearCompleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bClearCompleted.Name = "bClearCompleted";
            this.bClearCompleted.Size = new System.Drawing.Size(23, 22);
            this.bClearCompleted.Text = "Clear Completed";
            this.bClearCompleted.Click+=new System.EventHandler(bClearComp);
            // tReset
            this.tReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tReset.Image = global::Tasks.Properties.Resources.Reset;
            this.tReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tReset.Name = "tReset";
            this.tReset.Size = new System.Drawing.Size(23, 22);
            this.tReset.Text = "Reset";
            this.tReset.Click+=new System.EventHandler(bReset);
            // t2
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(6, 25);
            // tStart
            this.tStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tStart.Image = global::Tasks.Properties.Resources.Start;
            this.tStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tStart.Name = "tStart";
            this.tStart.Size = new System.Drawing.Size(23, 22);
            this.tStart.Text = "Start";
            this.tStart.Click+=new System.EventHandler(bStart);
            // tStop
            this.tStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tStop.Image = global::Tasks.Properties.Resources.Stop;
            this.tStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tStop.Name = "tStop";
            this.tStop.Size = new System.Drawing.Size(23, 22);
            this.tStop.Text = "Stop";
            this.tStop.Click+=new System.EventHandler(bStop);
            // tOnTop
            this.tOnTop.CheckOnClick = true;
            this.tOnTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tOnTop.Image = global::Tasks.Properties.Resources.Ontop;
            this.tOnTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tOnTop.Name = "tOnTop";
            this.tOnTop.Size = new System.Drawing.Size(23, 22);
            this.tOnTop.Text = "Stay on Top";
            this.tOnTop.Click+=new System.EventHandler(bOnTop);
            // t3
            this.t3.Name = "t3";
            this.t3.Size = new System.Drawing.Size(6, 25);
            // tReport
            this.tReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tReport.Image = global::Tasks.Properties.Resources.Log;
            this.tReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tReport.Name = "tReport";
            this.tReport.Size = new System.Drawing.Size(23, 22);
            this.tReport.Text = "Generate Report";
            this.tReport.Click+=new System.EventHandler(bReport);
            // toolbar
            this.toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tNewTask, this.tNewFolder, this.tSave, this.tRemove, this.t1, this.tComplete,
                this.bClearCompleted, this.tReset, this.t2, this.tStart, this.tStop,
                this.tOnTop, this.t3, this.tReport });
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(810, 25);
            this.toolbar.TabIndex = 6;
            this.toolbar.Text = "Toolbar";

            // TaskTrack
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 438);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.statusBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TaskTrack";
            this.Text = "Task Track";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formClosing);
            this.cmList.ResumeLayout(false);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.cmGrid.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.spliter.Panel1.ResumeLayout(false);
            this.spliter.Panel2.ResumeLayout(false);
            this.spliter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripStatusLabel label;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.ContextMenuStrip cmList;
        private System.Windows.Forms.ToolStripMenuItem cmNewFolder;
        private System.Windows.Forms.ToolStripMenuItem cmDeleteFolder;
        private System.Windows.Forms.ContextMenuStrip cmGrid;
        private System.Windows.Forms.ToolStripMenuItem cmNewTask;
        private System.Windows.Forms.ToolStripMenuItem cmDeleteTask;
        private System.Windows.Forms.ToolStripMenuItem cmClearCompleted;
        private System.Windows.Forms.SplitContainer spliter;
        private System.Windows.Forms.TreeView list;
        private TaskTrack.DnDDataGridView grid;
        private System.Windows.Forms.ToolStripMenuItem cmStatus;
        private System.Windows.Forms.ToolStripMenuItem completeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem workingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inactiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tNewTask;
        private System.Windows.Forms.ToolStripButton tNewFolder;
        private System.Windows.Forms.ToolStripButton tSave;
        private System.Windows.Forms.ToolStripButton tRemove;
        private System.Windows.Forms.ToolStripSeparator t1;
        private System.Windows.Forms.ToolStripButton tComplete;
        private System.Windows.Forms.ToolStripButton bClearCompleted;
        private System.Windows.Forms.ToolStripButton tReset;
        private System.Windows.Forms.ToolStripSeparator t2;
        private System.Windows.Forms.ToolStripButton tStart;
        private System.Windows.Forms.ToolStripButton tStop;
        private System.Windows.Forms.ToolStripButton tOnTop;
        private System.Windows.Forms.ToolStripSeparator t3;
        private System.Windows.Forms.ToolStripButton tReport;
        private System.Windows.Forms.ToolStrip toolbar;
    }
}
