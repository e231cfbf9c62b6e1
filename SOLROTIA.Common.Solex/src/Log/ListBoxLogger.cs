/*
 * Logger observer that adds each message as a new ListBox item; when no ListBox was supplied,
 * messages are ignored.
 */
namespace SOLROTIA.Common.Solex.Log
{
	using global::System.Windows.Forms;

	class ListBoxLogger : ILogger
	{
        public string Name { get; private set; }
        public ListBox AssociatedListBox { get; private set; }

        public ListBoxLogger(string name, ListBox listBox)
        {
            AssociatedListBox = listBox;
            Name = name;
        }

        public void ProcessLogMessage(string logMessage)
		{
			if (AssociatedListBox != null)
				AssociatedListBox.Items.Add(logMessage);
		}
	}
}
