/*
 * Logger observer that appends each log message, as a string entry, to the ArrayList given at
 * construction.
 */
namespace SOLROTIA.Common.Solex.Log
{
    using global::System.Collections;

	class ArrayListLogger : ILogger
	{
        public string Name { get; private set; }
        public ArrayList List { get; private set; }

        public ArrayListLogger(string name, ref ArrayList list)
        {
            List = list;
            Name = name;
        }

        public void ProcessLogMessage(string logMessage)
		{
			List.Add(logMessage);
		}
	}
}
