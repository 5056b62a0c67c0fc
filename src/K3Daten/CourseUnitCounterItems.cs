using System;
using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>The course units a person has at their disposal (credited or used), kept as XML text with the person.</summary>
    public class CourseUnitCounterList
    {
        public List<CourseUnitCounterItems> data { get; set; } = new List<CourseUnitCounterItems>();
    }

    /// <summary>One entry of a person's course-unit account.</summary>
    public class CourseUnitCounterItems
    {
        public enum creationSource
        {
            CalculationDependingOnProduct,
            AddedByReactivateTarif
        }

        public enum AddOrSubtractChooser
        {
            subtraction,
            AddOrSubtractAllActivated
        }

        public decimal courseUnits { get; set; }

        public decimal UsedCourseUnitsForDiscount { get; set; }

        public string AdditionalDescription { get; set; }

        public string createdBy { get; set; }

        public DateTime createdOn { get; set; }

        public DateTime firstCourseDate { get; set; }

        public creationSource CreationSource { get; set; }

        public AddOrSubtractChooser Selector { get; set; }
    }
}
