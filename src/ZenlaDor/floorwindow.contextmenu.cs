/*
 * Starts continuous locating for the selected live rogue row: its GaldaviaGateRow picks the
 * LiveServiceClient, and that client's LocateContinous receives the rogue row itself.
 */
using System.Data;
using Infralution.Controls.VirtualTree;
using C1.Win.C1Command;

namespace ZenlaDor
{
    public partial class FloorWindow
    {
        private void onClickLocateContinous(object sender, ClickEventArgs e)
        {
            DataRow dr = (DataRow)virtualTree.SelectedRow.Item;
            ProjectDataSet.LiveRogueRow lr = (ProjectDataSet.LiveRogueRow)dr;
            ProjectDataSet.GaldaviaGateRow fg = lr.GaldaviaGateRow;
            LiveServiceClient client = LiveServiceHelper.GetClient(fg);
            client.LocateContinous(lr);

        }
    }
}
