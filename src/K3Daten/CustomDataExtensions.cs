using System.Collections.Generic;
using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>
    /// One extra question asked with a booking, in a survey or on a to-do list of a course type:
    /// its text per language, its kind, the answers to choose from and the answer given.
    /// </summary>
    public class CustomDataExtensions
    {
        public enum datatypes
        {
            none,
            text,
            textarea,
            number,
            integerNumber,
            scale,
            rating,
            boolean,
            yesNo,
            date,
            list,
            singleStringListBox,
            multiStringListBox,
            information,
            appionment
        }

        public int ID { get; set; }

        public int orderID { get; set; }

        public string Description { get; set; }

        public string DescriptionEN { get; set; }

        public string DescriptionFR { get; set; }

        public string DescriptionIT { get; set; }

        public datatypes valueType { get; set; }

        public object value { get; set; }

        public bool isRequired { get; set; }

        public bool isMutliSelectable { get; set; }

        /// <summary>The answers to choose from, separated by semicolons.</summary>
        public string listItems { get; set; }

        public string listItemsEN { get; set; }

        public string listItemsFR { get; set; }

        public string listItemsIT { get; set; }

        /// <summary>The answers counted as right in the evaluation.</summary>
        public string correctValues { get; set; }

        public int ToDoListDaysBeforeCourseStart { get; set; }

        public int ToDoListDaysBeforeCourseEnds { get; set; }

        public string AttachedUsers { get; set; }

        public string AttachedUserGroups { get; set; }

        public CustomDataExtensionsWithWorkflow.methodCallsOnSave WorkflowGeneratorOnSaveForToDoList { get; set; }

        [XmlIgnore]
        public List<string> getListValues
        {
            get { return HelperClassStreamHelper.convertToList(listItems); }
        }
    }

    /// <summary>A question of the general questionnaires, with what runs before it is shown and after it is saved.</summary>
    public class CustomDataExtensionsWithWorkflow : CustomDataExtensions
    {
        public enum methodCallsPreFetch
        {
            keine
        }

        public enum methodCallsOnSave
        {
            keine
        }

        public methodCallsPreFetch WorkflowGeneratorPreFetch { get; set; }

        public methodCallsOnSave WorkflowGeneratorOnSave { get; set; }
    }

    /// <summary>The answers a participant gave in the web shop, for the course (KursID) and participant (TeilnehmerRepGuid).</summary>
    public class CustomDataExtensionsForParticipants : CustomDataExtensions
    {
        public string KursID { get; set; }

        public string TeilnehmerRepGuid { get; set; }
    }
}
