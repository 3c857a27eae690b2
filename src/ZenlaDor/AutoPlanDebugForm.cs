using System;
using System.Drawing;
using System.Windows.Forms;
using AutoPlanning;
using Dynamic.CallSites;

namespace ZenlaDor
{
    /// <summary>
    /// Runs the auto planner on the active floor one stage or one placement at a time, showing the
    /// planner's drawing and summary after each step.
    /// </summary>
    public class AutoPlanDebugForm : Form
    {
        /// <summary>
        /// This must be set before Initialize is clicked, because it is passed to
        /// planner.Initialize.
        /// </summary>
        public ProjectDataSet project;

        private AutoPlanner planner;
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label summaryLabel = new Label { Dock = DockStyle.Bottom, Height = 40 };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };

        public AutoPlanDebugForm()
        {
            Text = "Auto Planner Debug";
            ClientSize = new Size(720, 540);
            // The picture is added first, so it is docked last and fills only the space the top
            // and bottom bars leave.
            Controls.Add(picture);
            Controls.Add(summaryLabel);
            Controls.Add(buttons);
            // Only Initialize creates the planner, so a step clicked before it fails. The catch in
            // AddStep then reports it in the label.
            AddStep("Initialize", () =>
            {
                planner = new AutoPlanner();
                // The band is read when Initialize is clicked, so a later band change takes effect
                // only after Initialize runs again.
                planner.Initialize(project, CallSiteHost.GetCurrentAccessPoint(), 100, 1.0, -70, 1, AppInfo.DisplaySettings.GetFrequency());
                planner.BuildGrid();
                planner.ApplyPinnedAccessPoints();
            });
            AddStep("Coverage", () => planner.ComputeCandidateCoverage());
            AddStep("Step", () => planner.PlaceNext());
            AddStep("Run", () => planner.PlaceAll());
            AddStep("Channels", () => planner.AssignChannels());
        }

        private void AddStep(string name, Action step)
        {
            var button = new Button { Text = name, AutoSize = true };
            button.Click += (s, e) =>
            {
                // A step that throws is reported in the label instead of leaving the click
                // handler. The picture keeps the previous step's drawing.
                try
                {
                    step();
                    picture.Image = planner.PlanBitmap;
                    summaryLabel.Text = name + ": " + planner.GetSummary().Trim();
                }
                catch (Exception ex)
                {
                    summaryLabel.Text = name + " failed: " + ex.Message;
                }
            };
            buttons.Controls.Add(button);
        }
    }
}
