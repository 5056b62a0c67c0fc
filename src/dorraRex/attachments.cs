/*
 * Carries a document's name and file path as a plain data object; both start null and hold
 * whatever they are given.
 */
using System.Data.SqlClient;
using System.Windows.Forms;


namespace dorraRex
{
    public class attachments
    {
        private string _PathWithFileName;
        private string _DocName;
        public attachments()
        {
        
        }
        public string docName
        {
            get
            {
                return _DocName;
            }
            set
            {
                _DocName = value;
            }
        }
        
        /// <summary>
        /// Stored exactly as assigned, with no check that the path exists or is well formed.
        /// </summary>
        public string pathWithFileName
        {
            get
            {
                return _PathWithFileName;
            }
            set
            {
                _PathWithFileName = value;
            }
        }

    }
}
