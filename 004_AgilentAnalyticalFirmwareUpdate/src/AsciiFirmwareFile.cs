/*
 * Reads a text firmware file one line at a time and tracks how far through the file the reader has
 * got. The constructor reads the whole file once to count its lines, so NumberOfLines is known
 * before reading starts. OpenFile then opens a second reader. Each GetNextLine call advances
 * CurrentLineNumber and works out PercentageComplete against that count. CloseFile releases the
 * reader and zeroes the counters. Calls go in the order OpenFile, then GetNextLine until EndOfFile
 * is true, then CloseFile. GetNextLine and CloseFile use the reader opened by OpenFile.
 */
using System;
using System.IO;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class AsciiFirmwareFile
    {
        /// <summary>
        /// Set to true only by GetNextLine, when Peek reports no more data. OpenFile clears it
        /// again.
        /// </summary>
        private bool m_endOfFile;
        private StreamReader m_reader;
        private string m_firmwareFile = String.Empty;
        private int m_currentLine;
        /// <summary>
        /// Line count taken by the constructor. It stays 0 if the file could not be read.
        /// </summary>
        private int m_numLines;
        private Int32 m_percentageComplete;

        public bool EndOfFile
        {
            get
            {
                return m_endOfFile;
            }
        }

        public int CurrentLineNumber
        {
            get
            {
                return m_currentLine;
            }
        }

        public int NumberOfLines
        {
            get
            {
                return m_numLines;
            }
        }

        public int PercentageComplete
        {
            get
            {
                return m_percentageComplete;
            }
        }

        public string FirmewareFile
        {
            get
            {
                return m_firmwareFile;
            }
        }

        public AsciiFirmwareFile(string firmwareFile)
        {
            m_firmwareFile = firmwareFile;

            // If opening or reading throws, the empty catch keeps the object usable and leaves
            // m_numLines at 0.
            try
            {
                using (StreamReader r = new StreamReader(firmwareFile))
                {
                    int lineCounter = 0;
                    // Peek returns -1 at end of stream, so the loop counts each line, including a
                    // last line that has no terminator.
                    while (r.Peek() >= 0)
                    {
                        r.ReadLine();
                        lineCounter++;
                    }
                    m_numLines = lineCounter;
                }
            }
            catch
            {

            }
        }

        public bool OpenFile()
        {
            // Calling OpenFile while a reader is already open returns false and leaves the
            // position and progress as they were.
            if (m_reader == null)
            {
                m_currentLine = 0;
                m_percentageComplete = 0;
                m_endOfFile = false;
                try
                {
                    m_reader = new StreamReader(m_firmwareFile);
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return(false);
            }

            return true;
        }

        public bool CloseFile()
        {
            // Every counter is zeroed here, including the line count from the constructor.
            m_currentLine = 0;
            m_percentageComplete = 0;
            m_numLines = 0;

            m_reader.Close();
            m_reader = null;
            return true;
        }

        public string GetNextLine()
        {
            try
            {
                if (m_reader.Peek() >= 0)
                {
                    m_currentLine++;
                    m_percentageComplete = (int)(((double)m_currentLine) / ((double)m_numLines) * 100);
                    return m_reader.ReadLine();
                }
                else
                {

                    // String.Empty is also returned for a blank line and after a read exception,
                    // so callers must test EndOfFile to tell the end of the file apart.
                    m_endOfFile = true;
                    return(String.Empty);
                    
                }
            }
            catch 
            {
                return (String.Empty);
            }
        }
    }
}
