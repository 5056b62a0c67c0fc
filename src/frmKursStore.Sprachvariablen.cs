/*
 * Gives the course form three tests that compare a school type, grade or desired degree with the
 * values stored for the current course. It also holds a small class for one feature text, the
 * static message texts the form shows or fills in, and a static load flag. Each test reads an
 * instance field that must be set before the call, and each compares one key value rather than
 * object identity. A separate product record class keeps a product ID, a name and a short code in
 * three independent fields.
 */
using System;
using K3Daten;
using KontactInterface;
using Subsembly.Sepa;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlTypes;
using DevExpress.XtraEditors.ButtonPanel;
using DataSet = System.Data.DataSet;
using DateTime = System.DateTime;
using DevExpress.Data;
using DataTable = System.Data.DataTable;
using DevExpress.Data.Filtering;
using System.Web.Services.Description;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using System.Security.Policy;

namespace MITETOR
{
    public partial class frmKursStore : DevExpress.XtraEditors.XtraForm
    {
        #region Hilfsfunktionen für die Track-Liste

        /// <summary>
        /// Matches on SchooltypeId only, so a different SchoolType object with the same ID counts
        /// as a match. Its single-argument bool shape fits Predicate&lt;SchoolType&gt;, as used by
        /// List.Find or Exists. _schoolTypeForCurrentCourse must be non-null when this runs,
        /// otherwise the member access throws NullReferenceException.
        /// </summary>
        private bool IsSchoolTypeOfCurrentCourse(KontactInterface.SchoolType st)
        {
            return (st.SchooltypeId == _schoolTypeForCurrentCourse.SchooltypeId);
        }

        /// <summary>
        /// Compares RelativeGrade values, so two grades with the same relative grade are equal
        /// whatever their other properties hold. _gradeForCurrentCourse must already be assigned.
        /// </summary>
        private bool IsGradeOfCurrentCourse(KontactInterface.SchoolGrade gr)
        {
            return (gr.RelativeGrade == _gradeForCurrentCourse.RelativeGrade);
        }

        /// <summary>
        /// Treats two degrees as equal when their Value matches, ignoring everything else.
        /// _degreeDesiredForCurrentCourse must be non-null before the call.
        /// </summary>
        private bool IsDegreeDesiredForCurrentCourse(KontactInterface.SchoolDegree dd)
        {
            return (dd.Value == _degreeDesiredForCurrentCourse.Value);
        }

        #endregion


        /// <summary>
        /// Public nested class, so code outside the form refers to it as
        /// frmKursStore.leistungsmerkmalliste; each instance carries exactly one text value.
        /// </summary>
        public class leistungsmerkmalliste
        {
            private string _Leistungsmerkmal;

            public string Leistungsmerkmal
            {
                get { return _Leistungsmerkmal; }
                set { _Leistungsmerkmal = value; }
            }
        }

        #region Sprachvariablen

