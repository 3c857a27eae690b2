/*
 * Modal dialog that asks for a new profile name. The key filter allows only letters, digits and
 * backspace. Clicking OK copies the text into ProfileName, and the dialog then closes with OK.
 * After Cancel, ProfileName stays null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenlaDor
{
    public class NewAutoPlannerConfigNameForm : Form
    {
        public String ProfileName;

        private IContainer components = null;
        private Label label1;
        private C1.Win.C1Input.C1TextBox PlannerNameTextBox;
        private Button okButton;
        private Button cancelButton;

        public NewAutoPlannerConfigNameForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
	  ProfileName = PlannerNameTextBox.Text;
        }

        private void PlanNameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking a key as handled drops it, so spaces and punctuation cannot be typed.
            if (!(Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == '\b'))
                e.Handled = true;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewAutoPlannerConfigNameForm));
            this.label1 = new Label();
            this.PlannerNameTextBox = new C1.Win.C1Input.C1TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            ((ISupportInitialize)(this.PlannerNameTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(204, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please Enter a Configuraiton Profile Name";
            // 
            // PlannerNameTextBox
            // 
            this.PlannerNameTextBox.Location = new Point(16, 76);
            this.PlannerNameTextBox.Name = "PlannerNameTextBox";
            this.PlannerNameTextBox.Size = new Size(308, 18);
            this.PlannerNameTextBox.TabIndex = 0;
            this.PlannerNameTextBox.Tag = null;
            this.PlannerNameTextBox.KeyPress += new KeyPressEventHandler(this.PlanNameTextBox_KeyPress);
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(249, 13);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "Ok";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(249, 42);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // NewAutoPlannerConfigNameForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(338, 108);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.PlannerNameTextBox);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewAutoPlannerConfigNameForm";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Auto Planner Configuration";
            ((ISupportInitialize)(this.PlannerNameTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
