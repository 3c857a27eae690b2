/*
 * This dialog edits static settings of Propagation.CoverageCalculator and ResultMatrix, and it
 * shows colour gradients from the gradient_markers table. The constructor builds the controls and
 * collects the distinct gradient ids. It then builds a GradientBuilder for each id with at least
 * two markers and loads gradient 1 into the editor. On Load, the current static settings are
 * copied into the input boxes. The OK click writes them back, while Cancel just closes the form.
 */
namespace ZenlaDor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using APPDSTableAdapters;
    using Inferno.Utilities;
    using log4net;
    using log4net.Core;

    public class PropagationConfiguraitonForm : Form
    {
        /// <summary>
        /// This is keyed by gradient id and filled once in the constructor. Ids with fewer than two
        /// markers have no entry.
        /// </summary>
        public Dictionary<int, GradientBuilder> GradientBuilderDict;
        /// <summary>
        /// This holds the distinct ids in the order the distinct view returns them.
        /// </summary>
        public List<int> GradientIDList;
        private gradient_markersTableAdapter tableAdapterGradientMarkers;
        private int _gradientID;
        private IContainer components;
        private GroupBox propEngineGroupBox;
        public C1.Win.C1Input.C1TextBox rayStepBox;
        public C1.Win.C1Input.C1TextBox maxReflectBox;
        public C1.Win.C1Input.C1TextBox snrFloorBox;
        public C1.Win.C1Input.C1TextBox pixilateBox;
        public C1.Win.C1Input.C1TextBox inPLCBox;
        private GroupBox debugBox;
        private Button cancelButton;
        private Label minLabel;
        private Label maxLabel;
        public GradientTypeEditorUI gradientEditor;
        public RadioButton pixMaxButton;
        public RadioButton pixAverageButton;
        private Button okButton;
        public C1.Win.C1Input.C1TextBox contourBox;
        public C1.Win.C1Input.C1TextBox snrMaxBox;
        public C1.Win.C1Input.C1TextBox outPLCBox;

        public int GradientID
        {
            get
            {
                return _gradientID;
            }
            set
            {
                _gradientID = value;
                // The setter reloads the editor. If the new id has fewer than two markers, the
                // editor keeps the previous gradient.
                UpdateGradientBuilder(_gradientID);
            }
        }

        public PropagationConfiguraitonForm()
        {
            GradientBuilderDict = new Dictionary<int, GradientBuilder>();
            GradientIDList = new List<int>();
            tableAdapterGradientMarkers = new gradient_markersTableAdapter();
            _gradientID = 1;
            components = null;
            InitializeComponent();
            tableAdapterGradientMarkers.ClearBeforeFill = true;
            // Order matters here. The builders loop over GradientIDList, so the list is filled
            // first. UpdateGradientBuilder needs gradientEditor, which InitializeComponent
            // creates.
            initializeGradientList();
            InitializeGradientBuilders();
            UpdateGradientBuilder(_gradientID);
        }

        /// <summary>
        /// The first two list entries become the gradient's endpoints, and every further marker is
        /// added on top. For example, markers at 0, 1 and 0.5 give Gradient(c0, c1) plus
        /// AddMarker(0.5). UPDATE is then called on the editor's builder.
        /// </summary>
        public void UpdateGradientBuilder(int gradient_id)
        {
            List<Marker> collection = GetGradienMarkersList(gradient_id);
            if (collection.Count < 2)
                return;
            if (collection.Count == 2)
            {
                gradientEditor.Gradient = new Gradient(collection[0].Color, collection[1].Color);
            }
            else
            {
                gradientEditor.Gradient = new Gradient(collection[0].Color, collection[1].Color);
                for (int index = 2; index < collection.Count; ++index)
                    gradientEditor.gradientBuilder.AddMarker(collection[index]);
            }
            gradientEditor.gradientBuilder.UPDATE();
        }

        private void PropConfigForm_Load(object sender, EventArgs e)
        {
            // Each box here maps to a setting, and okButton_Click must use the same pairing. For
            // example, snrMaxBox holds DiffractionLossDb and outPLCBox holds ReflectionLossDb.
            snrFloorBox.Value = Propagation.CoverageCalculator.MinimumSignal;
            snrMaxBox.Value = Propagation.CoverageCalculator.DiffractionLossDb;
            maxReflectBox.Value = Propagation.CoverageCalculator.MaxDepth;
            rayStepBox.Value = Propagation.CoverageCalculator.AngularStep;
            inPLCBox.Value = Propagation.CoverageCalculator.PathLossExponent;
            outPLCBox.Value = Propagation.CoverageCalculator.ReflectionLossDb;
            pixilateBox.Value = ResultMatrix.PixilateSize;
            pixAverageButton.Checked = ResultMatrix.PixilateAverage;
            pixMaxButton.Checked = !ResultMatrix.PixilateAverage;
            contourBox.Value = ResultMatrix.ContourRange;
            // The labels are refreshed by hand here. Only snrFloorBox has a ValueChanged handler,
            // so maxLabel changes only on Load.
            floor_Changed(null, null);
            max_Changed(null, null);
        }

        private void floor_Changed(object sender, EventArgs e)
        {
            double num = (double)snrFloorBox.Value;
            // For example, a value of -110 shows as "-110 dBm".
            minLabel.Text = num.ToString() + " dBm";
        }

        private void max_Changed(object sender, EventArgs e)
        {
            double num = (double)snrMaxBox.Value;
            maxLabel.Text = num.ToString() + " dBm";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The box values are cast to the setting types, with int for boxes whose DataType is
            // int. The form closes because okButton's DialogResult is OK.
            Propagation.CoverageCalculator.MinimumSignal = (double)snrFloorBox.Value;
            Propagation.CoverageCalculator.DiffractionLossDb = (double)snrMaxBox.Value;
            Propagation.CoverageCalculator.MaxDepth = (int)maxReflectBox.Value;
            Propagation.CoverageCalculator.AngularStep = (double)rayStepBox.Value;
            Propagation.CoverageCalculator.PathLossExponent = (double)inPLCBox.Value;
            Propagation.CoverageCalculator.ReflectionLossDb = (double)outPLCBox.Value;
            ResultMatrix.PixilateSize = (int)pixilateBox.Value;
            ResultMatrix.PixilateAverage = pixAverageButton.Checked;
            ResultMatrix.ContourRange = (int)contourBox.Value;
        }

        private void initializeGradientList()
        {
            APPDS.gradient_markersDataTable data = tableAdapterGradientMarkers.GetData();
            // ToTable(true, ...) keeps distinct gradient_id values only. For example, rows with
            // ids 1, 1 and 2 give 1 and 2.
            foreach (DataRow row in data.DefaultView.ToTable(true, new string[1]
      {
        "gradient_id"
      }).Rows)
            {
                int num = Convert.ToInt32(row[0]);
                GradientIDList.Add(num);
            }
        }

        private void InitializeGradientBuilders()
        {
            GradientBuilder gradientBuilder = (GradientBuilder)null;
            foreach (int gradientId in GradientIDList)
            {
                gradientBuilder = new GradientBuilder();
                List<Marker> gradienMarkersList = GetGradienMarkersList(gradientId);
                // Gradients with fewer than two markers are skipped. Since the ids are distinct,
                // Add never meets a duplicate key here.
                if (gradienMarkersList.Count < 2)
                    continue;
                if (gradienMarkersList.Count == 2)
                {
                    gradientBuilder.Gradient = new Gradient(gradienMarkersList[0].Color, gradienMarkersList[1].Color);
                }
                else
                {
                    gradientBuilder.Gradient = new Gradient(gradienMarkersList[0].Color, gradienMarkersList[1].Color);
                    for (int index = 2; index < gradienMarkersList.Count; ++index)
                        gradientBuilder.AddMarker(gradienMarkersList[index]);
                }
                GradientBuilderDict.Add(gradientId, gradientBuilder);
            }
        }

        /// <summary>
        /// Rows are read from the app data set, not from the adapter's fresh table. Fewer than two
        /// matching rows return an empty list. The first pass adds rows at exactly 0 or 1 in row
        /// order, and the second pass appends the other positions unsorted.
        /// </summary>
        private List<Marker> GetGradienMarkersList(int gradient_id)
        {
            List<Marker> markerList = new List<Marker>();
            Color color1 = Color.Red;
            Color color2 = Color.Green;
            EnumerableRowCollection<APPDS.gradient_markersRow> enumerableRowCollections = TypedTableBaseExtensions.Where<APPDS.gradient_markersRow>((TypedTableBase<APPDS.gradient_markersRow>)Dynamic.CallSites.CallSiteHost.GetAppData().gradient_markers, db => db.gradient_id == gradient_id);
            if (Enumerable.Count<APPDS.gradient_markersRow>((IEnumerable<APPDS.gradient_markersRow>)enumerableRowCollections) < 2)
                return markerList;
            foreach (APPDS.gradient_markersRow row in (IEnumerable<APPDS.gradient_markersRow>)enumerableRowCollections)
            {
                double num1 = row.position;
                // Color.FromName takes the trimmed text. An unknown name gives a colour whose ARGB
                // components are all zero.
                Color color3 = Color.FromName(row.color.Trim());
                if (num1 == 0)
                {
                    Color color4;
                    color1 = color4 = color3;
                    Marker marker = new Marker((float)num1, color4);
                    markerList.Add(marker);
                }
                if (num1 == 1)
                {
                    Color color4;
                    color2 = color4 = color3;
                    Marker marker = new Marker((float)num1, color4);
                    markerList.Add(marker);
                }
            }
            foreach (APPDS.gradient_markersRow row in (IEnumerable<APPDS.gradient_markersRow>)enumerableRowCollections)
            {
                double position = row.position;
                Color color = Color.FromName(row.color.Trim());
                // Positions are compared exactly, so 0.0 and 1.0 appear only through the first
                // pass.
                if (0 != position && 1 != position)
                {
                    Marker marker = new Marker((float)position, color);
                    markerList.Add(marker);
                }
            }
            return markerList;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the layout. The gradient editor starts as a white-to-white gradient until
        /// UpdateGradientBuilder replaces it. After input, pixilateBox is validated to 1..200 and
        /// contourBox to 1..50, both inclusive. The OK and Cancel buttons carry DialogResult
        /// values, so they close the form when it is shown modally. The min and max labels start as
        /// "-110 dBm" and "10 dBm" until Load overwrites them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label6;
            Gradient gradient = new Gradient();
            ColorBlend colorBlend = new ColorBlend();
            this.propEngineGroupBox = new GroupBox();
            this.outPLCBox = new C1.Win.C1Input.C1TextBox();
            this.snrMaxBox = new C1.Win.C1Input.C1TextBox();
            this.rayStepBox = new C1.Win.C1Input.C1TextBox();
            this.maxReflectBox = new C1.Win.C1Input.C1TextBox();
            this.snrFloorBox = new C1.Win.C1Input.C1TextBox();
            this.inPLCBox = new C1.Win.C1Input.C1TextBox();
            this.pixilateBox = new C1.Win.C1Input.C1TextBox();
            this.debugBox = new GroupBox();
            this.contourBox = new C1.Win.C1Input.C1TextBox();
            this.pixMaxButton = new RadioButton();
            this.pixAverageButton = new RadioButton();
            this.cancelButton = new Button();
            this.minLabel = new Label();
            this.maxLabel = new Label();
            this.okButton = new Button();
            this.gradientEditor = new GradientTypeEditorUI();
            label3 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.propEngineGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.outPLCBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.snrMaxBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.rayStepBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.maxReflectBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.snrFloorBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.inPLCBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pixilateBox).BeginInit();
            this.debugBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.contourBox).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(12, 27);
            label6.Name = "label6";
            label6.Size = new Size(40, 13);
            label6.TabIndex = 15;
            label6.Text = "Pixilate";
            // 
            // label4
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 134);
            label3.Name = "label4";
            label3.Size = new Size(60, 13);
            label3.TabIndex = 12;
            label3.Text = "Indoor PLC";
            // 
            // label3
            // 
            label13.AutoSize = true;
            label13.Location = new Point(6, 110);
            label13.Name = "label3";
            label13.Size = new Size(78, 13);
            label13.TabIndex = 4;
            label13.Text = "Ray-trace Step";
            // 
            // label2
            // 
            label17.AutoSize = true;
            label17.Location = new Point(6, 85);
            label17.Name = "label2";
            label17.Size = new Size(107, 13);
            label17.TabIndex = 2;
            label17.Text = "Maximum Reflections";
            // 
            // label1
            // 
            label16.AutoSize = true;
            label16.Location = new Point(6, 35);
            label16.Name = "label1";
            label16.Size = new Size(54, 13);
            label16.TabIndex = 1;
            label16.Text = "dBm Floor";
            // 
            // label7
            // 
            label18.AutoSize = true;
            label18.Location = new Point(12, 93);
            label18.Name = "label7";
            label18.Size = new Size(44, 13);
            label18.TabIndex = 20;
            label18.Text = "Contour";
            // 
            // label5
            // 
            label15.AutoSize = true;
            label15.Location = new Point(6, 60);
            label15.Name = "label5";
            label15.Size = new Size(51, 13);
            label15.TabIndex = 14;
            label15.Text = "dBm Max";
            // 
            // label8
            // 
            label14.AutoSize = true;
            label14.Location = new Point(6, 160);
            label14.Name = "label8";
            label14.Size = new Size(68, 13);
            label14.TabIndex = 16;
            label14.Text = "Outdoor PLC";
            // 
            // propEngineGroupBox
            // 
            this.propEngineGroupBox.Controls.Add(this.outPLCBox);
            this.propEngineGroupBox.Controls.Add(label14);
            this.propEngineGroupBox.Controls.Add(this.snrMaxBox);
            this.propEngineGroupBox.Controls.Add(label15);
            this.propEngineGroupBox.Controls.Add(this.rayStepBox);
            this.propEngineGroupBox.Controls.Add(this.maxReflectBox);
            this.propEngineGroupBox.Controls.Add(this.snrFloorBox);
            this.propEngineGroupBox.Controls.Add(label13);
            this.propEngineGroupBox.Controls.Add(this.inPLCBox);
            this.propEngineGroupBox.Controls.Add(label17);
            this.propEngineGroupBox.Controls.Add(label16);
            this.propEngineGroupBox.Controls.Add(label3);
            this.propEngineGroupBox.Location = new Point(12, 12);
            this.propEngineGroupBox.Name = "groupBox1";
            this.propEngineGroupBox.Size = new Size(195, 196);
            this.propEngineGroupBox.TabIndex = 1;
            this.propEngineGroupBox.TabStop = false;
            this.propEngineGroupBox.Text = "PropEngine";
            // 
            // outPLCBox
            // 
            this.outPLCBox.DataType = typeof(double);
            this.outPLCBox.Location = new Point(116, 158);
            this.outPLCBox.Name = "outPLCBox";
            this.outPLCBox.Size = new Size(63, 18);
            this.outPLCBox.TabIndex = 17;
            this.outPLCBox.Tag = null;
            // 
            // snrMaxBox
            // 
            this.snrMaxBox.DataType = typeof(double);
            this.snrMaxBox.Location = new Point(116, 57);
            this.snrMaxBox.Name = "snrMaxBox";
            this.snrMaxBox.Size = new Size(63, 18);
            this.snrMaxBox.TabIndex = 15;
            this.snrMaxBox.Tag = null;
            // 
            // rayStepBox
            // 
            this.rayStepBox.DataType = typeof(double);
            this.rayStepBox.Location = new Point(116, 107);
            this.rayStepBox.Name = "rayStepBox";
            this.rayStepBox.Size = new Size(63, 18);
            this.rayStepBox.TabIndex = 8;
            this.rayStepBox.Tag = null;
            // 
            // maxReflectBox
            // 
            this.maxReflectBox.DataType = typeof(int);
            this.maxReflectBox.Location = new Point(116, 82);
            this.maxReflectBox.Name = "maxReflectBox";
            this.maxReflectBox.Size = new Size(63, 18);
            this.maxReflectBox.TabIndex = 7;
            this.maxReflectBox.Tag = null;
            // 
            // snrFloorBox
            // 
            this.snrFloorBox.DataType = typeof(double);
            this.snrFloorBox.Location = new Point(116, 32);
            this.snrFloorBox.Name = "snrFloorBox";
            this.snrFloorBox.Size = new Size(63, 18);
            this.snrFloorBox.TabIndex = 6;
            this.snrFloorBox.Tag = null;
            this.snrFloorBox.ValueChanged += new EventHandler(this.floor_Changed);
            // 
            // inPLCBox
            // 
            this.inPLCBox.DataType = typeof(double);
            this.inPLCBox.Location = new Point(116, 132);
            this.inPLCBox.Name = "inPLCBox";
            this.inPLCBox.Size = new Size(63, 18);
            this.inPLCBox.TabIndex = 13;
            this.inPLCBox.Tag = null;
            // 
            // pixilateBox
            // 
            this.pixilateBox.DataType = typeof(int);
            this.pixilateBox.Location = new Point(61, 24);
            this.pixilateBox.Name = "pixilateBox";
            this.pixilateBox.PostValidation.Intervals.AddRange(new C1.Win.C1Input.ValueInterval[1] { new C1.Win.C1Input.ValueInterval(1, 200, true, true) });
            this.pixilateBox.Size = new Size(63, 18);
            this.pixilateBox.TabIndex = 16;
            this.pixilateBox.Tag = null;
            this.pixilateBox.Value = 0;
            // 
            // debugBox
            // 
            this.debugBox.Controls.Add(this.contourBox);
            this.debugBox.Controls.Add(label18);
            this.debugBox.Controls.Add(this.pixMaxButton);
            this.debugBox.Controls.Add(this.pixAverageButton);
            this.debugBox.Controls.Add(this.pixilateBox);
            this.debugBox.Controls.Add(label6);
            this.debugBox.Location = new Point(213, 20);
            this.debugBox.Name = "debugBox";
            this.debugBox.Size = new Size(133, 188);
            this.debugBox.TabIndex = 2;
            this.debugBox.TabStop = false;
            this.debugBox.Text = "ResultMatrix";
            // 
            // contourBox
            // 
            this.contourBox.DataType = typeof(int);
            this.contourBox.Location = new Point(61, 90);
            this.contourBox.Name = "contourBox";
            this.contourBox.PostValidation.Intervals.AddRange(new C1.Win.C1Input.ValueInterval[1] { new C1.Win.C1Input.ValueInterval(1, 50, true, true) });
            this.contourBox.Size = new Size(63, 18);
            this.contourBox.TabIndex = 21;
            this.contourBox.Tag = null;
            this.contourBox.Value = 0;
            // 
            // pixMaxButton
            // 
            this.pixMaxButton.AutoSize = true;
            this.pixMaxButton.Location = new Point(61, 67);
            this.pixMaxButton.Name = "pixMaxButton";
            this.pixMaxButton.Size = new Size(69, 17);
            this.pixMaxButton.TabIndex = 19;
            this.pixMaxButton.Text = "Maximum";
            this.pixMaxButton.UseVisualStyleBackColor = true;
            // 
            // pixAverageButton
            // 
            this.pixAverageButton.AutoSize = true;
            this.pixAverageButton.Location = new Point(61, 47);
            this.pixAverageButton.Name = "pixAverageButton";
            this.pixAverageButton.Size = new Size(65, 17);
            this.pixAverageButton.TabIndex = 18;
            this.pixAverageButton.Text = "Average";
            this.pixAverageButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(503, 315);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // minLabel
            // 
            this.minLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.minLabel.AutoSize = true;
            this.minLabel.Location = new Point(8, 217);
            this.minLabel.Name = "minLabel";
            this.minLabel.Size = new Size(52, 13);
            this.minLabel.TabIndex = 12;
            this.minLabel.Text = "-110 dBm";
            // 
            // maxLabel
            // 
            this.maxLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.maxLabel.AutoSize = true;
            this.maxLabel.Location = new Point(532, 217);
            this.maxLabel.Name = "maxLabel";
            this.maxLabel.Size = new Size(43, 13);
            this.maxLabel.TabIndex = 11;
            this.maxLabel.Text = "10 dBm";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(421, 315);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 13;
            this.okButton.Text = "Ok";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // gradientEditor
            // 
            this.gradientEditor.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            colorBlend.Colors = new Color[2] { Color.White, Color.White };
            colorBlend.Positions = new float[2] { 0.0f, 1f };
            gradient.ColorBlend = colorBlend;
            gradient.GradientDirection = LinearGradientMode.Horizontal;
            this.gradientEditor.Gradient = gradient;
            this.gradientEditor.Location = new Point(11, 222);
            this.gradientEditor.Name = "gradientEditor";
            this.gradientEditor.Size = new Size(563, 87);
            this.gradientEditor.TabIndex = 5;
            // 
            // PropagationConfiguraitonForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(586, 350);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.minLabel);
            this.Controls.Add(this.maxLabel);
            this.Controls.Add(this.gradientEditor);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.debugBox);
            this.Controls.Add(this.propEngineGroupBox);
            this.Name = "PropagationConfiguraitonForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Propagation Configuraiton";
            this.Load += new EventHandler(this.PropConfigForm_Load);
            this.propEngineGroupBox.ResumeLayout(false);
            this.propEngineGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.outPLCBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.snrMaxBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.rayStepBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.maxReflectBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.snrFloorBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.inPLCBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pixilateBox).EndInit();
            this.debugBox.ResumeLayout(false);
            this.debugBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.contourBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
