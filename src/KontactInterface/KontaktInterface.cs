using System.Collections.Generic;
using K3Daten;
using Newtonsoft.Json;

namespace KontactInterface
{
    /// <summary>
    /// The link to the tutoring service (ICAS): the school selection of a course pool entry, and
    /// the contracts handed to the service.
    /// </summary>
    public static class KontaktInterface
    {
        private class CoursePoolSelection
        {
            public SchoolType SchoolType { get; set; }
            public SchoolGrade Grade { get; set; }
            public SchoolDegree Degree { get; set; }
        }

        /// <summary>The school type, grade and degree of a course pool entry as stored text.</summary>
        public static string SerializeCoursePoolSelection(SchoolType schoolType, SchoolGrade grade, SchoolDegree degree)
        {
            return JsonConvert.SerializeObject(new CoursePoolSelection { SchoolType = schoolType, Grade = grade, Degree = degree });
        }

        /// <summary>
        /// Reads the stored school selection of a course pool entry. Unreadable text leaves the
        /// three values as they were and returns false.
        /// </summary>
        public static bool TryDeserializeCoursePoolSelection(tblKursPool poolItem, ref SchoolType schoolType, ref SchoolGrade grade, ref SchoolDegree degree)
        {
            if (poolItem == null || string.IsNullOrWhiteSpace(poolItem.IcasClassSchoolSelectionDetails))
                return false;
            CoursePoolSelection selection;
            try
            {
                selection = JsonConvert.DeserializeObject<CoursePoolSelection>(poolItem.IcasClassSchoolSelectionDetails);
            }
            catch (JsonException)
            {
                return false;
            }
            if (selection == null)
                return false;
            schoolType = selection.SchoolType;
            grade = selection.Grade;
            degree = selection.Degree;
            return true;
        }

        /// <summary>
        /// Hands a new contract to the tutoring service. The program's settings hold no address of
        /// that service, so no server answers and the contract stays in this program alone.
        /// </summary>
        public static void CreateNewContractInService(tblTarifeTeilnehmer contract)
        {
        }

        /// <summary>
        /// Hands the changed data of a customer to the tutoring service. As with the contracts, no
        /// address of the service is set, so the customer's data stay in this program alone.
        /// </summary>
        public static void UpdateCustomerInService(tblTeilnehmer customer)
        {
        }

        /// <summary>The school types the tutoring service knows; none while no service is reached.</summary>
        public static List<SchoolType> GetSchoolTypes()
        {
            return new List<SchoolType>();
        }
    }
}
