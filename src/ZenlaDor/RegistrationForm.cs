namespace ZenlaDor
{
    /// <summary>
    /// Shows the registry entry the program keeps its registration state under.
    /// </summary>
    public class RegistrationForm : DebugApListForm
    {
        public RegistrationForm()
            : base("")
        {
            Text = "Registration";
        }

        public string ProductEntry
        {
            set { textBox.Text = "Registry entry: HKEY_CURRENT_USER\\Software\\" + value; }
        }
    }
}
