/*
 * Edits one camera row in a modal WinForms dialog. The caller passes the row to SetCamera before
 * the form is shown. Load fills the bound camera catalog, selects the matching device and fills
 * the inputs. When the device is fixed, the inputs get mostly catalog defaults; otherwise they get
 * the row's stored values. The device, hidden product and aspect-ratio handlers keep the
 * horizontal and vertical viewing angles consistent through the shared ratio and angle-range
 * fields, and a horizontal edit is range-checked on Enter or when the box loses focus. OK parses
 * the inputs, writes them into the row and attaches a newly computed coverage region before
 * closing.
 */
using App.Logging;
using CoverageAnalysis;
using Dynamic.CallSites;
using ZenlaDor.APPDSTableAdapters;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static ZenlaDor.ProjectDataSet;

namespace ZenlaDor
{
    public class EditCameraForm : Form
    {
        static readonly log4net.ILog log = LogConfigurator.CreateLogger(typeof(EditCameraForm));
        /// <summary>
        /// The row being edited. SetCamera sets it, and Load, the range check and OK all read it,
        /// so it must be set before the form loads.
        /// </summary>
        CameraRow mCamera;
        /// <summary>
        /// True selects the Load path that shows catalog angles for the device instead of the row's
        /// stored lens and installation values.
        /// </summary>
        bool mDeviceFixed;
        /// <summary>
        /// Set whenever hAngleBox text changes and cleared after the next key press or focus loss,
        /// so the range check runs only after a real edit.
        /// </summary>
        bool isPresskeyEnter;
        /// <summary>
        /// Width-to-height ratio used to derive the vertical angle: 1.778 for 16:9 and 1.333 for
        /// 4:3. It is set from the cbRatio selection and from the stored row.
        /// </summary>
        double ratio = 0;
        /// <summary>
        /// Allowed horizontal range of the selected device, filled only for devices with an id
        /// above 1. A minimum of 0 makes checkVAngle skip validation.
        /// </summary>
        double min_viewAngle_H = 0;
        double max_viewAngle_H = 0;

        private IContainer components;
        private Label label4;
        private Label label2;
        private TextBox nameBox;
        private ComboBox deviceBox;
        private CheckBox pinCheckBox;
        private APPDS aPPDS;
        private BindingSource cameraBindingSource;
        private cameraTableAdapter cameraTableAdapter;
        private GroupBox installGroup;
        private Label label5;
        private Label label10;
        private GroupBox radio2Group;
        private TextBox hAngleBox;
        private Label label3;
        private Label label8;
        private Label lbProduct;
        private ComboBox productBox;
        private TextBox TiltBox;
        private Label label6;
        private Label label7;
        private TextBox focalbox;
        private TextBox vAngleBox;
        private GroupBox sensorGroup;
        private TextBox sensorBox;
        private Label label9;
        private Label label11;
        private CheckBox hideCheckBox;
        private Button cancelButton;
        private Button okButton;
        private TextBox directionBox;
        private TextBox heightBoxO;
        private Label label1;
        private Label lbHViewAngle;
        private ComboBox cbRatio;

