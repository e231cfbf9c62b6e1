/*
 * Implements ILogger by appending each message to a StringCollection supplied by the caller.
 */
using System.Collections.Specialized;

namespace SOLROTIA.Common.Solex.Log
{
    internal class StringCollectionLogger : ILogger
    {
        public string Name { get; private set; }
        public StringCollection List { get; private set; }

        /// <summary>
        /// Keeps a reference to the caller's collection rather than a copy, so logged messages
        /// appear in it; a null list makes ProcessLogMessage throw.
        /// </summary>
        public StringCollectionLogger(string name, ref StringCollection list)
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
