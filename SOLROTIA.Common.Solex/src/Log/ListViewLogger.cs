/*
 * Logger observer that adds each message as a new ListView item with the message as its text; when
 * no ListView was supplied, messages are ignored.
 */
namespace SOLROTIA.Common.Solex.Log
{
	using global::System.Windows.Forms;

	class ListViewLogger : ILogger
	{
        public string Name { get; private set; }
        public ListView AssociatedListView { get; private set; }

        public ListViewLogger(string name, ListView listView)
        {
            AssociatedListView = listView;
            Name = name;
        }
		
        public void ProcessLogMessage(string logMessage)
		{
			if (AssociatedListView != null)
				AssociatedListView.Items.Add(logMessage);
		}
	}
}
