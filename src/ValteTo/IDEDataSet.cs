/*
 * Holds one named block of INI text: a name taken from its header and its raw lines, header
 * included.
 */
using System.Collections.ObjectModel;

namespace ValteTo
{
    public class IDEDataSet
    {
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private Collection<string> _Lines;
        public Collection<string> Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }

        public IDEDataSet()
        {
            Lines = new Collection<string>();
            // Lines must be created first, because Clear empties it.
            Clear();
        }

        public void Clear()
        {
            Name = "";
            Lines.Clear();
        }
    }
}
