/*
 * Checks that participant records make a full round trip through XPO against a local database. Two
 * records are inserted in one unit of work, reread and changed through a fresh data layer, found
 * by LINQ and by parsed criteria, then deleted and checked with raw SQL. A unique marker in every
 * display name limits each query to this run's rows.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using K3Daten;
using Xunit;

namespace MITETOR.Tests
{
    /// <summary>The XPO stand-in keeps the program's persistent objects in MariaDB (database mitetor_test).</summary>
    [Collection("Programm")]
    public class XpoMariaDbTests
    {
        /// <summary>
        /// Each call builds a new data layer, and DatabaseAndSchema lets XPO create the database
        /// and tables when they are missing.
        /// </summary>
        static IDataLayer Layer() => XpoDefault.GetDataLayer(
            MySqlConnectionProvider.GetConnectionString("127.0.0.1", "mitetor", "mitetor", Programmstart.Datenbank), AutoCreateOption.DatabaseAndSchema);

        [Fact]
        public void ParticipantsAreStoredChangedQueriedAndDeleted()
        {
            // The marker is "xpo-test-" followed by 32 hex digits from the Guid, so it is unique
            // per run.
            string marker = "xpo-test-" + Guid.NewGuid().ToString("N");
            var birthday = new DateTime(1980, 5, 17);
            int anna, bert;
            using (var uow = new UnitOfWork(Layer()))
            {
                var a = new tblTeilnehmer(uow) { DisplayName = marker + " Anna", Birthday = birthday, CustomerNumber = 4711 };
                var b = new tblTeilnehmer(uow) { DisplayName = marker + " Bert", Birthday = birthday };
                // The keys are read only after the commit, and the asserts below expect them to be
                // nonzero and distinct.
                uow.CommitChanges();
                anna = a.TNID;
                bert = b.TNID;
            }
            Assert.NotEqual(0, anna);
            Assert.NotEqual(anna, bert);

            // A new layer reads what was written from the database, and a unit of work writes a change.
            using (var uow = new UnitOfWork(Layer()))
            {
                var a = uow.GetObjectByKey<tblTeilnehmer>(anna);
                Assert.Equal(marker + " Anna", a.DisplayName);
                Assert.Equal(birthday, a.Birthday);
                Assert.Equal(4711L, a.CustomerNumber);
                a.CourseLeader = true;
                a.DisplayName = marker + " Anna B.";
                uow.CommitChanges();
            }

            var session = new Session(Layer());
            var linq = new XPQuery<tblTeilnehmer>(session).Where(t => t.DisplayName.StartsWith(marker)).OrderBy(t => t.TNID).ToList();
            Assert.Equal(new[] { marker + " Anna B.", marker + " Bert" }, linq.Select(t => t.DisplayName));
            // Only Anna has CourseLeader set, so only her key is expected, and the like pattern
            // matches the same rows as StartsWith.
            var leaders = new XPCollection<tblTeilnehmer>(session, CriteriaOperator.Parse("DisplayName like ? AND CourseLeader = true", marker + "%"));
            Assert.Equal(new[] { anna }, leaders.Select(t => t.TNID));

            // A Session without an explicit transaction writes the delete at once, which the
            // separate unit of work on the next line confirms.
            session.Delete(session.GetObjectByKey<tblTeilnehmer>(bert));
            Assert.Null(new UnitOfWork(Layer()).GetObjectByKey<tblTeilnehmer>(bert));
            Assert.Equal(1, new XPQuery<tblTeilnehmer>(session).Count(t => t.DisplayName.StartsWith(marker)));
            // Raw SQL reads the table directly, and COUNT(*) comes back as a 64-bit value, hence
            // Convert.ToInt64.
            var rows = session.ExecuteQuery("SELECT COUNT(*) FROM tblTeilnehmer WHERE TNID = @p0", new object[] { bert });
            Assert.Equal(0L, Convert.ToInt64(rows.ResultSet[0].Rows[0].Values[0]));

            // Deleting Anna leaves no marked rows behind after the run.
            session.Delete(session.GetObjectByKey<tblTeilnehmer>(anna));
        }
    }
}
