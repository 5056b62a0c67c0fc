/*
 * Computes a SmartCard.dll path in the assembly directory; loadAssembly has an empty body.
 */
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Security.Permissions;


namespace MITETOR.classes
{
    class cardEssetials
    {
        private string path = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "SmartCard.dll");

        public static void loadAssembly()
        {
        }
    }
}
