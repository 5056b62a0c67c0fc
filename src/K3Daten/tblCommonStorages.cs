/*
 * Stores a question structure with its creator, creation time and description in an XPO record.
 * getClassStorage turns a given text into a CustomDataExtensionListWithWorkFlow, and
 * setClassStorages writes a list back into ClassStorage as XML.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCommonStorages : XPObject
    {
        public tblCommonStorages()
            : base(XpoDefault.Session)
        {
        }

        public tblCommonStorages(Session session)
            : base(session)
        {
        }

        public string ClassStorage { get; set; }

        public string createdBy { get; set; }

        public DateTime DateCreated { get; set; }

        public string Description { get; set; }

        public string JsonClassString { get; set; }

        public string repGuid { get; set; }
    
        /// <summary>The questions of the questionnaire, kept as XML text (ClassStorage); empty when none.</summary>
        public CustomDataExtensionListWithWorkFlow getClassStorage(string text)
        {
            // Reads only the argument, never the ClassStorage field. To see what setClassStorages
            // stored, pass ClassStorage itself.
            return string.IsNullOrEmpty(text) ? new CustomDataExtensionListWithWorkFlow() : HelperClassStreamHelper.Deserialize<CustomDataExtensionListWithWorkFlow>(text);
        }

        public void setClassStorages(CustomDataExtensionListWithWorkFlow questions)
        {
            ClassStorage = HelperClassStreamHelper.SerializeWithoutNameSpaces(questions);
        }
    }
}
