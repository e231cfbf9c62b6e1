/*
 * Logger observer that appends each message plus a line break to a TextBox. Each call rebuilds the
 * whole text, and when no TextBox was supplied, messages are ignored.
 */
namespace SOLROTIA.Common.Solex.Log
{
	using global::System.Text;
	using global::System.Windows.Forms;


	class TextBoxLogger : ILogger
	{
        public string Name { get; private set; }
        public TextBox AssociatedTextBox {get; private set;}

        public TextBoxLogger(string name, TextBox textBox)
			{
            AssociatedTextBox = textBox;
            Name = name;
			}

        public void ProcessLogMessage(string logMessage)
			{
			if (AssociatedTextBox != null)
				AssociatedTextBox.Text = new StringBuilder(AssociatedTextBox.Text).AppendLine(logMessage).ToString();
			}
		}
	}