        #region init form
        public EditCameraForm()
        {
            mDeviceFixed = false;
            isPresskeyEnter = false;
            components = null;
            InitializeComponent();
        }
        private void EditCameraForm_Load(object sender, EventArgs e)
        {

            // Loads the catalog behind deviceBox and productBox. Both bind to the same source, so
            // their item indexes refer to the same rows.
            cameraTableAdapter.Fill(aPPDS.camera);

            if (mDeviceFixed)
            {
                nameBox.Text = mCamera.name;
                // Finds the catalog row whose device_id matches the camera's and selects it.
                // Setting SelectedIndex raises the device and product handlers whenever the index
                // actually changes.
                for (int i = 0; i < deviceBox.Items.Count; i++)
                {
                    APPDS.cameraRow drv = (APPDS.cameraRow)((DataRowView)deviceBox.Items[i]).Row;

                    if (drv.device_id == mCamera.device_id)
                    {
                        deviceBox.SelectedIndex = i;
                        productBox.SelectedIndex = i;
                        hAngleBox.Text = drv.max_viewAngle_H.ToString();
                        // Devices with an id above 1 get an adjustable horizontal angle within the
                        // catalog range. Other devices keep the catalog's fixed vertical angle and
                        // lock both angle boxes.
                        if (drv.device_id>1)
                        {
                            min_viewAngle_H = (double)drv.min_viewAngle_H;
                            max_viewAngle_H = (double)drv.max_viewAngle_H;
                            lbHViewAngle.Text = drv.min_viewAngle_H + "-" + drv.max_viewAngle_H;
                            vAngleBox.Enabled = true;
                            hAngleBox.Enabled = true;
                            cbRatio.Enabled = true;
                        }
                        else
                        {
                            vAngleBox.Text = ((int)drv.max_viewAngle_V).ToString();
                            vAngleBox.Enabled = false;
                            hAngleBox.Enabled = false;
                        }
                        cbRatio.SelectedIndex = cbRatio.FindString("HD 16:9");
                        break;
                    }
                    
                }
                // Index 0 is the "HD 16:9" entry, so the ratio ends as 16:9 whether or not a match
                // was found.
                cbRatio.SelectedIndex = 0;
                directionBox.Text = mCamera.orientation.ToString();
            }
            else
            {
                nameBox.Text = mCamera.name;

                for (int i = 0; i < deviceBox.Items.Count; i++)
                {
                    APPDS.cameraRow drv = (APPDS.cameraRow)((DataRowView)deviceBox.Items[i]).Row;

                    if (drv.device_id == mCamera.device_id)
                    {
                        deviceBox.SelectedIndex = i;
                        productBox.SelectedIndex = i;
                        if (mCamera.pinned == true)
                            pinCheckBox.Checked = true;
                        else
                            pinCheckBox.Checked = false;
                        if (drv.device_id>1)
                        {
                            lbHViewAngle.Text= drv.min_viewAngle_H + "-" + drv.max_viewAngle_H;
                            // Exact comparison works because OK stores one of these same two
                            // literals. Any other stored ratio falls back to HD 16:9.
                            if (mCamera.Ratio == 1.778)
                            {
                                cbRatio.SelectedIndex = cbRatio.FindString("HD 16:9");
                                ratio= 1.778;
                            }
                            else
                            if (mCamera.Ratio == 1.333)
                            {
                                cbRatio.SelectedIndex = cbRatio.FindString("SD 4:3");
                                ratio = 1.333;
                            }
                            else
                            {
                                cbRatio.SelectedIndex = cbRatio.FindString("HD 16:9");
                                ratio = 1.778;
                            }
                            vAngleBox.Enabled = false;
                        }
                        else
                        {
                            vAngleBox.Enabled = false;
                            hAngleBox.Enabled = false;
                            cbRatio.Enabled = false;
                        }

                        break;
                    }
                }
                // hide is stored as 1 for hidden and 0 otherwise; OK writes the same encoding.
                if (mCamera.hide == 1)
                {
                    hideCheckBox.CheckState = CheckState.Checked;
                }
                else
                {
                    hideCheckBox.CheckState = CheckState.Unchecked;
                }
                // These stored values are written after the selection loop because the device
                // handlers overwrite hAngleBox and vAngleBox with catalog defaults. This order
                // keeps the row's own angles.
                directionBox.Text = mCamera.orientation.ToString();
                TiltBox.Text = mCamera.Tilt_angle.ToString();
                heightBoxO.Text = mCamera.Install_height.ToString();
                hAngleBox.Text = mCamera.view_angle_H.ToString();
                vAngleBox.Text = mCamera.view_angle_V.ToString();
                focalbox.Text = mCamera.Focal_length.ToString();
            }
        }
        #endregion
        #region"Public Access"
        /// <summary>
        /// Must be called before the form is shown, because Load reads the row's fields directly.
        /// </summary>
        public void SetCamera(CameraRow cam, bool fix_device)
        {
            mCamera = cam;
            mDeviceFixed = fix_device;
        }
        #endregion
        #region"Private Method"
        private async void okButton_Click(object sender, EventArgs e)
        {
            // The device combo's index is also used as a row index into the application's camera
            // table, so that table must list its rows in the same order as the bound catalog.
            APPDS.cameraRow selectedRow = CallSiteHost.GetAppData().camera[deviceBox.SelectedIndex];
            // All five numeric inputs must parse, using the current culture. If any one fails, the
            // user is told and the row is left untouched.
            if (!float.TryParse(heightBoxO.Text, out float height) || !int.TryParse(directionBox.Text, out int orientation)
                || !int.TryParse(TiltBox.Text, out int tilt) || !double.TryParse(hAngleBox.Text, out double hAngle)
                || !double.TryParse(vAngleBox.Text, out double vAngle))
            {
                MessageBox.Show("Please enter numeric values for height, orientation, tilt and viewing angles.");
                return;
            }
            // BeginEdit and EndEdit group the field writes into one row change.
            mCamera.BeginEdit();
            mCamera.name = nameBox.Text;
            mCamera.device_id = selectedRow.device_id;
            mCamera.Install_height = height;
            mCamera.orientation = orientation;
            mCamera.Tilt_angle = tilt;
            // Focal length is stored as the entered text, without parsing.
            mCamera.Focal_length = focalbox.Text;
            mCamera.view_angle_H = hAngle;
            // Ratio comes from the field, not from the combo text, so it holds whatever the last
            // ratio selection or Load set.
            mCamera.Ratio = ratio;
            mCamera.view_angle_V = vAngle;
            mCamera.pinned = pinCheckBox.Checked;
            if (hideCheckBox.CheckState == CheckState.Checked)
                mCamera.hide = 1;
            else
                mCamera.hide = 0;
            mCamera.EndEdit();

             // The region is built after EndEdit so the calculator reads the committed values.
             // Because the handler is async void, the dialog stays open until the region is ready,
             // and setting DialogResult then closes it with OK.
             CoverageCalculator regionBuilder = new CoverageCalculator(mCamera, null);
             Region region = await regionBuilder.GetCoverageRegionAsync();
             mCamera.APWallRegion = region;
            DialogResult = DialogResult.OK;
        }
        #endregion


