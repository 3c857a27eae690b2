using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using Infralution.Controls.VirtualTree;
using C1.Win.C1Command;
using log4net;
using App.Logging;
using Dynamic.CallSites;

namespace ZenlaDor
{
	/// <summary>
	/// Side panel that shows the project as a tree rooted at the Region table. Selecting a row
	/// chooses the active floor, and the context menu adds, edits, deletes and locates items.
	/// </summary>
	public class ProjectWindow : UserControl
	{
		private static readonly ILog log = LogConfigurator.CreateLogger(typeof(ProjectWindow));

		public delegate void DoubleClickOnFloorHandler();
		public event DoubleClickOnFloorHandler DoubleClickOnFloor;

		private delegate void SetEnabledHandler(bool enable);
		private delegate void SuspendLayoutHandler(bool enable);
		private delegate void RefreshRowsHandler();
		private delegate void ExpandOnListChangedHandler(object sender, ListChangedEventArgs e);
		private delegate void UpdateRowsOnListChangedHandler(object sender, ListChangedEventArgs e);
		private delegate void RowAddedHandler(DataRow dr);

		private ProjectDataSet project;
		private DataView regionView;
		private MainForm m_parent;

		private System.ComponentModel.IContainer components;
		private Infralution.Controls.VirtualTree.VirtualTree virtualTree;
		private Infralution.Controls.VirtualTree.Column colMain;
		private Infralution.Controls.VirtualTree.DataSetRowBinding dataSetBinding;
		private Infralution.Controls.VirtualTree.DataViewRowBinding dataViewRowBinding1;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingFloor;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingAccessPoint;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingWall;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingSurvey;
		private Infralution.Controls.VirtualTree.DataViewRowBinding dataViewRowBinding2;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingSurveyPoint;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingSurveyData;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingBuilding;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingPlanner;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingWallData;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingZonePoint;
		private Infralution.Controls.VirtualTree.DataRowRowBinding dataRowRowBinding1;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingBuilding;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingFloor;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingWall;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingWallData;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingPlanner;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingAccessPoint;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingZonePoint;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingSurvey;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingSurveyPoint;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingSurveyData;
		private Infralution.Controls.VirtualTree.DataRowRowBinding dataRowRowBinding2;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingProject;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingHeatmap;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingProject;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingHeatmap;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingRTAccessPoint;
		private C1.Win.C1Command.C1CommandHolder commandHolder;
		private C1.Win.C1Command.C1ContextMenu projectContextMenu;
		private C1.Win.C1Command.C1CommandLink linkDelete;
		private C1.Win.C1Command.C1Command cmdDelete;
		private C1.Win.C1Command.C1CommandLink linkSeperator1;
		private C1.Win.C1Command.C1Command seperator1;
		private C1.Win.C1Command.C1CommandLink linkCopy;
		private C1.Win.C1Command.C1Command cmdCopy;
		private C1.Win.C1Command.C1CommandLink linkPaste;
		private C1.Win.C1Command.C1Command cmdPaste;
		private C1.Win.C1Command.C1CommandLink linkEdit;
		private C1.Win.C1Command.C1Command cmdEdit;
		private C1.Win.C1Command.C1CommandLink linkSeperator2;
		private C1.Win.C1Command.C1CommandLink linkExpandBelow;
		private C1.Win.C1Command.C1Command cmdExpandBelow;
		private C1.Win.C1Command.C1CommandLink linkCollapseBelow;
		private C1.Win.C1Command.C1Command cmdCollapseBelow;
		private C1.Win.C1Command.C1CommandLink linkExpandAll;
		private C1.Win.C1Command.C1Command cmdExpandAll;
		private C1.Win.C1Command.C1CommandLink linkCollapseAll;
		private C1.Win.C1Command.C1Command cmdCollapseAll;
		private C1.Win.C1Command.C1Command seperator2;
		private C1.Win.C1Command.C1CommandLink c1CommandLink1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingFortiGate;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingFortiGate;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingAutoPlanZone;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingAutoPlanZone;
		private C1.Win.C1Command.C1CommandLink linkNew;
		private C1.Win.C1Command.C1CommandMenu MainNewCmd;
		private C1.Win.C1Command.C1CommandLink linkNewRegion;
		private C1.Win.C1Command.C1Command newRegionCmd;
		private C1.Win.C1Command.C1CommandLink linkNewFloor;
		private C1.Win.C1Command.C1Command newFloorCmd;
		private C1.Win.C1Command.C1CommandLink linkNewFortiGate;
		private C1.Win.C1Command.C1Command newFortiGateCmd;
		private C1.Win.C1Command.C1CommandLink linkNewBuilding;
		private C1.Win.C1Command.C1Command newBuildingCmd;
		private C1.Win.C1Command.C1CommandLink linkSeperator3;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1CommandLink c1CommandLink4;
		private C1.Win.C1Command.C1CommandLink c1CommandLink5;
		private C1.Win.C1Command.C1CommandLink c1CommandLink6;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingLiveRogue;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingRealtime;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingRTAccessPoint;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewBindingProjectConfig;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingLiveRogue;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingRealtime;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindingProjectConfig;
		private C1.Win.C1Command.C1CommandMenu locateCmds;
		private C1.Win.C1Command.C1CommandLink linkLocateCmdsContinous;
		private C1.Win.C1Command.C1CommandLink linkLocateCmdsOneShot;
		private C1.Win.C1Command.C1CommandMenu c1CommandMenu1;
		private C1.Win.C1Command.C1CommandLink linkMenu1Continous;
		private C1.Win.C1Command.C1CommandLink linkMenu1OneShot;
		private C1.Win.C1Command.C1CommandLink linkLocate;
		private C1.Win.C1Command.C1CommandMenu cmdLocate;
		private C1.Win.C1Command.C1CommandLink linkLocateContinuous;
		private C1.Win.C1Command.C1Command cmdLocateContinuous;
		private C1.Win.C1Command.C1CommandMenu c1CommandMenu2;
		private C1.Win.C1Command.C1CommandLink linkMenu2Continous;
		private C1.Win.C1Command.C1CommandLink linkMenu2OneShot;
		private C1.Win.C1Command.C1Command seperator3;
		private C1.Win.C1Command.C1CommandLink linkEditProject;
		private C1.Win.C1Command.C1Command cmdEditProject;
		private System.Windows.Forms.ContextMenuStrip headerContextMenu;
		private System.Windows.Forms.ToolStripMenuItem sortAscendingMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sortDescendingMenuItem;
		private System.Windows.Forms.ToolStripSeparator separator1MenuItem;
		private System.Windows.Forms.ToolStripMenuItem bestFitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bestFitAllMenuItem;
		private System.Windows.Forms.ToolStripMenuItem autoFitMenuItem;
		private System.Windows.Forms.ToolStripSeparator separator2MenuItem;
		private System.Windows.Forms.ToolStripMenuItem pinnedMenuItem;
		private System.Windows.Forms.ToolStripSeparator separator3MenuItem;
		private System.Windows.Forms.ToolStripMenuItem showColumnsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customizeMenuItem;
		private Infralution.Controls.VirtualTree.DataViewRowBinding viewRTAPClient;
		private Infralution.Controls.VirtualTree.DataRowRowBinding rowBindRTAPClient;

		// public properties   
		public MainForm ParentForm
		{
			get
			{
				return m_parent;
			}
			set
			{
				m_parent = value;
			}
		}

		/// <summary>
		/// CallSiteHost.Project must exist before construction. Handlers are registered before the
		/// tree gets its data source.
		/// </summary>
		public ProjectWindow()
		{
			DoubleClickOnFloor = null;
			components = null;
			InitializeComponent();

			project = CallSiteHost.Project;
			regionView = new DataView(project.Region);
			regionView.ListChanged += new ListChangedEventHandler(regionView_ListChanged);

			// register event handle
			CallSiteHost.FortiGateBindingSource.ListChanged += new ListChangedEventHandler(dataListChanged);
			CallSiteHost.HeatmapAccessPointBindingSource.ListChanged += new ListChangedEventHandler(dataListChanged);
			CallSiteHost.RealtimeRogueBindingSource.ListChanged += new ListChangedEventHandler(dataListChanged);
			CallSiteHost.RowChangedHandlers.Add(FloorRowChanged);
			CallSiteHost.ProjectLoadedHandlers.Add(projectChanged);
			CallSiteHost.DirtyChangedHandlers.Add(projectLayoutLocked);
			CallSiteHost.ModeChangedHandlers.Add(projectLocked);

			// bind data ui
			virtualTree.DataSource = regionView;
		}

		private void projectChanged()
		{
			// Handlers registered with CallSiteHost may run on other threads. Each one re-enters
			// itself on the UI thread through a blocking Invoke before touching the tree.
			if (this.InvokeRequired)
			{
				RefreshRowsHandler a = new RefreshRowsHandler(projectChanged);
				this.Invoke(a);
				return;
			}

			if (regionView.Count > 0)
				virtualTree.UpdateRows();
		}

		private void projectLayoutLocked(bool a)
		{
			if (this.InvokeRequired)
			{
				SuspendLayoutHandler a2 = new SuspendLayoutHandler(projectLayoutLocked);
				this.Invoke(a2, a);
				return;
			}

			// true suspends tree layout and false resumes it, so calls should come in matched
			// pairs.
			if (a)
				virtualTree.SuspendLayout();
			else
				virtualTree.ResumeLayout();
		}

		private void projectLocked(bool a)
		{
			if (this.InvokeRequired)
			{
				SetEnabledHandler a2 = new SetEnabledHandler(projectLocked);
				this.Invoke(a2, a);
				return;
			}

			// Locking clears the selection before disabling the whole control.
			if (!a)
				virtualTree.SelectedRow = null;

			this.Enabled = a;
			virtualTree.UpdateRows();
		}

		// region view event handler, refresh if project changes
		private void regionView_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (this.InvokeRequired)
			{
				ExpandOnListChangedHandler a = new ExpandOnListChangedHandler(regionView_ListChanged);
				this.Invoke(a, sender, e);
				return;
			}

			// List changes are ignored while the OTHER view mode is current.
			if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.OTHER)
				return;

