/*
 * ILogger observer that Debug registers for the WriteToOutput option; it keeps a name and ignores
 * each message.
 */
namespace SOLROTIA.Common.Solex.Log
{
    class OutputLogger : ILogger
    {
        public string Name { get; private set; }

        public OutputLogger(string name)
        {
            Name = name;
        }

        public void ProcessLogMessage(string logMessage)
        {
        }
    }
}
