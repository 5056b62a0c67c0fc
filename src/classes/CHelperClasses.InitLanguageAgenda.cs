/*
 * Four static helpers make sure a participant, a course-pool agenda item, a timeline agenda item
 * or a course category carries one language entry for each of DE_DE, DE_PL, DE_FA and PL_IN. Each
 * helper raises the static K3Daten.languageChoise.loadOriginalValues flag for its whole run. When
 * the record has no language information at all, the helper builds a fresh set of four entries,
 * fills each from the record's own single-language fields, passes it to the record's INIT-language
 * setter and saves. When the stored list has fewer than four entries, the helper appends an entry
 * for each missing language in the same way, writes the list back and saves again. The category
 * helper skips this second pass in the call that built the set, and every helper lowers the flag
 * at its end.
 */
using System;
using System.Linq;

namespace MITETOR.classes {
   public partial class CHelperClasses {
      /// <summary>
		/// Initialisiert die Sprachen DE_DE, DE_PL, DE_FA, PL_IN für einen bestimmten Teilnehmer
		/// </summary>
		/// <param name="p">einen bestimmten Teilnehmer mit seinen Sprachen bei moodle</param>
		public static void setInitLanguageParticipants(K3Daten.tblTeilnehmer p) {
         // The flag is raised before the first read of languagesInformation or getLanguages and
         // stays raised through both possible Save calls, so all of them run with it set to true.
         K3Daten.languageChoise.loadOriginalValues = true;

         // A null languagesInformation means no language data is stored yet, so all four entries
         // are built from scratch rather than merged with an existing list.
         if (p.languagesInformation == null) { 
            K3Daten.ParticipantsLanguages Main = new K3Daten.ParticipantsLanguages();

            K3Daten.ParticipantsLanguageItems Item1 = new K3Daten.ParticipantsLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.DE_DE;
            // Each entry takes the participant's current NotizSonstiges, NotizExtension,
            // Qualifikationen and QualifikationenZusatz, so right after this branch all four
            // languages show the same text until one is edited.
            Item1.NotizSonstiges = p.NotizSonstiges;
            Item1.NotizExtension = p.NotizExtension;
            Item1.Qualifikationen = p.Qualifikationen;
            Item1.QualifikationenZusatz = p.QualifikationenZusatz;
            // Entries are appended in the order DE_DE, DE_PL, DE_FA, PL_IN, which is also the
            // order in which the fill-in pass below tests for missing languages.
            Main.data.Add(Item1);

            Item1 = new K3Daten.ParticipantsLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.DE_PL;
            Item1.NotizSonstiges = p.NotizSonstiges;
            Item1.NotizExtension = p.NotizExtension;
            Item1.Qualifikationen = p.Qualifikationen;
            Item1.QualifikationenZusatz = p.QualifikationenZusatz;
            Main.data.Add(Item1);

            Item1 = new K3Daten.ParticipantsLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.DE_FA;
            Item1.NotizSonstiges = p.NotizSonstiges;
            Item1.NotizExtension = p.NotizExtension;
            Item1.Qualifikationen = p.Qualifikationen;
            Item1.QualifikationenZusatz = p.QualifikationenZusatz;
            Main.data.Add(Item1);

            Item1 = new K3Daten.ParticipantsLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.PL_IN;
            Item1.NotizSonstiges = p.NotizSonstiges;
            Item1.NotizExtension = p.NotizExtension;
            Item1.Qualifikationen = p.Qualifikationen;
            Item1.QualifikationenZusatz = p.QualifikationenZusatz;
            Main.data.Add(Item1);
            
            // The new set goes through setINITLanguage and is saved at once. The count check below
            // then runs against whatever getLanguages returns after that.
            p.setINITLanguage(Main);
            p.Save();
         }


			// The fill-in pass runs only when fewer than four entries are stored, and it tests the
			// entry count, not which languages are present. A list holding DE_DE four times is
			// left alone. A list holding DE_DE twice plus DE_PL grows to five entries once DE_FA
			// and PL_IN are added.
			if (p.getLanguages.data.Count < 4) {
            K3Daten.ParticipantsLanguages main;
            // main takes the list that getLanguages returns at this point. The tests that follow
            // query p.getLanguages again, and new entries go into main.
            main  = p.getLanguages;
				// Example: the stored entries are DE_DE and PL_IN, so the count is 2. This test
				// finds DE_DE and adds nothing. The DE_PL and DE_FA tests find none and add one
				// entry each, and the PL_IN test adds nothing, so main ends with four entries.
				if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_DE).Count() == 0) {
               K3Daten.ParticipantsLanguageItems item1 = new K3Daten.ParticipantsLanguageItems();

                  item1.language = K3Daten.languageChoise.languages.DE_DE;
                  item1.NotizSonstiges = p.NotizSonstiges;
                  item1.NotizExtension = p.NotizExtension;
                  item1.Qualifikationen = p.Qualifikationen;
                  item1.QualifikationenZusatz = p.QualifikationenZusatz;
                  main.data.Add(item1);                  
            }

