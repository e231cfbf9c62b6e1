namespace SOLROTIA.Common.Solex
{
    using global::System.Windows.Forms;

    /// <summary>
    /// Message boxes of the add-in, all titled with Title.
    /// </summary>
    public class SxDialogs
    {
        public string Title { get; set; }

        public void ShowError(string message)
        {
            MessageBox.Show(message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowWarning(string message)
        {
            MessageBox.Show(message, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowInfo(string message)
        {
            MessageBox.Show(message, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public DialogResult ShowQuestion(string message)
        {
            return MessageBox.Show(message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
