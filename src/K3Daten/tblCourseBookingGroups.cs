using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCourseBookingGroups : XPObject
    {
        public tblCourseBookingGroups()
            : base(XpoDefault.Session)
        {
        }

        public tblCourseBookingGroups(Session session)
            : base(session)
        {
        }

        public string GroupDescription { get; set; }

        public string groupGuidCollection { get; set; }

        public string repGuid { get; set; }

        /// <summary>The course guids held in groupGuidCollection, whatever separates them.</summary>
        public List<Guid> getGroupList()
        {
            List<Guid> liste = new List<Guid>();
            if (string.IsNullOrEmpty(groupGuidCollection)) return liste;
            foreach (Match m in Regex.Matches(groupGuidCollection, "[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}"))
                liste.Add(new Guid(m.Value));
            return liste;
        }
    }
}
