using System;
using System.IO;
using System.Text;
using LanreNor.Model;

namespace LanreNor.Control
{
	/*!***********************************************************************
	* cl: LogfileManager
	* decl: The class LogfileManager create and store the communication loggings in a csv-file.
	* date: 2020/08/31
	* desc: - Layout: 
	*         - LogEncDataStatus refEncDataStatus := Data status reference encoder
	*         - LogEncBitStatus refEncBitStatus := Built-In Test status reference encoder
	*         - LogEncMonStatus refEncMonStatus := Monotonicity check status reference encoder
	*         - LogEncAbsEncStatus refEncAbsEncStatus := Absolute encoder status reference encoder
	*         - LogEncIncrEncStatus refEncIncrEncStatus := Incremental encoder status reference encoder
	*         - LogEncDataStatus tstEncDataStatus := Data status test encoder
	*         - LogEncBitStatus tstEncBitStatus := Built-In Test status test encoder
	*         - LogEncMonStatus tstEncMonStatus := Monotonicity check status test encoder
	*         - LogEncAbsEncStatus tstEncAbsEncStatus := Absolute encoder status test encoder
	*         - LogEncIncrEncStatus tstEncIncrEncStatus := Incremental encoder status test encoder
	*         - LogEncDataStatus devDataStatus := Data status deviation encoder
	*         - SystemStatus sysStatus := Status of the encoder modules (CPU, FPGA, Phys. Enc., Log. Enc.)
	* - initial
	* - 2020/12/30: Added logging for data values of the voltage and current for the encoder 1 and encoder 2.
	* - 2020/12/31: Added logging for error counter of the voltage and current for the encoder 1 and encoder 2.
	*/
	public class LogfileManager
	{
		#region variables
		/// <summary>
		/// Empty until a valid directory is set; once set it always ends with a backslash, so a
		/// file name can be appended directly.
		/// </summary>
		private string fileDir;
		/// <summary>
		/// Set only by GetNewFileName; CreateFile, WriteHeader and WriteData all write to whatever
		/// path was generated last.
		/// </summary>
		private string filePath;
		/// <summary>
		/// Fixed to a semicolon in the constructor; a value containing a semicolon would shift
		/// every later column, because nothing is quoted or escaped.
		/// </summary>
		private string csvSeparator;	// ; (semicolon) or , (comma)
		#endregion

		#region constructor
		/*!***********************************************************************
		* fn: LogfileManager
		* desc: Constructor of the class.
		* ret: -
		* param[in]: - 
		* date: 2020/08/31
		*/
		public LogfileManager()
		{
			this.fileDir = String.Empty;
			this.filePath = String.Empty;
			this.csvSeparator = ";";
		}
		#endregion

		#region getters
		/*!***********************************************************************
		* fn: FilePath
		* desc: Getter of the file path.
		* ret: string - Path of the file
		* param[in]: -
		* param[out]: - 
		* date: 2020/08/31
		*/
		public string FilePath { get { return this.filePath; } }
		/*!***********************************************************************
		* fn: FileDir
		* desc: Getter of the file directory.
		* ret: string - Directory of the file
		* param[in]: -
		* param[out]: - 
		* date: 2020/08/31
		*/
		public string FileDir { get{return this.fileDir;} }
		#endregion

