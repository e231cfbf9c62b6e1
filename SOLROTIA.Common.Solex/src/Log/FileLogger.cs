/*
 * Logger observer that appends each message as a line to a file. The file is opened in append mode
 * and closed again for every message, and any failure while opening or writing drops that message
 * without raising.
 */
namespace SOLROTIA.Common.Solex.Log
{
	using global::System.IO;
	
	class FileLogger : ILogger
	{
        public string Name { get; private set; }
        public string FileName { get; private set; }

        public FileLogger(string name, string fileName)
        {
            Name = name;
            FileName = fileName;
        }

        public void ProcessLogMessage(string logMessage)
		{
			StreamWriter sw = null;
			try
			{
				sw = GetStreamWriter();
				sw.WriteLine(logMessage);
			}
			catch    // If there is any issue with the log file do not stop the plugin 
			{
				return;
			}
			finally
			{
				// sw is still null when opening failed; the empty catch absorbs the error Close
				// then raises.
				try
				{
					sw.Close();
				}
				catch
				{ }
			}

		}
		
		private FileStream CreateFileStream()
		{
			return new global::System.IO.FileStream(this.FileName, global::System.IO.FileMode.Append);
		}

		private FileStream GetFileStream()
		{

			try
			{
				return CreateFileStream();
			}
			catch (DirectoryNotFoundException)
			{
				// A missing folder is created once and the open retried; a second failure
				// propagates to ProcessLogMessage, which discards the message.
				Directory.CreateDirectory(new FileInfo(this.FileName).DirectoryName);
				return CreateFileStream();
			}
		}

		private StreamWriter GetStreamWriter()
		{
			return new StreamWriter(GetFileStream());
		}
	}
}
