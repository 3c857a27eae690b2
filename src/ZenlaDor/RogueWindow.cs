/*
 * Shows the rogue access points reported by each gateway in a grid bound to one shared DataTable.
 * The constructor builds that table's columns from the rogue_ap result type by reflection, adds
 * two gateway columns and hides the internal ones. Refresh runs Update on a worker thread, which
 * asks each gateway row for its rogue list, converts it and stamps it with the gateway name and
 * id. Update merges each result into the shared table through Invoke, and UpdateLocation and Clear
 * also route their work through Invoke when called off the UI thread. Context-menu commands open
 * details, add selected rows to the project's LiveRogue table for tracking, or delete rows.
 */
namespace ZenlaDor
{
    using App.Logging;
    using C1.Win.C1Command;
    using C1.Win.C1TrueDBGrid;
    using Dynamic.CallSites;
    using ZenlaDor.Dialogs;
    using ZenlaDor.locaction_api;
    using ZenlaDor.rest_wifi_api;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public class RogueWindow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Used by Update to record gateways whose rogue list could not be fetched.
        /// </summary>
        private static readonly ILog log = LogConfigurator.CreateLogger(typeof(RogueWindow));
        private ProjectDataSet pdsProject;
        private System.Data.DataTable dataTable;
        private System.ComponentModel.IContainer components = null;
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel gridPannel;
        private C1.Win.C1Command.C1Command cmdClearAll;
        private System.Windows.Forms.Panel toolPanel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid theGrid;
        private C1.Win.C1Command.C1CommandLink c1CommandLink4;
        private C1.Win.C1Command.C1CommandLink c1CommandLink5;
        private System.Windows.Forms.ToolStripButton filterButton;
        /// <summary>
        /// Column names hidden in the grid by the constructor; "Fortigate ID" is added to the table
        /// just before the hiding loop runs.
        /// </summary>
        private static string[] exceptItem = { "metric", "pair_count", "standard_deviation", "age", "Fortigate ID" };
        private C1.Win.C1Command.C1ContextMenu c1ContextMenu1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
        private C1.Win.C1Command.C1Command rogueDetailsCommand;
        private C1.Win.C1Command.C1Command trackCommand;
        private C1.Win.C1Command.C1Command deleteCommand;
        private System.Windows.Forms.ToolStripButton flushBtn;
        private System.Windows.Forms.ToolStripLabel loadingLabel;

        public RogueWindow()
        {
            components = null;
            InitializeComponent();

            // Shared project dataset; GaldaviaGate, LiveRogue and RTAccessPoint are all read or
            // changed through it.
            pdsProject = CallSiteHost.Project;
            // Gateway-side rogue changes only repaint the grid; the table is not reloaded here.
            LiveServiceHelper.RogueChanged += RefreshGrid;

            // A fresh rogue_ap supplies only the column schema; if its results list is null,
            // ConvertToDataTable returns the columns with no rows.
            rogue_ap mw = new rogue_ap();
            dataTable = this.ConvertToDataTable(mw.results);
            // These two columns match the ones Update adds to each gateway table, so Merge lines
            // the columns up instead of adding new ones.
            dataTable.Columns.Add("Fortigate", typeof(string));
            dataTable.Columns.Add("Fortigate ID", typeof(int));

            theGrid.DataSource = dataTable;

            foreach (string s in exceptItem)
            {
                theGrid.Splits[0].DisplayColumns[s].Visible = false;
            }
        }

