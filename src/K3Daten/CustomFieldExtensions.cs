using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>The value of one configurable field (tblPublicEnums) on a booking.</summary>
    public class CustomFieldExtensions
    {
        public string Description { get; set; }

        /// <summary>The grid column name of the field: "f" and the field's name.</summary>
        [XmlIgnore]
        public string fDescription
        {
            get { return "f" + Description; }
        }

        public tblPublicEnums.formAndControlUsage dataExtensionPosition { get; set; }

        public tblPublicEnums.datatypes valueType { get; set; }

        public object value { get; set; }

        public bool isMutliSelectable { get; set; }

        public string listItems { get; set; }
    }
}