			// Only a region table that has rows expands the tree and sends a refresh.
			if (regionView.Table.Rows.Count > 0)
			{
				ExpandAll();
				CallSiteHost.NotifyRefresh();
			}
		}

		private void dataListChanged(object sender, ListChangedEventArgs e)
		{
			if (this.InvokeRequired)
			{
				UpdateRowsOnListChangedHandler a = new UpdateRowsOnListChangedHandler(dataListChanged);
				this.Invoke(a, sender, e);
				return;
			}

			// No refresh happens while there are no regions or the heatmap source is empty.
			if (regionView.Count == 0)
				return;

			if (CallSiteHost.HeatmapBindingSource.Count == 0)
				return;

			virtualTree.UpdateRows();
		}

		private void FloorRowChanged(DataRow dr)
		{
			if (this.InvokeRequired)
			{
				RowAddedHandler a = new RowAddedHandler(FloorRowChanged);
				this.Invoke(a, dr);
				return;
			}

			if (regionView.Count > 0)
				virtualTree.UpdateRows();
		}

		/// <summary>
		/// This expands every level from the root down.
		/// </summary>
		public void ExpandAll()
		{
			Row r = virtualTree.RootRow;
			if (r != null)
			{
				r.Expand();
				r.ExpandChildren(true);
			}
		}

		/// <summary>
		/// Root and region rows stay expanded, and every row two levels below the root collapses.
		/// Regions therefore show their direct children and nothing deeper.
		/// </summary>
		public void CollapseAll()
		{
			Row r = virtualTree.RootRow;
			if (r != null)
			{
				r.Expand();
				for (int i = 0; i < r.NumChildren; i++)
				{
					Row r2 = r.ChildRowByIndex(i);
					r2.Expand();
					for (int j = 0; j < r2.NumChildren; j++)
					{
						r2.ChildRowByIndex(j).Collapse();
					}
				}
			}
		}

		// event handler to build tree nodes
		private void virtualTree_GetChildren(object sender, GetChildrenEventArgs e)
		{
			Row currentRow = e.Row;
			DataRow dataRow = currentRow.Item as DataRow;
			bool need_expand = false;
			DataRelationCollection relations;

			if (dataRow != null)
			{
				if (dataRow.RowState == DataRowState.Detached || dataRow.RowState == DataRowState.Deleted)
				{
					return;
				}
				else if (dataRow is ProjectDataSet.FloorRow)
				{
					// Floors are always leaves here, so nothing below a floor is listed. Detached
					// or deleted rows get no children.
					return;
				}

				relations = dataRow.Table.ChildRelations;
				// Tables with no child relations fall back to their row binding. Otherwise the
				// children are collected across every child relation of the table.
				if (relations.Count == 0)
				{
					// get from binding
					RowBinding b = virtualTree.GetBindingForRow(e.Row);
					if (b != null)
						e.Children = b.GetChildrenForRow(e.Row);
				}
				else
				{
					DataRowView drv = DataRowRowBinding.GetDataRowView(dataRow);
					if (drv == null)
					{
						return;
					}

					ArrayList list = new ArrayList();
					foreach (DataRelation r in relations)
					{
						DataRow[] childRows = drv.Row.GetChildRows(r);
						foreach (DataRow dr in childRows)
						{
							// FortiGate rows are left out of the tree unless the build is a debug
							// or Pro license.
							if (!LicenseMgr.IsDebugMode && !LicenseMgr.IsProVersion && dr is ProjectDataSet.GaldaviaGateRow)
							{
								// skip fortigate in free version
								continue;
							}
							else
							{
								list.Add(dr);
								// expand the parent node if any child row is active
								if (dr is ProjectDataSet.FloorRow && ((ProjectDataSet.FloorRow)dr).active)
								{
									need_expand = true;
								}
							}
						}
					}
					e.Children = list;
				}
			}
			else
			{
				RowBinding b = virtualTree.GetBindingForRow(e.Row);
				if (b != null)
					e.Children = b.GetChildrenForRow(e.Row);
			}

			// Expansion happens after e.Children is set, so the expanded row already has its
			// children.
			if (need_expand)
			{
				currentRow.Expand();
			}
		}

		// event handler to set item cell content and text
		private void virtualTree_GetCellData(object sender, GetCellDataEventArgs e)
		{
			DataRow dataRow = e.Row.Item as DataRow;
			if (dataRow != null)
			{
				if (dataRow.RowState == DataRowState.Detached || dataRow.RowState == DataRowState.Deleted)
					return;

				RowBinding rb = virtualTree.GetBindingForRow(e.Row);
				if (rb == null)
					return;

				rb.GetCellData(e.Row, e.Column, e.CellData);

				// adjust styles
				if (dataRow is ProjectDataSet.FloorRow)
				{
					ProjectDataSet.FloorRow i = (ProjectDataSet.FloorRow)dataRow;
					if (i.active)
					{
						e.CellData.IsRichTextFormat = true;
						e.CellData.Value = @"{\rtf1\ \b " + i.name + @"\b0 }\par";
						e.CellData.FormatValueText = true;
					}
				}

				if (dataRow is ProjectDataSet.RTAccessPointRow)
				{
					ProjectDataSet.RTAccessPointRow o = (ProjectDataSet.RTAccessPointRow)dataRow;
					// A realtime_id of -1 keeps the plain binding text. Any other value shows
					// wtp_id in bold.
					if (o.realtime_id != -1)
					{
						e.CellData.IsRichTextFormat = true;
						e.CellData.Value = @"{\rtf1\ \b " + o.wtp_id + @"\b0 }\par";
					}
				}

				if (dataRow is ProjectDataSet.RTAPClientRow)
				{
					ProjectDataSet.RTAPClientRow c = (ProjectDataSet.RTAPClientRow)dataRow;
					e.CellData.IsRichTextFormat = true;
					e.CellData.Value = @"{\rtf1\ \b " + c.sta_ip + @"\b0 }\par";
					// This clears the tooltip that the client cell binding enables with
					// AlwaysDisplayToolTip.
					e.CellData.AlwaysDisplayToolTip = false;
					e.CellData.ToolTip = "";
				}
			}
		}

		// event handler to select new floor
		private void virtualTree_SelectionChanged(object sender, EventArgs e)
		{
			// The current row is cleared first and set again at the end, so listeners never see a
			// stale row while the active floor changes.
			CallSiteHost.SetCurrentRow(null);

			// Walk up from the selected row until a floor can be chosen. Rows of type Floor are
			// used directly. A building picks its first floor, and a region picks the first floor
			// of its first building that has any. FortiGate and LiveRogue rows stop the walk
			// without choosing a floor, so the active floor stays as it is. r0 keeps the row the
			// user actually clicked.
			Row r0, r = r0 = virtualTree.SelectedRow;
			ProjectDataSet.FloorRow selected_floor = null;
			while (r != null)
			{
				DataRow dr = (DataRow)r.Item;
				if (dr is ProjectDataSet.FloorRow)
				{
					selected_floor = (ProjectDataSet.FloorRow)dr;
					break;
				}
				else if (dr is ProjectDataSet.BuildingRow)
				{
					DataRow[] floors = dr.GetChildRows("FK_BuildingTable_FloorTable");
					for (int j = 0; j < floors.Length; j++)
					{
						ProjectDataSet.FloorRow f = (ProjectDataSet.FloorRow)floors[j];
						selected_floor = f;
						break;
					}

					break;
				}
				else if (dr is ProjectDataSet.RegionRow)
				{
					DataRow[] buildings = dr.GetChildRows("FK_Region_Building");
					foreach (DataRow building in buildings)
					{
						ProjectDataSet.BuildingRow b = (ProjectDataSet.BuildingRow)building;
						DataRow[] floors = b.GetChildRows("FK_BuildingTable_FloorTable");
						for (int j = 0; j < floors.Length; j++)
						{
							ProjectDataSet.FloorRow f = (ProjectDataSet.FloorRow)floors[j];
							selected_floor = f;
							break;
						}

						if (selected_floor != null)
						{
							break;
						}
					}

					break;
				}
				else if (dr is ProjectDataSet.RTAccessPointRow)
				{
					ProjectDataSet.RTAccessPointRow ap = (ProjectDataSet.RTAccessPointRow)dr;
					// A live access point in another region jumps to that region's first floor. In
					// the same region no branch breaks, so the walk goes on to the parent row.
					if (ap.GaldaviaGateRow.RegionRow != CallSiteHost.GetCurrentFloorRow().BuildingRow.RegionRow)
					{
						DataRow[] buildings = ap.GaldaviaGateRow.RegionRow.GetChildRows("FK_Region_Building");
						foreach (DataRow building in buildings)
						{
							ProjectDataSet.BuildingRow b = (ProjectDataSet.BuildingRow)building;
							DataRow[] floors = b.GetChildRows("FK_BuildingTable_FloorTable");
							for (int j = 0; j < floors.Length; j++)
							{
								ProjectDataSet.FloorRow f = (ProjectDataSet.FloorRow)floors[j];
								selected_floor = f;
								break;
							}

							if (selected_floor != null)
							{
								break;
							}
						}

						break;
					}
				}
				else if (dr is ProjectDataSet.RTAPClientRow)
				{
					ProjectDataSet.RTAPClientRow client = (ProjectDataSet.RTAPClientRow)dr;
					// A client only marks its access point as selected when exactly one live AP
					// has the same wtp_id. With zero or several matches nothing is marked. Either
					// way the walk continues upward.
					var liveAPs = project.RTAccessPoint.Where(liveAP => liveAP.wtp_id == client.wtp_id);
					if (liveAPs.Count() == 1)
						liveAPs.First().selected = true;
				}
				else if (dr is ProjectDataSet.GaldaviaGateRow || dr is ProjectDataSet.LiveRogueRow)
				{
					break;
				}

				r = r.ParentRow;
			}

			// Switch only to a floor that is not already active. All active flags are cleared and
			// then one is set, so exactly one floor stays active. BeginLoadData/EndLoadData and
			// the paired dirty notifications bracket the bulk update.
			if (selected_floor != null && !selected_floor.active)
			{
				CallSiteHost.NotifyDirtyChanged(true);
				project.Floor.BeginLoadData();
				foreach (ProjectDataSet.FloorRow f in project.Floor)
				{
					f.active = false;
				}

				selected_floor.active = true;

				project.Floor.EndLoadData();
				CallSiteHost.NotifyDirtyChanged(false);
				virtualTree.UpdateRows();
			}

			// Report r0, not r, because r may have climbed to an ancestor.
			if (r0 != null)
				CallSiteHost.SetCurrentRow((DataRow)r0.Item);
		}

		/// <summary>
		/// A click re-reports the selection even when it did not change, so reselecting a row still
		/// updates the current row.
		/// </summary>
		private void virtualTree_Click(object sender, EventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r != null)
				CallSiteHost.SetCurrentRow((DataRow)r.Item);
		}

		private void virtualTree_DoubleClick(object sender, EventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r == null)
				return;

			// Only floors raise DoubleClickOnFloor; other rows ignore double-clicks.
			if (r.Item is ProjectDataSet.FloorRow)
				if (DoubleClickOnFloor != null)
					DoubleClickOnFloor();
		}

		private void projectContextMenu_Popup(object sender, EventArgs e)
		{
			Row r = virtualTree.SelectedRow;

			this.cmdCopy.Visible = false;
			this.cmdPaste.Visible = false;
			this.seperator1.Visible = false;
			this.cmdEdit.Visible = false;
			this.cmdDelete.Visible = true;

			if (r != null)
			{
				DataRow item = (DataRow)r.Item;

				// Without the location service (and outside debug mode), New FortiGate and its
				// separator are hidden.
				if (!LicenseMgr.IsDebugMode && !LicenseMgr.LocationServiceEnabled)
				{
					// hide fortigate commands without location service
					newFortiGateCmd.Visible = false;
					seperator3.Visible = false;
				}

				if (item is ProjectDataSet.RegionRow)
				{
					newRegionCmd.Enabled = true;
					newBuildingCmd.Enabled = true;
					newFloorCmd.Enabled = false;
					newFortiGateCmd.Enabled = true;
				}

				if (item is ProjectDataSet.BuildingRow)
				{
					newRegionCmd.Enabled = true;
					newBuildingCmd.Enabled = true;
					newFloorCmd.Enabled = true;
					newFortiGateCmd.Enabled = false;
				}

				// Edit is shown only for floors and FortiGates, the two types cmdEdit2_Click
				// handles.
				if (item is ProjectDataSet.FloorRow)
				{
					this.cmdEdit.Visible = true;
					newRegionCmd.Enabled = true;
					newBuildingCmd.Enabled = true;
					newFloorCmd.Enabled = true;
					newFortiGateCmd.Enabled = false;
				}

				if (item is ProjectDataSet.GaldaviaGateRow)
				{
					this.cmdEdit.Visible = true;
					newRegionCmd.Enabled = true;
					newBuildingCmd.Enabled = false;
					newFloorCmd.Enabled = false;
					newFortiGateCmd.Enabled = true;
				}

				// Live access points cannot be deleted from here.
				if (item is ProjectDataSet.RTAccessPointRow)
				{
					this.cmdDelete.Visible = false;
					newRegionCmd.Enabled = true;
					newBuildingCmd.Enabled = false;
					newFloorCmd.Enabled = false;
					newFortiGateCmd.Enabled = true;
				}

				// Locate appears only for live rogues, and Continuous is checked to match
				// is_tracking. cmdLocateContinuous_Click relies on this and casts the selection
				// without checking.
				if (item is ProjectDataSet.LiveRogueRow)
				{
					this.cmdLocate.Visible = true;
					newRegionCmd.Enabled = true;
					newBuildingCmd.Enabled = false;
					newFloorCmd.Enabled = false;
					newFortiGateCmd.Enabled = true;

					ProjectDataSet.LiveRogueRow rogue = (ProjectDataSet.LiveRogueRow)item;
					cmdLocateContinuous.Checked = rogue.is_tracking;
				}
				else
				{
					this.cmdLocate.Visible = false;
				}
			}
		}

		/// <summary>
		/// This handles New &gt; Region (newRegionCmd); Edit is handled by cmdEdit2_Click. It opens
		/// the region dialog with the selected row as its context.
		/// </summary>
		private void cmdEdit_Click(object sender, ClickEventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r != null)
			{
				DataRow dr = (DataRow)r.Item;
				NewWizard d = new NewWizard(NewWizard.DialogType.REGION);
				d.project = project;
				d.selected_row = dr;
				DialogResult ds = d.ShowDialog();
				if (ds == DialogResult.OK)
					DataRefresher.Broadcaster.NotifyProjectModified();

				virtualTree.UpdateRows();
			}
		}

		/// <summary>
		/// This handles New &gt; Building (newBuildingCmd) and opens the building dialog.
		/// </summary>
		private void cmdNewFortiGate_Click(object sender, ClickEventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r != null)
			{
				DataRow dr = (DataRow)r.Item;
				NewWizard d = new NewWizard(NewWizard.DialogType.BUILDING);
				d.project = project;
				d.selected_row = dr;
				DialogResult ds = d.ShowDialog();
				if (ds == DialogResult.OK)
					DataRefresher.Broadcaster.NotifyProjectModified();

				virtualTree.UpdateRows();
			}
		}

		private void newFloorCmd_Click(object sender, ClickEventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r != null)
			{
				DataRow dr = (DataRow)r.Item;
				NewWizard d = new NewWizard(NewWizard.DialogType.FLOOR);
				d.project = project;
				d.selected_row = dr;
				DialogResult ds = d.ShowDialog();
				if (ds == DialogResult.OK)
					DataRefresher.Broadcaster.NotifyProjectModified();

				virtualTree.UpdateRows();
			}
		}

		/// <summary>
		/// The new FortiGate goes into the region that project.GetRegion resolves from the selected
		/// row.
		/// </summary>
		private void newFortiGateCmd_Click(object sender, ClickEventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r != null)
			{
				DataRow dr = (DataRow)r.Item;
				EditFortiGate d = new EditFortiGate();
				d.project = project;
				d.region = project.GetRegion(dr);
				DialogResult ds = d.ShowDialog();
				if (ds == DialogResult.OK)
					DataRefresher.Broadcaster.NotifyProjectModified();
			}
		}

		private void cmdDelete_Click(object sender, ClickEventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r != null)
			{
				DataRow item = (DataRow)r.Item;
				// Deletion keeps at least one region in the project, one building per region and
				// one floor per building. At those minimums the user is warned and nothing
				// changes.
				if (item is ProjectDataSet.RegionRow)
				{
					if (project.Region.Count <= 1)
					{
						MessageBox.Show("You need to keep at least one region in project file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				if (item is ProjectDataSet.BuildingRow)
				{
					ProjectDataSet.RegionRow reg = ((ProjectDataSet.BuildingRow)item).RegionRow;
					DataRow[] bx = reg.GetChildRows("FK_Region_Building");
					if (bx.Length <= 1)
					{
						MessageBox.Show("You need to keep at least one building in the region.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				if (item is ProjectDataSet.FloorRow)
				{
					ProjectDataSet.BuildingRow bac = ((ProjectDataSet.FloorRow)item).BuildingRow;
					DataRow[] bax = bac.GetChildRows("FK_BuildingTable_FloorTable");
					if (bax.Length <= 1)
					{
						MessageBox.Show("You need to keep at least one floor in building.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				// The prompt names the table and the row's accessible name, e.g. "Floor, Level 2".
				string old_name = "Are you sure you want to delete " + item.Table.TableName + ", " + r.AccessibleName;
				DialogResult ds = MessageBox.Show(old_name, "Confirm action", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
				if (DialogResult.Yes == ds)
				{
					// Clear the current row and the selection before deleting, so nothing still
					// points at the removed row.
					CallSiteHost.SetCurrentRow(null);
					virtualTree.SelectedRow = null;

					if (item is ProjectDataSet.LiveRogueRow)
					{
						ProjectDataSet.LiveRogueRow rogue = (ProjectDataSet.LiveRogueRow)item;
						ProjectDataSet.GaldaviaGateRow fg = rogue.GaldaviaGateRow;
						LiveServiceClient c = LiveServiceHelper.GetClient(fg);
						c.RemoveTarget(rogue);
					}

					// The rogue's FortiGate has to be read before Delete, because a deleted row's
					// relations can no longer be read. AcceptChanges commits every pending change
					// in the project, not just this deletion.
					CallSiteHost.NotifyDirtyChanged(true);
					item.Delete();
					project.AcceptChanges();
					CallSiteHost.NotifyDirtyChanged(false);

					// After deleting, select the first visible row.
					virtualTree.SelectedRow = virtualTree.GetRow(virtualTree.FirstRowIndex);
					DataRefresher.Broadcaster.NotifyProjectModified();
				}
			}
		}

		private void cmdPaste_Click(object sender, ClickEventArgs e)
		{
		}

		private void cmdCopy_Click(object sender, ClickEventArgs e)
		{
		}

		private void cmdEdit2_Click(object sender, ClickEventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r != null)
			{
				DataRow dr = (DataRow)r.Item;
				if (dr is ProjectDataSet.FloorRow)
				{
					NewWizard d = new NewWizard(NewWizard.DialogType.FLOOR_EDITOR);
					d.project = project;
					d.selected_row = dr;
					DialogResult ds = d.ShowDialog();
					if (ds == DialogResult.OK)
						DataRefresher.Broadcaster.NotifyProjectModified();

					virtualTree.UpdateRows();
				}
				else if (dr is ProjectDataSet.GaldaviaGateRow)
				{
					EditFortiGate d = new EditFortiGate();
					d.project = project;
					d.fortigate = (ProjectDataSet.GaldaviaGateRow)dr;
					DialogResult ds = d.ShowDialog();
					if (ds == DialogResult.OK)
						DataRefresher.Broadcaster.NotifyProjectModified();
				}
			}
		}

		private void cmdExpandSub_Click(object sender, ClickEventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r != null)
			{
				r.Expand();
				r.ExpandChildren(true);
			}
		}

		private void cmdCollapseSub_Click(object sender, ClickEventArgs e)
		{
			Row r = virtualTree.SelectedRow;
			if (r != null)
			{
				r.Collapse();
				r.CollapseChildren(true);
			}
		}

		private void cmdExpandAll_Click(object sender, ClickEventArgs e)
		{
			ExpandAll();
		}

		private void cmdCollapseAll_Click(object sender, ClickEventArgs e)
		{
			CollapseAll();
		}


		private void cmdLocateContinuous_Click(object sender, ClickEventArgs e)
		{
			DataRow d = (DataRow)virtualTree.SelectedRow.Item;
			ProjectDataSet.LiveRogueRow rogue = (ProjectDataSet.LiveRogueRow)d;
			ProjectDataSet.GaldaviaGateRow fg = rogue.GaldaviaGateRow;
			LiveServiceClient c = LiveServiceHelper.GetClient(fg);
			c.LocateContinous(rogue);
		}


		private void virtualTree_GetRowData(object sender, GetRowDataEventArgs e)
		{
			DataRow dataRow = e.Row.Item as DataRow;
			if (dataRow != null)
			{
				if (dataRow.RowState == DataRowState.Detached)
				{
					return;
				}

				RowBinding a = virtualTree.GetRowBinding(e.Row);
				a.GetRowData(e.Row, e.RowData);

				// add icons if possible
				if (dataRow is ProjectDataSet.LiveRogueRow)
				{
					ProjectDataSet.LiveRogueRow rogue = (ProjectDataSet.LiveRogueRow)dataRow;
					ProjectDataSet.GaldaviaGateRow fg = rogue.GaldaviaGateRow;
					if (fg.Connected)
					{
						// Rogue icon by state when its FortiGate is connected: located and
						// tracking shows connect_track, located only shows connect, tracking only
						// shows disconnect_track, and neither shows connect. A disconnected
						// FortiGate always shows disconnect.
						if (rogue.is_located)
							if (rogue.is_tracking)
								e.RowData.Image = ZenlaDor.Properties.Resources.connect_track;
							else
								e.RowData.Image = ZenlaDor.Properties.Resources.connect;
						else
							if (rogue.is_tracking)
							e.RowData.Image = ZenlaDor.Properties.Resources.disconnect_track;
						else
							e.RowData.Image = ZenlaDor.Properties.Resources.connect;
					}
					else
					{
						e.RowData.Image = ZenlaDor.Properties.Resources.disconnect;
					}
				}
				else if (dataRow is ProjectDataSet.GaldaviaGateRow)
				{
					ProjectDataSet.GaldaviaGateRow fg = (ProjectDataSet.GaldaviaGateRow)dataRow;
					if (fg.Connected)
						e.RowData.Image = e.RowData.ExpandedImage = ZenlaDor.Properties.Resources.GaldaviaGate_connected;
					else
						e.RowData.Image = e.RowData.ExpandedImage = ZenlaDor.Properties.Resources.GaldaviaGate_disconnected;
				}
			}
		}

		/// <summary>
		/// The title is rebuilt from the first Project row even if the dialog is cancelled, so at
		/// least one Project row must exist.
		/// </summary>
		private void editProjectTool_Click(object sender, ClickEventArgs e)
		{
			NewWizard d = new NewWizard(NewWizard.DialogType.PROJECT_EDIT);
			d.project = project;
			DialogResult ds = d.ShowDialog();
			if (ds == DialogResult.OK)
				DataRefresher.Broadcaster.NotifyProjectModified();

			if (ParentForm != null)
			{
				ProjectDataSet.ProjectRow pr = (ProjectDataSet.ProjectRow)project.Project.Rows[0];
				ParentForm.Text = AppInfo.DisplaySettings.ProductName + ",  Project: " + pr.name;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infralution.Controls.VirtualTree.DataSetCellBinding dataSetCellBinding1 = new Infralution.Controls.VirtualTree.DataSetCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding1 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding2 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding3 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding4 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding5 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding6 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding7 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding8 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding9 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding10 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding11 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding12 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding13 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding14 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding15 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding1 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding2 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding3 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding4 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding5 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding6 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding7 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding8 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding9 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding10 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding11 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding12 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding13 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding14 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding15 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding16 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding16 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding17 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding17 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding18 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding19 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding20 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding18 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding19 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding20 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			Infralution.Controls.VirtualTree.DataViewCellBinding dataViewCellBinding21 = new Infralution.Controls.VirtualTree.DataViewCellBinding();
			Infralution.Controls.VirtualTree.DataRowCellBinding dataRowCellBinding21 = new Infralution.Controls.VirtualTree.DataRowCellBinding();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectWindow));
			this.colMain = new Infralution.Controls.VirtualTree.Column();
			this.virtualTree = new Infralution.Controls.VirtualTree.VirtualTree();
			this.headerContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sortAscendingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sortDescendingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.separator1MenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.bestFitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bestFitAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autoFitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.separator2MenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.pinnedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.separator3MenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.showColumnsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataSetBinding = new Infralution.Controls.VirtualTree.DataSetRowBinding();
			this.viewBindingProject = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.dataViewRowBinding1 = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingFortiGate = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingFloor = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingAccessPoint = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingWall = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingSurvey = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.dataViewRowBinding2 = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingSurveyPoint = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingSurveyData = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingBuilding = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingPlanner = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingWallData = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingZonePoint = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingHeatmap = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.rowBindingProject = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.dataRowRowBinding1 = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingBuilding = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingFortiGate = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingFloor = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingWall = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingWallData = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingPlanner = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingAccessPoint = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingZonePoint = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingSurvey = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingSurveyPoint = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingSurveyData = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.dataRowRowBinding2 = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingHeatmap = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingRTAccessPoint = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.viewBindingAutoPlanZone = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.rowBindingAutoPlanZone = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.viewBindingLiveRogue = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingRealtime = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingRTAccessPoint = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.viewBindingProjectConfig = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.rowBindingLiveRogue = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingRealtime = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.rowBindingProjectConfig = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.viewRTAPClient = new Infralution.Controls.VirtualTree.DataViewRowBinding();
			this.rowBindRTAPClient = new Infralution.Controls.VirtualTree.DataRowRowBinding();
			this.commandHolder = new C1.Win.C1Command.C1CommandHolder();
			this.projectContextMenu = new C1.Win.C1Command.C1ContextMenu();
			this.linkNew = new C1.Win.C1Command.C1CommandLink();
			this.MainNewCmd = new C1.Win.C1Command.C1CommandMenu();
			this.linkNewRegion = new C1.Win.C1Command.C1CommandLink();
			this.newRegionCmd = new C1.Win.C1Command.C1Command();
			this.linkNewBuilding = new C1.Win.C1Command.C1CommandLink();
			this.newBuildingCmd = new C1.Win.C1Command.C1Command();
			this.linkNewFloor = new C1.Win.C1Command.C1CommandLink();
			this.newFloorCmd = new C1.Win.C1Command.C1Command();
			this.linkSeperator3 = new C1.Win.C1Command.C1CommandLink();
			this.seperator3 = new C1.Win.C1Command.C1Command();
			this.linkNewFortiGate = new C1.Win.C1Command.C1CommandLink();
			this.newFortiGateCmd = new C1.Win.C1Command.C1Command();
			this.linkLocate = new C1.Win.C1Command.C1CommandLink();
			this.cmdLocate = new C1.Win.C1Command.C1CommandMenu();
			this.linkLocateContinuous = new C1.Win.C1Command.C1CommandLink();
			this.cmdLocateContinuous = new C1.Win.C1Command.C1Command();
			this.linkEdit = new C1.Win.C1Command.C1CommandLink();
			this.cmdEdit = new C1.Win.C1Command.C1Command();
			this.linkDelete = new C1.Win.C1Command.C1CommandLink();
			this.cmdDelete = new C1.Win.C1Command.C1Command();
			this.linkEditProject = new C1.Win.C1Command.C1CommandLink();
			this.cmdEditProject = new C1.Win.C1Command.C1Command();
			this.linkSeperator1 = new C1.Win.C1Command.C1CommandLink();
			this.seperator1 = new C1.Win.C1Command.C1Command();
			this.linkCopy = new C1.Win.C1Command.C1CommandLink();
			this.cmdCopy = new C1.Win.C1Command.C1Command();
			this.linkPaste = new C1.Win.C1Command.C1CommandLink();
			this.cmdPaste = new C1.Win.C1Command.C1Command();
			this.linkSeperator2 = new C1.Win.C1Command.C1CommandLink();
			this.seperator2 = new C1.Win.C1Command.C1Command();
			this.linkExpandBelow = new C1.Win.C1Command.C1CommandLink();
			this.cmdExpandBelow = new C1.Win.C1Command.C1Command();
			this.linkCollapseBelow = new C1.Win.C1Command.C1CommandLink();
			this.cmdCollapseBelow = new C1.Win.C1Command.C1Command();
			this.linkExpandAll = new C1.Win.C1Command.C1CommandLink();
			this.cmdExpandAll = new C1.Win.C1Command.C1Command();
			this.linkCollapseAll = new C1.Win.C1Command.C1CommandLink();
			this.cmdCollapseAll = new C1.Win.C1Command.C1Command();
			this.locateCmds = new C1.Win.C1Command.C1CommandMenu();
			this.linkLocateCmdsContinous = new C1.Win.C1Command.C1CommandLink();
			this.linkLocateCmdsOneShot = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandMenu1 = new C1.Win.C1Command.C1CommandMenu();
			this.linkMenu1Continous = new C1.Win.C1Command.C1CommandLink();
			this.linkMenu1OneShot = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandMenu2 = new C1.Win.C1Command.C1CommandMenu();
			this.linkMenu2Continous = new C1.Win.C1Command.C1CommandLink();
			this.linkMenu2OneShot = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
			((System.ComponentModel.ISupportInitialize)(this.virtualTree)).BeginInit();
			this.headerContextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.commandHolder)).BeginInit();
			this.SuspendLayout();
			// 
			// colMain
			// 
			this.colMain.AutoSizePolicy = Infralution.Controls.VirtualTree.ColumnAutoSizePolicy.AutoIncrease;
			this.colMain.Caption = "Item";
			this.colMain.DataField = "__MAIN__";
			this.colMain.Hidable = false;
			this.colMain.Movable = false;
			this.colMain.Name = "colMain";
			this.colMain.Width = 30;
			// 
			// virtualTree
			// 
			this.virtualTree.AllowMultiSelect = false;
			this.virtualTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.commandHolder.SetC1Command(this.virtualTree, this.projectContextMenu);
			this.commandHolder.SetC1ContextMenu(this.virtualTree, this.projectContextMenu);
			this.virtualTree.Columns.Add(this.colMain);
			this.virtualTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.virtualTree.EnableRowCaching = false;
			this.virtualTree.HeaderContextMenu = this.headerContextMenu;
			this.virtualTree.IndentWidth = 25;
			this.virtualTree.LineStyle = Infralution.Controls.VirtualTree.LineStyle.None;
			this.virtualTree.Location = new System.Drawing.Point(0, 0);
			this.virtualTree.Margin = new System.Windows.Forms.Padding(1);
			this.virtualTree.Name = "virtualTree";
			this.virtualTree.RowBindings.Add(this.dataSetBinding);
			this.virtualTree.RowBindings.Add(this.viewBindingProject);
			this.virtualTree.RowBindings.Add(this.dataViewRowBinding1);
			this.virtualTree.RowBindings.Add(this.viewBindingFortiGate);
			this.virtualTree.RowBindings.Add(this.viewBindingFloor);
			this.virtualTree.RowBindings.Add(this.viewBindingAccessPoint);
			this.virtualTree.RowBindings.Add(this.viewBindingWall);
			this.virtualTree.RowBindings.Add(this.viewBindingSurvey);
			this.virtualTree.RowBindings.Add(this.dataViewRowBinding2);
			this.virtualTree.RowBindings.Add(this.viewBindingSurveyPoint);
			this.virtualTree.RowBindings.Add(this.viewBindingSurveyData);
			this.virtualTree.RowBindings.Add(this.viewBindingBuilding);
			this.virtualTree.RowBindings.Add(this.viewBindingPlanner);
			this.virtualTree.RowBindings.Add(this.viewBindingWallData);
			this.virtualTree.RowBindings.Add(this.viewBindingZonePoint);
			this.virtualTree.RowBindings.Add(this.viewBindingHeatmap);
			this.virtualTree.RowBindings.Add(this.rowBindingProject);
			this.virtualTree.RowBindings.Add(this.dataRowRowBinding1);
			this.virtualTree.RowBindings.Add(this.rowBindingBuilding);
			this.virtualTree.RowBindings.Add(this.rowBindingFortiGate);
			this.virtualTree.RowBindings.Add(this.rowBindingFloor);
			this.virtualTree.RowBindings.Add(this.rowBindingWall);
			this.virtualTree.RowBindings.Add(this.rowBindingWallData);
			this.virtualTree.RowBindings.Add(this.rowBindingPlanner);
			this.virtualTree.RowBindings.Add(this.rowBindingAccessPoint);
			this.virtualTree.RowBindings.Add(this.rowBindingZonePoint);
			this.virtualTree.RowBindings.Add(this.rowBindingSurvey);
			this.virtualTree.RowBindings.Add(this.rowBindingSurveyPoint);
			this.virtualTree.RowBindings.Add(this.rowBindingSurveyData);
			this.virtualTree.RowBindings.Add(this.dataRowRowBinding2);
			this.virtualTree.RowBindings.Add(this.rowBindingHeatmap);
			this.virtualTree.RowBindings.Add(this.rowBindingRTAccessPoint);
			this.virtualTree.RowBindings.Add(this.viewBindingAutoPlanZone);
			this.virtualTree.RowBindings.Add(this.rowBindingAutoPlanZone);
			this.virtualTree.RowBindings.Add(this.viewBindingLiveRogue);
			this.virtualTree.RowBindings.Add(this.viewBindingRealtime);
			this.virtualTree.RowBindings.Add(this.viewBindingRTAccessPoint);
			this.virtualTree.RowBindings.Add(this.viewBindingProjectConfig);
			this.virtualTree.RowBindings.Add(this.rowBindingLiveRogue);
			this.virtualTree.RowBindings.Add(this.rowBindingRealtime);
			this.virtualTree.RowBindings.Add(this.rowBindingProjectConfig);
			this.virtualTree.RowBindings.Add(this.viewRTAPClient);
			this.virtualTree.RowBindings.Add(this.rowBindRTAPClient);
			this.virtualTree.ShowColumnHeaders = false;
			this.virtualTree.ShowRootRow = false;
			this.virtualTree.Size = new System.Drawing.Size(213, 397);
			this.virtualTree.TabIndex = 1;
			this.virtualTree.GetRowData += new Infralution.Controls.VirtualTree.GetRowDataHandler(this.virtualTree_GetRowData);
			this.virtualTree.GetCellData += new Infralution.Controls.VirtualTree.GetCellDataHandler(this.virtualTree_GetCellData);
			this.virtualTree.GetChildren += new Infralution.Controls.VirtualTree.GetChildrenHandler(this.virtualTree_GetChildren);
			this.virtualTree.SelectionChanged += new System.EventHandler(this.virtualTree_SelectionChanged);
			this.virtualTree.Click += new System.EventHandler(this.virtualTree_Click);
			this.virtualTree.DoubleClick += new System.EventHandler(this.virtualTree_DoubleClick);
			// 
			// headerContextMenu
			// 
			this.commandHolder.SetC1ContextMenu(this.headerContextMenu, this.projectContextMenu);
			this.headerContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.sortAscendingMenuItem,
			this.sortDescendingMenuItem,
			this.separator1MenuItem,
			this.bestFitMenuItem,
			this.bestFitAllMenuItem,
			this.autoFitMenuItem,
			this.separator2MenuItem,
			this.pinnedMenuItem,
			this.separator3MenuItem,
			this.showColumnsMenuItem,
			this.customizeMenuItem});
			this.headerContextMenu.Name = "headerContextMenu";
			this.headerContextMenu.Size = new System.Drawing.Size(185, 198);
			// 
			// sortAscendingMenuItem
			// 
			this.sortAscendingMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sortAscendingMenuItem.Image")));
			this.sortAscendingMenuItem.Name = "sortAscendingMenuItem";
			this.sortAscendingMenuItem.Size = new System.Drawing.Size(184, 22);
			this.sortAscendingMenuItem.Tag = "sortAscendingMenuItem";
			this.sortAscendingMenuItem.Text = "Sort Ascending";
			// 
			// sortDescendingMenuItem
			// 
			this.sortDescendingMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sortDescendingMenuItem.Image")));
			this.sortDescendingMenuItem.Name = "sortDescendingMenuItem";
			this.sortDescendingMenuItem.Size = new System.Drawing.Size(184, 22);
			this.sortDescendingMenuItem.Tag = "sortDescendingMenuItem";
			this.sortDescendingMenuItem.Text = "Sort Descending";
			// 
			// separator1MenuItem
			// 
			this.separator1MenuItem.Name = "separator1MenuItem";
			this.separator1MenuItem.Size = new System.Drawing.Size(181, 6);
			// 
			// bestFitMenuItem
			// 
			this.bestFitMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bestFitMenuItem.Image")));
			this.bestFitMenuItem.Name = "bestFitMenuItem";
			this.bestFitMenuItem.Size = new System.Drawing.Size(184, 22);
			this.bestFitMenuItem.Tag = "bestFitMenuItem";
			this.bestFitMenuItem.Text = "Best Fit";
			// 
			// bestFitAllMenuItem
			// 
			this.bestFitAllMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bestFitAllMenuItem.Image")));
			this.bestFitAllMenuItem.Name = "bestFitAllMenuItem";
			this.bestFitAllMenuItem.Size = new System.Drawing.Size(184, 22);
			this.bestFitAllMenuItem.Tag = "bestFitAllMenuItem";
			this.bestFitAllMenuItem.Text = "Best Fit All";
			// 
			// autoFitMenuItem
			// 
			this.autoFitMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("autoFitMenuItem.Image")));
			this.autoFitMenuItem.Name = "autoFitMenuItem";
			this.autoFitMenuItem.Size = new System.Drawing.Size(184, 22);
			this.autoFitMenuItem.Tag = "autoFitMenuItem";
			this.autoFitMenuItem.Text = "Auto Fit (No Scroll)";
			// 
			// separator2MenuItem
			// 
			this.separator2MenuItem.Name = "separator2MenuItem";
			this.separator2MenuItem.Size = new System.Drawing.Size(181, 6);
			// 
			// pinnedMenuItem
			// 
			this.pinnedMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pinnedMenuItem.Image")));
			this.pinnedMenuItem.Name = "pinnedMenuItem";
			this.pinnedMenuItem.Size = new System.Drawing.Size(184, 22);
			this.pinnedMenuItem.Tag = "pinnedMenuItem";
			this.pinnedMenuItem.Text = "Pinned";
			// 
			// separator3MenuItem
			// 
			this.separator3MenuItem.Name = "separator3MenuItem";
			this.separator3MenuItem.Size = new System.Drawing.Size(181, 6);
			// 
			// showColumnsMenuItem
			// 
			this.showColumnsMenuItem.Name = "showColumnsMenuItem";
			this.showColumnsMenuItem.Size = new System.Drawing.Size(184, 22);
			this.showColumnsMenuItem.Tag = "showColumnsMenuItem";
			this.showColumnsMenuItem.Text = "Show/Hide Columns";
			// 
			// customizeMenuItem
			// 
			this.customizeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("customizeMenuItem.Image")));
			this.customizeMenuItem.Name = "customizeMenuItem";
			this.customizeMenuItem.Size = new System.Drawing.Size(184, 22);
			this.customizeMenuItem.Tag = "customizeMenuItem";
			this.customizeMenuItem.Text = "Column Chooser";
			// 
			// dataSetBinding
			// 
			dataSetCellBinding1.Column = this.colMain;
			this.dataSetBinding.CellBindings.Add(dataSetCellBinding1);
			this.dataSetBinding.Name = "dataSetBinding";
			// 
			// viewBindingProject
			// 
			dataViewCellBinding1.Column = this.colMain;
			this.viewBindingProject.CellBindings.Add(dataViewCellBinding1);
			this.viewBindingProject.Name = "viewBindingProject";
			this.viewBindingProject.Table = "Project";
			// 
			// dataViewRowBinding1
			// 
			dataViewCellBinding2.Column = this.colMain;
			this.dataViewRowBinding1.CellBindings.Add(dataViewCellBinding2);
			this.dataViewRowBinding1.Name = "dataViewRowBinding1";
			this.dataViewRowBinding1.Table = "Region";
			// 
			// viewBindingFortiGate
			// 
			dataViewCellBinding3.Column = this.colMain;
			this.viewBindingFortiGate.CellBindings.Add(dataViewCellBinding3);
			this.viewBindingFortiGate.Name = "viewBindingFortiGate";
			this.viewBindingFortiGate.Table = "GaldaviaGate";
			// 
			// viewBindingFloor
			// 
			dataViewCellBinding4.Column = this.colMain;
			this.viewBindingFloor.CellBindings.Add(dataViewCellBinding4);
			this.viewBindingFloor.Name = "viewBindingFloor";
			this.viewBindingFloor.Table = "Floor";
			// 
			// viewBindingAccessPoint
			// 
			dataViewCellBinding5.Column = this.colMain;
			this.viewBindingAccessPoint.CellBindings.Add(dataViewCellBinding5);
			this.viewBindingAccessPoint.Name = "viewBindingAccessPoint";
			this.viewBindingAccessPoint.Table = "AccessPoint";
			// 
			// viewBindingWall
			// 
			dataViewCellBinding6.Column = this.colMain;
			this.viewBindingWall.CellBindings.Add(dataViewCellBinding6);
			this.viewBindingWall.Name = "viewBindingWall";
			this.viewBindingWall.Table = "Wall";
			// 
			// viewBindingSurvey
			// 
			dataViewCellBinding7.Column = this.colMain;
			this.viewBindingSurvey.CellBindings.Add(dataViewCellBinding7);
			this.viewBindingSurvey.Name = "viewBindingSurvey";
			this.viewBindingSurvey.Table = "Survey";
			// 
			// dataViewRowBinding2
			// 
			dataViewCellBinding8.Column = this.colMain;
			this.dataViewRowBinding2.CellBindings.Add(dataViewCellBinding8);
			this.dataViewRowBinding2.Name = "dataViewRowBinding2";
			this.dataViewRowBinding2.Table = "SurveyPath";
			// 
			// viewBindingSurveyPoint
			// 
			dataViewCellBinding9.Column = this.colMain;
			this.viewBindingSurveyPoint.CellBindings.Add(dataViewCellBinding9);
			this.viewBindingSurveyPoint.Name = "viewBindingSurveyPoint";
			this.viewBindingSurveyPoint.Table = "SurveyPoint";
			// 
			// viewBindingSurveyData
			// 
			dataViewCellBinding10.Column = this.colMain;
			this.viewBindingSurveyData.CellBindings.Add(dataViewCellBinding10);
			this.viewBindingSurveyData.Name = "viewBindingSurveyData";
			this.viewBindingSurveyData.Table = "SurveyData";
			// 
			// viewBindingBuilding
			// 
			dataViewCellBinding11.Column = this.colMain;
			this.viewBindingBuilding.CellBindings.Add(dataViewCellBinding11);
			this.viewBindingBuilding.Name = "viewBindingBuilding";
			this.viewBindingBuilding.Table = "Building";
			// 
			// viewBindingPlanner
			// 
			dataViewCellBinding12.Column = this.colMain;
			this.viewBindingPlanner.CellBindings.Add(dataViewCellBinding12);
			this.viewBindingPlanner.Name = "viewBindingPlanner";
			this.viewBindingPlanner.Table = "Planner";
			// 
			// viewBindingWallData
			// 
			dataViewCellBinding13.Column = this.colMain;
			this.viewBindingWallData.CellBindings.Add(dataViewCellBinding13);
			this.viewBindingWallData.Name = "viewBindingWallData";
			this.viewBindingWallData.Table = "WallData";
			// 
			// viewBindingZonePoint
			// 
			dataViewCellBinding14.Column = this.colMain;
			this.viewBindingZonePoint.CellBindings.Add(dataViewCellBinding14);
			this.viewBindingZonePoint.Name = "viewBindingZonePoint";
			this.viewBindingZonePoint.Table = "AutoPlanZone";
			// 
			// viewBindingHeatmap
			// 
			dataViewCellBinding15.Column = this.colMain;
			this.viewBindingHeatmap.CellBindings.Add(dataViewCellBinding15);
			this.viewBindingHeatmap.Name = "viewBindingHeatmap";
			this.viewBindingHeatmap.Table = "Realtime";
			// 
			// rowBindingProject
			// 
			dataRowCellBinding1.Column = this.colMain;
			dataRowCellBinding1.Field = "name";
			dataRowCellBinding1.LookupField = null;
			this.rowBindingProject.CellBindings.Add(dataRowCellBinding1);
			this.rowBindingProject.ChildRelation = null;
			this.rowBindingProject.Name = "rowBindingProject";
			this.rowBindingProject.ParentRelation = null;
			this.rowBindingProject.Table = "Project";
			// 
			// dataRowRowBinding1
			// 
			dataRowCellBinding2.Column = this.colMain;
			dataRowCellBinding2.Field = "name";
			dataRowCellBinding2.LookupField = null;
			this.dataRowRowBinding1.CellBindings.Add(dataRowCellBinding2);
			this.dataRowRowBinding1.ChildRelation = null;
			this.dataRowRowBinding1.Height = 24;
			this.dataRowRowBinding1.Image = ((System.Drawing.Image)(resources.GetObject("dataRowRowBinding1.Image")));
			this.dataRowRowBinding1.Name = "dataRowRowBinding1";
			this.dataRowRowBinding1.ParentRelation = null;
			this.dataRowRowBinding1.Table = "Region";
			// 
			// rowBindingBuilding
			// 
			dataRowCellBinding3.Column = this.colMain;
			dataRowCellBinding3.Field = "name";
			dataRowCellBinding3.LookupField = null;
			this.rowBindingBuilding.CellBindings.Add(dataRowCellBinding3);
			this.rowBindingBuilding.ChildRelation = "FK_BuildingTable_FloorTable";
			this.rowBindingBuilding.Height = 24;
			this.rowBindingBuilding.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingBuilding.Image")));
			this.rowBindingBuilding.Name = "rowBindingBuilding";
			this.rowBindingBuilding.ParentRelation = null;
			this.rowBindingBuilding.Table = "Building";
			// 
			// rowBindingFortiGate
			// 
			dataRowCellBinding4.Column = this.colMain;
			dataRowCellBinding4.Field = "name";
			dataRowCellBinding4.LookupField = null;
			this.rowBindingFortiGate.CellBindings.Add(dataRowCellBinding4);
			this.rowBindingFortiGate.ChildRelation = "FK_GaldaviaGate_RTAccessPoint";
			this.rowBindingFortiGate.Height = 24;
			this.rowBindingFortiGate.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingFortiGate.Image")));
			this.rowBindingFortiGate.Name = "rowBindingFortiGate";
			this.rowBindingFortiGate.ParentRelation = "FK_Region_GaldaviaGate";
			this.rowBindingFortiGate.Table = "GaldaviaGate";
			// 
			// rowBindingFloor
			// 
			dataRowCellBinding5.Column = this.colMain;
			dataRowCellBinding5.Field = "name";
			dataRowCellBinding5.LookupField = null;
			this.rowBindingFloor.CellBindings.Add(dataRowCellBinding5);
			this.rowBindingFloor.ChildRelation = null;
			this.rowBindingFloor.Height = 24;
			this.rowBindingFloor.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingFloor.Image")));
			this.rowBindingFloor.Name = "rowBindingFloor";
			this.rowBindingFloor.ParentRelation = null;
			this.rowBindingFloor.Table = "Floor";
			// 
			// rowBindingWall
			// 
			dataRowCellBinding6.Column = this.colMain;
			dataRowCellBinding6.Field = "name";
			dataRowCellBinding6.LookupField = null;
			this.rowBindingWall.CellBindings.Add(dataRowCellBinding6);
			this.rowBindingWall.ChildRelation = "FK_Wall_WallData";
			this.rowBindingWall.Height = 24;
			this.rowBindingWall.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingWall.Image")));
			this.rowBindingWall.Name = "rowBindingWall";
			this.rowBindingWall.ParentRelation = "FK_Floor_Wall";
			this.rowBindingWall.Table = "Wall";
			// 
			// rowBindingWallData
			// 
			dataRowCellBinding7.Column = this.colMain;
			dataRowCellBinding7.Field = "name";
			dataRowCellBinding7.LookupField = null;
			this.rowBindingWallData.CellBindings.Add(dataRowCellBinding7);
			this.rowBindingWallData.ChildRelation = null;
			this.rowBindingWallData.Height = 24;
			this.rowBindingWallData.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingWallData.Image")));
			this.rowBindingWallData.Name = "rowBindingWallData";
			this.rowBindingWallData.ParentRelation = "FK_Wall_WallData";
			this.rowBindingWallData.Table = "WallData";
			// 
			// rowBindingPlanner
			// 
			dataRowCellBinding8.Column = this.colMain;
			dataRowCellBinding8.Field = "name";
			dataRowCellBinding8.LookupField = null;
			this.rowBindingPlanner.CellBindings.Add(dataRowCellBinding8);
			this.rowBindingPlanner.ChildRelation = "FK_PlannerTable_AccessPointTable";
			this.rowBindingPlanner.Height = 24;
			this.rowBindingPlanner.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingPlanner.Image")));
			this.rowBindingPlanner.Name = "rowBindingPlanner";
			this.rowBindingPlanner.ParentRelation = "FK_FloorTable_PlannerTable";
			this.rowBindingPlanner.Table = "Planner";
			// 
			// rowBindingAccessPoint
			// 
			dataRowCellBinding9.Column = this.colMain;
			dataRowCellBinding9.Field = "name";
			dataRowCellBinding9.LookupField = null;
			this.rowBindingAccessPoint.CellBindings.Add(dataRowCellBinding9);
			this.rowBindingAccessPoint.ChildRelation = null;
			this.rowBindingAccessPoint.Height = 24;
			this.rowBindingAccessPoint.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingAccessPoint.Image")));
			this.rowBindingAccessPoint.Name = "rowBindingAccessPoint";
			this.rowBindingAccessPoint.ParentRelation = "FK_PlannerTable_AccessPointTable";
			this.rowBindingAccessPoint.Table = "AccessPoint";
			// 
			// rowBindingZonePoint
			// 
			dataRowCellBinding10.Column = this.colMain;
			dataRowCellBinding10.Field = "name";
			dataRowCellBinding10.LookupField = null;
			this.rowBindingZonePoint.CellBindings.Add(dataRowCellBinding10);
			this.rowBindingZonePoint.ChildRelation = null;
			this.rowBindingZonePoint.Height = 24;
			this.rowBindingZonePoint.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingZonePoint.Image")));
			this.rowBindingZonePoint.Name = "rowBindingZonePoint";
			this.rowBindingZonePoint.ParentRelation = "FK_Planner_ZonePoint";
			this.rowBindingZonePoint.Table = "AutoPlanZone";
			// 
			// rowBindingSurvey
			// 
			dataRowCellBinding11.Column = this.colMain;
			dataRowCellBinding11.Field = "name";
			dataRowCellBinding11.LookupField = null;
			this.rowBindingSurvey.CellBindings.Add(dataRowCellBinding11);
			this.rowBindingSurvey.ChildRelation = "FK_SurveyTable_SurveyDataTable";
			this.rowBindingSurvey.Height = 24;
			this.rowBindingSurvey.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingSurvey.Image")));
			this.rowBindingSurvey.Name = "rowBindingSurvey";
			this.rowBindingSurvey.ParentRelation = "FK_FloorTable_SurveyTable";
			this.rowBindingSurvey.Table = "Survey";
			// 
			// rowBindingSurveyPoint
			// 
			dataRowCellBinding12.Column = this.colMain;
			dataRowCellBinding12.Field = "name";
			dataRowCellBinding12.LookupField = null;
			this.rowBindingSurveyPoint.CellBindings.Add(dataRowCellBinding12);
			this.rowBindingSurveyPoint.ChildRelation = "FK_SurveyPoint_SurveyData";
			this.rowBindingSurveyPoint.Height = 24;
			this.rowBindingSurveyPoint.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingSurveyPoint.Image")));
			this.rowBindingSurveyPoint.Name = "rowBindingSurveyPoint";
			this.rowBindingSurveyPoint.ParentRelation = "FK_SurveyTable_SurveyDataTable";
			this.rowBindingSurveyPoint.Table = "SurveyPoint";
			// 
			// rowBindingSurveyData
			// 
			dataRowCellBinding13.Column = this.colMain;
			dataRowCellBinding13.Field = "mac";
			dataRowCellBinding13.LookupField = null;
			this.rowBindingSurveyData.CellBindings.Add(dataRowCellBinding13);
			this.rowBindingSurveyData.ChildRelation = null;
			this.rowBindingSurveyData.Height = 24;
			this.rowBindingSurveyData.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingSurveyData.Image")));
			this.rowBindingSurveyData.Name = "rowBindingSurveyData";
			this.rowBindingSurveyData.ParentRelation = "FK_SurveyPoint_SurveyData";
			this.rowBindingSurveyData.Table = "SurveyData";
			// 
			// dataRowRowBinding2
			// 
			dataRowCellBinding14.Column = this.colMain;
			dataRowCellBinding14.Field = "name";
			dataRowCellBinding14.LookupField = null;
			this.dataRowRowBinding2.CellBindings.Add(dataRowCellBinding14);
			this.dataRowRowBinding2.ChildRelation = "FK_SurveyPath_SurveyPoint";
			this.dataRowRowBinding2.Height = 24;
			this.dataRowRowBinding2.Image = ((System.Drawing.Image)(resources.GetObject("dataRowRowBinding2.Image")));
			this.dataRowRowBinding2.Name = "dataRowRowBinding2";
			this.dataRowRowBinding2.ParentRelation = "FK_Survey_SurveyPath";
			this.dataRowRowBinding2.Table = "SurveyPath";
			// 
			// rowBindingHeatmap
			// 
			dataRowCellBinding15.Column = this.colMain;
			dataRowCellBinding15.Field = "heatmap_id";
			dataRowCellBinding15.LookupField = null;
			this.rowBindingHeatmap.CellBindings.Add(dataRowCellBinding15);
			this.rowBindingHeatmap.ChildRelation = "FK_Heatmap_RTAccessPoint";
			this.rowBindingHeatmap.Height = 24;
			this.rowBindingHeatmap.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingHeatmap.Image")));
			this.rowBindingHeatmap.Name = "rowBindingHeatmap";
			this.rowBindingHeatmap.ParentRelation = "FK_Floor_Heatmap";
			this.rowBindingHeatmap.Table = "Realtime";
			// 
			// rowBindingRTAccessPoint
			// 
			this.rowBindingRTAccessPoint.AllowDrag = true;
			dataRowCellBinding16.Column = this.colMain;
			dataRowCellBinding16.Field = "wtp_id";
			dataRowCellBinding16.LookupField = null;
			this.rowBindingRTAccessPoint.CellBindings.Add(dataRowCellBinding16);
			this.rowBindingRTAccessPoint.ChildRelation = null;
			this.rowBindingRTAccessPoint.Height = 24;
			this.rowBindingRTAccessPoint.Image = ((System.Drawing.Image)(resources.GetObject("rowBindingRTAccessPoint.Image")));
			this.rowBindingRTAccessPoint.Name = "rowBindingRTAccessPoint";
			this.rowBindingRTAccessPoint.ParentRelation = "FK_Heatmap_RTAccessPoint";
			this.rowBindingRTAccessPoint.Table = "RTAccessPoint";
			// 
			// viewBindingAutoPlanZone
			// 
			dataViewCellBinding16.Column = this.colMain;
			this.viewBindingAutoPlanZone.CellBindings.Add(dataViewCellBinding16);
			this.viewBindingAutoPlanZone.Name = "viewBindingAutoPlanZone";
			this.viewBindingAutoPlanZone.Table = "AutoPlanZone";
			// 
			// rowBindingAutoPlanZone
			// 
			dataRowCellBinding17.Column = this.colMain;
			dataRowCellBinding17.Field = "planner_id";
			dataRowCellBinding17.LookupField = null;
			this.rowBindingAutoPlanZone.CellBindings.Add(dataRowCellBinding17);
			this.rowBindingAutoPlanZone.ChildRelation = null;
			this.rowBindingAutoPlanZone.Name = "rowBindingAutoPlanZone";
			this.rowBindingAutoPlanZone.ParentRelation = "FK_Planner_ZonePoint";
			this.rowBindingAutoPlanZone.Table = "AutoPlanZone";
			// 
			// viewBindingLiveRogue
			// 
			dataViewCellBinding17.Column = this.colMain;
			this.viewBindingLiveRogue.CellBindings.Add(dataViewCellBinding17);
			this.viewBindingLiveRogue.Name = "viewBindingLiveRogue";
			this.viewBindingLiveRogue.Table = "LiveRogue";
			// 
			// viewBindingRealtime
			// 
			dataViewCellBinding18.Column = this.colMain;
			this.viewBindingRealtime.CellBindings.Add(dataViewCellBinding18);
			this.viewBindingRealtime.Name = "viewBindingRealtime";
			this.viewBindingRealtime.Table = "Realtime";
			// 
			// viewBindingRTAccessPoint
			// 
			dataViewCellBinding19.Column = this.colMain;
			this.viewBindingRTAccessPoint.CellBindings.Add(dataViewCellBinding19);
			this.viewBindingRTAccessPoint.Name = "viewBindingRTAccessPoint";
			this.viewBindingRTAccessPoint.Table = "RTAccessPoint";
			// 
			// viewBindingProjectConfig
			// 
			dataViewCellBinding20.Column = this.colMain;
			this.viewBindingProjectConfig.CellBindings.Add(dataViewCellBinding20);
			this.viewBindingProjectConfig.Name = "viewBindingProjectConfig";
			this.viewBindingProjectConfig.Table = "ProjectConfig";
			// 
			// rowBindingLiveRogue
			// 
			dataRowCellBinding18.Column = this.colMain;
			dataRowCellBinding18.Field = "name";
			dataRowCellBinding18.LookupField = null;
			this.rowBindingLiveRogue.CellBindings.Add(dataRowCellBinding18);
			this.rowBindingLiveRogue.ChildRelation = null;
			this.rowBindingLiveRogue.Height = 24;
			this.rowBindingLiveRogue.Name = "rowBindingLiveRogue";
			this.rowBindingLiveRogue.ParentRelation = null;
			this.rowBindingLiveRogue.Table = "LiveRogue";
			// 
			// rowBindingRealtime
			// 
			dataRowCellBinding19.Column = this.colMain;
			dataRowCellBinding19.Field = "realtime_id";
			dataRowCellBinding19.LookupField = null;
			this.rowBindingRealtime.CellBindings.Add(dataRowCellBinding19);
			this.rowBindingRealtime.ChildRelation = "FK_Heatmap_RTAccessPoint";
			this.rowBindingRealtime.Name = "rowBindingRealtime";
			this.rowBindingRealtime.ParentRelation = "FK_Floor_Heatmap";
			this.rowBindingRealtime.Table = "Realtime";
			// 
			// rowBindingProjectConfig
			// 
			dataRowCellBinding20.Column = this.colMain;
			dataRowCellBinding20.Field = "name";
			dataRowCellBinding20.LookupField = null;
			this.rowBindingProjectConfig.CellBindings.Add(dataRowCellBinding20);
			this.rowBindingProjectConfig.ChildRelation = null;
			this.rowBindingProjectConfig.Name = "rowBindingProjectConfig";
			this.rowBindingProjectConfig.ParentRelation = null;
			this.rowBindingProjectConfig.Table = "ProjectConfig";
			// 
			// viewRTAPClient
			// 
			dataViewCellBinding21.Column = this.colMain;
			this.viewRTAPClient.CellBindings.Add(dataViewCellBinding21);
			this.viewRTAPClient.Name = "viewRTAPClient";
			this.viewRTAPClient.Table = "RTAPClient";
			// 
			// rowBindRTAPClient
			// 
			dataRowCellBinding21.AlwaysDisplayToolTip = true;
			dataRowCellBinding21.Column = this.colMain;
			dataRowCellBinding21.Editor = null;
			dataRowCellBinding21.Field = "sta_ip";
			dataRowCellBinding21.LookupField = null;
			this.rowBindRTAPClient.CellBindings.Add(dataRowCellBinding21);
			this.rowBindRTAPClient.ChildRelation = null;
			this.rowBindRTAPClient.Name = "rowBindRTAPClient";
			this.rowBindRTAPClient.ParentRelation = "RTAPClient_RTAccessPoint";
			this.rowBindRTAPClient.Table = "RTAPClient";
			// 
			// commandHolder
			// 
			this.commandHolder.Commands.Add(this.projectContextMenu);
			this.commandHolder.Commands.Add(this.MainNewCmd);
			this.commandHolder.Commands.Add(this.newRegionCmd);
			this.commandHolder.Commands.Add(this.newBuildingCmd);
			this.commandHolder.Commands.Add(this.newFloorCmd);
			this.commandHolder.Commands.Add(this.seperator3);
			this.commandHolder.Commands.Add(this.newFortiGateCmd);
			this.commandHolder.Commands.Add(this.cmdDelete);
			this.commandHolder.Commands.Add(this.seperator1);
			this.commandHolder.Commands.Add(this.cmdCopy);
			this.commandHolder.Commands.Add(this.cmdPaste);
			this.commandHolder.Commands.Add(this.cmdEdit);
			this.commandHolder.Commands.Add(this.seperator2);
			this.commandHolder.Commands.Add(this.cmdExpandBelow);
			this.commandHolder.Commands.Add(this.cmdCollapseBelow);
			this.commandHolder.Commands.Add(this.cmdExpandAll);
			this.commandHolder.Commands.Add(this.cmdCollapseAll);
			this.commandHolder.Commands.Add(this.locateCmds);
			this.commandHolder.Commands.Add(this.c1CommandMenu1);
			this.commandHolder.Commands.Add(this.c1CommandMenu2);
			this.commandHolder.Commands.Add(this.cmdLocate);
			this.commandHolder.Commands.Add(this.cmdLocateContinuous);
			this.commandHolder.Commands.Add(this.cmdEditProject);
			this.commandHolder.Owner = this;
			// 
			// projectContextMenu
			// 
			this.projectContextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
			this.linkNew,
			this.linkLocate,
			this.linkEdit,
			this.linkDelete,
			this.linkEditProject,
			this.linkSeperator1,
			this.linkCopy,
			this.linkPaste,
			this.linkSeperator2,
			this.linkExpandBelow,
			this.linkCollapseBelow,
			this.linkExpandAll,
			this.linkCollapseAll});
			this.projectContextMenu.Name = "projectContextMenu";
			this.projectContextMenu.ShortcutText = "";
			this.projectContextMenu.Popup += new System.EventHandler(this.projectContextMenu_Popup);
			// 
			// linkNew
			// 
			this.linkNew.Command = this.MainNewCmd;
			// 
			// MainNewCmd
			// 
			this.MainNewCmd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MainNewCmd.BackgroundImage")));
			this.MainNewCmd.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
			this.linkNewRegion,
			this.linkNewBuilding,
			this.linkNewFloor,
			this.linkSeperator3,
			this.linkNewFortiGate});
			this.MainNewCmd.Name = "MainNewCmd";
			this.MainNewCmd.ShortcutText = "";
			this.MainNewCmd.Text = "New...";
			this.MainNewCmd.VisualStyle = C1.Win.C1Command.VisualStyle.Custom;
			// 
			// linkNewRegion
			// 
			this.linkNewRegion.Command = this.newRegionCmd;
			// 
			// newRegionCmd
			// 
			this.newRegionCmd.Name = "newRegionCmd";
			this.newRegionCmd.ShortcutText = "";
			this.newRegionCmd.Text = "Region";
			this.newRegionCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdEdit_Click);
			// 
			// linkNewBuilding
			// 
			this.linkNewBuilding.Command = this.newBuildingCmd;
			this.linkNewBuilding.SortOrder = 1;
			this.linkNewBuilding.Text = "Building";
			// 
			// newBuildingCmd
			// 
			this.newBuildingCmd.Name = "newBuildingCmd";
			this.newBuildingCmd.ShortcutText = "";
			this.newBuildingCmd.Text = "New building";
			this.newBuildingCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdNewFortiGate_Click);
			// 
			// linkNewFloor
			// 
			this.linkNewFloor.Command = this.newFloorCmd;
			this.linkNewFloor.SortOrder = 2;
			// 
			// newFloorCmd
			// 
			this.newFloorCmd.Name = "newFloorCmd";
			this.newFloorCmd.ShortcutText = "";
			this.newFloorCmd.Text = "Floor";
			this.newFloorCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.newFloorCmd_Click);
			// 
			// linkSeperator3
			// 
			this.linkSeperator3.Command = this.seperator3;
			this.linkSeperator3.SortOrder = 3;
			// 
			// seperator3
			// 
			this.seperator3.Name = "seperator3";
			this.seperator3.ShortcutText = "";
			this.seperator3.Text = "-";
			// 
			// linkNewFortiGate
			// 
			this.linkNewFortiGate.Command = this.newFortiGateCmd;
			this.linkNewFortiGate.SortOrder = 4;
			// 
			// newFortiGateCmd
			// 
			this.newFortiGateCmd.Name = "newFortiGateCmd";
			this.newFortiGateCmd.ShortcutText = "";
			this.newFortiGateCmd.Text = "FortiGate";
			this.newFortiGateCmd.Click += new C1.Win.C1Command.ClickEventHandler(this.newFortiGateCmd_Click);
			// 
			// linkLocate
			// 
			this.linkLocate.Command = this.cmdLocate;
			this.linkLocate.SortOrder = 1;
			// 
			// cmdLocate
			// 
			this.cmdLocate.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
			this.linkLocateContinuous});
			this.cmdLocate.Name = "cmdLocate";
			this.cmdLocate.ShortcutText = "";
			this.cmdLocate.Text = "Locate";
			// 
			// linkLocateContinuous
			// 
			this.linkLocateContinuous.Command = this.cmdLocateContinuous;
			// 
			// cmdLocateContinuous
			// 
			this.cmdLocateContinuous.Name = "cmdLocateContinuous";
			this.cmdLocateContinuous.ShortcutText = "";
			this.cmdLocateContinuous.Text = "Continuous";
			this.cmdLocateContinuous.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdLocateContinuous_Click);
			// 
			// linkEdit
			// 
			this.linkEdit.Command = this.cmdEdit;
			this.linkEdit.SortOrder = 2;
			this.linkEdit.Text = "Edit";
			// 
			// cmdEdit
			// 
			this.cmdEdit.Name = "cmdEdit";
			this.cmdEdit.ShortcutText = "";
			this.cmdEdit.Text = "Edit";
			this.cmdEdit.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdEdit2_Click);
			// 
			// linkDelete
			// 
			this.linkDelete.Command = this.cmdDelete;
			this.linkDelete.SortOrder = 3;
			this.linkDelete.Text = "Delete ";
			// 
			// cmdDelete
			// 
			this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.ShortcutText = "";
			this.cmdDelete.Text = "Delete";
			this.cmdDelete.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdDelete_Click);
			// 
			// linkEditProject
			// 
			this.linkEditProject.Command = this.cmdEditProject;
			this.linkEditProject.SortOrder = 4;
			// 
			// cmdEditProject
			// 
			this.cmdEditProject.Name = "cmdEditProject";
			this.cmdEditProject.ShortcutText = "";
			this.cmdEditProject.Text = "Edit Project";
			this.cmdEditProject.Click += new C1.Win.C1Command.ClickEventHandler(this.editProjectTool_Click);
			// 
			// linkSeperator1
			// 
			this.linkSeperator1.Command = this.seperator1;
			this.linkSeperator1.SortOrder = 5;
			// 
			// seperator1
			// 
			this.seperator1.Name = "seperator1";
			this.seperator1.ShortcutText = "";
			this.seperator1.Text = "-";
			// 
			// linkCopy
			// 
			this.linkCopy.Command = this.cmdCopy;
			this.linkCopy.SortOrder = 6;
			// 
			// cmdCopy
			// 
			this.cmdCopy.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopy.Image")));
			this.cmdCopy.Name = "cmdCopy";
			this.cmdCopy.ShortcutText = "";
			this.cmdCopy.Text = "Copy";
			this.cmdCopy.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdCopy_Click);
			// 
			// linkPaste
			// 
			this.linkPaste.Command = this.cmdPaste;
			this.linkPaste.SortOrder = 7;
			// 
			// cmdPaste
			// 
			this.cmdPaste.Image = ((System.Drawing.Image)(resources.GetObject("cmdPaste.Image")));
			this.cmdPaste.Name = "cmdPaste";
			this.cmdPaste.ShortcutText = "";
			this.cmdPaste.Text = "Paste";
			this.cmdPaste.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdPaste_Click);
			// 
			// linkSeperator2
			// 
			this.linkSeperator2.Command = this.seperator2;
			this.linkSeperator2.SortOrder = 8;
			// 
			// seperator2
			// 
			this.seperator2.Name = "seperator2";
			this.seperator2.ShortcutText = "";
			this.seperator2.Text = "-";
			// 
			// linkExpandBelow
			// 
			this.linkExpandBelow.Command = this.cmdExpandBelow;
			this.linkExpandBelow.SortOrder = 9;
			// 
			// cmdExpandBelow
			// 
			this.cmdExpandBelow.Name = "cmdExpandBelow";
			this.cmdExpandBelow.ShortcutText = "";
			this.cmdExpandBelow.Text = "Expand Below";
			this.cmdExpandBelow.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdExpandSub_Click);
			// 
			// linkCollapseBelow
			// 
			this.linkCollapseBelow.Command = this.cmdCollapseBelow;
			this.linkCollapseBelow.SortOrder = 10;
			this.linkCollapseBelow.Text = "Collapse Below";
			// 
			// cmdCollapseBelow
			// 
			this.cmdCollapseBelow.Name = "cmdCollapseBelow";
			this.cmdCollapseBelow.ShortcutText = "";
			this.cmdCollapseBelow.Text = "Colapse Below";
			this.cmdCollapseBelow.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdCollapseSub_Click);
			// 
			// linkExpandAll
			// 
			this.linkExpandAll.Command = this.cmdExpandAll;
			this.linkExpandAll.SortOrder = 11;
			// 
			// cmdExpandAll
			// 
			this.cmdExpandAll.Name = "cmdExpandAll";
			this.cmdExpandAll.ShortcutText = "";
			this.cmdExpandAll.Text = "Expand All";
			this.cmdExpandAll.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdExpandAll_Click);
			// 
			// linkCollapseAll
			// 
			this.linkCollapseAll.Command = this.cmdCollapseAll;
			this.linkCollapseAll.SortOrder = 12;
			// 
			// cmdCollapseAll
			// 
			this.cmdCollapseAll.Name = "cmdCollapseAll";
			this.cmdCollapseAll.ShortcutText = "";
			this.cmdCollapseAll.Text = "Collapse All";
			this.cmdCollapseAll.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdCollapseAll_Click);
			// 
			// locateCmds
			// 
			this.locateCmds.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
			this.linkLocateCmdsContinous,
			this.linkLocateCmdsOneShot});
			this.locateCmds.Name = "locateCmds";
			this.locateCmds.ShortcutText = "";
			this.locateCmds.Text = "Locate";
			this.locateCmds.Visible = false;
			// 
			// linkLocateCmdsContinous
			// 
			this.linkLocateCmdsContinous.Text = "Continous";
			// 
			// linkLocateCmdsOneShot
			// 
			this.linkLocateCmdsOneShot.SortOrder = 1;
			this.linkLocateCmdsOneShot.Text = "One-Shot";
			// 
			// c1CommandMenu1
			// 
			this.c1CommandMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
			this.linkMenu1Continous,
			this.linkMenu1OneShot});
			this.c1CommandMenu1.Name = "c1CommandMenu1";
			this.c1CommandMenu1.ShortcutText = "";
			this.c1CommandMenu1.Text = "Locate";
			this.c1CommandMenu1.Visible = false;
			// 
			// linkMenu1Continous
			// 
			this.linkMenu1Continous.Text = "Continous";
			// 
			// linkMenu1OneShot
			// 
			this.linkMenu1OneShot.SortOrder = 1;
			this.linkMenu1OneShot.Text = "One-Shot";
			// 
			// c1CommandMenu2
			// 
			this.c1CommandMenu2.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
			this.linkMenu2Continous,
			this.linkMenu2OneShot});
			this.c1CommandMenu2.Name = "c1CommandMenu2";
			this.c1CommandMenu2.ShortcutText = "";
			this.c1CommandMenu2.Text = "Locate";
			this.c1CommandMenu2.Visible = false;
			// 
			// linkMenu2Continous
			// 
			this.linkMenu2Continous.Text = "Continous";
			// 
			// linkMenu2OneShot
			// 
			this.linkMenu2OneShot.SortOrder = 1;
			this.linkMenu2OneShot.Text = "One-Shot";
			// 
			// c1CommandLink1
			// 
			this.c1CommandLink1.SortOrder = 7;
			// 
			// c1CommandLink2
			// 
			this.c1CommandLink2.SortOrder = 7;
			// 
			// c1CommandLink3
			// 
			this.c1CommandLink3.Command = this.seperator1;
			this.c1CommandLink3.SortOrder = 2;
			// 
			// c1CommandLink4
			// 
			this.c1CommandLink4.Command = this.seperator1;
			this.c1CommandLink4.SortOrder = 2;
			// 
			// c1CommandLink5
			// 
			this.c1CommandLink5.Command = this.seperator2;
			this.c1CommandLink5.SortOrder = 6;
			// 
			// c1CommandLink6
			// 
			this.c1CommandLink6.Command = this.seperator2;
			this.c1CommandLink6.SortOrder = 6;
			// 
			// ProjectWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.virtualTree);
			this.Name = "ProjectWindow";
			this.Size = new System.Drawing.Size(213, 397);
			((System.ComponentModel.ISupportInitialize)(this.virtualTree)).EndInit();
			this.headerContextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.commandHolder)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
