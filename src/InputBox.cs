namespace Tasks
{
    /// <summary>
    /// Asks for one line of text; returns "" when the user cancels.
    /// </summary>
    public static class InputBox
    {
        public static string Show(string title, string prompt, string defaultText)
        {
            return Microsoft.VisualBasic.Interaction.InputBox(prompt, title, defaultText, -1, -1);
        }
    }
}
