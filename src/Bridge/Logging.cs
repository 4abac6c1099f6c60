/*
 * Writes leveled, timestamped entries to a single text file and keeps that file bounded by line
 * count and by age. The constructor reads the size cap and level from app settings and counts the
 * existing lines; Initalize later replaces the level and path. Every write takes a process-wide
 * lock, moves the file aside once it is more than a day old, trims the oldest lines when the cap
 * would be exceeded, then appends. Any file error is swallowed, so logging never throws into the
 * calling code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    internal class Logging
    {
        #region Class Fields
        private const double ShrinkPercent = 0.25;
        private static object _locker = new object();
        #endregion

        #region Instance Fields
        private string _pathToLog;
        private int _maxSizeOfLog;
        private int _lineCount;
        private int _shrinkLines;
        private LogLevel _level;
        /// <summary>
        /// Starts at 1 and is incremented before use, so the first entry is numbered 2.
        /// </summary>
        private int _sequenceNumber = 1;
        #endregion

        #region Instance Properties
        internal static Logging Instance
        {
            get { return NestedLogging.instance; }
        }
        #endregion

        #region Constructor(s)
        private Logging()
        {
            _pathToLog = "Logging.txt";
            _maxSizeOfLog = PSAppSettings.Get("MaxSizeOfLog", 10000);
            _level = PSAppSettings.Get("LogLevel", LogLevel.ERROR);
            // Debug logging gets ten times the room only when the cap was left at its default,
            // e.g. 10000 lines become 100000. An explicit setting is kept as given.
            if (_level == LogLevel.DEBUG && _maxSizeOfLog == 10000)
            {
                _maxSizeOfLog *= 10;
            }

            lock (_locker)
            {
                _lineCount = GetLineCount();
            }
            
            // Trimming removes an extra quarter of the cap so it does not run on every write, e.g.
            // 2500 lines for a cap of 10000.
            _shrinkLines = (int)(_maxSizeOfLog * ShrinkPercent);
        }
        #endregion

        #region Instance Method(s)
        internal void Initalize(string logLevel, string pathToLog)
        {
            _level = (LogLevel)Enum.Parse(typeof(LogLevel), logLevel);
            _pathToLog = pathToLog;
        }

        private void WriteToLog(LogLevel level, string message)
        {
            // Filtering relies on the enum's numeric order: an entry is written when its level is
            // at or above the configured one.
            if (level >= _level)
            {
                BulkWriteToLog(PrepareForWrite(level, message));
            }
        }

        private string PrepareForWrite(LogLevel level, string message)
        {
            int sequenceNumber = Interlocked.Increment(ref _sequenceNumber);

            // The recorded method is read two frames up, so which method appears depends on the
            // exact call chain through WriteToLog. Adding or removing a layer shifts it.
            StackFrame sf = new StackFrame(2);
            MethodBase info = sf.GetMethod();
            Type type = info.DeclaringType;
            string methodName = info.Name;
            string classMethod =  string.Format("{0}.{1}", type, methodName);
            // INFO is one character shorter than the other level names, so the extra space keeps
            // the columns aligned.
            string levelStr = level == LogLevel.INFO ? level.ToString() + " " : level.ToString();
            string toLog = "Client: " + levelStr + " " + sequenceNumber.ToString() + " - " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " - [{0}][{1}]" + Environment.NewLine;

            if (string.IsNullOrEmpty(message))
            {
                message = methodName + " method was called";
            }

            return string.Format(toLog, classMethod, message);
        }

        private void BulkWriteToLog(string message)
        {
            if (!string.IsNullOrEmpty(_pathToLog))
            {
                lock (_locker)
                {
                    try
                    {
                        if (CreateIfMissing())
                        {
                            _lineCount = 0;
                        }

                        // The template already ends in a newline and WriteLine adds another. A
                        // one-line message therefore counts as 2 here and lands as a text line
                        // plus a blank line, which matches what ReadAllLines counts later.
                        int writeLines = GetLineCount(message);
                        if (_lineCount + writeLines > _maxSizeOfLog)
                        {
                            var lines = File.ReadAllLines(_pathToLog);
                            // Example: with a cap of 10000, 10000 lines held, 2 incoming and a
                            // shrink of 2500, start is 2502. That leaves 7498 lines, and 7500
                            // after the append.
                            var linesToSkip = Math.Max(_lineCount + writeLines - _maxSizeOfLog + _shrinkLines, 0);
                            File.WriteAllLines(_pathToLog, lines.Skip(linesToSkip).ToArray());
                            _lineCount = _lineCount - linesToSkip;
                        }

                        using (StreamWriter stream = File.AppendText(_pathToLog))
                        {
                            stream.WriteLine(message);
                            _lineCount += writeLines;
                        }
                    }
                    catch
                    {
                        //nothing here
                    }
                }
            }
        }

        private bool CreateIfMissing()
        {
            try
            {
                if (!string.IsNullOrEmpty(_pathToLog))
                {
                    if (Path.GetDirectoryName(_pathToLog) != string.Empty && !Directory.Exists(Path.GetDirectoryName(_pathToLog)))
                        Directory.CreateDirectory(Path.GetDirectoryName(_pathToLog));

                    if (!File.Exists(_pathToLog))
                    {
                        File.Create(_pathToLog).Close();
                        return true;
                    }
                    else
                    {
                        DateTime creationTime = File.GetCreationTime(_pathToLog);
                        DateTime time = DateTime.Now;
                        double dif = (time - creationTime).TotalDays;
                        // A file older than one day is renamed with a timestamp suffix in the form
                        // name_yyyy_MM_dd_HH_mm_ss plus the extension, and a fresh empty file takes
                        // the original name.
                        if (dif > 1)
                        {
                            string newFile = Path.Combine(Path.GetDirectoryName(_pathToLog), Path.GetFileNameWithoutExtension(_pathToLog) + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + Path.GetExtension(_pathToLog));
                            File.Move(_pathToLog, newFile);

                            if (!File.Exists(_pathToLog))
                            {
                                File.Create(_pathToLog).Close();
                                // Windows can give a file recreated under a just-renamed name the old
                                // creation time, which would make the next write rotate again. Setting
                                // the time explicitly prevents that.
                                File.SetCreationTime(_pathToLog, DateTime.Now);
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch
            {
                //Consume
                return false;
            }
        }

        private int GetLineCount()
        {
            if (File.Exists(_pathToLog))
            {
                return File.ReadAllLines(_pathToLog).Count();
            }
            return 0;
        }

        private int GetLineCount(string s)
        {
            return s.Split('\n').Length;
        }

        internal void Debug(string input)
        {
            WriteToLog(LogLevel.DEBUG, input);
        }

        internal void Info(string input)
        {
            WriteToLog(LogLevel.INFO, input);
        }

        internal void Error(string input)
        {
            WriteToLog(LogLevel.ERROR, input);
        }

        internal void Fatal(string input)
        {
            WriteToLog(LogLevel.FATAL, input);
        }
        #endregion

        #region Nested Class(es)
        class NestedLogging {
            internal readonly static Logging instance;

            static NestedLogging()
            {
                instance = new Logging();
            }
        }
        #endregion
    }
}