        #region Event Handlers

        /// <summary>
        /// Handles cbRatio selection. Any entry containing "16:9" maps to 1.778 and every other
        /// entry to 1.333, and the vertical angle is then derived again for adjustable devices.
        /// </summary>
        private void onProductChanged(object sender, EventArgs e)
        {

            int selectedIndex = cbRatio.SelectedIndex;

            if (selectedIndex != -1)
            {

                Object selectedItem = cbRatio.Items[selectedIndex];

                
                
                string strValue = selectedItem.ToString();
                if (strValue.Contains("16:9"))
                {
                    ratio = 1.778;
                }
                else
                ratio = 1.333;
                if (deviceBox.SelectedIndex >= 0 && CallSiteHost.GetAppData().camera[deviceBox.SelectedIndex].device_id > 1
                    && double.TryParse(hAngleBox.Text.ToString(), out double hAngle))
                {


                    // The vertical angle is V = 2·atan(tan(H/2)/ratio). For H = 90 at 16:9, tan
                    // 45° = 1 and 1/1.778 ≈ 0.562, so atan ≈ 29.35° and V ≈ 58.7, shown as 59. At
                    // 4:3 the same H gives about 74.
                    double r1 = hAngle / 180 * Math.PI;
                    double r2 = 2 * Math.Atan(Math.Tan(r1 / 2) / ratio);
                    vAngleBox.Text = Math.Round((r2 / Math.PI) * 180).ToString();
                    vAngleBox.Enabled = false;
                }
            }
           
        }
        
        /// <summary>
        /// TextChanged handler for hAngleBox. It only marks the text as edited and leaves
        /// validation to Enter or focus loss.
        /// </summary>
        private void updatevAngleField(object sender, EventArgs e)
        {
            isPresskeyEnter = true;
        }

