using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AutoPlanning;

namespace ZenlaDor
{
    /// <summary>
    /// Runs the auto planner on the active floor with the values RunAutoPlan sets, and hands the
    /// planned points back through GetAutoPlannerResult once OK is pressed.
    /// </summary>
    public class RunAutoPlaceForm : Form
    {
        public double overlap;
        public double signal_level;
        public ProjectDataSet project;
        public ProjectDataSet.AccessPointRow target_ap;
        public int radio;
        public int target_frequency;
        public string application;

        private readonly AutoPlanner planner = new AutoPlanner();
        private readonly BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so the bar can be set without marshalling.
        /// </summary>
        private readonly Timer progressTimer = new Timer { Interval = 200 };
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top };
        private readonly Label summaryLabel = new Label { Dock = DockStyle.Fill, Text = "Planning..." };
        private readonly Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Enabled = false, Dock = DockStyle.Right };
        private readonly Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };

        public RunAutoPlaceForm()
        {
            Text = "Auto Planner";
            ClientSize = new Size(420, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(okButton);
            buttons.Controls.Add(cancelButton);
            Controls.Add(summaryLabel);
            Controls.Add(progressBar);
            Controls.Add(buttons);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            // Plan runs on the worker thread. An exception it throws arrives in OnPlanned as
            // e.Error, not at the caller.
            worker.DoWork += (s, e) => Plan();
            worker.RunWorkerCompleted += OnPlanned;
            // The value is clamped because ProgressBar.Value throws outside 0 to 100.
            progressTimer.Tick += (s, e) => progressBar.Value = Math.Min(100, Math.Max(0, planner.GetProgress()));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = "Auto Planner - " + application;
            progressTimer.Start();
            // The caller must set the public fields before showing the form, because planning
            // starts here on load.
            worker.RunWorkerAsync();
        }

        private void Plan()
        {
            // The planner lowers the shared signal floor to the profile's level; the heat map gets its floor back after.
            double floor = Propagation.CoverageCalculator.MinimumSignal;
            // The signal floor is restored even when a step throws.
            try
            {
                planner.Initialize(project, target_ap, 100, overlap, signal_level, radio, target_frequency);
                planner.BuildGrid();
                planner.ApplyPinnedAccessPoints();
                planner.ComputeCandidateCoverage();
                planner.PlaceAll();
                planner.AssignChannels();
            }
            finally { Propagation.CoverageCalculator.MinimumSignal = floor; }
        }

        private void OnPlanned(object sender, RunWorkerCompletedEventArgs e)
        {
            progressTimer.Stop();
            progressBar.Value = 100;
            summaryLabel.Text = e.Error == null ? planner.GetSummary().Trim() : "Auto planning failed: " + e.Error.Message;
            // OK is enabled only after a successful run. The result should be read only when the
            // dialog returns OK.
            okButton.Enabled = e.Error == null;
        }

        public ArrayList GetAutoPlannerResult()
        {
            // Valid only after the worker has finished.
            return planner.GetAssignedPoints();
        }
    }
}
