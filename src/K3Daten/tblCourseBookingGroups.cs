/*
 * Holds a course booking group: a description plus the Guids of its courses, kept as one text.
 * getGroupList turns that text into a list of Guids.
 */
using System;
using System.Collections.Generic;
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
    
        /// <summary>The courses of the group (groupGuidCollection: their Guids, each followed by ';').</summary>
        public List<Guid> getGroupList()
        {
            List<Guid> kurse = new List<Guid>();
            foreach (string text in HelperClassStreamHelper.convertToList(groupGuidCollection))
            {
                Guid kurs;
                // A piece that Guid.TryParse rejects, such as an empty one, is skipped without
                // error. Valid pieces keep their order, and duplicates are kept.
                if (Guid.TryParse(text, out kurs)) kurse.Add(kurs);
            }
            return kurse;
        }
    }
}