        /// <summary>
        /// These message fields are static and not readonly. Every form instance shares them, and
        /// an assignment at runtime changes the text for all instances. Texts containing {0} expect
        /// one argument through string.Format, here the course type name. A \r\n inside a text
        /// starts a new line in the displayed message.
        /// </summary>
        static string TLS_KOSTENSTELLE_NICHT_Valide="Bei der Kursart: {0} prüfen Sie bitte die Kostenstelle";
        static string TLS_ERLOESKONTO_NICHT_Valide = "Bei der Kursart: {0} prüfen Sie bitte das Erlöskonto";
        static string TLS_Gruppendatenaufbereiten = "Gruppendaten aufbereiten";
        static string TLS_Speichern = "Speichern";
        static string TLS_Kursnamenungueltig = "Im Kursnamen sind ungültige Zeichen, die nicht benutzt werden dürfen. / oder : sind nicht erlaubt";
        static string TLS_TeilbuchungenFehler = "Teilbuchungsoption und die Angabe eines Gesamtpreises schließen sich aus. Bitte nutzen Sie die Kalkulation auf Einzelstundenbasis, wenn Sie Teilbuchungen ermöglichen möchten.";
        static string TLS_Urldoppeltvergeben = "Sie können die ShortUrl nicht doppelt vergeben.";
        static string TLS_Eingabestarten = "Starten Sie die Eingabe einer neuen Grundlage durch klicken auf den Button: NEU";
        static string TLS_Tarifauswaehlen = "Bitte wählen Sie mindestens einen Tarif aus, der für diesen Kurs gelten soll";
        static string TLS_Verknuepfunghinterlegen = "Sie haben unter den Programmeigenschaften angegeben, dass Sie Veranstalter definieren möchten. \r\nMöchten Sie hier keine Verknüpfung hinterlegen?";
        static string TLS_Fortbildungspunktehinterlegen = "Bitte kontrollieren Sie die hinterlegten Fortbildungspunkte je Unterrichtseinheit";
        /// <summary>
        /// The two texts on renaming a course differ in scope. This one lets YES apply the new name
        /// to all data, including old records, while NO leaves old data unchanged. The next text
        /// limits YES to current and future data, and its NO makes no change at all.
        /// </summary>
        static string TLS_NameKursveraendert = "Sie haben den Namen des Kurses verändert. Diese Bezeichnung kann jetzt auf ALLE Daten angewendet werden, wenn Sie auf JA klicken. Wählen Sie NEIN, wenn Sie die Veränderung nicht auf ALTE Daten anwenden möchten.\r\n Bitte aktualisieren Sie Ihr WebPortal. Öffnen Sie dafür die Kursplanung und nutzen Sie den WebPublisher. Die Datenbank wird jetzt aktualisiert. Dies kann einige Zeit in Anspruch nehmen";
        static string TLS_NameKursveraendert2 = "Sie haben den Namen des Kurses verändert. Diese Bezeichnung kann jetzt auf alle aktuellen und zukünftigen Daten angewendet werden, wenn Sie auf JA klicken. Wählen Sie NEIN, wird keine Veränderung vorgenommen.\r\n Bitte aktualisieren Sie Ihr WebPortal. Öffnen Sie dafür die Kursplanung und nutzen Sie den WebPublisher. Die Datenbank wird jetzt aktualisiert. Dies kann einige Zeit in Anspruch nehmen";
        static string TLS_Wandlungsfehler = "Wandlungsfehler - konnte den Inhalt eines Feldes nicht in einen numerischen Ausdruck wandeln";
        static string TLS_Tarifentfernen = "Möchten Sie den Tarif: {0} wirklich entfernen?";
        static string TLS_FunktioninUeberarbeitung = "Diese Funktion ist gerade in Überarbeitung";
        static string TLS_Auswahlueberpruefen = "Bitte überprüfen Sie die Auswahl an Tarifen und Mitgliedschaften";
        static string TLS_Datenwerdenaufbereitet = "Die Daten werden für das Web aufbereitet und übertragen";
        static string TLS_StartundEndzeitpunktewerdenueberprueft = "Die Start und Endzeitpunkte der Kurse werden überprüft";
        static string TLS_Grunddatenspeichern = "Bitte speichern Sie erst die Grunddaten bevor Sie mit dem hinterlegen einzelner Inhalte anfangen";
        static string TLS_Schwarznichterlaubt = "Schwarz ist nicht erlaubt!";
        static string TLS_Kursgrundlageschonbenutzt = "Diese Kursgrundlage wurde schon benutzt und kann daher nicht gelöscht werden.";
        static string TLS_Wirklichloeschen = "Möchten Sie: {0} wirklich löschen?";
        static string TLS_NegativeWertenichterlaubt = "Negative Werte sind hier nicht erlaubt";
        static string TLS_DerzeitkeineFunktion = "Derzeit keine Funktion";
        static string TLS_FunktionnichtohneWebshopFehler = "Sie können diese Funktion ohne Webshop nicht nutzen";
        static string TLS_Datenerfolgreichuebertragen = "Die Daten wurden erfolgreich auf die Website übertragen.";
        /// <summary>
        /// Same wording as the text without a placeholder above, but with {0} for an extra value
        /// shown in parentheses.
        /// </summary>
        static string TLS_StartundEndzeitpunktewerdengeprueft = "Die Start und Endzeitpunkte der Kurse werden überprüft ({0})";
        static string TLS_TagauswaehlenfuerPreiserhoehung = "Bitte ersten Tag auswählen, an dem die Preiserhöhung greifen soll.";
        /// <summary>
        /// {0} receives the new price. The text tells the user that only dates not yet billed can
        /// be affected.
        /// </summary>
        static string TLS_WirklichPreisaendern = "Möchten Sie für diese Kursart wirklich den Preis auf: {0} verändern? \r\nBitte beachten Sie, dass dies nur Termine betreffen kann, bei denen noch keine Abrechnung erfolgt ist!";

