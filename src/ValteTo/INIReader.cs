/*
 * Loads an INI file into memory, splits its lines into dataset blocks and other lines, and writes
 * them back. ReadData reads raw lines, then ExtractDataSets sorts them into NoDataLines and
 * DataSets. Save writes NoDataLines first and then each dataset's lines, so lines that followed a
 * dataset in the file are written before all datasets. Read and save errors are shown in a message
 * box and reported as false.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;

namespace ValteTo
{
    class INIReader
    {
        private string INIPath;

        private Collection<string> _RawLines;
        public Collection<string> RawLines
        {
            get { return _RawLines; }
            set { _RawLines = value; }
        }

        private Collection<string> _NoDataLines;
        public Collection<string> NoDataLines
        {
            get { return _NoDataLines; }
            set { _NoDataLines = value; }
        }

        private Collection<IDEDataSet> _DataSets;
        public Collection<IDEDataSet> DataSets
        {
            get { return _DataSets; }
            set { _DataSets = value; }
        }


        public INIReader(string iniPath)
        {
            INIPath = iniPath;
            RawLines = new Collection<string>();
            NoDataLines = new Collection<string>();
            DataSets = new Collection<IDEDataSet>();

            Clear();
        }

        public void Clear()
        {
            RawLines.Clear();
            NoDataLines.Clear();
            DataSets.Clear();
        }

        public bool ReadData()
        {
            // ExtractDataSets runs even if reading failed, working on whatever RawLines holds; the
            // returned result reflects only the read.
            bool result = ReadLines();
            ExtractDataSets();
            return result;
        }

        private bool ReadLines()
        {
            bool result = false;
            string line;

            // A null or empty path skips reading and returns false without any message.
            if (!String.IsNullOrEmpty(INIPath))
            {
                try
                {
                    using (StreamReader sr = File.OpenText(INIPath))
                    {
                        // Lines are appended to RawLines without clearing it first, so Clear
                        // empties it between reads.
                        while ((line = sr.ReadLine()) != null)
                        {
                            // keep as-is
                            RawLines.Add(line);
                        }
                    }
                    result = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Error Reading INI File : " + INIPath, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return result;
        }

        private void ExtractDataSets()
        {
            bool IsReadingDataSet = false;
            IDEDataSet data = new IDEDataSet();

            NoDataLines.Clear();
            DataSets.Clear();

            foreach (string line in RawLines)
            {
                // Inside a block, every line belongs to the current dataset, blank lines included;
                // a blank line closes the block and is kept as its last line.
                if (IsReadingDataSet)
                {
                    data.Lines.Add(line);

                    // Keep the empty line as-is
                    if (line == "")
                    {
                        // reset and save dataset
                        IsReadingDataSet = false;
                        DataSets.Add(data);
                    }
                }
                else
                {
                    // Outside a block, only a line starting with [DATASET_ in any letter case
                    // opens a new one; all other lines go to NoDataLines.
                    if (line.ToUpper().StartsWith("[DATASET_"))
                    {
                        IsReadingDataSet = true;
                        data = new IDEDataSet();
                        // The name drops the 9-character prefix and the final character, e.g.
                        // "[DATASET_Foo]" (13 characters) gives Substring(9, 3) = "Foo".
                        data.Name = line.Substring(9, line.Length - 10);
                        data.Lines.Add(line);
                    }
                    else
                    {
                        NoDataLines.Add(line);
                    }
                }
            }

            // A block still open at the end of the file, with no closing blank line, is kept as
            // well.
            if (IsReadingDataSet)
            {
                DataSets.Add(data);
            }
        }


        public bool Save()
        {
            bool result = false;

            try
            {
                // File.Create overwrites any existing file, so the result holds exactly
                // NoDataLines followed by the datasets' lines.
                using (StreamWriter sw = new StreamWriter(File.Create(INIPath)))
                {
                    foreach (string line in NoDataLines)
                    {
                        sw.WriteLine(line);
                    }
                    foreach (IDEDataSet DataSet in DataSets)
                    {
                        foreach (string line in DataSet.Lines)
                        {
                            sw.WriteLine(line);
                        }
                    }
                    sw.Close();// close inside using structure
                }
                result = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error saving IDE INI file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }
    }
}