		#region methods
		/*!***********************************************************************
		* fn: SetFileDir
		* desc: Setter of directory.
		* ret: -
		* param[in]: string dir - Directory of the file
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void SetFileDir(string dir)
		{
			if (isValidDir(dir))
			{
				this.fileDir = dir;
				// Adds the trailing separator so that GetNewFileName can join the directory and
				// name with plain string concatenation; "C:\logs" becomes "C:\logs\".
				if (!this.fileDir.EndsWith("\\")) this.fileDir += "\\";
			}
			else
			{
				// An invalid directory clears the previous one rather than keeping it, so
				// IsValidDir then checks an empty string.
				this.fileDir = String.Empty;
			}
		}
		/*!***********************************************************************
		* fn: IsValidDir
		* desc: Check if the directory is valid.
		* ret: bool - True if the directory is valid, false otherwise
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public bool IsValidDir()
		{
			return isValidDir(this.fileDir);
		}
		/*!***********************************************************************
		* fn: isValidDir
		* desc: Check if the directory is valid.
		* ret: bool - True if the directory is valid, false otherwise
		* param[in]: string dir - Directory of the file
		* param[out]: - 
		* date: 2020/08/31
		*/
		private bool isValidDir(string dir)
		{
			FileInfo testDir = null;

			try
			{
				// Only the path's syntax is tested; FileInfo does not need the directory to exist,
				// so a well-formed but missing folder still passes.
				testDir = new System.IO.FileInfo(dir);
				// A constructor never returns null, so reaching this line means true; the decision
				// rests entirely on the catches below.
				return !Object.ReferenceEquals(testDir, null);
			}
			catch (ArgumentException) { }
			catch (PathTooLongException) { }
			catch (NotSupportedException) { }
			return false;
		}
		/*!***********************************************************************
		* fn: GetNewFileName
		* desc: Create a new file name for logging.
		* ret: string - File name of the new logfile
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public string  GetNewFileName()
		{
			// Checks the directory first, so an empty directory cannot produce a bare relative
			// file name.
			if (!IsValidDir()) throw new System.ApplicationException("Create new logfile name: invalid directory!");
			// Milliseconds in the name keep two calls within the same second apart, for example
			// log_2021-01-05_14-03-07_123.csv; the generated path is also stored for the later
			// writes.
			return filePath =  fileDir + "log_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss_fff") + ".csv";
		}
		/*!***********************************************************************
		* fn: CreateFile
		* desc: Create a new logfile.
		* ret: 
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void CreateFile()
		{
			try
			{
				// File.Create truncates any existing file at this path, so calling it again after
				// writing data empties the log.
				FileStream fs = File.Create(this.filePath);
				fs.Close();
			}
			catch (Exception e)
			{
				// Any failure, including an empty path when no name has been generated, is wrapped
				// with the path added to the message.
				throw new ApplicationException("Couldn't create file: " + this.filePath, e);
			}
			// A second check after the stream is closed; it throws if the file is gone even though
			// creation raised no error.
			if (!File.Exists(this.filePath)) throw new ApplicationException("Couldn't create file: " + this.filePath);
		}
		/*!***********************************************************************
		* fn: WriteHeader
		* desc: Write the header of the logfile.
		* ret: 
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void WriteHeader()
		{
			// Column order here must match the append order in WriteData one for one; a column
			// added to one and not the other shifts every later value.
			StringBuilder sb = new StringBuilder();
			// Every field, including the last, gets a trailing separator, so each line ends with
			// one empty column.
			sb.Append(getCsvString("Timestamp"));
			sb.Append(getCsvString("Ref. Enc. Data Enable"));
			sb.Append(getCsvString("Ref. Enc. Position"));
			sb.Append(getCsvString("Ref. Enc. Resolution"));
			sb.Append(getCsvString("Ref. Enc. BIT Enable"));
			sb.Append(getCsvString("Ref. Enc. BIT Error"));
			sb.Append(getCsvString("Ref. Enc. BIT Error Latch"));
			sb.Append(getCsvString("Ref. Enc. BIT Error Position"));
			sb.Append(getCsvString("Ref. Enc. BIT Error Counter"));
			sb.Append(getCsvString("Ref. Enc. Mon. Enable"));
			sb.Append(getCsvString("Ref. Enc. Mon. Error Latch"));
			sb.Append(getCsvString("Ref. Enc. Monotonicity"));
			sb.Append(getCsvString("Ref. Enc. Error Mon."));
			sb.Append(getCsvString("Ref. Enc. Mon. Error Pos."));
			sb.Append(getCsvString("Ref. Enc. Mon. Error Counter"));
			sb.Append(getCsvString("Ref. Enc. Abs. Enc. Error Latch"));
			sb.Append(getCsvString("Ref. Enc. Abs. Enc. SOF Error Counter"));
			sb.Append(getCsvString("Ref. Enc. Abs. Enc. Parity Error Counter"));
			sb.Append(getCsvString("Ref. Enc. Abs. Enc. EOF Error Counter"));
			sb.Append(getCsvString("Ref. Enc. Incr. Enc. Error Latch"));
			sb.Append(getCsvString("Ref. Enc. Incr. Enc. Edge Error Counter"));
			sb.Append(getCsvString("Ref. Enc. Incr. Enc. Underflow Error Counter"));
			sb.Append(getCsvString("Ref. Enc. Incr. Enc. Overflow Error Counter"));

			sb.Append(getCsvString("Test Enc. Data Enable"));
			sb.Append(getCsvString("Test Enc. Position"));
			sb.Append(getCsvString("Test Enc. Resolution"));
			sb.Append(getCsvString("Test Enc. BIT Enable"));
			sb.Append(getCsvString("Test Enc. BIT Error"));
			sb.Append(getCsvString("Test Enc. BIT Error Latch"));
			sb.Append(getCsvString("Test Enc. BIT Error Position"));
			sb.Append(getCsvString("Test Enc. BIT Error Counter"));
			sb.Append(getCsvString("Test Enc. Mon. Enable"));
			sb.Append(getCsvString("Test Enc. Mon. Error Latch"));
			sb.Append(getCsvString("Test Enc. Monotonicity"));
			sb.Append(getCsvString("Test Enc. Error Mon."));
			sb.Append(getCsvString("Test Enc. Mon. Error Pos."));
			sb.Append(getCsvString("Test Enc. Mon. Error Counter"));
			sb.Append(getCsvString("Test Enc. Abs. Enc. Error Latch"));
			sb.Append(getCsvString("Test Enc. Abs. Enc. SOF Error Counter"));
			sb.Append(getCsvString("Test Enc. Abs. Enc. Parity Error Counter"));
			sb.Append(getCsvString("Test Enc. Abs. Enc. EOF Error Counter"));
			sb.Append(getCsvString("Test Enc. Incr. Enc. Error Latch"));
			sb.Append(getCsvString("Test Enc. Incr. Enc. Edge Error Counter"));
			sb.Append(getCsvString("Test Enc. Incr. Enc. Underflow Error Counter"));
			sb.Append(getCsvString("Test Enc. Incr. Enc. Overflow Error Counter"));

			sb.Append(getCsvString("Deviation Enable"));
			sb.Append(getCsvString("Deviation Position"));
			sb.Append(getCsvString("Deviation Resolution"));

			// Each status has two columns, a code string and a message, matching the paired
			// getters in WriteData.
			sb.Append(getCsvString("CPU Status Code"));
			sb.Append(getCsvString("CPU Status Message"));
			sb.Append(getCsvString("FPGA Status Code"));
			sb.Append(getCsvString("FPGA Status Message"));
			sb.Append(getCsvString("Phys. Enc. 1 Status Code"));
			sb.Append(getCsvString("Phys. Enc. 1 Status Message"));
			sb.Append(getCsvString("Phys. Enc. 2 Status Code"));
			sb.Append(getCsvString("Phys. Enc. 2 Status Message"));
			sb.Append(getCsvString("Ref. Enc. Status Code"));
			sb.Append(getCsvString("Ref. Enc. Status Message"));
			sb.Append(getCsvString("Test Enc. Status Code"));
			sb.Append(getCsvString("Test Enc. Status Message"));

			sb.Append(getCsvString("Encoder 1 Voltage Enable"));
			sb.Append(getCsvString("Encoder 1 Voltage Error Latch"));
			sb.Append(getCsvString("Encoder 1 Voltage Min Error"));
			sb.Append(getCsvString("Encoder 1 Voltage Max Error"));
			sb.Append(getCsvString("Encoder 1 Voltage Actual"));
			sb.Append(getCsvString("Encoder 1 Voltage Min"));
			sb.Append(getCsvString("Encoder 1 Voltage Min Error Counter"));
			sb.Append(getCsvString("Encoder 1 Voltage Max"));
			sb.Append(getCsvString("Encoder 1 Voltage Max Error Counter"));

			sb.Append(getCsvString("Encoder 2 Voltage Enable"));
			sb.Append(getCsvString("Encoder 2 Voltage Error Latch"));
			sb.Append(getCsvString("Encoder 2 Voltage Min Error"));
			sb.Append(getCsvString("Encoder 2 Voltage Max Error"));
			sb.Append(getCsvString("Encoder 2 Voltage Actual"));
			sb.Append(getCsvString("Encoder 2 Voltage Min"));
			sb.Append(getCsvString("Encoder 2 Voltage Min Error Counter"));
			sb.Append(getCsvString("Encoder 2 Voltage Max"));
			sb.Append(getCsvString("Encoder 2 Voltage Max Error Counter"));

			sb.Append(getCsvString("Encoder 1 Current Enable"));
			sb.Append(getCsvString("Encoder 1 Current Error Latch"));
			sb.Append(getCsvString("Encoder 1 Current Min Error"));
			sb.Append(getCsvString("Encoder 1 Current Max Error"));
			sb.Append(getCsvString("Encoder 1 Current Actual"));
			sb.Append(getCsvString("Encoder 1 Current Min"));
			sb.Append(getCsvString("Encoder 1 Current Min Error Counter"));
			sb.Append(getCsvString("Encoder 1 Current Max"));
			sb.Append(getCsvString("Encoder 1 Current Max Error Counter"));

			sb.Append(getCsvString("Encoder 2 Current Enable"));
			sb.Append(getCsvString("Encoder 2 Current Error Latch"));
			sb.Append(getCsvString("Encoder 2 Current Min Error"));
			sb.Append(getCsvString("Encoder 2 Current Max Error"));
			sb.Append(getCsvString("Encoder 2 Current Actual"));
			sb.Append(getCsvString("Encoder 2 Current Min"));
			sb.Append(getCsvString("Encoder 2 Current Min Error Counter"));
			sb.Append(getCsvString("Encoder 2 Current Max"));
			sb.Append(getCsvString("Encoder 2 Current Max Error Counter"));

			// Opens in append mode, so the header comes after any rows already in the file;
			// FileShare.Read lets other programs read the log while it is open.
			FileStream fileStream = File.Open(this.filePath, FileMode.Append, FileAccess.Write, FileShare.Read);
			TextWriter logfile = new StreamWriter(fileStream);
			// WriteLine uses the platform line ending and the StreamWriter's default UTF-8
			// encoding.
			logfile.WriteLine(sb.ToString());
			// Closing the writer flushes the buffered line; the stream close that follows then has
			// no further effect.
			logfile.Close();
			fileStream.Close();
		}
		/*!***********************************************************************
		* fn: WriteData
		* desc: Write status data of all encoders into logfile.
		* ret: 
		* param[in]: LogEncDataStatus refEncDataStatus - Data status of the reference encoder
		* param[in]: LogEncBitStatus refEncBitStatus - BIT status of the reference encoder
		* param[in]: LogEncMonStatus refEncMonStatus - Monotonicity status of the reference encoder
		* param[in]: LogEncAbsEncStatus refEncAbsEncStatus - Absolute encoder status of the reference encoder
		* param[in]: LogEncIncrEncStatus refEncIncrEncStatus - Incremental encoder status reference encoder
		* param[in]: LogEncDataStatus tstEncDataStatus - Data status of the test encoder
		* param[in]: LogEncBitStatus tstEncBitStatus - BIT status of the test encoder
		* param[in]: LogEncMonStatus tstEncMonStatus - Monotonicity status of the test encoder
		* param[in]: LogEncAbsEncStatus tstEncAbsEncStatus - Absolute encoder status of the test encoder
		* param[in]: LogEncIncrEncStatus tstEncIncrEncStatus - Incremental encoder encoder status test encoder
		* param[in]: LogEncDataStatus devDataStatus - Data status of the deviaton encoder
		* param[in]: SystemStatus sysStatus - System status of the encoder
		* param[in]: EncVoltStatus enc1VoltStatus - Voltage status encoder 1
		* param[in]: EncVoltStatus enc2VoltStatus - Voltage status encoder 2
		* param[in]: EncCurrStatus enc1CurrStatus - Current status encoder 1
		* param[in]: EncCurrStatus enc2CurrStatus - Current status encoder 2
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void WriteData(LogEncDataStatus refEncDataStatus, LogEncBitStatus refEncBitStatus, LogEncMonStatus refEncMonStatus, LogEncAbsEncStatus refEncAbsEncStatus, LogEncIncrEncStatus refEncIncrEncStatus, LogEncDataStatus tstEncDataStatus, LogEncBitStatus tstEncBitStatus, LogEncMonStatus tstEncMonStatus, LogEncAbsEncStatus tstEncAbsEncStatus, LogEncIncrEncStatus tstEncIncrEncStatus, LogEncDataStatus devDataStatus, SystemStatus sysStatus, EncVoltStatus enc1VoltStatus, EncVoltStatus enc2VoltStatus, EncCurrStatus enc1CurrStatus, EncCurrStatus enc2CurrStatus)
		{
			StringBuilder sb = new StringBuilder();
			// The separators in this timestamp are dashes, not colons, so a spreadsheet keeps it
			// as text rather than parsing it as a time.
			sb.Append(getCsvString(DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss-fff")));
			// These getters pass strings to getCsvString, which only accepts strings, so the
			// status classes handle their own number and boolean formatting.
			sb.Append(getCsvString(refEncDataStatus.GetEnable()));
			sb.Append(getCsvString(refEncDataStatus.GetPosition()));
			sb.Append(getCsvString(refEncDataStatus.GetResolution()));
			sb.Append(getCsvString(refEncBitStatus.GetEnable()));
			sb.Append(getCsvString(refEncBitStatus.GetError()));
			sb.Append(getCsvString(refEncBitStatus.GetErrorLatch()));
			sb.Append(getCsvString(refEncBitStatus.GetErrorPosition()));
			sb.Append(getCsvString(refEncBitStatus.GetErrorCounter()));
			sb.Append(getCsvString(refEncMonStatus.GetEnable()));
			sb.Append(getCsvString(refEncMonStatus.GetErrorLatch()));
			sb.Append(getCsvString(refEncMonStatus.GetMonotonicity()));
			sb.Append(getCsvString(refEncMonStatus.GetErrorMonotonicity()));
			sb.Append(getCsvString(refEncMonStatus.GetErrorPosition()));
			sb.Append(getCsvString(refEncMonStatus.GetErrorCounter()));
			sb.Append(getCsvString(refEncAbsEncStatus.GetErrorLatch()));
			sb.Append(getCsvString(refEncAbsEncStatus.GetSofErrorCounter()));
			sb.Append(getCsvString(refEncAbsEncStatus.GetParityErrorCounter()));
			sb.Append(getCsvString(refEncAbsEncStatus.GetEofErrorCounter()));
			sb.Append(getCsvString(refEncIncrEncStatus.GetErrorLatch()));
			sb.Append(getCsvString(refEncIncrEncStatus.GetEdgeErrorCounter()));
			sb.Append(getCsvString(refEncIncrEncStatus.GetPosUnderflowErrorCounter()));
			sb.Append(getCsvString(refEncIncrEncStatus.GetPosOverflowErrorCounter()));
			sb.Append(getCsvString(tstEncDataStatus.GetEnable()));
			sb.Append(getCsvString(tstEncDataStatus.GetPosition()));
			sb.Append(getCsvString(tstEncDataStatus.GetResolution()));
			sb.Append(getCsvString(tstEncBitStatus.GetEnable()));
			sb.Append(getCsvString(tstEncBitStatus.GetError()));
			sb.Append(getCsvString(tstEncBitStatus.GetErrorLatch()));
			sb.Append(getCsvString(tstEncBitStatus.GetErrorPosition()));
			sb.Append(getCsvString(tstEncBitStatus.GetErrorCounter()));
			sb.Append(getCsvString(tstEncMonStatus.GetEnable()));
			sb.Append(getCsvString(tstEncMonStatus.GetErrorLatch()));
			sb.Append(getCsvString(tstEncMonStatus.GetMonotonicity()));
			sb.Append(getCsvString(tstEncMonStatus.GetErrorMonotonicity()));
			sb.Append(getCsvString(tstEncMonStatus.GetErrorPosition()));
			sb.Append(getCsvString(tstEncMonStatus.GetErrorCounter()));
			sb.Append(getCsvString(tstEncAbsEncStatus.GetErrorLatch()));
			sb.Append(getCsvString(tstEncAbsEncStatus.GetSofErrorCounter()));
			sb.Append(getCsvString(tstEncAbsEncStatus.GetParityErrorCounter()));
			sb.Append(getCsvString(tstEncAbsEncStatus.GetEofErrorCounter()));
			sb.Append(getCsvString(tstEncIncrEncStatus.GetErrorLatch()));
			sb.Append(getCsvString(tstEncIncrEncStatus.GetEdgeErrorCounter()));
			sb.Append(getCsvString(tstEncIncrEncStatus.GetPosUnderflowErrorCounter()));
			sb.Append(getCsvString(tstEncIncrEncStatus.GetPosOverflowErrorCounter()));
			sb.Append(getCsvString(devDataStatus.GetEnable()));
			sb.Append(getCsvString(devDataStatus.GetPosition()));
			sb.Append(getCsvString(devDataStatus.GetResolution()));
			sb.Append(getCsvString(sysStatus.GetCpuStatusCodeStr()));
			sb.Append(getCsvString(sysStatus.GetCpuStatusMsg()));
			sb.Append(getCsvString(sysStatus.GetFpgaStatusCodeStr()));
			sb.Append(getCsvString(sysStatus.GetFpgaStatusMsg()));
			sb.Append(getCsvString(sysStatus.GetPhysEnc1StatusCodeStr()));
			sb.Append(getCsvString(sysStatus.GetPhysEnc1StatusMsg()));
			sb.Append(getCsvString(sysStatus.GetPhysEnc2StatusCodeStr()));
			sb.Append(getCsvString(sysStatus.GetPhysEnc2StatusMsg()));
			sb.Append(getCsvString(sysStatus.GetRefEncStatusCodeStr()));
			sb.Append(getCsvString(sysStatus.GetRefEncStatusMsg()));
			sb.Append(getCsvString(sysStatus.GetTstEncStatusCodeStr()));
			sb.Append(getCsvString(sysStatus.GetTstEncStatusMsg()));
			// The voltage and current blocks are written enable, latch, min error, max error,
			// actual, min, min counter, max, max counter, which matches the header order rather
			// than the order the fields are read from the device.
			sb.Append(getCsvString(enc1VoltStatus.GetEnable()));
			sb.Append(getCsvString(enc1VoltStatus.GetErrorLatch()));
			sb.Append(getCsvString(enc1VoltStatus.GetMinVoltError()));
			sb.Append(getCsvString(enc1VoltStatus.GetMaxVoltError()));
			sb.Append(getCsvString(enc1VoltStatus.GetActVolt()));
			sb.Append(getCsvString(enc1VoltStatus.GetMinVolt()));
			sb.Append(getCsvString(enc1VoltStatus.GetMinVoltErrCtr()));
			sb.Append(getCsvString(enc1VoltStatus.GetMaxVolt()));
			sb.Append(getCsvString(enc1VoltStatus.GetMaxVoltErrCtr()));
			sb.Append(getCsvString(enc2VoltStatus.GetEnable()));
			sb.Append(getCsvString(enc2VoltStatus.GetErrorLatch()));
			sb.Append(getCsvString(enc2VoltStatus.GetMinVoltError()));
			sb.Append(getCsvString(enc2VoltStatus.GetMaxVoltError()));
			sb.Append(getCsvString(enc2VoltStatus.GetActVolt()));
			sb.Append(getCsvString(enc2VoltStatus.GetMinVolt()));
			sb.Append(getCsvString(enc2VoltStatus.GetMinVoltErrCtr()));
			sb.Append(getCsvString(enc2VoltStatus.GetMaxVolt()));
			sb.Append(getCsvString(enc2VoltStatus.GetMaxVoltErrCtr()));
			sb.Append(getCsvString(enc1CurrStatus.GetEnable()));
			sb.Append(getCsvString(enc1CurrStatus.GetErrorLatch()));
			sb.Append(getCsvString(enc1CurrStatus.GetMinCurrError()));
			sb.Append(getCsvString(enc1CurrStatus.GetMaxCurrError()));
			sb.Append(getCsvString(enc1CurrStatus.GetActCurr()));
			sb.Append(getCsvString(enc1CurrStatus.GetMinCurr()));
			sb.Append(getCsvString(enc1CurrStatus.GetMinCurrErrCtr()));
			sb.Append(getCsvString(enc1CurrStatus.GetMaxCurr()));
			sb.Append(getCsvString(enc1CurrStatus.GetMaxCurrErrCtr()));
			sb.Append(getCsvString(enc2CurrStatus.GetEnable()));
			sb.Append(getCsvString(enc2CurrStatus.GetErrorLatch()));
			sb.Append(getCsvString(enc2CurrStatus.GetMinCurrError()));
			sb.Append(getCsvString(enc2CurrStatus.GetMaxCurrError()));
			sb.Append(getCsvString(enc2CurrStatus.GetActCurr()));
			sb.Append(getCsvString(enc2CurrStatus.GetMinCurr()));
			sb.Append(getCsvString(enc2CurrStatus.GetMinCurrErrCtr()));
			sb.Append(getCsvString(enc2CurrStatus.GetMaxCurr()));
			sb.Append(getCsvString(enc2CurrStatus.GetMaxCurrErrCtr()));

			// Each row reopens and closes the file, so every row is on disk once the call returns,
			// at the cost of one open per snapshot.
			FileStream fileStream = File.Open(this.filePath, FileMode.Append, FileAccess.Write, FileShare.Read);
			TextWriter logfile = new StreamWriter(fileStream);
			logfile.WriteLine(sb.ToString());
			logfile.Close();
			fileStream.Close();
		}
		/*!***********************************************************************
		* fn: getCsvString
		* desc: Get csv formated string.
		* ret: string - Converted string
		* param[in]: string s - String to convert
		* param[out]: - 
		* date: 2020/08/31
		*/
		private string getCsvString(string s)
		{
			// Appends the separator without quoting, so an embedded separator or line break in a
			// message would split the row.
			return s + this.csvSeparator;
		}
		#endregion
	}
}
