/*
 * Logger observer that writes each log message as one line to standard output through
 * Console.WriteLine.
 */
namespace SOLROTIA.Common.Solex.Log
{
	class ConsoleLogger : ILogger
	{
        public string Name { get; private set; }

        public ConsoleLogger(string name)
        {
            Name = name;
        }

        public void ProcessLogMessage(string logMessage)
		{
			global::System.Console.WriteLine(logMessage);
		}
	}
}