            // A missing DE_PL entry is created from the participant's base fields, like the other
            // added languages. Languages already present keep their own texts.
            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_PL).Count() == 0) {
               K3Daten.ParticipantsLanguageItems item2 = new K3Daten.ParticipantsLanguageItems();

               item2.language = K3Daten.languageChoise.languages.DE_PL;
               item2.NotizSonstiges = p.NotizSonstiges;
               item2.NotizExtension = p.NotizExtension;
               item2.Qualifikationen = p.Qualifikationen;
               item2.QualifikationenZusatz = p.QualifikationenZusatz;
               main.data.Add(item2);               
            }

				if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_FA).Count() == 0) {
               K3Daten.ParticipantsLanguageItems item3 = new K3Daten.ParticipantsLanguageItems();

               item3.language = K3Daten.languageChoise.languages.DE_FA;
               item3.NotizSonstiges = p.NotizSonstiges;
               item3.NotizExtension = p.NotizExtension;
               item3.Qualifikationen = p.Qualifikationen;
               item3.QualifikationenZusatz = p.QualifikationenZusatz;
               main.data.Add(item3);               
            }

            // PL_IN is tested last. With only DE_DE stored, the DE_PL, DE_FA and PL_IN blocks each
            // add one entry, and main reaches four.
            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).Count() == 0) {
               K3Daten.ParticipantsLanguageItems item4 = new K3Daten.ParticipantsLanguageItems();

               item4.language = K3Daten.languageChoise.languages.PL_IN;
               item4.NotizSonstiges = p.NotizSonstiges;
               item4.NotizExtension = p.NotizExtension;
               item4.Qualifikationen = p.Qualifikationen;
               item4.QualifikationenZusatz = p.QualifikationenZusatz;
               main.data.Add(item4);               
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).Count() < 1) {
               K3Daten.ParticipantsLanguageItems select = p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).FirstOrDefault();
               select.NotizSonstiges = p.NotizSonstiges;
               select.NotizExtension = p.NotizExtension;
               select.Qualifikationen = p.Qualifikationen;
               select.QualifikationenZusatz = p.QualifikationenZusatz;
               main.data.Add(select);
            }
            
            // The list is written back and saved only on the fill-in path. A participant that
            // already has four or more entries is neither rewritten nor saved by this block.
            p.setINITLanguage(main);
				p.Save();
			}

			// Resets the flag raised at the start, so it is false again once the method returns
			// normally.
			K3Daten.languageChoise.loadOriginalValues = false;
      }
      
      /// <summary>
      /// Does for a course-pool agenda item what the participant helper does. Here the per-language
      /// fields are Content, Overview and Prerequisits, and the setter is SetINITLanguage with a
      /// capital S.
      /// </summary>
      public static void setInitLanguageSingleAgendaItemKurspool(K3Daten.AgendaEditorKurspool p) {
         // Held true for the whole method, as in the other three helpers.
         K3Daten.languageChoise.loadOriginalValues = true;

         // Without stored language data, one AgendaLanguages set holding all four languages is
         // built, and each entry takes the item's Content, Overview and Prerequisits.
         if (p.languagesInformation == null) {
            K3Daten.AgendaLanguages Main = new K3Daten.AgendaLanguages();

            K3Daten.agendaLanguageItems Item1 = new K3Daten.agendaLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.DE_DE;
            Item1.Content = p.Content;
            Item1.Overview = p.Overview;
            Item1.Prerequisits = p.Prerequisits;
            Main.data.Add(Item1);

            Item1 = new K3Daten.agendaLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.DE_PL;
            Item1.Content = p.Content;
            Item1.Overview = p.Overview;
            Item1.Prerequisits = p.Prerequisits;
            Main.data.Add(Item1);

            Item1 = new K3Daten.agendaLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.DE_FA;
            Item1.Content = p.Content;
            Item1.Overview = p.Overview;
            Item1.Prerequisits = p.Prerequisits;
            Main.data.Add(Item1);

            Item1 = new K3Daten.agendaLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.PL_IN;
            Item1.Content = p.Content;
            Item1.Overview = p.Overview;
            Item1.Prerequisits = p.Prerequisits;
            Main.data.Add(Item1);

            // The set is assigned and saved immediately. If getLanguages then reports four
            // entries, the fill-in block below is skipped.
            p.SetINITLanguage(Main);
            p.Save();
         }

         // This block is for items that already had language data but fewer than four entries.
         // Each missing language is added with the item's current base texts, and entries already
         // present keep their own texts.
         if (p.getLanguages.data.Count < 4) {
            K3Daten.AgendaLanguages main;
            main = p.getLanguages;
            // Example: stored entries DE_DE, DE_PL and DE_FA give a count of 3. Only the PL_IN
            // test below finds nothing, so exactly one entry is added and main holds four.
            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_DE).Count() == 0) {
               K3Daten.agendaLanguageItems item1 = new K3Daten.agendaLanguageItems();

               item1.language = K3Daten.languageChoise.languages.DE_DE;
               item1.Content = p.Content;
               item1.Overview = p.Overview;
               item1.Prerequisits = p.Prerequisits;
               main.data.Add(item1);
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_PL).Count() == 0) {
               K3Daten.agendaLanguageItems item2 = new K3Daten.agendaLanguageItems();

               item2.language = K3Daten.languageChoise.languages.DE_PL;
               item2.Content = p.Content;
               item2.Overview = p.Overview;
               item2.Prerequisits = p.Prerequisits;
               main.data.Add(item2);
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_FA).Count() == 0) {
               K3Daten.agendaLanguageItems item3 = new K3Daten.agendaLanguageItems();

               item3.language = K3Daten.languageChoise.languages.DE_FA;
               item3.Content = p.Content;
               item3.Overview = p.Overview;
               item3.Prerequisits = p.Prerequisits;
               main.data.Add(item3);
            }

            // A missing PL_IN entry is added last, after the three other languages, so its
            // position in main depends on which languages were already stored.
            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).Count() == 0) {
               K3Daten.agendaLanguageItems item4 = new K3Daten.agendaLanguageItems();

               item4.language = K3Daten.languageChoise.languages.PL_IN;
               item4.Content = p.Content;
               item4.Overview = p.Overview;
               item4.Prerequisits = p.Prerequisits;
               main.data.Add(item4);
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).Count() < 1) {
               K3Daten.agendaLanguageItems select = p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).FirstOrDefault();
               select.language = K3Daten.languageChoise.languages.PL_IN;
               select.Content = p.Content;
               select.Overview = p.Overview;
               select.Prerequisits = p.Prerequisits;
               main.data.Add(select);
            }

            // main is written back through SetINITLanguage and saved only when fewer than four
            // entries were found.
            p.SetINITLanguage(main);
            p.Save();
         }

         // Lowers the flag again, matching the assignment at the top of the method.
         K3Daten.languageChoise.loadOriginalValues = false;
      }

      /// <summary>
      /// Repeats the course-pool procedure for a timeline agenda item. It uses the same
      /// AgendaLanguages and agendaLanguageItems types, so both kinds of agenda entry end up with
      /// the same per-language shape.
      /// </summary>
      public static void setInitLanguageSingleAgendaItemTimeLine(K3Daten.AgendaEditorKursTimeline p) {
         // Raised for the duration of this method, like in the other helpers.
         K3Daten.languageChoise.loadOriginalValues = true;

         // No stored language data means the item gets a complete four-language set built from its
         // own Content, Overview and Prerequisits.
         if (p.languagesInformation == null) {
            K3Daten.AgendaLanguages Main = new K3Daten.AgendaLanguages();

            K3Daten.agendaLanguageItems Item1 = new K3Daten.agendaLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.DE_DE;
            Item1.Content = p.Content;
            Item1.Overview = p.Overview;
            Item1.Prerequisits = p.Prerequisits;
            Main.data.Add(Item1);

            Item1 = new K3Daten.agendaLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.DE_PL;
            Item1.Content = p.Content;
            Item1.Overview = p.Overview;
            Item1.Prerequisits = p.Prerequisits;
            Main.data.Add(Item1);

            Item1 = new K3Daten.agendaLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.DE_FA;
            Item1.Content = p.Content;
            Item1.Overview = p.Overview;
            Item1.Prerequisits = p.Prerequisits;
            Main.data.Add(Item1);

            // PL_IN is the fourth entry added, so a freshly built set always holds exactly four
            // entries, one per language.
            Item1 = new K3Daten.agendaLanguageItems();
            Item1.language = K3Daten.languageChoise.languages.PL_IN;
            Item1.Content = p.Content;
            Item1.Overview = p.Overview;
            Item1.Prerequisits = p.Prerequisits;
            Main.data.Add(Item1);

            // Assigned through SetINITLanguage and saved before the count check, so the check
            // below sees the state after this save.
            p.SetINITLanguage(Main);
            p.Save();
         }

         // Runs only for fewer than four stored entries. A list that already counts four or more
         // is not checked for missing languages, even if one of them is absent.
         if (p.getLanguages.data.Count < 4) {
            K3Daten.AgendaLanguages main;
            main = p.getLanguages;
            // Each of the four tests asks p.getLanguages for entries of one language and adds a
            // new entry to main only when none is found.
            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_DE).Count() == 0) {
               K3Daten.agendaLanguageItems item1 = new K3Daten.agendaLanguageItems();

               item1.language = K3Daten.languageChoise.languages.DE_DE;
               item1.Content = p.Content;
               item1.Overview = p.Overview;
               item1.Prerequisits = p.Prerequisits;
               main.data.Add(item1);
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_PL).Count() == 0) {
               K3Daten.agendaLanguageItems item2 = new K3Daten.agendaLanguageItems();

               item2.language = K3Daten.languageChoise.languages.DE_PL;
               item2.Content = p.Content;
               item2.Overview = p.Overview;
               item2.Prerequisits = p.Prerequisits;
               main.data.Add(item2);
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_FA).Count() == 0) {
               K3Daten.agendaLanguageItems item3 = new K3Daten.agendaLanguageItems();

               item3.language = K3Daten.languageChoise.languages.DE_FA;
               item3.Content = p.Content;
               item3.Overview = p.Overview;
               item3.Prerequisits = p.Prerequisits;
               main.data.Add(item3);
            }

            // Example: with nothing but DE_FA stored, the DE_DE, DE_PL and PL_IN tests each add
            // one entry. The DE_FA test adds nothing.
            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).Count() == 0) {
               K3Daten.agendaLanguageItems item4 = new K3Daten.agendaLanguageItems();

               item4.language = K3Daten.languageChoise.languages.PL_IN;
               item4.Content = p.Content;
               item4.Overview = p.Overview;
               item4.Prerequisits = p.Prerequisits;
               main.data.Add(item4);
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).Count() < 1) {
               K3Daten.agendaLanguageItems select = p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).FirstOrDefault();
               select.language = K3Daten.languageChoise.languages.PL_IN;
               select.Content = p.Content;
               select.Overview = p.Overview;
               select.Prerequisits = p.Prerequisits;
               main.data.Add(select);
            }

            // The extended list is assigned and saved only in this branch. An item that needed no
            // fill-in is not saved by this part of the method.
            p.SetINITLanguage(main);
            p.Save();
         }

         // Returns the flag to false at the normal end of the method.
         K3Daten.languageChoise.loadOriginalValues = false;
      }

      /// <summary>
      /// For a course category the per-language fields are additionalInformation, Beschreibung,
      /// BeschreibungsTextFormatiert, Keywords, MetaDescription and videoHeadline. Unlike the other
      /// helpers, it never runs the fill-in pass in the call that built a fresh set.
      /// </summary>
      public static void setInitLanguageSingleKursCategoryItem(K3Daten.tblCourseCategory p) {
         K3Daten.languageChoise.loadOriginalValues = true;
         // active records whether language data existed on entry. It starts true and becomes false
         // only in the branch that builds the first set.
         bool active = true;

         if (p.languagesInformation == null) {
            // Clearing active here keeps the fill-in block below from running in the same call, so
            // a category gets at most one Save from this method.
            active = false;
            K3Daten.basisGruppenLanguages Main = new K3Daten.basisGruppenLanguages();

            K3Daten.basisGruppenLanguageItem Item1 = new K3Daten.basisGruppenLanguageItem();
            Item1.language = K3Daten.languageChoise.languages.DE_DE;
            // Each of the four entries takes the same six base fields from the category, so the
            // languages start out with identical texts.
            Item1.additionalInformation = p.additionalInformation;
            Item1.Beschreibung = p.Beschreibung;
            Item1.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
            Item1.Keywords = p.Keywords;
            Item1.MetaDescription = p.MetaDescription;
            Item1.videoHeadline = p.videoHeadline;
            Main.data.Add(Item1);

            Item1 = new K3Daten.basisGruppenLanguageItem();
            Item1.language = K3Daten.languageChoise.languages.DE_PL;
            Item1.additionalInformation = p.additionalInformation;
            Item1.Beschreibung = p.Beschreibung;
            Item1.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
            Item1.Keywords = p.Keywords;
            Item1.MetaDescription = p.MetaDescription;
            Item1.videoHeadline = p.videoHeadline;
            Main.data.Add(Item1);

            Item1 = new K3Daten.basisGruppenLanguageItem();
            Item1.language = K3Daten.languageChoise.languages.DE_FA;
            Item1.additionalInformation = p.additionalInformation;
            Item1.Beschreibung = p.Beschreibung;
            Item1.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
            Item1.Keywords = p.Keywords;
            Item1.MetaDescription = p.MetaDescription;
            Item1.videoHeadline = p.videoHeadline;
            Main.data.Add(Item1);

            Item1 = new K3Daten.basisGruppenLanguageItem();
            Item1.language = K3Daten.languageChoise.languages.PL_IN;
            Item1.additionalInformation = p.additionalInformation;
            Item1.Beschreibung = p.Beschreibung;
            Item1.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
            Item1.Keywords = p.Keywords;
            Item1.MetaDescription = p.MetaDescription;
            Item1.videoHeadline = p.videoHeadline;
            Main.data.Add(Item1);

            // The fresh set is assigned and saved, and active, now false, ends the work for this
            // call apart from resetting the flag.
            p.setINITLanguage(Main);
            p.Save();
         }
         // The single & evaluates both sides, so p.getLanguages.data.Count is read even when
         // active is false. The pass runs only when both conditions hold. Example: a category with
         // stored DE_DE and DE_PL has a count of 2 and active true, so it gets DE_FA and PL_IN
         // added and is saved once.
         if (p.getLanguages.data.Count < 4 & active) {
            K3Daten.basisGruppenLanguages main;
            main = p.getLanguages;
            // A missing DE_DE entry is built from the category's six base fields. Languages that
            // are already present keep their stored texts.
            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_DE).Count() == 0) {
               K3Daten.basisGruppenLanguageItem item1 = new K3Daten.basisGruppenLanguageItem();
               item1.language = K3Daten.languageChoise.languages.DE_DE;
               item1.additionalInformation = p.additionalInformation;
               item1.Beschreibung = p.Beschreibung;
               item1.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
               item1.Keywords = p.Keywords;
               item1.MetaDescription = p.MetaDescription;
               item1.videoHeadline = p.videoHeadline;
               main.data.Add(item1);
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_PL).Count() == 0) {
               K3Daten.basisGruppenLanguageItem item2 = new K3Daten.basisGruppenLanguageItem();
               item2.language = K3Daten.languageChoise.languages.DE_PL;
               item2.additionalInformation = p.additionalInformation;
               item2.Beschreibung = p.Beschreibung;
               item2.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
               item2.Keywords = p.Keywords;
               item2.MetaDescription = p.MetaDescription;
               item2.videoHeadline = p.videoHeadline;
               main.data.Add(item2);
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.DE_FA).Count() == 0) {
               K3Daten.basisGruppenLanguageItem item3 = new K3Daten.basisGruppenLanguageItem();
               item3.language = K3Daten.languageChoise.languages.DE_FA;
               item3.additionalInformation = p.additionalInformation;
               item3.Beschreibung = p.Beschreibung;
               item3.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
               item3.Keywords = p.Keywords;
               item3.MetaDescription = p.MetaDescription;
               item3.videoHeadline = p.videoHeadline;
               main.data.Add(item3);
            }

            // PL_IN is tested last. Like the other three tests, it adds a new entry only when no
            // PL_IN entry exists.
            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).Count() == 0) {
               K3Daten.basisGruppenLanguageItem item4 = new K3Daten.basisGruppenLanguageItem();
               item4.language = K3Daten.languageChoise.languages.PL_IN;
               item4.additionalInformation = p.additionalInformation;
               item4.Beschreibung = p.Beschreibung;
               item4.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
               item4.Keywords = p.Keywords;
               item4.MetaDescription = p.MetaDescription;
               item4.videoHeadline = p.videoHeadline;
               main.data.Add(item4);
            }

            if (p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).Count() < 1) {
               K3Daten.basisGruppenLanguageItem select = p.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.PL_IN).FirstOrDefault();
               select.language = K3Daten.languageChoise.languages.PL_IN;
               select.additionalInformation = p.additionalInformation;
               select.Beschreibung = p.Beschreibung;
               select.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
               select.Keywords = p.Keywords;
               select.MetaDescription = p.MetaDescription;
               select.videoHeadline = p.videoHeadline;
            }

            // main is written back and saved only when the category already had language data with
            // fewer than four entries.
            p.setINITLanguage(main);
            p.Save();
         }

         // Resets the shared static flag to false, as every helper in this class does at its end.
         K3Daten.languageChoise.loadOriginalValues = false;
      }
   }
}