        static string TLS_Schattenkopieanlegen = "Möchten Sie wirklich eine Schattenkopie anlegen? \r\nWir nutzen ggf. die aktuelle Auswahl der Schattenkopieverwaltung falls mehrere Einträge vorhanden und nicht das Original.\r\n Bitte prüfen Sie dies ggf.";
        static string TLS_SchattenkopieFehler = "Sie können von einer Schattenkopie keine Schattenkopie anlegen.";
        static string TLS_BeschreibungstextalsGrundlagenutzen = "Möchten Sie den vorliegenden Beschreibungstext als Grundlage nutzen?";
        static string TLS_NurZahlenerlaubt = "Falscher Wert - Nur Zahlen erlaubt";
        static string TLS_TextfelderaufSchattenkopienanwenden = "Möchten Sie wirklich alle Textfelder auf die anderen Schattenkopien anwenden? Damit werden alle Wert endgültig überschrieben.";
        static string TLS_Seminartitelueberschreiben = "Möchten Sie den Seminartitel auch überschreiben?";
        static string TLS_FehlendeKostenstellennachtragen = "Möchten Sie fehlende Kostenstellen nachtragen?";
        static string TLS_AlleErlöskontenSchattenkopien = "Möchten Sie wirklich alle Erlöskonten und Kostenstellen auf die anderen Schattenkopien anwenden? Damit werden alle bestehenden Werte endgültig überschrieben.";
        static string TLS_KostenstellenkonfigurationaufalleKurse = "Möchten Sie die Kostenstellenkonfiguration auf alle Kurse anwenden?";
        static string TLS_FehlendeErloeskontennachtragen = "Möchten Sie fehlende Erlöskonten nachtragen?";
        static string TLS_ErloeskontenKonfiguration = "Möchten Sie Erlöskonten Konfiguration auf alle Kurse anwenden?";
        static string TLS_Optionnichtverfuegbar = "Diese Option steht nur für spezielle Eintagesveranstaltungen oder Mehrtagesveranstaltungen zur Verfügung";
        static string TLS_InaktiveKursartenloeschen = "Möchten Sie wirklich alle inaktiven Kursarten, inkl angelegten Kursen löschen?";

        /// <summary>
        /// Guard text for actions that need a course basis that has already been saved.
        /// </summary>
        static string TLS_Kursgrundlagebereitsgespeichert="Diese Funktion kann nur genutzt werden, wenn die Kursgrundlage bereits gespeichert wurde.";
        static string TLS_VATWerteveraendern = "Möchten Sie die VAT Werte bei der Selektion verändern?";


        #endregion


        /// <summary>
        /// Static, so one value is shared by every instance of the form. It starts false and keeps
        /// whatever value it is given for the life of the process, even after the form is closed
        /// and opened again.
        /// </summary>
        private static bool _allreadeyLoaded = false;
    }

    /// <summary>
    /// Holds two separate ID fields whose names differ only in letter case. ProductID reads and
    /// writes productID, while ProduktKurzel reads and writes produktID, so setting one never
    /// changes the other.
    /// </summary>
    public class productBookings
    {
        private string produktID;
        private string produktName;
        private string productID;

        public string ProductID
        {
            get { return productID; }
            set { productID = value; }
        }

        public string ProduktName
        {
            get { return produktName; }
            set { produktName = value; }
        }

        /// <summary>
        /// Returns the short-code value kept in produktID, which is independent of the value
        /// exposed by ProductID.
        /// </summary>
        public string ProduktKurzel
        {
            get { return produktID; }
            set { produktID = value; }
        }
    }
}
