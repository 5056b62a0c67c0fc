using System.Collections.Generic;

namespace KontactInterface
{
    /// <summary>A school type of the tutoring service (ICAS), with the grades taught there.</summary>
    public class SchoolType
    {
        public int SchooltypeId { get; set; }

        public string Name { get; set; }

        /// <summary>The first and last grade of this school type.</summary>
        public int FirstGrade { get; set; }

        public int LastGrade { get; set; }

        public IEnumerable<SchoolGrade> GetAllGrades()
        {
            for (int grade = FirstGrade; grade <= LastGrade; grade++)
                yield return new SchoolGrade { RelativeGrade = grade };
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>A grade (class year) within a school type.</summary>
    public class SchoolGrade
    {
        public int RelativeGrade { get; set; }

        public override string ToString()
        {
            return RelativeGrade + ". Klasse";
        }
    }

    /// <summary>A school degree a pupil aims at.</summary>
    public class SchoolDegree
    {
        public string Value { get; set; }

        public static IReadOnlyList<SchoolDegree> Values { get; } = new[]
        {
            new SchoolDegree { Value = "Hauptschulabschluss" },
            new SchoolDegree { Value = "Realschulabschluss" },
            new SchoolDegree { Value = "Fachhochschulreife" },
            new SchoolDegree { Value = "Abitur" }
        };

        public override string ToString()
        {
            return Value;
        }
    }
}
