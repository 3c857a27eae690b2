using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenlaDor
{
    /// <summary>
    /// Adds a region (with its first building and floor), a building (with its first floor) or a
    /// floor, or edits a floor or the project name. A floor's plan is read from an image file.
    /// </summary>
    public class NewWizard : Form
    {
        /// <summary>
        /// Picks which fields the constructor builds and which branch Apply takes. Only
        /// PROJECT_EDIT and FLOOR_EDITOR change existing rows; the other three add new ones.
        /// </summary>
        public enum DialogType { REGION, BUILDING, FLOOR, FLOOR_EDITOR, PROJECT_EDIT }

        /// <summary>
        /// Set both before showing the dialog, because OnLoad and Apply dereference them. For
        /// FLOOR_EDITOR selected_row is a FloorRow; for FLOOR it is a BuildingRow or a FloorRow;
        /// for BUILDING it is any row with a region above it.
        /// </summary>
        public ProjectDataSet project;
        public DataRow selected_row;

        private DialogType type;
        private TableLayoutPanel layout;
        private Dictionary<string, TextBox> fields = new Dictionary<string, TextBox>();
        /// <summary>
        /// Stays null until a file is picked. In FLOOR_EDITOR, null means the stored plan is kept.
        /// </summary>
        private Bitmap floorImage;
        private Label imageLabel;

        public NewWizard(DialogType type)
        {
            this.type = type;
            // With two columns, each AddField call fills one table row: the label on the left and
            // the box on the right.
            layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            if (type == DialogType.PROJECT_EDIT)
                AddField("Project name");
            if (type == DialogType.REGION)
                AddField("Region name");
            if (type == DialogType.REGION || type == DialogType.BUILDING)
                foreach (string f in new[] { "Building name", "Street", "City", "State", "Country", "Zip code" })
                    AddField(f);
            // Every type except PROJECT_EDIT creates or edits a floor, so each one ends with a
            // floor name and a plan picker.
            if (type != DialogType.PROJECT_EDIT)
            {
                AddField("Floor name");
                Button browse = new Button { Text = "Floor plan...", AutoSize = true };
                browse.Click += OnBrowseClick;
                imageLabel = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Text = "(none)" };
                // The browse button and its file-name label share one table row, the same way a
                // field does.
                layout.Controls.Add(browse);
                layout.Controls.Add(imageLabel);
            }

            // OK gets no DialogResult of its own, so OnOkClick can keep the dialog open when the
            // plan is missing.
            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += OnOkClick;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            // With right-to-left flow the first control added sits rightmost, so Cancel ends up to
            // the right of OK.
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The filled table is added before the bottom-docked strip. WinForms docks the
            // later-added strip first, so the table takes only the space above it.
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            // The other types give "New region", "New building" or "New floor".
            Text = type == DialogType.PROJECT_EDIT ? "Edit Project" : type == DialogType.FLOOR_EDITOR ? "Edit Floor" : "New " + type.ToString().ToLower();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // Uses integer maths on the control count, two controls per row. PROJECT_EDIT has 2
            // controls: 60 + 30 * 2 / 2 = 90. REGION has 18: 60 + 30 * 18 / 2 = 330.
            ClientSize = new Size(380, 60 + 30 * layout.Controls.Count / 2);
        }

        private void AddField(string label)
        {
            layout.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            TextBox box = new TextBox { Dock = DockStyle.Fill };
            layout.Controls.Add(box);
            // Keyed by the label text, so OnLoad, Apply and AddBuilding must use exactly these
            // strings.
            fields[label] = box;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // When there is no project row, the box is left empty.
            if (type == DialogType.PROJECT_EDIT && project.Project.Rows.Count > 0)
                fields["Project name"].Text = ((ProjectDataSet.ProjectRow)project.Project.Rows[0]).name;
            if (type == DialogType.FLOOR_EDITOR)
            {
                fields["Floor name"].Text = ((ProjectDataSet.FloorRow)selected_row).name;
                // Apply keeps the stored image unless a new file is picked.
                imageLabel.Text = "(unchanged)";
            }
        }

        private void OnBrowseClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Images (*.png;*.jpg;*.jpeg;*.bmp)|*.png;*.jpg;*.jpeg;*.bmp" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                LoadFloorImage(dlg.FileName);
            }
        }

        /// <summary>Reads the floor plan from a PNG, JPEG or BMP file into a bitmap that holds no lock on the file.</summary>
        private void LoadFloorImage(string fileName)
        {
            // If the file is not a readable image, Image.FromFile throws before floorImage or the
            // label change.
            using (Image img = Image.FromFile(fileName))
                floorImage = new Bitmap(img);
            imageLabel.Text = System.IO.Path.GetFileName(fileName);
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // A plan is required only when a floor is being created.
            if (floorImage == null && type != DialogType.PROJECT_EDIT && type != DialogType.FLOOR_EDITOR)
            {
                MessageBox.Show("Please choose a floor plan image.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Apply();
            // Setting this closes the modal dialog, so it comes only after Apply. The early return
            // above leaves the dialog open.
            DialogResult = DialogResult.OK;
        }

        /// <summary>Writes the entered values into the project.</summary>
        private void Apply()
        {
            switch (type)
            {
                case DialogType.PROJECT_EDIT:
                    ((ProjectDataSet.ProjectRow)project.Project.Rows[0]).name = fields["Project name"].Text;
                    break;
                case DialogType.FLOOR_EDITOR:
                    ProjectDataSet.FloorRow floor = (ProjectDataSet.FloorRow)selected_row;
                    floor.name = fields["Floor name"].Text;
                    if (floorImage != null)
                        floor.image = floorImage;
                    break;
                case DialogType.FLOOR:
                    // A floor can be added with either its building or one of that building's
                    // floors selected. Any other row type fails this cast.
                    ProjectDataSet.BuildingRow building = selected_row as ProjectDataSet.BuildingRow ?? ((ProjectDataSet.FloorRow)selected_row).BuildingRow;
                    AddFloor(building);
                    break;
                case DialogType.BUILDING:
                    // The new building goes under whatever region GetRegion finds above the
                    // selected row.
                    AddFloor(AddBuilding(project.GetRegion(selected_row)));
                    break;
                case DialogType.REGION:
                    // Rows are created parents first: region, then building, then floor, then the
                    // floor's four groups.
                    ProjectDataSet.RegionRow region = project.Region.NewRegionRow();
                    region.name = fields["Region name"].Text;
                    project.Region.AddRegionRow(region);
                    AddFloor(AddBuilding(region));
                    break;
            }
        }

        private ProjectDataSet.BuildingRow AddBuilding(ProjectDataSet.RegionRow region)
        {
            ProjectDataSet.BuildingRow b = project.Building.NewBuildingRow();
            b.RegionRow = region;
            b.name = fields["Building name"].Text;
            b.street = fields["Street"].Text;
            b.city = fields["City"].Text;
            b.state = fields["State"].Text;
            b.country = fields["Country"].Text;
            b.zipcode = fields["Zip code"].Text;
            project.Building.AddBuildingRow(b);
            return b;
        }

        /// <summary>A floor comes with the wall, planner, survey and live groups that its drawings are kept under.</summary>
        private void AddFloor(ProjectDataSet.BuildingRow building)
        {
            ProjectDataSet.FloorRow f = project.Floor.NewFloorRow();
            f.BuildingRow = building;
            f.name = fields["Floor name"].Text;
            // This is never null here, because OnOkClick refuses OK without a plan for every type
            // that reaches AddFloor.
            f.image = floorImage;
            // Zero means no scale yet. Anything multiplied by it, such as the survey radius when
            // drawn, comes out as zero until the floor is scaled.
            f.dimension_ppm = 0;
            // A new project's first floor becomes the one shown.
            f.active = !project.Floor.Any(x => x.active);
            // The Any() check above ran before this add, so the new row was not counted in it.
            project.Floor.AddFloorRow(f);

            ProjectDataSet.WallRow wall = project.Wall.NewWallRow();
            wall.FloorRow = f;
            wall.name = "Walls";
            project.Wall.AddWallRow(wall);
            ProjectDataSet.PlannerRow planner = project.Planner.NewPlannerRow();
            planner.FloorRow = f;
            planner.name = "Planner";
            project.Planner.AddPlannerRow(planner);
            ProjectDataSet.SurveyRow survey = project.Survey.NewSurveyRow();
            survey.FloorRow = f;
            survey.name = "Survey";
            // The Survey table defaults enable to false. A new floor's survey is switched on here.
            survey.enable = true;
            project.Survey.AddSurveyRow(survey);
            ProjectDataSet.RealtimeRow live = project.Realtime.NewRealtimeRow();
            live.FloorRow = f;
            live.name = "Live";
            project.Realtime.AddRealtimeRow(live);
        }
    }
}
