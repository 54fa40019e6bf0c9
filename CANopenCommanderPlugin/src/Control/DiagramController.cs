/*
 * Samples a list of drive parameters on a fixed period for a diagram view and can save them as
 * CSV. Initialize must run before Start, since every tick reads its parameter list. Each tick
 * reads all parameters through EmCommController.ReadGeneric, stores the row, and passes two chosen
 * values with the elapsed time to the UIUpdater. Stop halts the timer and can write the stored
 * rows to a file. The timer thread and callers share the row list under _logDataLock.
 */
using CANopenCommanderPlugin.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace CANopenCommanderPlugin.Control
{
    public class DiagramController
    {
        private Timer _timer;
        private UIUpdater _updater;
        private int _tickTime;
        private int _interval;
        private List<DiagramParam> _diagramParams;
        private int _upperDiagIndex;
        private int _lowerDiagIndex;
        /// <summary>
        /// One row per tick, in _diagramParams order; the list's Capacity also serves as the row
        /// limit.
        /// </summary>
        private List<int[]> _logData;
        private readonly object _logDataLock = new object();

        private EmCommController _emCommController;
        private readonly Model.EmModel _emModel;

        public string LogPath { get; set; }

        public DiagramController(EmCommController emCommController, Model.EmModel emModel)
        {
            _emCommController = emCommController;
            _emModel = emModel;
            _timer = new System.Threading.Timer(this.tick, null, Timeout.Infinite, Timeout.Infinite);
            _logData = new List<int[]>();
        }

        public void Initialize(List<DiagramParam> diagramParams, string logPath)
        {
            _diagramParams = diagramParams;
            LogPath = logPath;
        }

        public void Start(int interval, UIUpdater updater, int upperDiagIndex, int lowerDiagIndex, int logCapacity)
        {
            _interval = interval;
            _updater = updater;
            // With interval 100 the ticks report 0, 100 and 200 ms.
            _tickTime = 0;
            _upperDiagIndex = upperDiagIndex;
            _lowerDiagIndex = lowerDiagIndex;

            lock (_logDataLock)
            {
                _logData.Clear();
                // Clear comes first so Capacity never drops below Count; a negative logCapacity
                // throws here.
                _logData.Capacity = logCapacity;
            }

            // Due time 0 fires the first tick at once, on a thread-pool thread, and then every
            // interval milliseconds.
            _timer.Change(0, interval);
        }

        public void Stop(bool logToFile, string filePrefix)
        {
            _timer.Change(Timeout.Infinite, Timeout.Infinite);

            if (logToFile)
            {
                lock (_logDataLock)
                {
                    // Holding the lock keeps a late tick from adding rows while they are written.
                    writeLogFile(filePrefix, _logData);
                }
            }
        }

        private void tick(Object state)
        {
            try
            {
                int[] logValues = new int[_diagramParams.Count];
                for (int idx = 0; idx < _diagramParams.Count; idx++)
                {
                    int paramValue = _emCommController.ReadGeneric(_diagramParams[idx].Index, _diagramParams[idx].Subindex);
                    logValues[idx] = convertGenericValue(paramValue, _diagramParams[idx].Type);
                }

                lock (_logDataLock)
                {
                    // With logCapacity 3 only the first three ticks are stored; later samples
                    // still reach the updater.
                    if (_logData.Count < _logData.Capacity)
                    {
                        _logData.Add(logValues);
                    }
                }

                // Both indexes must lie inside the parameter list; otherwise this throws and the
                // catch stops sampling.
                _updater(logValues[_upperDiagIndex], logValues[_lowerDiagIndex], _tickTime);
                _tickTime += _interval;
            }
            catch (Exception)
            {
                // A failure in reading, converting or the updater stops the timer without writing
                // a file.
                Stop(false, String.Empty);
            }
        }

        /// <summary>
        /// I16 keeps the low 16 bits as signed, so 65535 becomes -1; U16 keeps them unsigned, so -1
        /// becomes 65535; other types pass through unchanged.
        /// </summary>
        private int convertGenericValue(int value, Model.DiagramParam.ParamType type)
        {
            switch (type)
            {
                case Model.DiagramParam.ParamType.I16:
                    return (Int16)value;
                case Model.DiagramParam.ParamType.U16:
                    return (UInt16)value;
            }

            return value;
        }

        private void writeLogFile(string filePrefix, List<int[]> data)
        {
            filePrefix = cleanFileName(filePrefix);
            // An empty or fully stripped prefix falls back to log; a prefix a/b becomes ab,
            // followed by an underscore, the timestamp and .csv.
            string filename = filePrefix != String.Empty ? filePrefix : "log";
            filename += "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";

            using (StreamWriter sw = new StreamWriter(LogPath + @"\" + cleanFileName(filename)))
            {
                // Write Header
                string line = String.Empty;
                foreach (DiagramParam diagramParam in _diagramParams)
                {
                    // The header and each data row end with a trailing semicolon, one column per
                    // parameter.
                    line = line + diagramParam.Label + ";";
                }
                sw.WriteLine(line);

                // Write Data
                foreach (int[] paramValues in data)
                {
                    line = String.Empty;
                    foreach (int paramValue in paramValues)
                    {
                        line = line + paramValue + ";";
                    }
                    sw.WriteLine(line);
                }
            }
        }

        private static string cleanFileName(string fileName)
        {
            return Path.GetInvalidFileNameChars().Aggregate(fileName, (current, c) => current.Replace(c.ToString(), String.Empty));
        }

        /// <summary>
        /// Runs on the timer thread with the values at the upper and lower indexes and the elapsed
        /// milliseconds.
        /// </summary>
        public delegate void UIUpdater(int valueFilteredSpeed, int valueFilteredCurrent, int currentTimeMs);
    }
}
