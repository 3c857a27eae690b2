namespace ZenlaDor
{
    /// <summary>
    /// The project DB view limited to the site survey tables.
    /// </summary>
    public class DebugSurveyForm : DebugProjectDBFrom
    {
        public DebugSurveyForm()
        {
            Text = "Survey";
            tableNames = new[] { "Survey", "SurveyPath", "SurveyPoint", "SurveyData" };
        }

        public ProjectDataSet pds1
        {
            set { project = value; }
        }
    }
}
