/*
 * Shows a DataTable in a read-only, filterable, group-by grid. The caller assigns data before the
 * form loads, and the Load handler binds it and autosizes the columns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace ZenlaDor
{
	public class SurveyBrowserForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Must be assigned before the form is shown, because only the Load handler reads it.
        /// </summary>
        public DataTable data = null;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid theGrid;

		public SurveyBrowserForm()
		{			
			InitializeComponent();			
		}

        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SurveyBrowserForm));
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            panel1 = new System.Windows.Forms.Panel();
            theGrid = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(theGrid)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(744, 25);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // panel1
            // 
            panel1.Controls.Add(theGrid);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 25);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(744, 461);
            panel1.TabIndex = 1;
            // 
            // theGrid
            // 
            theGrid.AllowHorizontalSplit = true;
            theGrid.AllowRowSelect = false;
            theGrid.AllowUpdate = false;
            theGrid.AllowUpdateOnBlur = false;
            theGrid.AllowVerticalSplit = true;
            theGrid.AlternatingRows = true;
            theGrid.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.GroupBy;
            theGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            theGrid.FilterBar = true;
            theGrid.Location = new System.Drawing.Point(0, 0);
            theGrid.Name = "theGrid";
            theGrid.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            theGrid.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            theGrid.PreviewInfo.ZoomFactor = 75D;
            theGrid.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("theGrid.PrintInfo.PageSettings")));
            theGrid.PropBag = resources.GetString("theGrid.PropBag");
            theGrid.Size = new System.Drawing.Size(744, 461);
            theGrid.TabIndex = 0;
            theGrid.Text = "c1TrueDBGrid1";
            // 
            // SurveyBrowserForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(744, 486);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "SurveyBrowserForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Survey Browser";
            Load += new System.EventHandler(SurveyBrowserForm_Load);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(theGrid)).EndInit();
            ResumeLayout(false);
            PerformLayout();

		}
		#endregion

        private void SurveyBrowserForm_Load(object sender, EventArgs e)
		{
            if (data != null) theGrid.DataSource = data;

            // Sizing runs after binding so that it covers the bound columns. With no data it still
            // runs over whatever columns the grid already has.
            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in theGrid.Splits[0].DisplayColumns)
            {
                col.AutoSize();
            }
		}
    }
}
