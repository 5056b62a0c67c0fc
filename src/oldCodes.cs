/*
 * Declares an internal class of private methods whose bodies are empty, apart from a static one
 * that only assigns a string to a local variable, so calling any of them changes no state.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MITETOR
{
    internal class oldCodes
    {
        private void updateKurspoolFromExcelFile()
        {
        }

        private void updateEventIDsFromExcelFile()
        {
        }

        private void testMemory()
        {
        }

        private static void InitDAL()
        {
            string cca = "http://xpogate.example/xpoGate/CommandChannelService.asmx";
        }

        private void upgradeLegacyXML()
        {
        }

        private void CreateDataSetEntries()
        {
        }

        private void oldC1()
        {
        }
    }
}
