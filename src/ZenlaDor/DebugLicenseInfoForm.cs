namespace ZenlaDor
{
    /// <summary>
    /// Shows the licence state the program runs under.
    /// </summary>
    public class DebugLicenseInfoForm : DebugApListForm
    {
        /// <summary>
        /// The text is built once, when the form is created, so it does not follow licence changes
        /// made while the form is open.
        /// </summary>
        public DebugLicenseInfoForm()
            : base(string.Format("Product: {0}\r\nPro version: {1}\r\nDebug mode: {2}\r\nSite survey: {3}\r\nLocation service: {4}\r\nAccess point limit: {5}\r\nCamera limit: {6}\r\nLicence file: {7}",
                LicenseMgr.ProductName, LicenseMgr.IsProVersion, LicenseMgr.IsDebugMode, LicenseMgr.SiteSurveyEnabled,
                LicenseMgr.LocationServiceEnabled, LicenseMgr.APLimit, LicenseMgr.CameraLimit, LicenseMgr.strLicFileName))
        {
            Text = "License";
        }
    }
}