        /// <summary>
        /// Checks the horizontal angle against the device's catalog limits. In range, the vertical
        /// angle is derived again. Out of range, the user is warned, the box is reset to the row's
        /// stored angle, and the vertical angle is derived from the device maximum. Text that does
        /// not parse is ignored here and rejected later by OK.
        /// </summary>
        private void checkVAngle()
        {
            if (min_viewAngle_H == 0) return;
            if (double.TryParse(hAngleBox.Text.ToString(), out double value))
            {
                
                // Both limits are inclusive: with a range of 30-90, 90 passes and 90.5 fails.
                var inRange = min_viewAngle_H <= value && value <= max_viewAngle_H;

                if (inRange)
                {
                    double r1 = double.Parse(hAngleBox.Text.ToString()) / 180 * Math.PI;
                    double r2 = 2 * Math.Atan(Math.Tan(r1 / 2) / ratio);
                    vAngleBox.Text = Math.Round((r2 / Math.PI) * 180).ToString();
                }
                else
                {
                    MessageBox.Show(String.Format("The value is invalid, Please enter the angle between {0} and {1}", min_viewAngle_H, max_viewAngle_H ));
                    // Resetting the text raises TextChanged and sets the edit flag again, but both
                    // callers clear the flag right after this returns.
                    hAngleBox.Text = mCamera.view_angle_H.ToString();
                    double r1 = max_viewAngle_H / 180 * Math.PI;
                    double r2 = 2 * Math.Atan(Math.Tan(r1 / 2) / ratio);
                    vAngleBox.Text = Math.Round((r2 / Math.PI) * 180).ToString();
                }
            }
        }
        /// <summary>
        /// The productBox and deviceBox handlers both route to changedByDeivceBox with the name of
        /// the box that changed.
        /// </summary>
        private void changedByProductBox(object sender, EventArgs e)
        {
            changedByDeivceBox("productBox");
        }

        private void presetDefaultAttribute(object sender, EventArgs e)
        {
            changedByDeivceBox("deviceBox");
        }

        //video box selection changed
        private void changedByDeivceBox(String changedBox)
        {

            // The changed combo's index picks the catalog row and is copied to the other combo.
            // That raises the other combo's handler once, which copies back an equal index and
            // raises no further change, so the mutual updates stop there.
            APPDS.cameraRow productInfo = null;
            if (changedBox == "deviceBox")
            {
                productInfo = CallSiteHost.GetAppData().camera[deviceBox.SelectedIndex];
                productBox.SelectedIndex = deviceBox.SelectedIndex;

            }
            else if (changedBox == "productBox")
            {
                productInfo = CallSiteHost.GetAppData().camera[productBox.SelectedIndex];
                deviceBox.SelectedIndex = productBox.SelectedIndex;

            }
            // Any device change resets the horizontal angle to the catalog maximum and discards a
            // value the user typed.
            hAngleBox.Text = productInfo.max_viewAngle_H.ToString();
            if (productInfo.device_id > 1)
            {
                min_viewAngle_H = (double)productInfo.min_viewAngle_H;
                max_viewAngle_H = (double)productInfo.max_viewAngle_H;
                lbHViewAngle.Text = productInfo.min_viewAngle_H + "-" + productInfo.max_viewAngle_H;

                hAngleBox.Enabled = true;
                cbRatio.Enabled = true;
                // Selecting HD 16:9 when no ratio is chosen runs onProductChanged, which sets
                // ratio before the derivation below uses it.
                if (cbRatio.SelectedIndex == -1)
                    cbRatio.SelectedIndex = cbRatio.FindString("HD 16:9");
                double r1 = max_viewAngle_H / 180 * Math.PI;
                double r2 = 2 * Math.Atan(Math.Tan(r1 / 2) / ratio);
                vAngleBox.Text = Math.Round((r2 / Math.PI) * 180).ToString();
            }
            else
            {
                // Devices with an id of 1 or below show the catalog's fixed vertical angle.
                vAngleBox.Text = productInfo.max_viewAngle_V.ToString();
                vAngleBox.Enabled = false;
                hAngleBox.Enabled = false;
            }

        }

