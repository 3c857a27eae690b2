/*
 * Lets the user browse, create, delete and edit autoplanner profiles stored in the
 * autoplan_applications table, and pick a coverage aggressiveness level. On load and on each list
 * selection, the selected row is copied into the controls. Any edit enables Apply, which writes
 * the controls back through the table adapter, refills the table and restores the selection.
 * Built-in rows disable the edit groups. The coverage choice lives in a static field that is read
 * from settings once and written back when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace ZenlaDor
{

  public class AutoPlannerConfigForm: Form
    {
        /// <summary>
        /// Index into coverageAggressiveBox (0 to 2). Being static, it survives between openings of
        /// the form.
        /// </summary>
        public static int CoverageAggressive;
	bool deviceDefaultsSelected;

        private IContainer components = null;
        private Button ApplyButton;
        private Button ExitButton;
        private GroupBox ClientGroupBox;
        private GroupBox APOrientGroupBox;
        private RadioButton horizontalButton;
        private RadioButton verticalButton;
        private Label label2;
        private Label label1;
        private ComboBox rxSensitivityBox;
        private ComboBox txPowerBox;
        private ListBox ProfileListBox;
        private Button DeleteButton;
        private Button NewButton;
        private GroupBox APOverlapGroupBox;
        private Label label4;
        private Label label3;
        private TrackBar OverlapBar;
        private ComboBox coverageAggressiveBox;
        private GroupBox APCoverageAggressiveGroupBox;
        private APPDS aPPDS;
        private APPDSTableAdapters.autoplan_applicationsTableAdapter autoplan_applicationsTableAdapter;

        /// <summary>
        /// Runs once per process, so later changes reach the setting only through the closing
        /// handler.
        /// </summary>
        static AutoPlannerConfigForm()
        {
            CoverageAggressive = Properties.Settings.Default.autoplan_coverage;
        }

        public AutoPlannerConfigForm()
        {
            InitializeComponent();
            deviceDefaultsSelected = false;
        }

        private void setAPGroups(Boolean a)
        {
            ClientGroupBox.Enabled = a;
            APOrientGroupBox.Enabled = a;
            APOverlapGroupBox.Enabled = a;
            DeleteButton.Enabled = a;
        }

		
	/// <summary>
	/// ClearBeforeFill makes each fill replace the rows. Setting index 0 raises
	/// SelectedIndexChanged, which reloads the controls. This expects at least one row.
	/// </summary>
	private void fillAPProfileGrid()
	{
	  autoplan_applicationsTableAdapter.Fill(aPPDS.autoplan_applications);
	  ProfileListBox.SelectedIndex = 0;
	}

	/// <summary>
	/// The list is bound to the table, so a list index is also a row index.
	/// </summary>
	private void updateGUIfromSelectedRow()
	{
	   
	  APPDS.autoplan_applicationsRow ar =
	    (APPDS.autoplan_applicationsRow)aPPDS.autoplan_applications.Rows[ProfileListBox.SelectedIndex];
	  
	  // The numbers are matched to the combo items as text, so -70 finds "-70" at index 10. A
	  // value that is not in the list gives -1, which clears the selection.
	  txPowerBox.SelectedIndex = txPowerBox.Items.IndexOf(ar.power.ToString());
	  rxSensitivityBox.SelectedIndex = rxSensitivityBox.Items.IndexOf(ar.sensitivity.ToString());

	  if (ar.orientation == "V")
	    verticalButton.Checked = true;
	  else
	    verticalButton.Checked = false;
	  horizontalButton.Checked = !verticalButton.Checked;
	  
	  // Overlap is stored as a fraction and the bar shows tenths, so 1.0 becomes 10. The bar's
	  // range of 0 to 20 covers 0.0 to 2.0.
	  OverlapBar.Value = (int)(ar.overlap * 10);

	  // reset button when user changes profile in list
	  ApplyButton.Enabled = false;

	  // Built-in rows lock the editors, so only user profiles can change.
	  deviceDefaultsSelected = ar.builtin;
	  setAPGroups( (ar.builtin == false) );
	}
        private void AutoPlannerConfigForm_Load(object sender, EventArgs e)
        {
	  coverageAggressiveBox.SelectedIndex = CoverageAggressive;
	  fillAPProfileGrid();
	  updateGUIfromSelectedRow();
		    
        }

	private void ProfileListBox_SelectedIndexChanged(object sender, EventArgs e)
	{
	  // -1 occurs while the bound list is being refilled or is empty.
	  if (ProfileListBox.SelectedIndex == -1)
	    return;

	  updateGUIfromSelectedRow();
	}

	private void NewButton_Click(object sender, EventArgs e)
	{
	  NewAutoPlannerConfigNameForm np = new NewAutoPlannerConfigNameForm();
	  np.ShowDialog();
	  if (np.DialogResult == DialogResult.OK)
            {
	      string s = np.ProfileName.Trim();
	      if (s != "")
		{
		  try {
		    // New profiles start at -70 sensitivity, 12 power, 1.0 overlap, horizontal, not built
		    // in. The fill puts the new row at the end.
		    autoplan_applicationsTableAdapter.Insert(s, -70.0, 12.0, 1.0, "H", false);
		    fillAPProfileGrid();
		    ProfileListBox.SelectedIndex =
		      ProfileListBox.Items.Count - 1;	// new row is always at the end; this selects it.
		  }
		  catch (System.Exception ex) {
		    System.Console.WriteLine("Profle Insert Error: " + ex.Message);
		    MessageBox.Show("Unable to add entry, profile names must be unique.",
				    "New Profile Error",
				    MessageBoxButtons.OK,
				    MessageBoxIcon.Error);
		  }
		}
            }

	}


        /// <summary>
        /// Rows are deleted by name. If the last item is deleted, the old index equals the new
        /// count, so it steps back. For example, deleting index 2 of 3 leaves 2 items and selects
        /// 1.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
	  String s = ProfileListBox.Text;
	  int selectedIndex = ProfileListBox.SelectedIndex;

	  autoplan_applicationsTableAdapter.Delete(s);
	  fillAPProfileGrid();
	  if (selectedIndex == ProfileListBox.Items.Count)
	    selectedIndex--;
	  ProfileListBox.SelectedIndex = selectedIndex;
        }


        private void verticalButton_CheckedChanged(object sender, EventArgs e)
        {
	  ApplyButton.Enabled = true;
        }

        private void txPowerBox_SelectedIndexChanged(object sender, EventArgs e)
        {
	  ApplyButton.Enabled = true;
        }

        private void rxSensitivityBox_SelectedIndexChanged(object sender, EventArgs e)
        {
	  ApplyButton.Enabled = true;
        }

        private void OverlapBar_ValueChanged(object sender, EventArgs e)
        {
	  ApplyButton.Enabled = true;
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
	  // Read the GUI
	  string s;

	  if (verticalButton.Checked)
	    s = "V";
	  else
	    s = "H";

	  // Bar value 15 becomes an overlap of 1.5. The row to update is found by its displayed name.
	  double a = OverlapBar.Value/10.0;
	  autoplan_applicationsTableAdapter.Update(double.Parse(rxSensitivityBox.Text), double.Parse(txPowerBox.Text), a, s, ProfileListBox.Text);

	  // Saved before the refill, because the fill resets the selection to 0.
	  int SelectedIndex = ProfileListBox.SelectedIndex;
	  fillAPProfileGrid();

	  ProfileListBox.SelectedIndex = SelectedIndex;

	  // reset button
	  ApplyButton.Enabled = false;
        }

        private void coverageAggressiveBox_SelectedIndexChanged(object sender, EventArgs e)
        {
	  // Takes effect at once, without waiting for Apply.
	  CoverageAggressive = coverageAggressiveBox.SelectedIndex;
	  ApplyButton.Enabled = true;
        }

        private void AutoPlannerConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
	  // Only sets the in-memory setting.
	  Properties.Settings.Default.autoplan_coverage = CoverageAggressive;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AutoPlannerConfigForm));
            this.APOrientGroupBox = new GroupBox();
            this.horizontalButton = new RadioButton();
            this.verticalButton = new RadioButton();
            this.ApplyButton = new Button();
            this.ExitButton = new Button();
            this.ClientGroupBox = new GroupBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.rxSensitivityBox = new ComboBox();
            this.txPowerBox = new ComboBox();
            this.ProfileListBox = new ListBox();
            this.aPPDS = new APPDS();
            this.DeleteButton = new Button();
            this.NewButton = new Button();
            this.APOverlapGroupBox = new GroupBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.OverlapBar = new TrackBar();
            this.coverageAggressiveBox = new ComboBox();
            this.APCoverageAggressiveGroupBox = new GroupBox();
            this.autoplan_applicationsTableAdapter = new APPDSTableAdapters.autoplan_applicationsTableAdapter();
            this.APOrientGroupBox.SuspendLayout();
            this.ClientGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.aPPDS)).BeginInit();
            this.APOverlapGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.OverlapBar)).BeginInit();
            this.APCoverageAggressiveGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // APOrientGroupBox
            // 
            this.APOrientGroupBox.Controls.Add(this.horizontalButton);
            this.APOrientGroupBox.Controls.Add(this.verticalButton);
            this.APOrientGroupBox.Location = new Point(208, 134);
            this.APOrientGroupBox.Name = "APOrientGroupBox";
            this.APOrientGroupBox.Size = new Size(219, 99);
            this.APOrientGroupBox.TabIndex = 17;
            this.APOrientGroupBox.TabStop = false;
            this.APOrientGroupBox.Text = "Access Point Orientation";
            // 
            // horizontalButton
            // 
            this.horizontalButton.AutoSize = true;
            this.horizontalButton.Location = new Point(22, 62);
            this.horizontalButton.Name = "horizontalButton";
            this.horizontalButton.Size = new Size(72, 17);
            this.horizontalButton.TabIndex = 1;
            this.horizontalButton.TabStop = true;
            this.horizontalButton.Text = "Horizontal";
            this.horizontalButton.UseVisualStyleBackColor = true;
            // 
            // verticalButton
            // 
            this.verticalButton.AutoSize = true;
            this.verticalButton.Location = new Point(22, 29);
            this.verticalButton.Name = "verticalButton";
            this.verticalButton.Size = new Size(60, 17);
            this.verticalButton.TabIndex = 0;
            this.verticalButton.TabStop = true;
            this.verticalButton.Text = "Vertical";
            this.verticalButton.UseVisualStyleBackColor = true;
            this.verticalButton.CheckedChanged += new EventHandler(this.verticalButton_CheckedChanged);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Enabled = false;
            this.ApplyButton.Location = new Point(271, 336);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new Size(75, 23);
            this.ApplyButton.TabIndex = 1;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new EventHandler(this.ApplyButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.DialogResult = DialogResult.Abort;
            this.ExitButton.Location = new Point(352, 336);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new Size(75, 23);
            this.ExitButton.TabIndex = 2;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            // 
            // ClientGroupBox
            // 
            this.ClientGroupBox.Controls.Add(this.label2);
            this.ClientGroupBox.Controls.Add(this.label1);
            this.ClientGroupBox.Controls.Add(this.rxSensitivityBox);
            this.ClientGroupBox.Controls.Add(this.txPowerBox);
            this.ClientGroupBox.Location = new Point(208, 16);
            this.ClientGroupBox.Name = "ClientGroupBox";
            this.ClientGroupBox.Size = new Size(219, 99);
            this.ClientGroupBox.TabIndex = 1;
            this.ClientGroupBox.TabStop = false;
            this.ClientGroupBox.Text = "Client Settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 67);
            this.label2.Name = "label2";
            this.label2.Size = new Size(130, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Receiver Sensitivity (dBm)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Transmit Power (dBm)";
            // 
            // rxSensitivityBox
            // 
            this.rxSensitivityBox.DisplayMember = "device_id";
            this.rxSensitivityBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.rxSensitivityBox.FormattingEnabled = true;
            this.rxSensitivityBox.Items.AddRange(new object[] {
            "-60", "-61", "-62", "-63", "-64", "-65", "-66", "-67", "-68", "-69",
            "-70", "-71", "-72", "-73", "-74", "-75", "-76", "-77", "-78", "-79",
            "-80", "-81", "-82", "-83", "-84", "-85", "-86", "-87", "-88", "-89",
            "-90"});
            this.rxSensitivityBox.Location = new Point(146, 64);
            this.rxSensitivityBox.Name = "rxSensitivityBox";
            this.rxSensitivityBox.Size = new Size(48, 21);
            this.rxSensitivityBox.TabIndex = 19;
            this.rxSensitivityBox.ValueMember = "device_id";
            this.rxSensitivityBox.SelectedIndexChanged += new EventHandler(this.rxSensitivityBox_SelectedIndexChanged);
            // 
            // txPowerBox
            // 
            this.txPowerBox.DisplayMember = "device_id";
            this.txPowerBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txPowerBox.FormattingEnabled = true;
            this.txPowerBox.Items.AddRange(new object[] {
            "8", "9", "10", "11", "12", "13", "14", "15", "16", "17",
            "18", "19", "20"});
            this.txPowerBox.Location = new Point(146, 25);
            this.txPowerBox.Name = "txPowerBox";
            this.txPowerBox.Size = new Size(48, 21);
            this.txPowerBox.TabIndex = 18;
            this.txPowerBox.ValueMember = "device_id";
            this.txPowerBox.SelectedIndexChanged += new EventHandler(this.txPowerBox_SelectedIndexChanged);
            // 
            // ProfileListBox
            // 
            this.ProfileListBox.DataSource = this.aPPDS.autoplan_applications;
            this.ProfileListBox.DisplayMember = "name";
            this.ProfileListBox.FormattingEnabled = true;
            this.ProfileListBox.Location = new Point(12, 16);
            this.ProfileListBox.Name = "ProfileListBox";
            this.ProfileListBox.Size = new Size(161, 303);
            this.ProfileListBox.TabIndex = 18;
            this.ProfileListBox.SelectedIndexChanged += new EventHandler(this.ProfileListBox_SelectedIndexChanged);
            // 
            // aPPDS
            // 
            this.aPPDS.DataSetName = "APPDS";
            this.aPPDS.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new Point(98, 336);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new Size(75, 23);
            this.DeleteButton.TabIndex = 19;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // NewButton
            // 
            this.NewButton.Location = new Point(12, 336);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new Size(75, 23);
            this.NewButton.TabIndex = 20;
            this.NewButton.Text = "New";
            this.NewButton.UseVisualStyleBackColor = true;
            this.NewButton.Click += new EventHandler(this.NewButton_Click);
            // 
            // APOverlapGroupBox
            // 
            this.APOverlapGroupBox.Controls.Add(this.label4);
            this.APOverlapGroupBox.Controls.Add(this.label3);
            this.APOverlapGroupBox.Controls.Add(this.OverlapBar);
            this.APOverlapGroupBox.Location = new Point(444, 28);
            this.APOverlapGroupBox.Name = "APOverlapGroupBox";
            this.APOverlapGroupBox.Size = new Size(219, 87);
            this.APOverlapGroupBox.TabIndex = 21;
            this.APOverlapGroupBox.TabStop = false;
            this.APOverlapGroupBox.Text = "Access Point Overlap";
            this.APOverlapGroupBox.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(189, 60);
            this.label4.Name = "label4";
            this.label4.Size = new Size(24, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Min";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 60);
            this.label3.Name = "label3";
            this.label3.Size = new Size(27, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Max";
            // 
            // OverlapBar
            // 
            this.OverlapBar.Location = new Point(7, 26);
            this.OverlapBar.Maximum = 20;
            this.OverlapBar.Name = "OverlapBar";
            this.OverlapBar.Size = new Size(206, 45);
            this.OverlapBar.TabIndex = 0;
            this.OverlapBar.Value = 10;
            this.OverlapBar.ValueChanged += new EventHandler(this.OverlapBar_ValueChanged);
            // 
            // coverageAggressiveBox
            // 
            this.coverageAggressiveBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.coverageAggressiveBox.FormattingEnabled = true;
            this.coverageAggressiveBox.Items.AddRange(new object[] {
            "Low",
            "Medium",
            "High"});
            this.coverageAggressiveBox.Location = new Point(12, 24);
            this.coverageAggressiveBox.Name = "coverageAggressiveBox";
            this.coverageAggressiveBox.Size = new Size(194, 21);
            this.coverageAggressiveBox.TabIndex = 22;
            this.coverageAggressiveBox.SelectedIndexChanged += new EventHandler(this.coverageAggressiveBox_SelectedIndexChanged);
            // 
            // APCoverageAggressiveGroupBox
            // 
            this.APCoverageAggressiveGroupBox.Controls.Add(this.coverageAggressiveBox);
            this.APCoverageAggressiveGroupBox.Location = new Point(207, 255);
            this.APCoverageAggressiveGroupBox.Name = "APCoverageAggressiveGroupBox";
            this.APCoverageAggressiveGroupBox.Size = new Size(219, 61);
            this.APCoverageAggressiveGroupBox.TabIndex = 23;
            this.APCoverageAggressiveGroupBox.TabStop = false;
            this.APCoverageAggressiveGroupBox.Text = "Access Point Coverage Aggressive";
            // 
            // autoplan_applicationsTableAdapter
            // 
            this.autoplan_applicationsTableAdapter.ClearBeforeFill = true;
            // 
            // AutoPlannerConfigForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(443, 378);
            this.Controls.Add(this.APCoverageAggressiveGroupBox);
            this.Controls.Add(this.APOverlapGroupBox);
            this.Controls.Add(this.NewButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.ProfileListBox);
            this.Controls.Add(this.APOrientGroupBox);
            this.Controls.Add(this.ClientGroupBox);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.ApplyButton);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoPlannerConfigForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Auto Planner Profile Configuration";
            this.FormClosing += new FormClosingEventHandler(this.AutoPlannerConfigForm_FormClosing);
            this.Load += new EventHandler(this.AutoPlannerConfigForm_Load);
            this.APOrientGroupBox.ResumeLayout(false);
            this.APOrientGroupBox.PerformLayout();
            this.ClientGroupBox.ResumeLayout(false);
            this.ClientGroupBox.PerformLayout();
            ((ISupportInitialize)(this.aPPDS)).EndInit();
            this.APOverlapGroupBox.ResumeLayout(false);
            this.APOverlapGroupBox.PerformLayout();
            ((ISupportInitialize)(this.OverlapBar)).EndInit();
            this.APCoverageAggressiveGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
