/*
 * Internal contract for any component that accepts one log message string.
 */
namespace SOLROTIA.Common.Solex.Log {
    internal interface ILogger
    {        
        void ProcessLogMessage(string logMessage); 
    }
}
