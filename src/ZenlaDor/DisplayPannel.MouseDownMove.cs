/*
 * Handles mouse-down and mouse-move on the design canvas of the display panel. HandleMouseDown
 * maps the screen point to floor coordinates through zoomBox.translate_cursor. Then, based on the
 * mouse button and the checked tool button, it creates a row, ends a multi-point zone, opens a
 * context menu or picks the object under the cursor. Scale lines, measure lines and rubber bands
 * are temporary rows in temp_tods; walls, cameras, access points, zones and survey points are rows
 * in project. The click leaves its drag state in shared fields: isMouseDown, hasMoved, dragOrigin,
 * dragIndex and ActiveDrawable. HandleMouseMove uses that state to stretch the new row or drag the
 * picked one, and otherwise restarts the hover timer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using C1.Win.C1Command;
using System.Windows.Forms;
using ZenlaDor.Helper;
using log4net;
using Dynamic.CallSites;
using TODS = ZenlaDor.ToolObjDataSet;

namespace ZenlaDor {
    public partial class DisplayPannel : UserControl {
        /// <summary>
        /// Screen position of the last move that reached the idle branch of HandleMouseMove. A
        /// later move event at that same pixel returns at once, so the hover timer is not restarted
        /// without real motion.
        /// </summary>
        Point lastMouseLocation;

        /// <summary>
        /// Each press starts a new gesture. The host is switched to design view and the per-gesture
        /// flags are reset, so HandleMouseMove and later handlers never see hasMoved or HasNewWalls
        /// left over from the previous click.
        /// </summary>
        private void HandleMouseDown(Object sender, MouseEventArgs e) {
            // While isDirty is set the click is ignored completely, so no flag, origin or active
            // object from the previous gesture changes.
            if (isDirty) return;

            CallSiteHost.CurrentView = CallSiteHost.ViewMode.Design;
            isMouseDown = true;
            HasNewWalls = false;
            hasMoved = false;
            // dragOrigin is kept in floor coordinates, the same space as the row positions.
            // HandleMouseMove measures relative drags from it.
            dragOrigin = zoomBox.translate_cursor(e.X, e.Y);
            Focus();

            // A right click either ends a zone that is being drawn or opens a context menu chosen
            // from the current selection.
            if (e.Button == MouseButtons.Right) {
                if (isDrawingZone && ActiveDrawable is ProjectDataSet.AutoPlanZoneRow) {
                    // right click to exit editting a multi-point
                    // object
                    var zone =
                        (ProjectDataSet.AutoPlanZoneRow) ActiveDrawable;
                    // A zone with fewer than three points encloses no area, so the half-drawn row
                    // is deleted instead of kept. The dirty notification is raised before the
                    // delete and lowered after it, and the active object and current row are
                    // cleared.
                    if (zone.num_points < 3) {
                        CallSiteHost.NotifyDirtyChanged(true);
                        CallSiteHost.DeleteProjectRow(ActiveDrawable);
                        CallSiteHost.NotifyDirtyChanged(false);
                        ActiveDrawable = null;
                        CallSiteHost.SetCurrentRow(null);
                    } else {
                        if (isDrawingZone) {
                            // With three or more points the zone is kept and left selected.
                            // HasNewWalls marks that content was added, and the broadcaster tells
                            // listeners that the data changed.
                            ActiveDrawable.selected = true;
                            log.Info("Add a new autoplan zone");
                            HasNewWalls = true;
                            DataRefresher.Broadcaster.NotifyChanged();
                        }
                    }
                    // Clearing isDrawingZone ends the zone gesture, so later left clicks start a
                    // new zone instead of appending points to this one.
                    isDrawingZone = false;
                } else if (isDrawingZone && ActiveDrawable is ProjectDataSet.AlertZoneRow) {
                    // Alert zones follow the same three-point rule as auto-plan zones. The only
                    // difference is that the host's current row is not cleared when a short alert
                    // zone is deleted.
                    var alertZone =
                        (ProjectDataSet.AlertZoneRow) ActiveDrawable;
                    if (alertZone.num_points < 3) {
                        CallSiteHost.NotifyDirtyChanged(true);
                        CallSiteHost.DeleteProjectRow(ActiveDrawable);
                        CallSiteHost.NotifyDirtyChanged(false);
                        ActiveDrawable = null;
                    } else {
                        if (isDrawingZone) {
                            ActiveDrawable.selected = true;
                            log.Info("Add a new live service alert zone");
                            HasNewWalls = true;
                            DataRefresher.Broadcaster.NotifyChanged();
                        }
                    }
                    isDrawingZone = false;
                } else {
                    // The object under the cursor becomes active before a menu is chosen. Walls
                    // selected together with access points or with cameras get the selection menu.
                    // Walls alone or access points alone get the right-click menu for that list.
                    // Otherwise the single object under the cursor is selected and gets its own
                    // menu. With nothing under the cursor, the debug menu appears only when debug
                    // mode is on.
                    ActiveDrawable = zoomBox.GetTopObjectUnder(e.X, e.Y);
                    if (SelectedWalls.Count > 0 && SelectedAccessPoints.Count > 0) {
                        ShowSelectionContextMenu(e.X, e.Y);
                    } else if (SelectedCameras.Count > 0 &&
                               SelectedWalls.Count > 0) {
                        ShowSelectionContextMenu(e.X, e.Y);
                    } else if (SelectedWalls.Count > 0) {
                        ShowRightClickMenu(SelectedWalls, e.X, e.Y);
                    } else if (SelectedAccessPoints.Count > 0) {
                        ShowRightClickMenu(SelectedAccessPoints, e.X, e.Y);
                    }else if (ActiveDrawable != null) {
                        ActiveDrawable.selected = true;
                        ShowRightClickMenu(ActiveDrawable, e.X, e.Y);
                    } else if (AppInfo.DisplaySettings.DebugMode) {
                        BuildDebugMenu();
                        debugContextMenu.ShowContextMenu(this,
                            new Point(e.X, e.Y));
                    }
                }
            } else if (e.Button == MouseButtons.Left) {
                // The same translation as dragOrigin, so a new row's first point and the drag
                // origin coincide.
                var cursor = zoomBox.translate_cursor(e.X, e.Y);
                // Both endpoints of the scale line start at the click point, so the line has zero
                // length until HandleMouseMove moves its end. The row lives in temp_tods, not in
                // the project. temp_view is pointed at its table so that table is the one drawn.
                if (ScaleModeButton.Checked) {
                    var scaleLine
                 =
                        (TODS.ScaleLineRow)
                        temp_tods.ScaleLine.NewRow();
                    scaleLine.pos_x2 = scaleLine.pos_x1 =
                        cursor.X;
                    scaleLine.pos_y2 = scaleLine.pos_y1 =
                        cursor.Y;
                    temp_tods.ScaleLine.AddScaleLineRow(scaleLine
                    );
                    temp_view.Table = temp_tods.ScaleLine;
                    ActiveDrawable = scaleLine;
                } else if (measureLineButton.Checked) {
                    var measureLine
                 =
                        (TODS.MeasureLineRow)
                        temp_tods.MeasureLine.NewRow();

                    measureLine.pos_x2 = measureLine.pos_x1 =
                        cursor.X;
                    measureLine.pos_y2 = measureLine.pos_y1 =
                        cursor.Y;
                    // The measure line stores the current floor's dimension_ppm when it is
                    // created, next to its two endpoints.
                    measureLine.dimension =
                        CallSiteHost.GetCurrentFloorData().dimension_ppm;
                    temp_tods.MeasureLine.AddMeasureLineRow(measureLine
                    );
                    temp_view.Table = temp_tods.MeasureLine;
                    ActiveDrawable = measureLine;
                } else if (areaSelectButton.Checked) {
                    // Clearing earlier bands keeps at most one rubber band in the table. Type 1
                    // marks an area-select band. Starting a band also drops the previous selection
                    // state and the host's current row.
                    temp_tods.RubberBand.Rows.Clear();
                    IsBandSelecting = true;
                    HasSelection = false;
                    CallSiteHost.SetCurrentRow(null);
                    var band
                 =
                        (TODS.RubberBandRow)
                        temp_tods.RubberBand.NewRow();
                    band.type = 1;
                    band.pos_x2 = band.pos_x1 =
                        cursor.X;
                    band.pos_y2 = band.pos_y1 =
                        cursor.Y;
                    temp_tods.RubberBand.AddRubberBandRow(band
                    );
                    temp_view.Table = temp_tods.RubberBand;
                    ActiveDrawable = band;
                } else if (columnButton.Checked) {
                    // The column tool reuses the rubber-band table with type 2. Unlike area
                    // select, it does not set IsBandSelecting.
                    temp_tods.RubberBand.Rows.Clear();
                    CallSiteHost.SetCurrentRow(null);
                    var cutBand
                 =
                        (TODS.RubberBandRow)
                        temp_tods.RubberBand.NewRow();
                    cutBand.pos_x2 = cutBand.pos_x1 =
                        cursor.X;
                    cutBand.pos_y2 = cutBand.pos_y1 =
                        cursor.Y;
                    cutBand.type = 2;
                    temp_tods.RubberBand.AddRubberBandRow(cutBand
                    );
                    temp_view.Table = temp_tods.RubberBand;
                    ActiveDrawable = cutBand;
                } else if (wallButton.Checked &&
                           cursor.X <=
                           CallSiteHost.GetCurrentFloorData().width &&
                           cursor.Y <=
                           CallSiteHost.GetCurrentFloorData().height) {
                    // A wall is started only when the click lies within the floor width and
                    // height. Its wall type comes from the first row of wallBS and its material
                    // from the default material. Its name counts the bound walls plus one: with
                    // four walls bound it becomes "Wall 5". Both ends start at the click, and the
                    // wall tool branch of HandleMouseMove then drags the end.
                    var wall
                 =
                        (ProjectDataSet.WallDataRow)
                        project.WallData.NewRow();
                    var wallView =
                        (DataRowView) wallBS[0];
                    var wallType =
                        (ProjectDataSet.WallRow) wallView.Row;
                    var material =
                        AppInfo.DisplaySettings.GetDefaultMaterial();
                    wall.name =
                        string.Format("Wall {0}",
                            CallSiteHost.WallDataBindingSource.Count + 1);
                    wall.wall_id = wallType.wall_id;
                    wall.material_id = material.ID;
                    wall.pos_x2 = wall.pos_x1 =
                        cursor.X;
                    wall.pos_y2 = wall.pos_y1 =
                        cursor.Y;
                    project.WallData.AddWallDataRow(wall);
                    HasNewWalls = true;
                    ActiveDrawable = wall;
                    ActiveDrawable.selected = true;
                    log.Info("Add a new wall");
                } else if (cameraButton.Checked &&
                           cursor.X <
                           CallSiteHost.GetCurrentFloorData().width &&
                           cursor.Y <
                           CallSiteHost.GetCurrentFloorData().height) {
                    // A floor whose dimension_ppm is zero has no scale yet, so scale mode is
                    // forced instead of placing a camera. Next, the camera count is checked
                    // against the license limit; the message shown says this counts all floors. At
                    // or over the limit, a warning is logged and shown and nothing is active.
                    if (CallSiteHost.GetCurrentFloorData().dimension_ppm == 0)
                        ForceScaleMode(true);
                    else if (CountCameras() >=
                             LicenseMgr.CameraLimit) {
                        var message =
                            string.Format(
                                "Can't add more than {0} Cameras per project, " +
                                "including all the floors in this version. Consider upgrading to GaldaviaPlanner Pro.",
                                LicenseMgr.CameraLimit);
                        log.Warn(message);
                        MessageBox.Show(message, "Camera Placement",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        ActiveDrawable = null;
                    } else {
                        // The new camera copies its device and all placement settings from the
                        // host's current camera template. Its planner comes from the first row of
                        // planBS, and its number is the bound camera count plus one. Unlike access
                        // points and walls, the new camera is not marked selected here.
                        CallSiteHost.SetCurrentRow(null);
                        var template =
                            CallSiteHost.GetCurrentCamera();
                        var camera =
                            (ProjectDataSet.CameraRow)
                            project.Camera.NewRow();
                        var planView =
                            (DataRowView) planBS[0];
                        var planner =
                            (ProjectDataSet.PlannerRow) planView.Row;
                        camera.device_id =
                            template.device_id;
                        camera.planner_id =
                            planner.planner_id;
                        camera.name =
                            string.Format("Camera {0}",
                                CallSiteHost.PlannerCameraBindingSource.Count + 1);
                        camera.pos_x = cursor.X;
                        camera.pos_y = cursor.Y;
                        camera.pinned = template.pinned;
                        camera.orientation =
                            template.orientation;
                        camera.Install_height =
                            template.Install_height;
                        camera.view_angle_H =
                            template.view_angle_H;
                        camera.view_angle_V =
                            template.view_angle_V;
                        camera.Tilt_angle =
                            template.Tilt_angle;
                        camera.Ratio =
                            template.Ratio;
                        project.Camera.AddCameraRow(camera);
                        HasNewWalls = true;
                        ActiveDrawable = camera;
                        log.Info("Add a new camera device");
                        DataRefresher.Broadcaster.NotifyChanged
                        ();
                    }
                } else if (accessPointButton.Checked &&
                           cursor.X <
                           CallSiteHost.GetCurrentFloorData().width &&
                           cursor.Y <
                           CallSiteHost.GetCurrentFloorData().height) {
                    // Access points pass the same scale and license checks as cameras, with their
                    // own limit. A third check refuses the spot when zoomBox reports a wall under
                    // the screen point.
                    if (CallSiteHost.GetCurrentFloorData().dimension_ppm == 0)
                        ForceScaleMode(true);
                    else if (CountAccessPoints() >=
                             LicenseMgr.APLimit) {
                        var message =
                            string.Format(
                                "Can't add more than {0} Access Points per project, " +
                                "including all the floors in this version. Consider upgrading to GaldaviaPlanner Pro.",
                                LicenseMgr.APLimit);
                        log.Warn(message);
                        MessageBox.Show(message, "AccessPoint Placement",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        ActiveDrawable = null;
                    } else if (zoomBox.IsObjectThere(
                                   typeof (ProjectDataSet.WallDataRow), e.X, e.Y)) {
                        MessageBox.Show("Can't put an AP in the wall.",
                            "AccessPoint Placement",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ActiveDrawable = null;
                    } else {
                        // The new access point copies both radios' power and channel settings,
                        // orientation, direction, icon and pin state from the host's current
                        // access-point template. Its planner comes from the first row of planBS,
                        // and its number is the bound access-point count plus one.
                        CallSiteHost.SetCurrentRow(null);
                        var template =
                            CallSiteHost.GetCurrentAccessPoint();
                        var accessPoint =
                            (ProjectDataSet.AccessPointRow)
                            project.AccessPoint.NewRow();
                        var planView =
                            (DataRowView) planBS[0];
                        var planner =
                            (ProjectDataSet.PlannerRow) planView.Row;
                        accessPoint.device_id =
                            template.device_id;
                        accessPoint.planner_id =
                            planner.planner_id;
                        accessPoint.name =
                            string.Format("AP {0}",
                                CallSiteHost.PlannerAccessPointBindingSource.Count + 1);
                        accessPoint.pos_x = cursor.X;
                        accessPoint.pos_y = cursor.Y;
                        accessPoint.pinned = template.pinned;
                        accessPoint.radio1_tx_power =
                            template.radio1_tx_power;
                        accessPoint.radio2_tx_power =
                            template.radio2_tx_power;
                        accessPoint.orientation =
                            template.orientation;
                        accessPoint.direction =
                            template.direction;
                        accessPoint.icon = template.icon;
                        accessPoint.radio1_channel =
                            template.radio1_channel;
                        accessPoint.radio2_channel =
                            template.radio2_channel;
                        project.AccessPoint.AddAccessPointRow(accessPoint);
                        HasNewWalls = true;
                        ActiveDrawable = accessPoint;
                        ActiveDrawable.selected = true;
                        log.Info("Add a new ap device");
                        DataRefresher.Broadcaster.NotifyChanged
                        ();
                    }
                } else if (autoPlanZoneButton.Checked &&
                           cursor.X <
                           CallSiteHost.GetCurrentFloorData().width &&
                           cursor.Y <
                           CallSiteHost.GetCurrentFloorData().height) {
                    // While a zone is being drawn, each left click appends one point at the
                    // cursor.
                    if (isDrawingZone) {
                        ActiveDrawable.AddLocation(
                            cursor.X, cursor.Y);
                    } else {
                        // The first click creates the zone with two locations at the same click
                        // point and sets isDrawingZone. While that flag is true, HandleMouseMove
                        // keeps calling Move with the cursor even with the button up. A right
                        // click ends the drawing. The zone's planner comes from the first row of
                        // planBS and its type from the default zone type.
                        var zone =
                            (ProjectDataSet.AutoPlanZoneRow)
                            project.AutoPlanZone.NewRow();
                        var planView =
                            (DataRowView) planBS[0];
                        var planner =
                            (ProjectDataSet.PlannerRow) planView.Row;
                        zone.planner_id = planner.planner_id;
                        zone.type =
                            (int) AppInfo.DisplaySettings.GetDefaultZoneType();
                        zone.name =
                            string.Format("Zone {0}",
                                CallSiteHost.PlannerZonePointBindingSource.Count + 1);
                        ActiveDrawable = zone;
                        ActiveDrawable.AddLocation(
                            cursor.X, cursor.Y);
                        ActiveDrawable.AddLocation(
                            cursor.X, cursor.Y);
                        project.AutoPlanZone.AddAutoPlanZoneRow(zone);
                        isDrawingZone = true;
                    }
                    ActiveDrawable.selected = true;
                } else if (alertZoneButton.Checked) {
                    // Alert zones are drawn the same way as auto-plan zones, point by point until
                    // a right click. They belong to the realtime row found first in liveBS.
                    if (isDrawingZone) {
                        ActiveDrawable.AddLocation(
                            cursor.X, cursor.Y);
                    } else {
                        var alertZone =
                            (ProjectDataSet.AlertZoneRow)
                            project.AlertZone.NewRow();
                        var liveView =
                            (DataRowView) liveBS[0];
                        var realtime =
                            (ProjectDataSet.RealtimeRow) liveView.Row;
                        alertZone.realtime_id = realtime.realtime_id;
                        alertZone.name =
                            string.Format("Alert Zone {0}",
                                CallSiteHost.RealtimeAlertZoneBindingSource.Count + 1);
                        ActiveDrawable = alertZone;
                        ActiveDrawable.AddLocation(
                            cursor.X, cursor.Y);
                        ActiveDrawable.AddLocation(
                            cursor.X, cursor.Y);
                        project.AlertZone.AddAlertZoneRow(alertZone);
                        isDrawingZone = true;
                    }
                    ActiveDrawable.selected = true;
                } else if (surveyPointButton.Checked) {
                    // The survey point is numbered from its path's existing children over the
                    // FK_SurveyPath_SurveyPoint relation: a path with three points gives "Point
                    // 4". It is stamped with the current local time, starts with omit false, and
                    // takes its survey id from the path.
                    var surveyPoint =
                        (ProjectDataSet.SurveyPointRow)
                        project.SurveyPoint.NewRow();
                    surveyPoint.survey_path_id = currentSurveyPath.survey_path_id;
                    surveyPoint.name = "Point " +
                        (currentSurveyPath.GetChildRows("FK_SurveyPath_SurveyPoint").Count() + 1);
                    surveyPoint.pos_x = cursor.X;
                    surveyPoint.pos_y = cursor.Y;
                    surveyPoint.time = DateTime.Now;
                    surveyPoint.omit = false;
                    surveyPoint.survey_id = currentSurveyPath.survey_id;
                    project.SurveyPoint.AddSurveyPointRow(surveyPoint);
                    HasNewWalls = true;
                    ActiveDrawable = surveyPoint;
                    ActiveDrawable.selected = true;
                    log.Info("Add a new survey point");
                } else {
                    // With the pointer or any other tool, a plain click first clears any
                    // multi-selection and the host's current row. It then deselects the previously
                    // active object, so at most one object stays selected, and selects the top
                    // object under the cursor.
                    if (HasSelection || IsBandSelecting) {
                        HasSelection = false;
                        IsBandSelecting = false;
                        SelectedWalls.Clear();
                        SelectedAccessPoints.Clear();
                        SelectedCameras.Clear();
                        CallSiteHost.SetCurrentRow(null);
                    } else CallSiteHost.SetCurrentRow(null);
                    if (ActiveDrawable != null) ActiveDrawable.selected = false;
                    ActiveDrawable = zoomBox.GetTopObjectUnder(e.X, e.Y);
                    if (ActiveDrawable != null) {
                        // For a wall, the click is compared with the wall's start, end and
                        // midpoint. dragIndex records the nearest one: 0 for the middle, 1 for the
                        // start, 2 for the end. On a tie the middle wins, then the start.
                        // HandleMouseMove passes dragIndex to the wall's Move.
                        if (ActiveDrawable is ProjectDataSet.WallDataRow) {
                            var wall = (ProjectDataSet.WallDataRow) ActiveDrawable;
                            // Example: a wall from (0,0) to (100,0) and a click at (90,5). The
                            // midpoint is (50,0). toStart is about 90.1, toEnd about 11.2 and
                            // toMiddle about 40.3. The end is nearest, so dragIndex becomes 2.
                            double midX = wall.pos_x1 + (wall.pos_x2 - wall.pos_x1) / 2;
                            double midY = wall.pos_y1 + (wall.pos_y2 - wall.pos_y1) / 2;
                            double toStart = Math.Sqrt(
                                Math.Pow(cursor.X - wall.pos_x1, 2) +
                                Math.Pow(cursor.Y - wall.pos_y1, 2));
                            double toEnd = Math.Sqrt(
                                Math.Pow(cursor.X - wall.pos_x2, 2) +
                                Math.Pow(cursor.Y - wall.pos_y2, 2));
                            double toMiddle = Math.Sqrt(
                                Math.Pow(cursor.X - midX, 2) +
                                Math.Pow(cursor.Y - midY, 2));
                            double nearest = toStart;
                            if (toEnd < nearest) nearest = toEnd;
                            if (toMiddle < nearest) nearest = toMiddle;
                            if (nearest == toMiddle) dragIndex = 0;
                            else if (nearest == toStart) dragIndex = 1;
                            else dragIndex = 2;
                        }
                        ActiveDrawable.selected = true;
                    }
                }
            }
        }

        // MouseMove event handler, if drawing line, follow the mouse move,
        // if draging object, move it for responding mouse move.
        private void HandleMouseMove(Object sender, MouseEventArgs e) {
            // The early returns come before any state is read, so a repeated event at the same
            // pixel and a dirty panel both leave everything unchanged.
            if (lastMouseLocation == e.Location) return;
            if (isDirty) return;

            var cursor = zoomBox.translate_cursor(e.X, e.Y);
            // Movement applies while the button is down, or while a zone is being drawn with the
            // button up. There must be an active object, and a pinned object is never moved.
            if (isMouseDown || isDrawingZone) {
                if (ActiveDrawable == null || ActiveDrawable.IsPinned())
                    return;
                // With the pointer tool, an existing object is dragged. A wall moves only while it
                // is also the hovered item.
                if (pointerButton.Checked) {
                    if (ActiveDrawable is ProjectDataSet.WallDataRow) {
                        if (ActiveDrawable == hoveredItem) {
                            // The four endpoint coordinates are saved before Move. If any
                            // coordinate ends up past the floor width or height, all four are
                            // restored, so the whole wall stays where it was rather than being
                            // clipped.
                            int x1 =
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_x1;
                            int y1 =
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_y1;
                            int x2 =
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_x2;
                            int y2 =
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_y2;
                            ((ProjectDataSet.WallDataRow) ActiveDrawable).Move(
                                dragIndex,
                                dragOrigin.X, dragOrigin.Y,
                                cursor.X, cursor.Y, this);
                            if (
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_x1 >
                                CallSiteHost.GetCurrentFloorData().width ||
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_y1 >
                                CallSiteHost.GetCurrentFloorData().height ||
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_x2 >
                                CallSiteHost.GetCurrentFloorData().width ||
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_y2 >
                                CallSiteHost.GetCurrentFloorData().height) {
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_x1 =
                                    x1;
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_y1 =
                                    y1;
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_x2 =
                                    x2;
                                ((ProjectDataSet.WallDataRow) ActiveDrawable).pos_y2 =
                                    y2;
                            }
                        }
                    } else if (ActiveDrawable is ProjectDataSet.AutoPlanZoneRow)
                        ((ProjectDataSet.AutoPlanZoneRow) ActiveDrawable).Move(
                            dragOrigin.X,
                            dragOrigin.Y,
                            cursor.X, cursor.Y);
                    else if (ActiveDrawable is ProjectDataSet.AlertZoneRow)
                        ((ProjectDataSet.AlertZoneRow) ActiveDrawable).Move(
                            dragOrigin.X,
                            dragOrigin.Y,
                            cursor.X, cursor.Y);
                    else if (ActiveDrawable is ProjectDataSet.CameraRow)
                        ((ProjectDataSet.CameraRow) ActiveDrawable).Move(
                            cursor.X, cursor.Y, this);
                    else ActiveDrawable.Move(
                        cursor.X, cursor.Y);
                    // dragOrigin moves to the cursor after each real change, so relative Move
                    // calls see only the step since the last event, not since the click. Example:
                    // a click at (10,10) and moves to (15,10) and then (18,12). The zone's Move
                    // receives (10,10)→(15,10) and then (15,10)→(18,12).
                    if (dragOrigin != cursor) {
                        hasMoved = true;
                        dragOrigin = cursor;
                    }
                } else if (wallButton.Checked) {
                    // While a wall is being drawn, its end follows the cursor. dragOrigin stays at
                    // the click point, so hasMoved becomes true as soon as the cursor leaves that
                    // point.
                    if (dragOrigin != cursor) hasMoved = true;
                    ActiveDrawable.Move(cursor.X, cursor.Y);
                } else if (cursor.X < CallSiteHost.GetCurrentFloorData().width &&
                           cursor.Y < CallSiteHost.GetCurrentFloorData().height)
                    ActiveDrawable.Move(cursor.X, cursor.Y);
            }
            // not in drawing process
            else {
                // When nothing is being drawn or dragged, the result tip is hidden. Stopping and
                // starting the timer restarts its countdown, so the hover timer fires only after
                // the mouse has rested for its interval.
                resultTip.Active = false;

                hoverTimer.Stop();

                hoverTimer.Start();
                lastMouseLocation = e.Location;
            }
        }
    }
}