        /// <summary>
        /// Builds one column per public property of T, unwrapping Nullable&lt;T&gt; to its
        /// underlying type because DataColumn cannot hold a nullable type. Null property values are
        /// stored as DBNull. The detected_by list is flattened to a semicolon-joined string, e.g.
        /// ["AP1","AP2"] becomes "AP1;AP2", which rogueDetailsCommand_Click splits back into a
        /// list.
        /// </summary>
        public System.Data.DataTable ConvertToDataTable<T>(IList<T> data)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < props.Count; i++)
            {
                PropertyDescriptor prop = props[i];
                if (prop.Name == "detected_by")
                    table.Columns.Add(prop.Name, typeof(string));
                else
                    table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }

            if (data == null)
                return table;

            object[] values = new object[props.Count];
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < props.Count; i++)
                {
                    //inserting property values to datatable rows
                    PropertyDescriptor prop = props[i];
                    if (prop.Name == "detected_by")
                    {
                        // The property value is cast to List<string>, so detected_by must be that
                        // type on T.
                        string strIDs = string.Join(";", ((List<string>) prop.GetValue(item)).ToArray());
                        row[prop.Name] = strIDs ?? "";
                    }
                    else
                        row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Turns a snake_case field name into a display caption. Six names with acronyms or special
        /// spelling come from the fixed table; any other name has underscores replaced by spaces
        /// and is title-cased in the current culture, e.g. "pair_count" becomes "Pair Count".
        /// </summary>
        private string ToJavascriptString(string origString)
        {
            string newString;

            if (origString == "ssid")
                newString = "SSID";
            else if (origString == "mac")
                newString = "MAC";
            else if (origString == "wtp_count")
                newString = "WTP count";
            else if (origString == "detected_by_wtp")
                newString = "Detected by WTP";
            else if (origString == "sta_mac")
                newString = "Sta MAC";
            else if (origString == "onwire")
                newString = "On wire";
            else
            {
                System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Globalization.TextInfo textInfo = cultureInfo.TextInfo;
                newString = textInfo.ToTitleCase(origString.Replace('_', ' '));
            }

            return newString;
        }

        /// <summary>
        /// Inverse of ToJavascriptString: the fixed captions map back exactly, and any other
        /// caption has spaces turned into underscores and is lower-cased, e.g. "Pair Count" becomes
        /// "pair_count".
        /// </summary>
        private string FromJavascriptString(string origString)
        {
            string newString;

            if (origString == "SSID")
                newString = "ssid";
            else if (origString == "MAC")
                newString = "mac";
            else if (origString == "WTP count")
                newString = "wtp_count";
            else if (origString == "Detected by WTP")
                newString = "detected_by_wtp";
            else if (origString == "Sta MAC")
                newString = "sta_mac";
            else if (origString == "On wire")
                newString = "onwire";
            else
            {
                System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Globalization.TextInfo textInfo = cultureInfo.TextInfo;
                newString = textInfo.ToLower(origString.Replace(' ', '_'));
            }

            return newString;
        }

        /// <summary>
        /// The gateway queries run on a new thread so the UI stays responsive; Update marshals its
        /// grid changes back itself.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            System.Threading.Thread statisticsThread = new System.Threading.Thread(Update);
            statisticsThread.Start();
        }

        /// <summary>
        /// Clears the table, then queries gateways one at a time. A gateway whose client call
        /// throws is logged and skipped so the rest still load, and a null result adds nothing.
        /// </summary>
        private void Update()
        {
            Clear();
            EnableLoading(true);
            foreach (ProjectDataSet.GaldaviaGateRow row in pdsProject.GaldaviaGate)
            {
                rogue_ap rogueResults = null;
                try
                {
                    LiveServiceClient client = LiveServiceHelper.GetClient(row);
                    rogueResults = client.GetRogueList();
                }
                catch (Exception ex)
                {
                    log.Error("RogueWindow: " + ex.Message);
                    continue;
                }

                if (rogueResults != null)
                {
                    DataTable table = ConvertToDataTable(rogueResults.results);
                    table.Columns.Add("Fortigate", typeof(string));
                    table.Columns.Add("Fortigate ID", typeof(int));
                    // Constant string expression; single quotes in the name are doubled for
                    // DataColumn expression syntax, e.g. Gate's becomes 'Gate''s'.
                    table.Columns["Fortigate"].Expression = string.Format("'{0}'", row.name.Replace("'", "''"));
                    table.Columns["Fortigate ID"].Expression = row.fortigate_id.ToString();

                    // Called once per gateway, so rows appear as each gateway answers rather than
                    // all at the end.
                    ReportStatisticsResult(table);
                }
            }
            EnableLoading(false);
        }

        /// <summary>
        /// Invoke blocks the worker until the label has changed on the UI thread.
        /// </summary>
        private void EnableLoading(bool enable)
        {
            if(this.InvokeRequired)
            {
                SetLoadingHandler appDel = new SetLoadingHandler(EnableLoading);
                this.Invoke(appDel, new object[] { enable });
            }else
            {
                loadingLabel.Visible = enable;
            }
        }
        private delegate void SetLoadingHandler(bool enable);

        /// <summary>
        /// Runs the merge on the UI thread because the grid is bound to dataTable. No primary key
        /// is set on these tables, so Merge appends the rows. AcceptChanges then marks them
        /// Unchanged.
        /// </summary>
        private void ReportStatisticsResult(DataTable SourceTable)
        {
            if (this.InvokeRequired)
            {
                MergeTableHandler appDel = new MergeTableHandler(ReportStatisticsResult);
                this.Invoke(appDel, new object[] { SourceTable });
            }else
            {
                dataTable.Merge(SourceTable);
                dataTable.AcceptChanges();
            }
        }
        private delegate void MergeTableHandler(DataTable x);

        /// <summary>
        /// Sets the locating, is_located, is_tracking and has_location flags on grid rows, matching
        /// each row's "mac" to LiveRogue.bssid or to RogueLocation.mac. Flags are only ever set to
        /// true here, never cleared. The table must have these four columns from the rogue_ap type,
        /// or the assignments throw.
        /// </summary>
        public void UpdateLocation(List<RogueLocation> locationHistory)
        {
            if(this.InvokeRequired)
            {
                LocationHistoryHandler appDel = new LocationHistoryHandler(UpdateLocation);
                this.Invoke(appDel, new object[] { locationHistory });
            }else
            {
                var dataTable_list = dataTable.AsEnumerable();
                var project_list = pdsProject.LiveRogue;
                // The join key is typed object, so string values are compared by value; rows with
                // a DBNull mac match nothing.
                foreach (DataRow row in dataTable_list.Join(project_list, data => data["mac"], rogue => rogue.bssid, (data, rogue) => data))
                {
                    row["locating"] = true;
                }
                foreach (DataRow row in dataTable_list.Join(project_list, data => data["mac"], rogue => rogue.bssid, (data, rogue) => new { tracking = data, targets = rogue }).Where(z => z.targets.is_located == true).Select(z => z.tracking))
                {
                    row["is_located"] = true;
                }
                foreach (DataRow row in dataTable_list.Join(project_list, data => data["mac"], rogue => rogue.bssid, (data, rogue) => new { tracking = data, targets = rogue }).Where(z => z.targets.is_tracking == true).Select(z => z.tracking))
                {
                    row["is_tracking"] = true;
                }

                // A history entry counts only when its pc is above zero.
                foreach (DataRow row in dataTable_list.Join(locationHistory, data => data["mac"], history => history.mac, (data, history) => new { tracking = data, history = history }).Where(d => d.history.pc > 0).Select(d => d.tracking))
                {
                    row["has_location"] = true;
                }

                // Resizes the columns after the flag changes.
                foreach (C1DisplayColumn col in theGrid.Splits[0].DisplayColumns)
                {
                    col.AutoSize();
                }

                if (theGrid.FirstRow != -1)
                {
                    DataRowView dr = (DataRowView)this.theGrid[theGrid.RowBookmark(theGrid.FirstRow)];
                }
            }
        }
        private delegate void LocationHistoryHandler(List<RogueLocation> locationHistorx);

        /// <summary>
        /// Double-click handler. It splits the flattened detected_by string back into ids.
        /// detected_by_wtp was kept as its list type by ConvertToDataTable, so it can be cast back
        /// from the row.
        /// </summary>
        private void rogueDetailsCommand_Click(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)this.theGrid[theGrid.RowBookmark(theGrid.Row)];
            List<string> LiveAPs = ((string)dr.Row["detected_by"]).Split(';').ToList();
            List<rogue_ap.DetectedByWtp> detectedAP = (List<rogue_ap.DetectedByWtp>)dr.Row["detected_by_wtp"];
            EnableLiveAPs(LiveAPs, detectedAP);
        }

        /// <summary>
        /// Clears the current row, then marks the project access points that detected the rogue as
        /// selected and copies over the signal strength reported for each. When no detectedAP entry
        /// matches, the default value is stored.
        /// </summary>
        private void EnableLiveAPs(List<string> LiveAPs, List<rogue_ap.DetectedByWtp> detectedAP)
        {
            CallSiteHost.SetCurrentRow(null);
            foreach (string AP in LiveAPs)
            {
                // Only the first 16 characters of each detected_by entry are compared with wtp_id,
                // so entries shorter than 16 characters are skipped.
                if (AP.Length < 16)
                    continue;
                var result = pdsProject.RTAccessPoint.Where(liveAP => liveAP.wtp_id == AP.Substring(0, 16));
                var resultFounded = detectedAP.Where(p => p.wtp_id == AP.Substring(0,16)).Select(p => p.signal_strength).FirstOrDefault();
                // Only a unique wtp_id match is marked; zero or duplicate matches are ignored.
                if (result.Count() == 1)
                {
                    result.First().selected = true;
                    result.First().rogue_detect_signal = resultFounded;
                }
            }
        }

        public void RefreshGrid()
        {
            this.theGrid.Invalidate();
        }

        private void cmdClearAll_Click(object sender, ClickEventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Removes rows but keeps the columns, so later merges still line up with the schema.
        /// </summary>
        public void Clear()
        {
            if(this.InvokeRequired)
            {
                ClearHandler appDel = new ClearHandler(Clear);
                this.Invoke(appDel);
            }else
            {
                loadingLabel.Visible = false;
                dataTable.Clear();
            }
        }
        private delegate void ClearHandler();

        /// <summary>
        /// Wired to the "Track Selected" command. For each selected grid row whose MAC is not
        /// already in LiveRogue, it adds a row with realtime_id -1 and the MAC as both name and
        /// bssid. The lookup runs after each add, so two selected rows with the same MAC add only
        /// one entry.
        /// </summary>
        private void c1CommandLink5_Click(object sender, ClickEventArgs e)
        {
            foreach (int index in theGrid.SelectedRows)
            {
                DataRow rogue_ap = ((DataRowView)theGrid[index]).Row;
                var result = pdsProject.LiveRogue.Where(rogue => rogue.bssid == (string)rogue_ap["mac"]);
                if (result.Count() == 0)
                {
                    ProjectDataSet.LiveRogueRow row = pdsProject.LiveRogue.NewLiveRogueRow();
                    // Convert.ToInt32 accepts the boxed value of the merged "Fortigate ID" column.
                    row.fortigate_id = Convert.ToInt32(rogue_ap["Fortigate ID"]);
                    row.realtime_id = -1;
                    row.name = (string)rogue_ap["mac"];
                    row.bssid = (string)rogue_ap["mac"];
                    row.ssid = (string)rogue_ap["ssid"];

                    pdsProject.LiveRogue.AddLiveRogueRow(row);
                }
            }
        }

        /// <summary>
        /// Wired to the "Delete Selected" command. Delete only marks the rows; AcceptChanges then
        /// removes them from the table and from the bound grid.
        /// </summary>
        private void c1CommandLink4_Click(object sender, ClickEventArgs e)
        {
            // make a copy of selected rows because SelectedRows will be changed while deleting items.
            C1.Win.C1TrueDBGrid.SelectedRowCollection selectedRows = theGrid.SelectedRows;
            System.Collections.ArrayList indexList = new System.Collections.ArrayList(selectedRows.Count);
            foreach (int index in selectedRows)
                indexList.Add(((DataRowView)theGrid[index]).Row);
            // remove selected rows.
            foreach (DataRow row in indexList)
                row.Delete();

            // AcceptChanges after removing indexed rows
            dataTable.AcceptChanges();
            // clear selected rows
            theGrid.SelectedRows.Clear();
        }

        private void filterButton_CheckStateChanged(object sender, EventArgs e)
        {
            if (filterButton.Checked)
                theGrid.FilterBar = true;
            else
                theGrid.FilterBar = false;
        }

        private void theGrid_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            DataRowView dr = (DataRowView)this.theGrid[theGrid.RowBookmark(e.Row)];
            DataRow data = dr.Row;
        }

        /// <summary>
        /// A right-click moves the bookmark to the row under the cursor so the context menu acts on
        /// it. Outside any row the bookmark is -1, which disables Details.
        /// </summary>
        private void theGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                theGrid.Bookmark = theGrid.RowContaining(e.Y);
            }

            rogueDetailsCommand.Enabled = (theGrid.Bookmark != -1);
        }

        /// <summary>
        /// The context-menu Details command uses the bookmark set in theGrid_MouseDown, while
        /// double-click uses the current row.
        /// </summary>
        private void rogueDetailsCommand_Click1(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            DataRowView dr = (DataRowView)this.theGrid[theGrid.Bookmark];
            RogueDetailForm detailForm = new RogueDetailForm(pdsProject, dr.Row);
            detailForm.Show();
        }

        /// <summary>
        /// Asks each gateway to flush its rogue list and clears the grid after each call. The
        /// button is hidden by InitializeComponent.
        /// </summary>
        private void flushBtn_Click(object sender, EventArgs e)
        {
            foreach (ProjectDataSet.GaldaviaGateRow row in pdsProject.GaldaviaGate)
            {
                LiveServiceClient client = LiveServiceHelper.GetClient(row);

                client.FlushRouges();
                this.Clear();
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

        /// <summary>
        /// Handler names cross over here: "Delete All" runs cmdClearAll_Click, "Track Selected"
        /// runs c1CommandLink5_Click, "Delete Selected" runs c1CommandLink4_Click, and a grid
        /// double-click runs rogueDetailsCommand_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RogueWindow));
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1ContextMenu1 = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.rogueDetailsCommand = new C1.Win.C1Command.C1Command();
            this.trackCommand = new C1.Win.C1Command.C1Command();
            this.deleteCommand = new C1.Win.C1Command.C1Command();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.cmdClearAll = new C1.Win.C1Command.C1Command();
            this.theGrid = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gridPannel = new System.Windows.Forms.Panel();
            this.toolPanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.filterButton = new System.Windows.Forms.ToolStripButton();
            this.flushBtn = new System.Windows.Forms.ToolStripButton();
            this.loadingLabel = new System.Windows.Forms.ToolStripLabel();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.theGrid)).BeginInit();
            this.gridPannel.SuspendLayout();
            this.toolPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1ContextMenu1);
            this.c1CommandHolder1.Commands.Add(this.cmdClearAll);
            this.c1CommandHolder1.Commands.Add(this.rogueDetailsCommand);
            this.c1CommandHolder1.Commands.Add(this.trackCommand);
            this.c1CommandHolder1.Commands.Add(this.deleteCommand);
            this.c1CommandHolder1.Owner = this;
            // 
            // c1ContextMenu1
            // 
            this.c1ContextMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink5,
            this.c1CommandLink4,
            this.c1CommandLink1,
            this.c1CommandLink2});
            this.c1ContextMenu1.Name = "c1ContextMenu1";
            this.c1ContextMenu1.ShortcutText = "";
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.Command = this.rogueDetailsCommand;
            // 
            // rogueDetailsCommand
            // 
            this.rogueDetailsCommand.Name = "rogueDetailsCommand";
            this.rogueDetailsCommand.ShortcutText = "";
            this.rogueDetailsCommand.Text = "Details...";
            this.rogueDetailsCommand.Click += new C1.Win.C1Command.ClickEventHandler(this.rogueDetailsCommand_Click1);
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.Command = this.cmdClearAll;
            this.c1CommandLink4.SortOrder = 1;
            this.c1CommandLink4.Text = "Delete All";
            // 
            // cmdClearAll
            // 
            this.cmdClearAll.Name = "cmdClearAll";
            this.cmdClearAll.ShortcutText = "";
            this.cmdClearAll.Text = "Clear All";
            this.cmdClearAll.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdClearAll_Click);
            // 
            // theGrid
            // 
            this.theGrid.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.theGrid.AllowUpdate = false;
            this.c1CommandHolder1.SetC1ContextMenu(this.theGrid, this.c1ContextMenu1);
            this.theGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.theGrid.ExtendRightColumn = true;
            this.theGrid.FetchRowStyles = true;
            this.theGrid.GroupByCaption = "Drag a column header here to group by that column";
            this.theGrid.Images.Add(((System.Drawing.Image)(resources.GetObject("theGrid.Images"))));
            this.theGrid.Location = new System.Drawing.Point(0, 0);
            this.theGrid.Name = "theGrid";
            this.theGrid.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.theGrid.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.theGrid.PreviewInfo.ZoomFactor = 75D;
            this.theGrid.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("theGrid.PrintInfo.PageSettings")));
            this.theGrid.PropBag = resources.GetString("theGrid.PropBag");
            this.theGrid.Size = new System.Drawing.Size(727, 296);
            this.theGrid.TabIndex = 0;
            this.theGrid.Text = "c1TrueDBGrid1";
            this.theGrid.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2010Black;
            this.theGrid.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.theGrid_FetchRowStyle);
            this.theGrid.DoubleClick += new System.EventHandler(this.rogueDetailsCommand_Click);
            this.theGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.theGrid_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "bug.png");
            this.imageList1.Images.SetKeyName(1, "ok_exclamation.png");
            this.imageList1.Images.SetKeyName(2, "error.png");
            this.imageList1.Images.SetKeyName(3, "cross_octagon_fram.png");
            this.imageList1.Images.SetKeyName(4, "nuclear.png");
            // 
            // gridPannel
            // 
            this.gridPannel.AutoScroll = true;
            this.gridPannel.Controls.Add(this.theGrid);
            this.gridPannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPannel.Location = new System.Drawing.Point(0, 25);
            this.gridPannel.Name = "gridPannel";
            this.gridPannel.Size = new System.Drawing.Size(727, 296);
            this.gridPannel.TabIndex = 3;
            // 
            // toolPanel
            // 
            this.toolPanel.Controls.Add(this.toolStrip1);
            this.toolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolPanel.Location = new System.Drawing.Point(0, 0);
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.toolPanel.Size = new System.Drawing.Size(727, 25);
            this.toolPanel.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshButton,
            this.filterButton,
            this.flushBtn,
            this.loadingLabel});
            this.toolStrip1.Location = new System.Drawing.Point(1, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(725, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // refreshButton
            // 
            this.refreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.refreshButton.Image = global::ZenlaDor.Properties.Resources.arrow_refresh;
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(23, 22);
            this.refreshButton.Text = "Refresh";
            this.refreshButton.ToolTipText = "Refresh all the Rogue AP information!";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // filterButton
            // 
            this.filterButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.filterButton.CheckOnClick = true;
            this.filterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.filterButton.Image = global::ZenlaDor.Properties.Resources.filter;
            this.filterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.filterButton.Name = "filterButton";
            this.filterButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterButton.Size = new System.Drawing.Size(23, 22);
            this.filterButton.Text = "Filter Bar";
            this.filterButton.ToolTipText = "Filter Bar: filter all the rogue ap by any condition!";
            this.filterButton.CheckStateChanged += new System.EventHandler(this.filterButton_CheckStateChanged);
            // 
            // flushBtn
            // 
            this.flushBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.flushBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.flushBtn.Image = ((System.Drawing.Image)(resources.GetObject("flushBtn.Image")));
            this.flushBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.flushBtn.Name = "flushBtn";
            this.flushBtn.Size = new System.Drawing.Size(39, 22);
            this.flushBtn.Text = "Flush";
            this.flushBtn.Visible = false;
            this.flushBtn.Click += new System.EventHandler(this.flushBtn_Click);
            // 
            // loadingLabel
            // 
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Size = new System.Drawing.Size(59, 22);
            this.loadingLabel.Text = "Loading...";
            this.loadingLabel.Visible = false;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.trackCommand;
            this.c1CommandLink1.SortOrder = 5;
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.deleteCommand;
            this.c1CommandLink2.SortOrder = 5;
            this.trackCommand.Name = "trackCommand";
            this.trackCommand.Text = "Track Selected";
            this.trackCommand.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CommandLink5_Click);
            this.deleteCommand.Name = "deleteCommand";
            this.deleteCommand.Text = "Delete Selected";
            this.deleteCommand.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CommandLink4_Click);
            // 
            // RogueWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPannel);
            this.Controls.Add(this.toolPanel);
            this.Name = "RogueWindow";
            this.Size = new System.Drawing.Size(727, 321);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.theGrid)).EndInit();
            this.gridPannel.ResumeLayout(false);
            this.toolPanel.ResumeLayout(false);
            this.toolPanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
