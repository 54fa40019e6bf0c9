/*
 * Writes timestamped pyrometer measurement lines to a text log and reads such logs back into flat
 * value arrays. CreateLogFile names a file after the current time and opens one StreamWriter under
 * DefaultPath. WriteConfigurationData and WriteLogFile then append lines until CloseLogFile closes
 * the writer. Both ReadLogFile overloads read a log twice, first to count lines and then to fill
 * an array of that size, and pass it to cutReadedData, which splits out six values per measurement
 * line and stores each line's time in ReadedTimeData. The flags state and readState record whether
 * the shared writer sw and reader sr are open, and the open and close steps report exceptions in a
 * message box instead of throwing.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Xml;

namespace Temperatursensor
{
    class LogFileHandler
    {
        /// <summary>
        /// Relative to the working directory, so checkDirectory creates this folder wherever the
        /// process starts; the log files themselves are written under DefaultPath.
        /// </summary>
        private const string pathName = "GUI_Plugins\\PyrometerLog\\";
        private string logFormat;
        private string logDate;

        /// <summary>
        /// Shared by every write method and only usable while state is true.
        /// </summary>
        private StreamWriter sw;
        /// <summary>
        /// Reused for both passes of each read; readState tells whether it currently holds an open
        /// stream.
        /// </summary>
        private StreamReader sr;
        /// <summary>
        /// Filled by cutReadedData with the time field of each measurement line, in file order.
        /// </summary>
        private string[] readedTimeData;
        /// <summary>
        /// Line count from the first pass of the most recent ReadLogFile call.
        /// </summary>
        private int lineCounter;
        private bool state;
        private bool readState;
        private const int CONFIGURATION_INFORMATION_LENGTH = 31;
        public string LogDate
        {
            get { return logDate; }
            set { logDate = value; }
        }
        public LogFileHandler()
        {
            checkDirectory();
        }
        /// <summary>
        /// A failure to create the folder is only shown in a message box, so construction still
        /// succeeds.
        /// </summary>
        private void checkDirectory()
        {
            if (!System.IO.Directory.Exists(pathName))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(pathName);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Creates a new log file with a predefined name. If the open dialog was used 
        /// before, the current log file will be closed so the new is able to create.
        /// </summary>
        public void CreateLogFile(bool openDialogUsed)
        {
            string month;
            string day;
            string hour;
            string minute;
            string second;

            // Each part is zero-padded to two digits, so month 3 becomes "03" and names keep a
            // fixed width that sorts by time.
            if (DateTime.Now.Month < 10)
            {
                month = "0" + DateTime.Now.Month.ToString();
            }
            else
            {
                month = DateTime.Now.Month.ToString();
            }
            if (DateTime.Now.Day < 10)
            {
                day = "0" + DateTime.Now.Day.ToString();
            }
            else
            {
                day = DateTime.Now.Day.ToString();
            }
            if (DateTime.Now.Hour < 10)
            {
                hour = "0" + DateTime.Now.Hour.ToString();
            }
            else
            {
                hour = DateTime.Now.Hour.ToString();
            }
            if (DateTime.Now.Minute < 10)
            {
                minute = "0" + DateTime.Now.Minute.ToString();
            }
            else
            {
                minute = DateTime.Now.Minute.ToString();
            }
            if (DateTime.Now.Second  < 10)
            {
                second = "0" + DateTime.Now.Second.ToString();
            }
            else
            {
                second = DateTime.Now.Second.ToString();
            }

            // The name is year, month, day, an underscore, then hour, minute and second, and is
            // also kept in LogDate.
            LogDate = DateTime.Now.Year.ToString() + month + day + "_" + hour +
                                                    minute + second;

            // An open writer from an earlier call is closed first; otherwise an open reader left
            // by a read is closed, so the new writer does not share the file handles.
            if (state)
            {
                CloseLogFile();
            }
            else if (readState)
            {
                try
                {
                    sr.Close();
                    readState = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "error");
                }
            }
            try
            {
                if (!Directory.Exists(DefaultPath()))
                {
                    Directory.CreateDirectory(DefaultPath());
                }
                string path = System.IO.Path.Combine(DefaultPath(), LogDate + ".log");
                // Opened in append mode, so a file with the same name from the same second is
                // extended rather than replaced. state is set only after the writer exists, so a
                // failed open leaves the write methods as no-ops.
                sw = new StreamWriter(path, true);
                state = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "error");
            }
        }
        public void WriteConfigurationData(string[] configData)
        {
            // Writes a timestamp line and then each configuration line unchanged. Nothing is
            // flushed here, so these lines reach the file with the next WriteLogFile flush or on
            // close. They must not contain '>', because cutReadedData treats lines without it as
            // header.
            if (state)
            {
                sw.WriteLine(DateTime.Now.ToShortDateString().ToString() + " " + DateTime.Now.ToLongTimeString().ToString());
                // writes the configuration data as well
                for (int i = 0; i < configData.Length; i++)
                {
                    sw.WriteLine(configData[i]);
                }
            }
        }

        /// <summary>
        /// Writes the sended meassage in a .log file.
        /// </summary>
        /// <param name="message">Is the message to send</param>
        public void WriteLogFile(string message)
        {
            if (state)
            {
                // The " ==>" marker is what cutReadedData splits on: the text before '>' holds the
                // date and the time separated by a space, and the text after it is the message.
                logFormat = DateTime.Now.ToShortDateString().ToString()+" "+ 
                                DateTime.Now.ToLongTimeString().ToString() +" ==>";
                sw.WriteLine(logFormat + message);
                // Flushing each entry keeps the file current even if CloseLogFile is never called.
                sw.Flush();
            }
        }

        /// <summary>
        /// Reads the opened log file.
        /// </summary>
        /// <returns>Returns the read data, the count of lines and 
        /// the measured time.</returns>
        public string[] ReadLogFile(Stream lineCountPath, Stream readPath)
        {
            int count = 0;
            string[] readedData = null;
            // The first stream is only used to count lines, because the array must be sized before
            // the second stream is read.
            openLogFileToRead(lineCountPath);
            LineCounter = 0;
            if (readState)
            {
                while (sr.ReadLine() != null)
                {
                    LineCounter += 1;
                }
                try
                {
                    // Closing the reader also closes the underlying stream.
                    sr.Close();
                    readState = false;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "error");
                }
                // The second stream must not hold more lines than the first, since the array is
                // sized from the first count.
                readedData = new string[LineCounter];
                openLogFileToRead(readPath);
                // If the second open fails, the uncut array of null entries is returned; if the
                // first open fails, the result is null.
                if (readState)
                {
                    while (sr.Peek() >= 0)
                    {
                        readedData[count] = sr.ReadLine();
                        count++;
                    }
                    readedData = cutReadedData(readedData, LineCounter);
                    try
                    {
                        sr.Close();
                        readState = false;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "error");
                    }
                    lineCountPath.Close();
                    readPath.Close();
                }
            }
            return readedData;
        }
        /// <summary>
        /// Logs live in a "PyrometerLogs" folder under Environment.SpecialFolder.Personal, the
        /// user's documents folder.
        /// </summary>
        public static string DefaultPath()
        {
            return Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PyrometerLogs");
        }
        /// <summary>
        /// Does the same two-pass read as the Stream overload, but both file names are combined
        /// with DefaultPath and the method yields to the message loop after each line.
        /// </summary>
        public string[] ReadLogFile(string lineCountPath, string readPath)
        {
            int count = 0;
            string[] readedData = null;
            openLogFileToRead(System.IO.Path.Combine(DefaultPath(), lineCountPath));
            LineCounter = 0;
            if (readState)
            {
                while (sr.ReadLine() != null)
                {
                    LineCounter += 1;
                }
                try
                {
                    sr.Close();
                    readState = false;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "error");
                }
                readedData = new string[LineCounter];
                openLogFileToRead(System.IO.Path.Combine(DefaultPath(), readPath));
                if (readState)
                {
                    while (sr.Peek() >= 0)
                    {
                        readedData[count] = sr.ReadLine();
                        count++;
                        // Processes pending window messages between lines so the form stays
                        // responsive during long reads.
                        Application.DoEvents();
                    }
                    readedData = cutReadedData(readedData, LineCounter);
                    try
                    {
                        sr.Close();
                        readState = false;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "error");
                    }
                }
            }
            return readedData;
        }
        /// <summary>
        /// Lines containing '&gt;' are measurement lines; the rest count as header and must all
        /// come before the first measurement line, because parsing starts at index charCount.
        /// Example: two header lines followed by three lines like "D 10:15:30 ==&gt;a;b;c;d;e;f"
        /// give charCount 2 and charCountUnits 3. The result then has 18 entries, with a to f of
        /// the first line at indices 0 to 5, and ReadedTimeData gets three entries such as
        /// "10:15:30".
        /// </summary>
        private string[] cutReadedData(string[] readData, int lineCount)
        {
            int count = 0;
            int counter1 = 0;
            int charCountUnits = 0;
            int charCount = 0;

            string[] cutedData;
            string[] splitCount = new string[2];
            string[] splitTime = new string[2];
            string[] splitReadData = new string[6];

            foreach (string splitInUnits in readData)
            {
                if (splitInUnits.Contains(">"))
                {
                    charCountUnits++;
                }
                else
                {
                    charCount++;
                }                
                // Pauses 10 ms per line on the calling thread, so counting 1000 lines takes at
                // least 10 seconds.
                Thread.Sleep(10);
            }

            cutedData = new string[charCountUnits * 6];
            ReadedTimeData = new string[charCountUnits];
            
            foreach (string splitReaded in readData)
            {
                if (count >= charCount)
                {
                    splitTime = splitReaded.Split('>');
                    // Each measurement message must hold at least six ';'-separated fields; any
                    // fields after the sixth are dropped.
                    splitReadData = splitTime[1].Split(';');
                    for (int i = 0; i < 6; i++)
                    {
                        cutedData[counter1 + i] = splitReadData[i];
                    }
                    // The second space-separated token before '>' is the time, matching
                    // WriteLogFile's "date time ==>" prefix.
                    splitCount = splitTime[0].Split(' ');
                    ReadedTimeData[count - charCount] = splitCount[1];
                    counter1 += 6;
                }
                count++;
            }
            return cutedData;
        }
        
        private void openLogFileToRead(Stream path)
        {
            try
            {
                // readState is set only when the reader was created, so callers check it before
                // using sr.
                sr = new StreamReader(path);
                readState = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "error");
            }
        }
        private void openLogFileToRead(string path)
        {
            try
            {
                sr = new StreamReader(path);
                readState = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "error");
            }
        }
        private void closeLogFileRead()
        {
            if (readState)
            {
                sr.Close();
                readState = false;
            }
        }
        public void CloseLogFile()
        {
            if (state)
            {
                sw.Close();
                state = false;
            }
        }

        /// <summary>
        /// Setting State does not open or close sw; it only changes whether the write methods act.
        /// </summary>
        public bool State
        {
            get { return state; }
            set { state = value; }
        }

        public string[] ReadedTimeData
        {
            get { return readedTimeData; }
            set { readedTimeData = value; }
        }

        public int LineCounter
        {
            get { return lineCounter; }
            set { lineCounter = value; }
        }
        public string PathName
        {
            get { return pathName; }
        }

        #region Xml Log File
        XmlDocument xml = new XmlDocument();
        private void WriteXmlLogFile(string msg)
        {
        }
        private string ReadXmlLogFile()
        {
            return "";
        }
        private void closeXmlLogFile()
        {
        }
        private void openXmlLogFile()
        {
        }
        #endregion
    }
}
