/*
 * Runs a timed Wi-Fi scan behind a progress dialog. Load starts the background worker, whose
 * DoWork selects the configured adapter and registers OnScanResults. It then loops: report
 * progress, request a scan, and block on h_refresh until OnScanResults has merged results into
 * found_ap_list and signalled. The loop stops after the configured seconds or a failed scan
 * request. The completed handler then closes the form with OK, or with Cancel if DoWork threw.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Collections.Generic;

namespace ZenlaDor
{
	public class SurveySampleForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Keyed by BSSID, SSID, channel and centre frequency joined into one string; each value is
		/// the first WlanAP seen for that key.
		/// </summary>
		public Hashtable found_ap_list = new Hashtable();
		int RSSI_thres = -200;
		int max_sec_to_scan = 5;
		int last_ssid_count = 0;
		/// <summary>
		/// Auto-reset, so each Set releases exactly one WaitOne in DoWork.
		/// </summary>
		AutoResetEvent h_refresh = new AutoResetEvent(false);
		int currProg = 0;
		int ap_count = 0;
		int apCount;
        
		private System.ComponentModel.IContainer components = null;
        private ProgressBar progressBar;
        private Label StatusLabel;
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        public SurveySampleForm()
		{
			InitializeComponent();
			FormBorderStyle = FormBorderStyle.FixedSingle;
            max_sec_to_scan = AppInfo.DisplaySettings.GetScanSeconds();
          
		}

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

	
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SurveySampleForm));
            progressBar = new System.Windows.Forms.ProgressBar();
            StatusLabel = new System.Windows.Forms.Label();
            backgroundWorker = new System.ComponentModel.BackgroundWorker();
            SuspendLayout();
            // 
            // progressBar
            // 
            progressBar.Location = new System.Drawing.Point(16, 41);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(328, 23);
            progressBar.TabIndex = 0;
            // 
            // StatusLabel
            // 
            StatusLabel.AutoSize = true;
            StatusLabel.Location = new System.Drawing.Point(13, 13);
            StatusLabel.Name = "StatusLabel";
            StatusLabel.Size = new System.Drawing.Size(37, 13);
            StatusLabel.TabIndex = 1;
            StatusLabel.Text = "Status";
            // 
            // backgroundWorker
            // 
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            // 
            // SurveySampleForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 74);
            Controls.Add(StatusLabel);
            Controls.Add(progressBar);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SurveySampleForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Site Survey Collection";
            Load += new System.EventHandler(SurveySampleForm_Load);
            ResumeLayout(false);
            PerformLayout();

		}
		#endregion

        private void SurveySampleForm_Load(object sender, EventArgs e)
		{
            backgroundWorker.RunWorkerAsync();
		}

        private void OnScanResults(List<WlanAP> APList)
		{
			// apCount counts only this batch, while ap_count counts all batches; the status text
			// shows both.
			apCount = 0;
			foreach (WlanAP AP in APList)
			{
                if (AP.rssi < RSSI_thres) continue;

                ap_count++;
                apCount++;

                string key = AP.bssid + AP.ssid + AP.Channel +  AP.CenterFreq;

                if (found_ap_list.ContainsKey(key))
                {
					WlanAP prevAP = (WlanAP)found_ap_list[key];

					// A repeat sighting halves the weight of older readings: -60 then -70 gives
					// -65, then -80 gives -72 by integer division.
					prevAP.rssi = (prevAP.rssi + AP.rssi) / 2;
                }
                else
				{
					found_ap_list[key] = AP;
				}
			}

			h_refresh.Set();
		}

        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			bool done = false;
			DateTime start = DateTime.Now;

            // With adapter "None", nothing is scanned and the form closes with OK and an empty
            // list.
            if (AppInfo.DisplaySettings.GetWifiAdapter() != "None")
			{
                WlanHelper.SelectInterface(AppInfo.DisplaySettings.GetWifiAdapter());

				WlanHelper.AddScanTask(new Action<List<WlanAP>>(OnScanResults));

				do
				{
					string msg = "Scanning available networks... (" + apCount +"," + ap_count + ")";
                    backgroundWorker.ReportProgress(currProg, msg);
					if (!WlanHelper.ScanNetworks())
					{
						done = true;
						// Signalling here lets the WaitOne below return, since no callback follows
						// a failed scan request.
						h_refresh.Set();
					}
					
					h_refresh.WaitOne();
				
					TimeSpan waited = DateTime.Now - start;

					// e.g. 3 of 5 seconds reports 60 percent.
					if (waited.TotalSeconds > max_sec_to_scan)
						done = true;

					currProg = (int)(((float)waited.TotalSeconds / (float)max_sec_to_scan) *100);
                    
				}while(done == false);						
			}

		}
        private void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
            progressBar.Value = e.ProgressPercentage;
            StatusLabel.Text = (string)e.UserState;
		}

        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{			
			DialogResult = e.Error == null ? DialogResult.OK : DialogResult.Cancel;
			Close();
		}

	}
}
