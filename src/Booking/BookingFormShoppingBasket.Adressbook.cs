/*
 * Turns booking XML data into address-book records: an invoice receiver, its participants and an
 * applicant, each stored as a tblTeilnehmer with one address and a set of contact details. Each
 * path first maps salutation, name or organisation, then adds the address, then adds contacts, and
 * finally fills in empty entries for any contact types from the legacy "KontaktArt" table that the
 * data did not supply. The invoice receiver (or the applicant) is stored in InvoiceReceiver.
 * CreateParticipantsDataInAdressbook reads that field for group links and fallback data, so one of
 * the other two methods must run first. The withSaving flag decides whether anything is persisted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using MITETOR.classes;
using DevExpress.Xpo.DB;
using K3Daten;
using BookingFormatXML;
using KursOrganizer;
#pragma warning disable CS0618

namespace MITETOR.Booking {
    public partial class BookingFormShoppingBasket : XtraUserControl {
        /// <summary>
        /// Builds the invoice receiver from XMLSource.InvoiceReceiverData, stores it in
        /// InvoiceReceiver and returns it. With withSaving false, every Save and the
        /// customer-number step are skipped. Reference and GroupIndex are then still copied from
        /// TNID, whatever it holds at that point.
        /// </summary>
        public tblTeilnehmer CreateInvoiceReceiverDataInAdressbook(bookings XMLSource, Boolean withSaving = true) {

            bookingsInvoiceReceiverData src = XMLSource.InvoiceReceiverData;

            tblTeilnehmer person = new tblTeilnehmer();
            person.Anrede = src.Anrede;
            // A missing organisation name means a private person. Otherwise the record is an
            // organisation with no name fields, an empty gender and the collective letter
            // salutation.
            if (String.IsNullOrEmpty(src.OrganisationName))
            {
                person.Nachname = src.Nachname;
                person.Vorname = src.Vorname;
                person.Payer = true;
                person.Participant = true;
                if (!String.IsNullOrEmpty(src.VorgestellterTitel)) person.Titels = src.VorgestellterTitel;
                // src.Anrede must not be null here, because ToLower is called on it directly.
                // Matching ignores case, so "FRAU" becomes the normalised "Frau".
                switch (src.Anrede.ToLower())
                {
                    case "frau":
                        person.Anrede = "Frau";
                        person.Gender = "weiblich";
                        person.BriefAnrede = "Sehr geehrte Frau";
                        break;
                    case "herr":
                        person.Anrede = "Herr";
                        person.Gender = "männlich";
                        person.BriefAnrede = "Sehr geehrter Herr";
                        break;
                    // Any other salutation keeps its original spelling. Example: "Herr Dr."
                    // contains "herr" and is treated as male; "Dr." or an empty string falls to
                    // the female branch.
                    default:
                        if (src.Anrede.ToLower().Contains("herr")){
                            person.Anrede = src.Anrede;
                            person.Gender = "männlich";
                            person.BriefAnrede = "Sehr geehrter Herr";
                        } else {
                            person.Anrede = src.Anrede;
                            person.Gender = "weiblich";
                            person.BriefAnrede = "Sehr geehrte Frau";
                        }
                        break;
                }
            }else{
                person.Gender = "";
                person.BriefAnrede = "Sehr geehrte Damen und Herren";
                person.Payer = true;
                person.Participant = true;
                person.OrganisationName = src.OrganisationName;
            }

            // DateTime.Parse uses the current culture. A null, empty or unreadable birthday falls
            // back to a fixed date instead of failing the import.
            try{
                person.Birthday = DateTime.Parse(src.Geburtsdatum);
            }
            catch{
                person.Birthday = DateTime.Parse("01.01.1901");
            }
            person.createDate = DateTime.Today;
            person.Creator = Datenbank.Login.frm_login.Instance().User;
            person.ErsterKontakt = DateTime.Today;

            person.repGuid = streamHelper.getGuid();
            
            // Values from the legacy "Anrede" table override the defaults set above. Column 0 is
            // matched exactly and case-sensitively against the salutation, column 1 supplies the
            // letter salutation and column 2 the gender. Only the first matching row is used. This
            // also applies to organisations, whose Anrede is taken unchanged from the XML.
            foreach (System.Data.DataRow row in globaleWerte.Instance().dsLegacy.Tables["Anrede"].Rows){
                if (row[0].ToString() == person.Anrede.ToString()){
                    person.BriefAnrede = row[1].ToString();
                    person.Gender = row[2].ToString();
                    if (withSaving) person.Save();
                    break;
                }
            }
            
            
            // The save has to come first because Reference and GroupIndex are copied from TNID.
            // This makes the invoice receiver the head of its own group.
            if (withSaving) person.Save();
            person.Reference = Convert.ToInt32(person.TNID);
            person.GroupIndex = Convert.ToInt32(person.TNID);
            person.GroupIndexRepGuid = person.repGuid;

            if (!person.Payer) person.ReferenceRepGuid = person.repGuid;

            if (withSaving) person.Save();

            // The customer number is generated only for a saved person, since it is built from the
            // stored record.
            if (withSaving){
                //ID zur Adresse hinzufügen...
                person.ZusatzID = CHelperClasses.Kundennummer(person, publicProperties.Instance().PropertiesClass.PKundennummererzeugung,
                                                        publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                person.Save();
            }
            

            // Adresse erzeugen...
            tblAdresse adress = new tblAdresse();
            adress.Ort = src.address.Wohnort;
            adress.PLZ = src.address.PLZ;
            adress.Landeskennzeichen = src.address.Landeskennzeichen;
            adress.Strasse = src.address.Strasse;
            adress.Hausnummer = src.address.Hausnummer;
            adress.Adressart = "Hauptadresse";
            adress.repGuid = streamHelper.getGuid();
            
            // The address is linked to the person before it is saved, so the stored row already
            // points to its owner.
            adress.RefToTblTeilnehmerAd = person;
            adress.ZusatzInfo = (String.IsNullOrEmpty(src.address.Zusatz) ? string.Empty : src.address.Zusatz);
            if (withSaving) adress.Save();
            person.TeilnehmerAdresse.Add(adress);
            
            

            // Kontaktdetails erzeugen...
            List<string> exists = new List<string>();

            // Each XML contact becomes one contact detail, and its type is recorded in exists.
            // ContactCollection must not be null on this path. No Order is set here.
            foreach (var con in src.ContactCollection){
                exists.Add(con.type);
                tblContactDetails c = new tblContactDetails{ 
                    methodName = con.type, 
                    RefTotblTeilnehmerCD = person, 
                    repGuid = streamHelper.getGuid()
                };
                
                if (String.IsNullOrEmpty(con.content))
                    c.itemContent = string.Empty;
                else
                    c.itemContent = con.content;
                if (withSaving)   c.Save();
                person.TeilnehmerKontaktDetails.Add(c);
                if (withSaving) person.Save();
            }
            
            tblContactDetails contact = null;
            // Adds an empty contact entry for every "KontaktArt" type that the XML did not supply,
            // so the person ends up with one entry per configured type. The order is looked up in
            // ContactsOrdering. FirstOrDefault yields 0 when a type has no entry, and both that
            // case and a configured 0 become 100. Example: a type missing from the configuration
            // sorts at 100, after configured types with lower numbers.
            foreach (System.Data.DataRow dr in globaleWerte.Instance().dsLegacy.Tables["KontaktArt"].Rows){
                var _search = publicProperties.Instance().ContactsOrdering.Configuration
                    .Where(x => x.MethodName == dr[0].ToString()).Select(x => x.OrderNumber).FirstOrDefault();
                if(  _search == 0 ){
                    _search = 100; 
                }

                if (!exists.Contains(dr[0].ToString())) {
                    contact = new tblContactDetails();
                    contact.itemContent = string.Empty;
                    contact.methodName = dr[0].ToString();
                    contact.RefTotblTeilnehmerCD = person;
                    contact.Order = _search;
                    if (withSaving) contact.Save();
                    person.TeilnehmerKontaktDetails.Add(contact);
                }
            }
            // The receiver is published in InvoiceReceiver before the e-mail and ordering steps,
            // and later participant calls read it from there.
            InvoiceReceiver = person;
            UpdateOrAddEMailData(InvoiceReceiver);
            InvoiceReceiver.SetContactDetailsOrderFromConfig();
            return InvoiceReceiver;
        }


        /// <summary>
        /// Builds one participant and links it to the current InvoiceReceiver, which must already
        /// be set. It then marks the XML participant as known, rewrites the cart XML and records
        /// the participant in ProcessedListOfSingleTeilnehmer. Private participants are not payers;
        /// organisations are both payer and participant.
        /// </summary>
        public tblTeilnehmer CreateParticipantsDataInAdressbook(bookingsBookinbgItemParticipant XMLSource, Boolean withSaving = true){

            bookingsBookinbgItemParticipant src = XMLSource;
            tblTeilnehmer person = new tblTeilnehmer();

            person.Anrede = src.Anrede;
            if (String.IsNullOrEmpty(src.OrganisationName))
            {
                person.Nachname = src.Nachname;
                person.Vorname = src.Vorname;
                person.Payer = false;
                person.Participant = true;
                if (!String.IsNullOrEmpty(src.VorgestellterTitel)) person.Titels = src.VorgestellterTitel;

                // Only exact "frau" or "herr" (in any case) are normalised here. Any other
                // salutation leaves Gender and BriefAnrede unset unless the "Anrede" table below
                // has a matching row.
                switch (src.Anrede.ToLower())
                {
                    case "frau":
                        person.Anrede = "Frau";
                        person.Gender = "weiblich";
                        person.BriefAnrede = "Sehr geehrte Frau";
                        break;
                    case "herr":
                        person.Anrede = "Herr";
                        person.Gender = "männlich";
                        person.BriefAnrede = "Sehr geehrter Herr";
                        break;
                }
            }
            else{
                person.Gender = "";
                person.BriefAnrede = "Sehr geehrte Damen und Herren";
                person.Payer = true;
                person.Participant = true;
                person.OrganisationName = src.OrganisationName;
            }
            try{
                person.Birthday = DateTime.Parse(src.Geburtsdatum);
            }
            catch{
                person.Birthday = DateTime.Parse("01.01.1901");
            }
            // Every participant created here gets the same fixed relation to its group head.
            person.RelationToParent = "Mitarbeiter";
            person.createDate = DateTime.Today;
            person.Creator = Datenbank.Login.frm_login.Instance().User;
            person.ErsterKontakt = DateTime.Today;

            person.repGuid = streamHelper.getGuid();

            // The group fields come from the invoice receiver's TNID and repGuid, so the
            // participant joins the receiver's group. This happens before any save of the
            // participant.
            person.Reference = Convert.ToInt32(InvoiceReceiver.TNID);
            person.GroupIndex = Convert.ToInt32(InvoiceReceiver.TNID);
            person.GroupIndexRepGuid = InvoiceReceiver.repGuid;

            // Private participants have Payer false, so they point to the invoice receiver as the
            // one who pays. Organisation participants are their own payers and skip this.
            if (!person.Payer) person.ReferenceRepGuid = InvoiceReceiver.repGuid;

            foreach (System.Data.DataRow row in globaleWerte.Instance().dsLegacy.Tables["Anrede"].Rows){
                if (row[0].ToString() == person.Anrede.ToString()){
                    person.BriefAnrede = row[1].ToString();
                    person.Gender = row[2].ToString();
                    if (withSaving) person.Save();
                    break;
                }
            }

            if (withSaving) person.Save();

            if (withSaving){
                //ID zur Adresse hinzufügen...
                person.ZusatzID = CHelperClasses.Kundennummer(person, publicProperties.Instance().PropertiesClass.PKundennummererzeugung,
                                                        publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                person.Save();
            }

            // Adresse erzeugen...
            tblAdresse adress = new tblAdresse();

            if (src.address == null)
            {
                // Without its own address, the participant copies the invoice receiver's first
                // address. If the receiver has none, an empty address is still stored.
                tblAdresse invoiceReceiverAddress = InvoiceReceiver.TeilnehmerAdresse?.FirstOrDefault();
                if (invoiceReceiverAddress != null)
                {
                    adress.Ort = invoiceReceiverAddress.Ort;
                    adress.PLZ = invoiceReceiverAddress.PLZ;
                    adress.Landeskennzeichen = invoiceReceiverAddress.Landeskennzeichen;
                    adress.Strasse = invoiceReceiverAddress.Strasse;
                    adress.Hausnummer = invoiceReceiverAddress.Hausnummer;
                    // The address type is copied from the receiver's address, not set to
                    // "Hauptadresse", while a new repGuid keeps the copy distinct from its source.
                    adress.Adressart = invoiceReceiverAddress.Adressart;
                    adress.repGuid = streamHelper.getGuid();
                    adress.ZusatzInfo = invoiceReceiverAddress.ZusatzInfo;
                    adress.RefToTblTeilnehmerAd = person;
                }
            }
            else
            {
                adress.Ort = src.address.Wohnort;
                adress.PLZ = src.address.PLZ;
                adress.Landeskennzeichen = src.address.Landeskennzeichen;
                adress.Strasse = src.address.Strasse;
                adress.Hausnummer = src.address.Hausnummer;
                adress.Adressart = "Hauptadresse";
                adress.repGuid = streamHelper.getGuid();
                adress.ZusatzInfo = (String.IsNullOrEmpty(src.address.Zusatz) ? string.Empty : src.address.Zusatz);
                adress.RefToTblTeilnehmerAd = person;
            }

            if (withSaving) adress.Save();
            person.TeilnehmerAdresse.Add(adress);
            
            
            // Kontaktdetails erzeugen...
            List<string> exists = new List<string>();
                        
            // Participants may come without contacts; that case is handled by copying from the
            // invoice receiver below.
            if (src.ContactCollection != null){
                foreach (var con in src.ContactCollection){
                    // Unlike the invoice receiver path, each contact gets its order value when it
                    // is created, using the same 0-to-100 default.
                    var _search = publicProperties.Instance().ContactsOrdering.Configuration
                    .Where(x => x.MethodName == con.type).Select(x => x.OrderNumber).FirstOrDefault();
                    if(  _search == 0 ){
                         _search = 100; 
                    }
                    exists.Add(con.type);
                    tblContactDetails c = new tblContactDetails {
                        methodName = con.type,
                        RefTotblTeilnehmerCD = person,
                        Order = _search,
                        repGuid = streamHelper.getGuid()
                    };
                    
                    if (String.IsNullOrEmpty(con.content))
                        c.itemContent = string.Empty;                    
                    else
                        c.itemContent = con.content;

                    // Contact details are saved only when withSaving is true, like the person
                    // and the address.
                    if (withSaving) c.Save();
                    person.TeilnehmerKontaktDetails.Add(c);
                    if (withSaving) person.Save();
                }
            }

            //  Wenn ein Mitarbeiter geeintert wird, der nicht bekannt ist auslesen der Kontaktdetails des Availanten 
            if (src.ContactCollection == null)
            {
                // Contacts copied from the invoice receiver are added to exists, so the loop
                // below adds empty entries only for the remaining "KontaktArt" types.
                foreach (var con in InvoiceReceiver.TeilnehmerKontaktDetails){
                    
                    // The order value is looked up by the copied method name, so copied entries
                    // sort the same way as newly created ones of that type.
                    var _search = publicProperties.Instance().ContactsOrdering.Configuration
                    .Where(x => x.MethodName == con.methodName).Select(x => x.OrderNumber).FirstOrDefault();
                    if(  _search == 0 ){
                         _search = 100; 
                    }
                    
                    tblContactDetails c = new tblContactDetails {
                        methodName = con.methodName,
                        RefTotblTeilnehmerCD = person,
                        Order = _search,
                        repGuid = streamHelper.getGuid()
                    };
                    
                    if (String.IsNullOrEmpty(con.itemContent))
                        c.itemContent = string.Empty;                    
                    else
                        c.itemContent = con.itemContent;

                    exists.Add(con.methodName);
                    if (withSaving) c.Save();
                    person.TeilnehmerKontaktDetails.Add(c);
                    if (withSaving) person.Save();
                }
            }
            
            
            tblContactDetails contact = null;
            // The configured order is looked up only for types that are still missing. Types
            // already taken from the XML or from the receiver are skipped.
            foreach (System.Data.DataRow dr in globaleWerte.Instance().dsLegacy.Tables["KontaktArt"].Rows){
                if (!exists.Contains(dr[0].ToString())){
                    var _search = publicProperties.Instance().ContactsOrdering.Configuration
                    .Where(x => x.MethodName == dr[0].ToString()).Select(x => x.OrderNumber).FirstOrDefault();
                    if(  _search == 0 ){
                         _search = 100; 
                    }
                    contact = new tblContactDetails();
                    contact.itemContent = string.Empty;
                    contact.methodName = dr[0].ToString();
                    contact.RefTotblTeilnehmerCD = person;
                    contact.Order = _search;
                    if (withSaving) contact.Save();
                    person.TeilnehmerKontaktDetails.Add(contact);
                }
            }
            
            // Writes the participant's new repGuid back into the XML item as Tnid and flags it as
            // known. The serialised cart XML is then rewritten so it carries the link. This runs
            // even when withSaving is false.
            src.KnownUser = true;
            src.Tnid = person.repGuid;
            XMLSerializerHelper.WriteKursCartItems(formatXML, InternalOrderID, sessionOriginal, false);
            ProcessedListOfSingleTeilnehmer.Add(src);
            UpdateOrAddEMailData(person);
            person.SetContactDetailsOrderFromConfig();
            return person;
        }

        /// <summary>
        /// Makes the applicant the invoice receiver. If a record is found for src.Tnid in ses, it
        /// is used as it is and nothing from the XML is applied. Otherwise a new person, address
        /// and contacts are created in ses and always saved. There is no withSaving switch,
        /// birthday, "Anrede" table lookup, customer number or filling of missing contact types on
        /// this path.
        /// </summary>
        public void CreateApplicantDataInAdressbook(bookings XMLSource, Session ses)
        {

            bookingsApplicantData src = XMLSource.ApplicantData;

            //Falls schon ID bekannt Kontaktdaten aktualisieren
            tblTeilnehmer person1 = dbLookUp.getTeilnehmerByRepID(src.Tnid, ses);
            if (person1 != null)
            {
                InvoiceReceiver = person1;
                return;
            }

            //Falls noch ID  unbekannt Kontakt neu anlegen
            tblTeilnehmer person = new tblTeilnehmer(ses);            
            person.Anrede = src.Anrede;
            if (String.IsNullOrEmpty(src.OrganisationName))
            {
                person.Nachname = src.Nachname;
                person.Vorname = src.Vorname;
                person.Payer = true;
                person.Participant = true;
                if (!String.IsNullOrEmpty(src.VorgestellterTitel)) person.Titels = src.VorgestellterTitel;

                switch (src.Anrede.ToLower())
                {
                    case "frau":
                        person.Anrede = "Frau";
                        person.Gender = "weiblich";
                        person.BriefAnrede = "Sehr geehrte Frau";
                        break;
                    case "herr":
                        person.Anrede = "Herr";
                        person.Gender = "männlich";
                        person.BriefAnrede = "Sehr geehrter Herr";
                        break;
                }
            }
            else{
                person.Gender = "";
                person.BriefAnrede = "Sehr geehrte Damen und Herren";
                person.Payer = true;
                person.Participant = true;
                person.OrganisationName = src.OrganisationName;
            }
            person.createDate = DateTime.Today;
            person.Creator = Datenbank.Login.frm_login.Instance().User;
            person.ErsterKontakt = DateTime.Today;

            // The new record takes the applicant's Tnid as its repGuid, which is the same value
            // passed to the lookup at the start of the method.
            person.repGuid = src.Tnid;

            // The first save gives the record its TNID, which is then copied into Reference and
            // GroupIndex. The second save stores those links.
            person.Save(); 
            
            person.Reference = Convert.ToInt32(person.TNID);
            person.GroupIndex = Convert.ToInt32(person.TNID);
            person.GroupIndexRepGuid = person.repGuid;
            person.Save();

            // Adresse erzeugen...
            tblAdresse adress = new tblAdresse(ses);
            // src.address must not be null here; unlike the participant path, there is no fallback
            // address, and Adressart and ZusatzInfo are left unset.
            adress.Ort = src.address.Wohnort;
            adress.PLZ = src.address.PLZ;
            adress.Landeskennzeichen = src.address.Landeskennzeichen;
            adress.Strasse = src.address.Strasse;
            adress.Hausnummer = src.address.Hausnummer;
            adress.repGuid = streamHelper.getGuid();            
            adress.RefToTblTeilnehmerAd = person;
            adress.Save();
            person.TeilnehmerAdresse.Add(adress);
                        
            // Kontaktdetails erzeugen...
            foreach (var con in src.ContactCollection){                
                // Contacts are created in the same session ses as the person, and each is saved
                // before being added. Only types present in the XML are created, and no Order is
                // assigned at creation.
                tblContactDetails c = new tblContactDetails(ses) {
                    methodName = con.type,
                    RefTotblTeilnehmerCD = person,
                    repGuid = streamHelper.getGuid()                    
                };
            
                if (String.IsNullOrEmpty(con.content))
                    c.itemContent = string.Empty;                    
                else
                    c.itemContent = con.content;

                c.Save();
                person.TeilnehmerKontaktDetails.Add(c);
                person.Save();
            }

            // Orders the contacts from configuration before the new person becomes the invoice
            // receiver.
            person.SetContactDetailsOrderFromConfig();
            InvoiceReceiver = person;

        }

    }// class
}// namespace.
