/*
 * Keeps a small settings object in a file next to the assembly and looks up a participant by typed
 * name and password. pg holds one static CExample. loadProp deserializes it from the file with
 * BinaryFormatter, or creates a new one when the file is missing. saveProp writes that same
 * instance back, so loadProp must run first. loadUserByName splits the typed name with
 * convertToList and queries tblTeilnehmer through the default XPO session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;



using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using DevExpress.Data.Filtering;


using DevExpress.XtraRichEdit;

using K3Daten;
using K3Daten.Data;
using DevExpress.XtraRichEdit.API.Native;

namespace MITETOR.classes
{
    [Serializable]
    public class CExample : IDisposable
    {

        private valuesToSelect _SomeEnumProperty;
        private string _PropertiesGoHere;

        public enum valuesToSelect
        {
            value1, value2
        }

        public string propertiesGoHere { get { return _PropertiesGoHere; } set { _PropertiesGoHere = value; } }
        public valuesToSelect someEnumProperty { get { return _SomeEnumProperty; } set { _SomeEnumProperty = value; } }
        private K3Daten.tblTeilnehmer loadUserByName(string textBoxInput, string pwdInput)
        {

            List<string> splittedInput = new List<string>();
            splittedInput.AddRange(convertToList(textBoxInput));

            var tbl = new XPQuery<K3Daten.tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

            // Both names only need to appear among the tokens, in any order, so "Anna Maier" and
            // "Maier Anna" both match Vorname Anna, Nachname Maier; the password must match
            // exactly.
            var results = from c in tbl
                          where splittedInput.Contains(c.Vorname)
                          && splittedInput.Contains(c.Nachname)
                          && c.Pwd == pwdInput
                          select c;
            if (results.Count() == 0)
                return null;

            // When several rows match, the first one the query returns wins.
            return results.FirstOrDefault();
        }

        public static List<string> convertToList(string stringToSplit)
        {
            char[] sep = { ' ' };
            List<string> returnValue = new List<string>();
            try
            {
                // Splits on single spaces only, and Trim keeps the empty tokens that doubled
                // spaces leave, so "Anna  Maier" gives Anna, an empty string, Maier.
                string[] splitted = stringToSplit.Split(sep);
                foreach (string element in splitted)
                {
                    string temp = element.Trim();
                    returnValue.Add(temp);
                }
            }
            catch
            {
                // A null input makes Split throw, so the result is then a list holding one empty
                // string rather than null.
                returnValue.Add(string.Empty);
            }

            return returnValue;
        }

        public void Dispose()
        {
       
        }
    }

    class pg
    {
        /// <summary>
        /// A fixed file under the xml folder of the assembly directory, used by both load and save.
        /// </summary>
        static string file = System.IO.Path.Combine(streamHelper.AssemblyDirectory, @"xml\pro" +
            ".pop");
        static BinaryFormatter bformatter;  // our serializer
        static CExample example;            // our example serializable class

        public static void loadProp()
        {
            FileInfo fInfo = new FileInfo(@file);
            if (fInfo.Exists)
            {
                using (Stream stream = File.Open((@file), FileMode.Open))
                {
                    bformatter = new BinaryFormatter();                      // initialize serializer
                    example = (CExample)bformatter.Deserialize(stream);      // deserialize into our class
                    stream.Close();
                }
            }
            else
            {
                example = new CExample();
            }
        }

        static void saveProp(object sender, EventArgs e)
        {
            // FileMode.Create overwrites any earlier file.
            Stream stream = File.Open((@file), FileMode.Create);
            BinaryFormatter bformatter = new BinaryFormatter();
            bformatter.Serialize(stream, example);
            stream.Close();

        }


    }
}