        private void keydown(object sender, KeyEventArgs e)
        {
            // Every key press clears the flag, and a typed character sets it again through
            // TextChanged, which WinForms raises after KeyDown. So Enter validates only when the
            // key just before it changed the text.
            if (isPresskeyEnter & e.KeyCode == Keys.Enter)
                checkVAngle();
            isPresskeyEnter = false;
        }
        private void redrawEClipse(object sender, EventArgs e)
        {
            // Leave handler: validates once when focus moves away after an edit.
            if (isPresskeyEnter)
                checkVAngle();
            isPresskeyEnter = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. deviceBox and productBox both bind to cameraBindingSource over the
        /// camera table. cbRatio lists "HD 16:9" at index 0 and "SD 4:3" at index 1. hAngleBox
        /// wires TextChanged, KeyDown and Leave into the edit-and-validate flow.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCameraForm));
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.deviceBox = new System.Windows.Forms.ComboBox();
            this.cameraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.aPPDS = new ZenlaDor.APPDS();
            this.pinCheckBox = new System.Windows.Forms.CheckBox();
            this.cameraTableAdapter = new ZenlaDor.APPDSTableAdapters.cameraTableAdapter();
            this.installGroup = new System.Windows.Forms.GroupBox();
            this.heightBoxO = new System.Windows.Forms.TextBox();
            this.directionBox = new System.Windows.Forms.TextBox();
            this.TiltBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.radio2Group = new System.Windows.Forms.GroupBox();
            this.cbRatio = new System.Windows.Forms.ComboBox();
            this.lbHViewAngle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vAngleBox = new System.Windows.Forms.TextBox();
            this.hAngleBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.focalbox = new System.Windows.Forms.TextBox();
            this.lbProduct = new System.Windows.Forms.Label();
            this.productBox = new System.Windows.Forms.ComboBox();
            this.sensorGroup = new System.Windows.Forms.GroupBox();
            this.sensorBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.hideCheckBox = new System.Windows.Forms.CheckBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cameraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPPDS)).BeginInit();
            this.installGroup.SuspendLayout();
            this.radio2Group.SuspendLayout();
            this.sensorGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(154, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Device";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Name";
            // 
            // nameBox
            // 
            this.nameBox.AcceptsTab = true;
            this.nameBox.Location = new System.Drawing.Point(53, 32);
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(95, 20);
            this.nameBox.TabIndex = 1;
            // 
            // deviceBox
            // 
            this.deviceBox.DataSource = this.cameraBindingSource;
            this.deviceBox.DisplayMember = "name";
            this.deviceBox.FormattingEnabled = true;
            this.deviceBox.Location = new System.Drawing.Point(201, 32);
            this.deviceBox.Name = "deviceBox";
            this.deviceBox.Size = new System.Drawing.Size(141, 21);
            this.deviceBox.TabIndex = 2;
            this.deviceBox.ValueMember = "device_id";
            this.deviceBox.SelectedIndexChanged += new System.EventHandler(this.presetDefaultAttribute);
            // 
            // cameraBindingSource
            // 
            this.cameraBindingSource.DataMember = "camera";
            this.cameraBindingSource.DataSource = this.aPPDS;
            // 
            // aPPDS
            // 
            this.aPPDS.DataSetName = "APPDS";
            this.aPPDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pinCheckBox
            // 
            this.pinCheckBox.AutoSize = true;
            this.pinCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pinCheckBox.Location = new System.Drawing.Point(252, 9);
            this.pinCheckBox.Name = "pinCheckBox";
            this.pinCheckBox.Size = new System.Drawing.Size(85, 17);
            this.pinCheckBox.TabIndex = 26;
            this.pinCheckBox.Text = "Pin Location";
            this.pinCheckBox.UseVisualStyleBackColor = true;
            // 
            // cameraTableAdapter
            // 
            this.cameraTableAdapter.ClearBeforeFill = true;
            // 
            // installGroup
            // 
            this.installGroup.Controls.Add(this.heightBoxO);
            this.installGroup.Controls.Add(this.directionBox);
            this.installGroup.Controls.Add(this.TiltBox);
            this.installGroup.Controls.Add(this.label6);
            this.installGroup.Controls.Add(this.label5);
            this.installGroup.Controls.Add(this.label10);
            this.installGroup.Location = new System.Drawing.Point(15, 88);
            this.installGroup.Name = "installGroup";
            this.installGroup.Size = new System.Drawing.Size(327, 110);
            this.installGroup.TabIndex = 29;
            this.installGroup.TabStop = false;
            this.installGroup.Text = "Camera Installation";
            // 
            // heightBoxO
            // 
            this.heightBoxO.AllowDrop = true;
            this.heightBoxO.Location = new System.Drawing.Point(114, 50);
            this.heightBoxO.MaxLength = 0;
            this.heightBoxO.Name = "heightBoxO";
            this.heightBoxO.Size = new System.Drawing.Size(79, 20);
            this.heightBoxO.TabIndex = 37;
            this.heightBoxO.Text = "3";
            // 
            // directionBox
            // 
            this.directionBox.AllowDrop = true;
            this.directionBox.Location = new System.Drawing.Point(114, 19);
            this.directionBox.MaxLength = 3;
            this.directionBox.Name = "directionBox";
            this.directionBox.Size = new System.Drawing.Size(79, 20);
            this.directionBox.TabIndex = 6;
            this.directionBox.Text = "0";
            // 
            // TiltBox
            // 
            this.TiltBox.Location = new System.Drawing.Point(114, 78);
            this.TiltBox.MaxLength = 2;
            this.TiltBox.Name = "TiltBox";
            this.TiltBox.Size = new System.Drawing.Size(79, 20);
            this.TiltBox.TabIndex = 5;
            this.TiltBox.Text = "35";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "Orientation (degree)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Height (Meter)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Tilt Angle (degree)";
            // 
            // radio2Group
            // 
            this.radio2Group.Controls.Add(this.cbRatio);
            this.radio2Group.Controls.Add(this.lbHViewAngle);
            this.radio2Group.Controls.Add(this.label1);
            this.radio2Group.Controls.Add(this.vAngleBox);
            this.radio2Group.Controls.Add(this.hAngleBox);
            this.radio2Group.Controls.Add(this.label11);
            this.radio2Group.Controls.Add(this.label3);
            this.radio2Group.Controls.Add(this.label8);
            this.radio2Group.Location = new System.Drawing.Point(15, 204);
            this.radio2Group.Name = "radio2Group";
            this.radio2Group.Size = new System.Drawing.Size(326, 114);
            this.radio2Group.TabIndex = 30;
            this.radio2Group.TabStop = false;
            this.radio2Group.Text = "Lens Paraeters and  Viewing Angles ";
            // 
            // cbRatio
            // 
            this.cbRatio.FormattingEnabled = true;
            this.cbRatio.Items.AddRange(new object[] {
            "HD 16:9",
            "SD 4:3"});
            this.cbRatio.Location = new System.Drawing.Point(112, 25);
            this.cbRatio.Name = "cbRatio";
            this.cbRatio.Size = new System.Drawing.Size(79, 21);
            this.cbRatio.TabIndex = 28;
            this.cbRatio.SelectedIndexChanged += new System.EventHandler(this.onProductChanged);
            // 
            // lbHViewAngle
            // 
            this.lbHViewAngle.AutoSize = true;
            this.lbHViewAngle.Location = new System.Drawing.Point(210, 55);
            this.lbHViewAngle.Name = "lbHViewAngle";
            this.lbHViewAngle.Size = new System.Drawing.Size(0, 13);
            this.lbHViewAngle.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(183, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 23;
            // 
            // vAngleBox
            // 
            this.vAngleBox.Location = new System.Drawing.Point(112, 78);
            this.vAngleBox.MaxLength = 2;
            this.vAngleBox.Name = "vAngleBox";
            this.vAngleBox.Size = new System.Drawing.Size(79, 20);
            this.vAngleBox.TabIndex = 9;
            this.vAngleBox.Text = "32";
            // 
            // hAngleBox
            // 
            this.hAngleBox.Location = new System.Drawing.Point(112, 52);
            this.hAngleBox.MaxLength = 0;
            this.hAngleBox.Name = "hAngleBox";
            this.hAngleBox.Size = new System.Drawing.Size(79, 20);
            this.hAngleBox.TabIndex = 8;
            this.hAngleBox.Text = "40";
            this.hAngleBox.TextChanged += new System.EventHandler(this.updatevAngleField);
            this.hAngleBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keydown);
            this.hAngleBox.Leave += new System.EventHandler(this.redrawEClipse);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Aspect Ratio";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Horizontal (degree)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Vertical (degree)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(121, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Focal Length(mm)";
            // 
            // focalbox
            // 
            this.focalbox.Location = new System.Drawing.Point(218, 29);
            this.focalbox.Name = "focalbox";
            this.focalbox.Size = new System.Drawing.Size(58, 20);
            this.focalbox.TabIndex = 7;
            this.focalbox.Text = "4";
            // 
            // lbProduct
            // 
            this.lbProduct.AutoSize = true;
            this.lbProduct.Location = new System.Drawing.Point(12, 61);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Size = new System.Drawing.Size(75, 13);
            this.lbProduct.TabIndex = 32;
            this.lbProduct.Text = "Product Name";
            this.lbProduct.Visible = false;
            // 
            // productBox
            // 
            this.productBox.DataSource = this.cameraBindingSource;
            this.productBox.DisplayMember = "product_id";
            this.productBox.FormattingEnabled = true;
            this.productBox.Location = new System.Drawing.Point(93, 61);
            this.productBox.Name = "productBox";
            this.productBox.Size = new System.Drawing.Size(153, 21);
            this.productBox.TabIndex = 3;
            this.productBox.ValueMember = "product_id";
            this.productBox.Visible = false;
            this.productBox.SelectedIndexChanged += new System.EventHandler(this.changedByProductBox);
            // 
            // sensorGroup
            // 
            this.sensorGroup.Controls.Add(this.focalbox);
            this.sensorGroup.Controls.Add(this.label7);
            this.sensorGroup.Controls.Add(this.sensorBox);
            this.sensorGroup.Controls.Add(this.label9);
            this.sensorGroup.Location = new System.Drawing.Point(20, 335);
            this.sensorGroup.Name = "sensorGroup";
            this.sensorGroup.Size = new System.Drawing.Size(279, 57);
            this.sensorGroup.TabIndex = 33;
            this.sensorGroup.TabStop = false;
            this.sensorGroup.Text = "Sensor Setting";
            this.sensorGroup.Visible = false;
            // 
            // sensorBox
            // 
            this.sensorBox.Location = new System.Drawing.Point(53, 29);
            this.sensorBox.Name = "sensorBox";
            this.sensorBox.Size = new System.Drawing.Size(62, 20);
            this.sensorBox.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Sensor";
            // 
            // hideCheckBox
            // 
            this.hideCheckBox.AutoSize = true;
            this.hideCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.hideCheckBox.Location = new System.Drawing.Point(201, 9);
            this.hideCheckBox.Name = "hideCheckBox";
            this.hideCheckBox.Size = new System.Drawing.Size(48, 17);
            this.hideCheckBox.TabIndex = 36;
            this.hideCheckBox.Text = "Hide";
            this.hideCheckBox.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(267, 324);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 35;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(185, 324);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 34;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // EditCameraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 349);
            this.Controls.Add(this.hideCheckBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.sensorGroup);
            this.Controls.Add(this.lbProduct);
            this.Controls.Add(this.productBox);
            this.Controls.Add(this.radio2Group);
            this.Controls.Add(this.installGroup);
            this.Controls.Add(this.pinCheckBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nameBox);
            this.Controls.Add(this.deviceBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditCameraForm";
            this.Text = "Edit Camera Form";
            this.Load += new System.EventHandler(this.EditCameraForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cameraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPPDS)).EndInit();
            this.installGroup.ResumeLayout(false);
            this.installGroup.PerformLayout();
            this.radio2Group.ResumeLayout(false);
            this.radio2Group.PerformLayout();
            this.sensorGroup.ResumeLayout(false);
            this.sensorGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
