namespace SOLROTIA.Common.Solex.Log
{
    using global::System;
    using global::System.Collections.Generic;

    /// <summary>
    /// Process-wide hub that hands every log message to the registered loggers, in the order they
    /// were registered.
    /// </summary>
    internal class Logger
    {
        private static readonly Logger instance = new Logger();
        private readonly List<ILogger> observers = new List<ILogger>();

        private Logger()
        {
        }

        public static Logger Instance { get { return instance; } }

        public void RegisterObserver(ILogger observer)
        {
            observers.Add(observer);
        }

        public void UnregisterAllObservers()
        {
            observers.Clear();
        }

        public void AddLogMessage(string message)
        {
            foreach (ILogger observer in observers)
            {
                observer.ProcessLogMessage(message);
            }
        }

        public void AddLogMessage(Exception exception)
        {
            AddLogMessage(exception.ToString());
        }
    }
}
