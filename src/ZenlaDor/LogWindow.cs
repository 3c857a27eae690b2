/*
 * A log4net appender shown as a WinForms user control. Each logging event is added as a row to an
 * in-memory DataTable, and the grid displays that table through a DataView. Calls from other
 * threads are passed to the UI thread first. Five per-level counters feed the toolbar labels.
 * Toggling a level button rebuilds the view's RowFilter, and clearing empties the table and resets
 * the counters together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using log4net;
using log4net.Appender;
using log4net.Filter;
using log4net.Core;

namespace ZenlaDor
{
	//////////////////////////////////////////////////////////////////////////
	// LogWindow - Implements a log window for log4net.
	//////////////////////////////////////////////////////////////////////////
	public class LogWindow : System.Windows.Forms.UserControl, IAppender
	{		
    private C1CommandHolder c1CommandHolder1;
    private DataTable table = null;
    private DataView view = null;
    /// <summary>
    /// Running totals per level since the last clear. They count every appended event, whatever the
    /// current filter hides.
    /// </summary>
    private int debugCount = 0, infoCount = 0, warningCount = 0, errorCount = 0, fatalCount = 0;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private C1.Win.C1TrueDBGrid.C1TrueDBGrid logGrid;
    private System.Windows.Forms.ToolStripLabel messageButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton debugButton;
    private System.Windows.Forms.ToolStripButton infoButton;
    private System.Windows.Forms.ToolStripButton warnButton;
    private System.Windows.Forms.ToolStripButton errorButton;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ToolStripButton fatalButton;
    private System.Windows.Forms.Panel toolPanel;
    private System.Windows.Forms.Panel gridPannel;
    private C1ContextMenu c1ContextMenu1;
    private C1CommandLink c1CommandLink3;
    private C1Command cmdClearLog;
    
    public LogWindow()
		{
			// This call is required by the Windows.Forms designer.
      InitializeComponent();

      table = new DataTable();
      // Type holds the level name and exists only for Filter's RowFilter. The grid drops this
      // column in the constructor.
      table.Columns.Add("Type", typeof(string));
      table.Columns.Add("Icon", typeof(Image));
      table.Columns.Add("Date", typeof(DateTime));
      // Date and Time both receive the same event timestamp. Only Time is given a time-of-day
      // format below.
      table.Columns.Add("Time", typeof(DateTime));
      table.Columns.Add("Message", typeof(string));

      view = new DataView(table);

      logGrid.DataSource = null;
      logGrid.DataSource = view;

      C1DataColumnCollection columns = logGrid.Columns;
      Split split = logGrid.Splits[0];

      // Removing the grid column leaves the table column in place, so filtering on Type still
      // works.
      columns.RemoveAt(columns.IndexOf("Type"));

      C1DataColumn icon = columns["Icon"];
      icon.Caption = "";

      C1DisplayColumn iconDisplay = split.DisplayColumns[icon];
      // FetchStyle makes the grid raise FetchCellStyle for the icon column, where the row's image
      // is drawn in place of text.
      iconDisplay.FetchStyle = true;
      logGrid.FetchCellStyle += new FetchCellStyleEventHandler(logGrid_FetchCellStyle);

      iconDisplay.Width = 16;
      split.DisplayColumns["Date"].Width = 100;

      C1DataColumn time = columns["Time"];
      time.NumberFormat = "hh:mm:ss tt";
      split.DisplayColumns[time].Width = 100;
		}

    void logGrid_FetchCellStyle(object sender, FetchCellStyleEventArgs e)
    {
      try
      {
        Style style = e.CellStyle;
        // e.Row is a position in the view, so it indexes the filtered rows, not the raw table.
        style.ForegroundImage = view[e.Row]["Icon"] as Image;
        style.ForeGroundPicturePosition = ForeGroundPicturePositionEnum.PictureOnly;
      }
      catch (Exception x)
      {
        throw x;
      }
    }

    private delegate void UpdateUIHandler();

    private delegate void ScrollHandler();

    public void DoAppend(LoggingEvent loggingEvent)
    {
      // Invoke blocks the logging thread until the UI thread has run the nested DoAppend.
      // Everything after this check therefore runs on the UI thread.
      if (this.InvokeRequired)
      {
        this.Invoke(new MethodInvoker(delegate { DoAppend(loggingEvent); }));
        return;
      }

      // With no images loaded, events are dropped entirely: no row is added and no count changes.
      if (this.imageList1 == null || this.imageList1.Images.Count == 0)
        return;

      Image logIcon = null;

      // Each case uses the same image index as the matching toolbar button in LogWindow_Load. A
      // level matching no case is not counted but is still added, with a null icon.
      switch (loggingEvent.Level.Value)
      {
        case 30000:
          logIcon = this.imageList1.Images[0];
          debugCount++;
          break;
        case 40000:
          infoCount++;
          logIcon = this.imageList1.Images[1];
          break;
        case 60000:
          warningCount++;
          logIcon = this.imageList1.Images[2];
          break;
        case 70000:
          errorCount++;
          logIcon = this.imageList1.Images[3];
          break;
        case 110000:
          fatalCount++;
          logIcon = this.imageList1.Images[4];
          break;           
      }
      AddRow(new object[] { loggingEvent.Level.ToString(), logIcon, loggingEvent.TimeStamp, loggingEvent.TimeStamp, loggingEvent.MessageObject.ToString() });
      UpdateUI();
      Scroll();
    }

    private delegate void AddRowHandler(object[] values);

    // The table feeds the grid, so once the grid is shown rows are added on the UI thread.
    private void AddRow(object[] values)
    {
      if (this.InvokeRequired)
        this.Invoke(new AddRowHandler(AddRow), new object[] { values });
      else
        table.Rows.Add(values);
    }

    public void Close()
    {
    }

    /// <summary>
    /// Does the same work as cmdClearLog_Click, for callers outside the control.
    /// </summary>
    public void Clear()
    {
      this.debugCount = this.infoCount = this.warningCount = this.errorCount = this.fatalCount = 0;
      table.Clear();
      UpdateUI();
    }

    public void UpdateUI()
    {
      try
      {
        // Before the handle exists or after disposal, the call returns without updating. The
        // labels catch up on the next call.
        if (!this.IsHandleCreated || this.IsDisposed)
          return;

        if (this.InvokeRequired)
        {
          UpdateUIHandler d = new UpdateUIHandler(UpdateUI);
          this.Invoke(d);
        }
        else
        {
          debugButton.Text = debugCount.ToString();
          infoButton.Text = infoCount.ToString();
          warnButton.Text = warningCount.ToString();
          errorButton.Text = errorCount.ToString();
          fatalButton.Text = fatalCount.ToString();
          // The message total always includes info through fatal, but debug only when the debug
          // display setting is on. For example, 3 debug, 5 info and 1 error give "Messages: 6"
          // with the setting off.
          int msgCount = infoCount + warningCount + errorCount + fatalCount;
          if (AppInfo.DisplaySettings.Debug)
            msgCount += debugCount;
          messageButton.Text = "Messages: " + msgCount;
        }
      }
      catch (ObjectDisposedException ex)
      {
        throw ex;
      }
    }

    private void Scroll()
    {
      if (!this.IsHandleCreated || this.IsDisposed)
        return;

      if (this.InvokeRequired)
      {
        ScrollHandler d = new ScrollHandler(Scroll);
        this.Invoke(d);
      }
      else
      {
        // Scrolls so the last row is visible. For example, 50 rows of height 18 in a 300-pixel
        // grid give 51*18-300+4 = 622. When all rows fit, the result is negative and clamps to 0.
        int newOffset = Math.Max(0, (view.Count + 1) * logGrid.RowHeight - logGrid.Height + 4);
        logGrid.Splits[0].VerticalOffset = newOffset;
      }
    }

    //////////////////////////////////////////////////////////////////////////
    // Filter the log view
    //////////////////////////////////////////////////////////////////////////
    private void Filter(object sender, EventArgs e)
    {
      string filter;
      if (this.debugButton.Checked || this.infoButton.Checked || this.warnButton.Checked || this.errorButton.Checked || this.fatalButton.Checked)
      {
        // With DEBUG and WARN checked, the string becomes "Type IN ('DEBUG', 'WARN', ". Removing
        // the last two characters and appending ")" yields "Type IN ('DEBUG', 'WARN')".
        filter = "Type IN (";

        if (this.debugButton.Checked)
          filter += "'DEBUG', ";

        if (this.infoButton.Checked)
          filter += "'INFO', ";

        if (this.warnButton.Checked)
          filter += "'WARN', ";

        if (this.errorButton.Checked)
          filter += "'ERROR', ";

        if (this.fatalButton.Checked)
          filter += "'FATAL', ";

        filter = filter.Remove(filter.Length - 2) + ")";
      }
      else
      {
        // With every button unchecked, Type is compared to 'NONE', which is none of the five names
        // the buttons add, so rows of those levels are all hidden.
        filter = "Type = 'NONE'";
      }
      view.RowFilter = filter;
      UpdateUI();
      Scroll();
    }
    private void LogWindow_Load(object sender, EventArgs e)
    {
      this.debugButton.Image = this.imageList1.Images[0];
      this.infoButton.Image = this.imageList1.Images[1];
      this.warnButton.Image = this.imageList1.Images[2];
      this.errorButton.Image = this.imageList1.Images[3];
      this.fatalButton.Image = this.imageList1.Images[4];
      // Unchecking raises CheckedChanged, which runs Filter, so DEBUG rows leave the view. All
      // five buttons start checked, so everything else stays visible.
      if (!AppInfo.DisplaySettings.Debug)
      {
        this.debugButton.Visible = false;
        this.debugButton.Checked = false;
      }


    }

    private void cmdClearLog_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
    {
      table.Clear();
      this.debugCount = this.infoCount = this.warningCount = this.errorCount = this.fatalCount = 0;
      UpdateUI();
    }
    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
        if (components != null)
        {
          components.Dispose();
        }
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>

    private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogWindow));
      this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
      this.c1ContextMenu1 = new C1.Win.C1Command.C1ContextMenu();
      this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
      this.cmdClearLog = new C1.Win.C1Command.C1Command();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.messageButton = new System.Windows.Forms.ToolStripLabel();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.debugButton = new System.Windows.Forms.ToolStripButton();
      this.infoButton = new System.Windows.Forms.ToolStripButton();
      this.warnButton = new System.Windows.Forms.ToolStripButton();
      this.errorButton = new System.Windows.Forms.ToolStripButton();
      this.fatalButton = new System.Windows.Forms.ToolStripButton();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.toolPanel = new System.Windows.Forms.Panel();
      this.gridPannel = new System.Windows.Forms.Panel();
      this.logGrid = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
      ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
      this.toolStrip1.SuspendLayout();
      this.toolPanel.SuspendLayout();
      this.gridPannel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.logGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // c1CommandHolder1
      // 
      this.c1CommandHolder1.Commands.Add(this.c1ContextMenu1);
      this.c1CommandHolder1.Commands.Add(this.cmdClearLog);
      this.c1CommandHolder1.Owner = this;
      // 
      // c1ContextMenu1
      // 
      this.c1ContextMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink3});
      this.c1ContextMenu1.Name = "c1ContextMenu1";
      this.c1ContextMenu1.ShortcutText = "";
      // 
      // c1CommandLink3
      // 
      this.c1CommandLink3.Command = this.cmdClearLog;
      // 
      // cmdClearLog
      // 
      this.cmdClearLog.Name = "cmdClearLog";
      this.cmdClearLog.ShortcutText = "";
      this.cmdClearLog.Text = "Clear Log";
      this.cmdClearLog.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdClearLog_Click);
      // 
      // toolStrip1
      // 
      this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messageButton,
            this.toolStripSeparator1,
            this.debugButton,
            this.infoButton,
            this.warnButton,
            this.errorButton,
            this.fatalButton});
      this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.toolStrip1.Location = new System.Drawing.Point(1, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(725, 25);
      this.toolStrip1.TabIndex = 0;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // messageButton
      // 
      this.messageButton.AutoSize = false;
      this.messageButton.Name = "toolStripLabel1";
      this.messageButton.Size = new System.Drawing.Size(120, 22);
      this.messageButton.Text = "Messages: 0";
      this.messageButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // debugButton
      // 
      this.debugButton.AutoSize = false;
      this.debugButton.BackColor = System.Drawing.SystemColors.Control;
      this.debugButton.Checked = true;
      this.debugButton.CheckOnClick = true;
      this.debugButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.debugButton.Image = ((System.Drawing.Image)(resources.GetObject("debugButton.Image")));
      this.debugButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.debugButton.Name = "debugButton";
      this.debugButton.Size = new System.Drawing.Size(100, 22);
      this.debugButton.Text = "0";
      this.debugButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.debugButton.ToolTipText = "Debug";
      this.debugButton.CheckedChanged += new System.EventHandler(this.Filter);
      // 
      // infoButton
      // 
      this.infoButton.AutoSize = false;
      this.infoButton.Checked = true;
      this.infoButton.CheckOnClick = true;
      this.infoButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.infoButton.Image = ((System.Drawing.Image)(resources.GetObject("infoButton.Image")));
      this.infoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.infoButton.Name = "infoButton";
      this.infoButton.Size = new System.Drawing.Size(100, 22);
      this.infoButton.Text = "0";
      this.infoButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.infoButton.ToolTipText = "Information";
      this.infoButton.CheckedChanged += new System.EventHandler(this.Filter);
      // 
      // warnButton
      // 
      this.warnButton.AutoSize = false;
      this.warnButton.Checked = true;
      this.warnButton.CheckOnClick = true;
      this.warnButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.warnButton.Image = ((System.Drawing.Image)(resources.GetObject("warnButton.Image")));
      this.warnButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.warnButton.Name = "warnButton";
      this.warnButton.Size = new System.Drawing.Size(100, 22);
      this.warnButton.Text = "0";
      this.warnButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.warnButton.ToolTipText = "Warrning";
      this.warnButton.CheckedChanged += new System.EventHandler(this.Filter);
      // 
      // errorButton
      // 
      this.errorButton.AutoSize = false;
      this.errorButton.Checked = true;
      this.errorButton.CheckOnClick = true;
      this.errorButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.errorButton.Image = ((System.Drawing.Image)(resources.GetObject("errorButton.Image")));
      this.errorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.errorButton.Name = "errorButton";
      this.errorButton.Size = new System.Drawing.Size(100, 22);
      this.errorButton.Text = "0";
      this.errorButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.errorButton.ToolTipText = "Error";
      this.errorButton.CheckedChanged += new System.EventHandler(this.Filter);
      // 
      // fatalButton
      // 
      this.fatalButton.AutoSize = false;
      this.fatalButton.Checked = true;
      this.fatalButton.CheckOnClick = true;
      this.fatalButton.CheckState = System.Windows.Forms.CheckState.Checked;
      this.fatalButton.Image = ((System.Drawing.Image)(resources.GetObject("fatalButton.Image")));
      this.fatalButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.fatalButton.Name = "fatalButton";
      this.fatalButton.Size = new System.Drawing.Size(100, 22);
      this.fatalButton.Text = "0";
      this.fatalButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.fatalButton.ToolTipText = "Fatal";
      this.fatalButton.CheckedChanged += new System.EventHandler(this.Filter);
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
      // gridPannel
      // 
      this.gridPannel.Controls.Add(this.logGrid);
      this.gridPannel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridPannel.Location = new System.Drawing.Point(0, 25);
      this.gridPannel.Name = "gridPannel";
      this.gridPannel.Size = new System.Drawing.Size(727, 296);
      this.gridPannel.TabIndex = 3;
      // 
      // logGrid
      // 
      this.logGrid.AllowColMove = false;
      this.logGrid.AllowColSelect = false;
      this.logGrid.AllowFilter = false;
      this.logGrid.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
      this.logGrid.AllowUpdate = false;
      this.logGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.logGrid.ExtendRightColumn = true;
      this.logGrid.Images.Add(((System.Drawing.Image)(resources.GetObject("logGrid.Images"))));
      this.logGrid.Location = new System.Drawing.Point(0, 0);
      this.c1CommandHolder1.SetC1ContextMenu(this.logGrid, this.c1ContextMenu1);
      this.logGrid.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.None;
      this.logGrid.Name = "logGrid";
      this.logGrid.PreviewInfo.Location = new System.Drawing.Point(0, 0);
      this.logGrid.PreviewInfo.Size = new System.Drawing.Size(0, 0);
      this.logGrid.PreviewInfo.ZoomFactor = 75D;
      this.logGrid.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("logGrid.PrintInfo.PageSettings")));
      this.logGrid.PropBag = resources.GetString("logGrid.PropBag");
      this.logGrid.RecordSelectors = false;
      this.logGrid.RowDivider.Color = System.Drawing.Color.DarkGray;
      this.logGrid.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.None;
      this.logGrid.Size = new System.Drawing.Size(727, 296);
      this.logGrid.SplitDividerSize = new System.Drawing.Size(0, 0);
      this.logGrid.TabIndex = 0;
      this.logGrid.Text = "c1TrueDBGrid1";
      this.logGrid.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2010Silver;
      // 
      // LogWindow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gridPannel);
      this.Controls.Add(this.toolPanel);
      this.Name = "LogWindow";
      this.Size = new System.Drawing.Size(727, 321);
      this.Load += new System.EventHandler(this.LogWindow_Load);
      ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.toolPanel.ResumeLayout(false);
      this.toolPanel.PerformLayout();
      this.gridPannel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.logGrid)).EndInit();
      this.ResumeLayout(false);

    }

		#endregion

    #region IAppender Members

    /// <summary>
    /// The appender name is the control's Name, "LogWindow" as set in InitializeComponent, so
    /// renaming either renames both.
    /// </summary>
    string IAppender.Name
    {
      get
      {
        return this.Name;
      }
      set
      {
        this.Name = value;
      }
    }

    #endregion
  }
  #endregion
}
