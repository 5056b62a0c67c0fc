/*
 * Builds or completes the per-language entries that four kinds of records keep next to their own
 * texts, filling each missing language with a copy of the record's current field values. Every
 * method switches the shared static flag languageChoise.loadOriginalValues on before its first
 * read of the record and off at its end, so the property reads in between all happen with the flag
 * set. setInitLanguageSingleKursPoolItem covers German, English, Spanish and original, keeps
 * translations already present, rewrites the original entry and leaves saving to its caller. The
 * three methods in the region cover German, English, Dutch and Automatic: with no stored data they
 * create all four entries, with fewer than four they add the missing ones and refresh Automatic,
 * and they call Save after storing the result.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.classes
{
    public partial class CHelperClasses
    {
		/// <summary>
		/// Gives one course template its language entries (German, English, Spanish and original)
		/// as setInitLanguageKursPool does for all of them: missing languages become copies of the
		/// template's own texts and the original entry follows the current texts. The caller saves
		/// the template.
		/// </summary>
		public static void setInitLanguageSingleKursPoolItem(tblKursPool p)
		{
			// The flag is a static field, so while this method runs, any other code reading it
			// also sees true; it is set back to false only at the very end.
			languageChoise.loadOriginalValues = true;
			// A template without stored language data starts from an empty container, so the loop
			// below creates all four entries; otherwise the entries read through getLanguages are
			// completed in place.
			AdditionalPrices languageEntries = p.additionalPriceInformation == null ? new AdditionalPrices() : p.getLanguages;
			// The array fixes the order in which missing entries are appended. Example: stored
			// German and original only, so English and Spanish are appended in that order, German
			// stays as it is and original is rewritten, giving four entries.
			foreach (languageChoise.languages sprache in new[] { languageChoise.languages.German, languageChoise.languages.English, languageChoise.languages.Spanish, languageChoise.languages.original })
			{
				// Only the first entry per language is looked at; with two German entries the
				// second is neither read nor changed, and nothing is removed.
				kursPoolLanguageItems eintrag = languageEntries.LanguageData.FirstOrDefault(x => x.language == sprache);
				// A missing language gets a new entry that is added to the list at once and filled
				// below. An existing German, English or Spanish entry is skipped, so translations
				// made earlier survive; an existing original entry falls through and is
				// overwritten, so it always follows the template's current texts.
				if (eintrag == null)
				{
					eintrag = new kursPoolLanguageItems();
					languageEntries.LanguageData.Add(eintrag);
				}
				else if (sprache != languageChoise.languages.original)
					continue;

				// For a reused original entry this assignment writes the same language again; for
				// a new entry it is the only place the language is set.
				eintrag.language = sprache;
				// Every entry written here receives the same values, so freshly added translations
				// start as exact copies of the template's texts until someone edits them.
				eintrag.Kursbezeichung = p.KursBezeichung;
				eintrag.Bemerkung = p.Bemerkung;
				eintrag.ReportTextBaustein = p.ReportTextBaustein;
				eintrag.Kursgruppe = p.Kursgruppe;
				eintrag.CourseCategory = p.CourseCategory;
				eintrag.CourseGroupingDetail = p.CourseGroupingDetail;
				eintrag.Keywords = p.Keywords;
				eintrag.MetaDescription = p.MetaDescription;
				eintrag.creditPoints = p.creditPoints;
				eintrag.DifferentCourseUnits = p.DifferentCourseUnits;
				eintrag.Zulassungsvoraussetzung = p.Zulassungsvoraussetzung;
				eintrag.Textbaustein1 = p.TextBaustein1;
				eintrag.Textbaustein2 = p.TextBaustein2;
				eintrag.Textbaustein3 = p.TextBaustein3;
				eintrag.Textbaustein4 = p.TextBaustein4;
				eintrag.underTitel = p.underTitel;
				// The four multi-selection values are assigned as they are, like the text fields
				// above.
				eintrag.multiSelectableItemsPrimary = p.multiSelectableItemsPrimary;
				eintrag.multiSelectableItemsSecondary = p.multiSelectableItemsSecondary;
				eintrag.multiSelectableItemsTertiary = p.multiSelectableItemsTertiary;
				eintrag.multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary;
			}
			// Stores the completed container on the template; nothing is persisted here, the
			// caller has to save.
			p.setINITLanguage(languageEntries);
			// Reset happens only after setINITLanguage, so the store above also runs with the flag
			// still set.
			languageChoise.loadOriginalValues = false;
		}

		#region   old multi language classes
		/// <summary>
		/// Makes sure a membership has entries for German, English, Dutch and Automatic, each
		/// filled from the membership's own texts, and saves it when entries are stored. Unlike the
		/// two tariff methods below, it has no flag guarding the second step, so the count check
		/// also runs straight after a fresh initialisation.
		/// </summary>
		public static void setInitLanguageSingleMitgliedschaftsItem(tblMitgliedschaft p)
		{
			// Every read of p below happens with the flag on; it is cleared at the end of the
			// method.
			languageChoise.loadOriginalValues = true;
			// Only a missing additionalPriceInformation triggers the full build; an existing but
			// incomplete list is handled by the next step.
			if (p.additionalPriceInformation == null)
			{
				// all entries are null, add default language for user (as configured)
				AdditionalPrices data = new AdditionalPrices();
				// The four blocks differ only in the language they set: German, English, Dutch,
				// Automatic, appended in that order.
				tblMitgliedschaftLanguageItems d = new tblMitgliedschaftLanguageItems();
				d.language = languageChoise.languages.German;
				d.Description = p.Description;
				d.Bemerkung = p.Bemerkung;
				d.ReportTextBaustein = p.ReportTextBaustein;
				d.TarifGruppe = p.TarifGruppe;
				d.TarifCategory = p.TarifCategory;
				d.Keywords = p.Keywords;
				d.MetaDescription = p.MetaDescription;
				d.Textbaustein1 = p.TextBaustein1;
				d.Textbaustein2 = p.TextBaustein2;
				d.Textbaustein3 = p.TextBaustein3;
				d.Textbaustein4 = p.TextBaustein4;
				d.multiSelectableItemsPrimary = p.multiSelectableItemsPrimary;
				d.multiSelectableItemsSecondary = p.multiSelectableItemsSecondary;
				d.multiSelectableItemsTertiary = p.multiSelectableItemsTertiary;
				d.multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary;
				data.LanguageDataMitgliedschaften.Add(d);
				d = new tblMitgliedschaftLanguageItems();
				d.language = languageChoise.languages.English;
				d.Description = p.Description;
				d.Bemerkung = p.Bemerkung;
				d.ReportTextBaustein = p.ReportTextBaustein;
				d.TarifGruppe = p.TarifGruppe;
				d.TarifCategory = p.TarifCategory;
				d.Keywords = p.Keywords;
				d.MetaDescription = p.MetaDescription;
				d.Textbaustein1 = p.TextBaustein1;
				d.Textbaustein2 = p.TextBaustein2;
				d.Textbaustein3 = p.TextBaustein3;
				d.Textbaustein4 = p.TextBaustein4;
				d.multiSelectableItemsPrimary = p.multiSelectableItemsPrimary;
				d.multiSelectableItemsSecondary = p.multiSelectableItemsSecondary;
				d.multiSelectableItemsTertiary = p.multiSelectableItemsTertiary;
				d.multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary;
				data.LanguageDataMitgliedschaften.Add(d);
				d = new tblMitgliedschaftLanguageItems();
				d.language = languageChoise.languages.Dutch;
				d.Description = p.Description;
				d.Bemerkung = p.Bemerkung;
				d.ReportTextBaustein = p.ReportTextBaustein;
				d.TarifGruppe = p.TarifGruppe;
				d.TarifCategory = p.TarifCategory;
				d.Keywords = p.Keywords;
				d.MetaDescription = p.MetaDescription;
				d.Textbaustein1 = p.TextBaustein1;
				d.Textbaustein2 = p.TextBaustein2;
				d.Textbaustein3 = p.TextBaustein3;
				d.Textbaustein4 = p.TextBaustein4;
				d.multiSelectableItemsPrimary = p.multiSelectableItemsPrimary;
				d.multiSelectableItemsSecondary = p.multiSelectableItemsSecondary;
				d.multiSelectableItemsTertiary = p.multiSelectableItemsTertiary;
				d.multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary;
				data.LanguageDataMitgliedschaften.Add(d);
				d = new tblMitgliedschaftLanguageItems();
				d.language = languageChoise.languages.Automatic;
				d.Description = p.Description;
				d.Bemerkung = p.Bemerkung;
				d.ReportTextBaustein = p.ReportTextBaustein;
				d.TarifGruppe = p.TarifGruppe;
				d.TarifCategory = p.TarifCategory;
				d.Keywords = p.Keywords;
				d.MetaDescription = p.MetaDescription;
				d.Textbaustein1 = p.TextBaustein1;
				d.Textbaustein2 = p.TextBaustein2;
				d.Textbaustein3 = p.TextBaustein3;
				d.Textbaustein4 = p.TextBaustein4;
				d.multiSelectableItemsPrimary = p.multiSelectableItemsPrimary;
				d.multiSelectableItemsSecondary = p.multiSelectableItemsSecondary;
				d.multiSelectableItemsTertiary = p.multiSelectableItemsTertiary;
				d.multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary;
				data.LanguageDataMitgliedschaften.Add(d);
				// The new container is stored and the membership saved before the completeness
				// check below reads getLanguages again.
				p.setINITLanguage(data);
				p.Save();
			}
			// Is item missing, e.g. user changed setting from nothing to... [2022-02-08]
			if (p.getLanguages.LanguageDataMitgliedschaften.Count < 4) 
			{
				// This block is reached only when fewer than four entries are stored; with four or
				// more, even if one language appears twice and another is missing, nothing is
				// added and Automatic is not refreshed. Example: German and English stored gives
				// count 2, so Dutch and Automatic are added as copies.
				AdditionalPrices var = p.getLanguages;
				// Each check reads p.getLanguages afresh rather than var, so whether an entry just
				// added to var, or a change made through a, reaches what setINITLanguage stores
				// depends on getLanguages returning the same object on every call.
				if (p.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.German).Count() == 0) // German is not there
				{
					var d = new tblMitgliedschaftLanguageItems()
					        {
						        language = languageChoise.languages.German,
						        Description = p.Description,
						        Bemerkung = p.Bemerkung,
						        ReportTextBaustein = p.ReportTextBaustein,
						        TarifGruppe = p.TarifGruppe,
						        TarifCategory = p.TarifCategory,
						        Keywords = p.Keywords,
						        MetaDescription = p.MetaDescription,
						        Textbaustein1 = p.TextBaustein1,
						        Textbaustein2 = p.TextBaustein2,
						        Textbaustein3 = p.TextBaustein3,
						        Textbaustein4 = p.TextBaustein4,
						        multiSelectableItemsPrimary = p.multiSelectableItemsPrimary,
						        multiSelectableItemsSecondary = p.multiSelectableItemsSecondary,
						        multiSelectableItemsTertiary = p.multiSelectableItemsTertiary,
						        multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary
					        };
					var.LanguageDataMitgliedschaften.Add(d);
				}
				if (p.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.English).Count() == 0) // English is not there
				{
					var d = new tblMitgliedschaftLanguageItems()
					        {
						        language = languageChoise.languages.English,
						        Description = p.Description,
						        Bemerkung = p.Bemerkung,
						        ReportTextBaustein = p.ReportTextBaustein,
						        TarifGruppe = p.TarifGruppe,
						        TarifCategory = p.TarifCategory,
						        Keywords = p.Keywords,
						        MetaDescription = p.MetaDescription,
						        Textbaustein1 = p.TextBaustein1,
						        Textbaustein2 = p.TextBaustein2,
						        Textbaustein3 = p.TextBaustein3,
						        Textbaustein4 = p.TextBaustein4,
						        multiSelectableItemsPrimary = p.multiSelectableItemsPrimary,
						        multiSelectableItemsSecondary = p.multiSelectableItemsSecondary,
						        multiSelectableItemsTertiary = p.multiSelectableItemsTertiary,
						        multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary
					        };
					var.LanguageDataMitgliedschaften.Add(d);
				}
				// Same pattern as the German and English checks, only built with separate
				// assignments instead of an object initializer.
				if (p.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.Dutch).Count() == 0) // Dutch is not there
				{
					var d = new tblMitgliedschaftLanguageItems();
					d.language = languageChoise.languages.Dutch;
					d.Description = p.Description;
					d.Bemerkung = p.Bemerkung;
					d.ReportTextBaustein = p.ReportTextBaustein;
					d.TarifGruppe = p.TarifGruppe;
					d.TarifCategory = p.TarifCategory;
					d.Keywords = p.Keywords;
					d.MetaDescription = p.MetaDescription;
					d.Textbaustein1 = p.TextBaustein1;
					d.Textbaustein2 = p.TextBaustein2;
					d.Textbaustein3 = p.TextBaustein3;
					d.Textbaustein4 = p.TextBaustein4;
					d.multiSelectableItemsPrimary = p.multiSelectableItemsPrimary;
					d.multiSelectableItemsSecondary = p.multiSelectableItemsSecondary;
					d.multiSelectableItemsTertiary = p.multiSelectableItemsTertiary;
					d.multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary;
					var.LanguageDataMitgliedschaften.Add(d);
				}
				if (p.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.Automatic).Count() == 0) // automatic is not there
				{
					var d = new tblMitgliedschaftLanguageItems();
					d.language = languageChoise.languages.Automatic;
					d.Description = p.Description;
					d.Bemerkung = p.Bemerkung;
					d.ReportTextBaustein = p.ReportTextBaustein;
					d.TarifGruppe = p.TarifGruppe;
					d.TarifCategory = p.TarifCategory;
					d.Keywords = p.Keywords;
					d.MetaDescription = p.MetaDescription;
					d.Textbaustein1 = p.TextBaustein1;
					d.Textbaustein2 = p.TextBaustein2;
					d.Textbaustein3 = p.TextBaustein3;
					d.Textbaustein4 = p.TextBaustein4;
					d.multiSelectableItemsPrimary = p.multiSelectableItemsPrimary;
					d.multiSelectableItemsSecondary = p.multiSelectableItemsSecondary;
					d.multiSelectableItemsTertiary = p.multiSelectableItemsTertiary;
					d.multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary;
					var.LanguageDataMitgliedschaften.Add(d);
				}
				// The Automatic entry is rewritten from the membership's current texts whenever
				// exactly one exists, also when it was added just above; with two Automatic
				// entries neither is refreshed.
				if (p.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.Automatic).Count() == 1) // automatic is there once
				{
					// With the count at exactly one, FirstOrDefault returns that single entry, so
					// a is never null here.
					var a = p.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.Automatic).FirstOrDefault();
					a.language = languageChoise.languages.Automatic;
					a.Description = p.Description;
					a.Bemerkung = p.Bemerkung;
					a.ReportTextBaustein = p.ReportTextBaustein;
					a.TarifGruppe = p.TarifGruppe;
					a.TarifCategory = p.TarifCategory;
					a.Keywords = p.Keywords;
					a.MetaDescription = p.MetaDescription;
					a.Textbaustein1 = p.TextBaustein1;
					a.Textbaustein2 = p.TextBaustein2;
					a.Textbaustein3 = p.TextBaustein3;
					a.Textbaustein4 = p.TextBaustein4;
					a.multiSelectableItemsPrimary = p.multiSelectableItemsPrimary;
					a.multiSelectableItemsSecondary = p.multiSelectableItemsSecondary;
					a.multiSelectableItemsTertiary = p.multiSelectableItemsTertiary;
					a.multiSelectableItemsQuaternary = p.multiSelectableItemsQuaternary;
				}
				// The completed container is stored and the membership saved in the same step.
				p.setINITLanguage(var);
				p.Save();
			}
			// Cleared on this path as well, whichever of the two blocks above ran.
			languageChoise.loadOriginalValues = false;
		}

		/// <summary>
		/// Makes sure a tariff category has German, English, Dutch and Automatic entries built from
		/// its description, formatted text, keywords, meta description, additional information and
		/// video headline, then saves it.
		/// </summary>
		public static void setInitLanguageSingleTarifCategoryItem(tblTarifCategories p)
		{
			languageChoise.loadOriginalValues = true;
			// Records whether language data was stored on entry, so a category initialised in this
			// call skips the completion step below.
			bool languagesExisted = true;
			// The check is made on languagesInformation, while the completion step reads
			// getLanguages.
			if (p.languagesInformation == null)
			{
				languagesExisted = false;
				// all entries are null, add default language for user (as configured)
				basisGruppenLanguages data = new basisGruppenLanguages();
				// The four blocks differ only in the language set: German, English, Dutch,
				// Automatic, appended in that order.
				basisGruppenLanguageItem i = new basisGruppenLanguageItem();
				i.language = languageChoise.languages.German;
				i.additionalInformation = p.additionalInformation;
				i.Beschreibung = p.Beschreibung;
				i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
				i.Keywords = p.Keywords;
				i.MetaDescription = p.MetaDescription;
				i.videoHeadline = p.videoHeadline;
				data.data.Add(i);
				i = new basisGruppenLanguageItem();
				i.language = languageChoise.languages.English;
				i.additionalInformation = p.additionalInformation;
				i.Beschreibung = p.Beschreibung;
				i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
				i.Keywords = p.Keywords;
				i.MetaDescription = p.MetaDescription;
				i.videoHeadline = p.videoHeadline;
				data.data.Add(i);
				i = new basisGruppenLanguageItem();
				i.language = languageChoise.languages.Dutch;
				i.additionalInformation = p.additionalInformation;
				i.Beschreibung = p.Beschreibung;
				i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
				i.Keywords = p.Keywords;
				i.MetaDescription = p.MetaDescription;
				i.videoHeadline = p.videoHeadline;
				data.data.Add(i);
				i = new basisGruppenLanguageItem();
				i.language = languageChoise.languages.Automatic;
				i.additionalInformation = p.additionalInformation;
				i.Beschreibung = p.Beschreibung;
				i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
				i.Keywords = p.Keywords;
				i.MetaDescription = p.MetaDescription;
				i.videoHeadline = p.videoHeadline;
				data.data.Add(i);
				// Stores the four new entries and saves the category straight away.
				p.setINITLanguage(data);
				p.Save();
			}
			// Is item missing, e.g. user changed setting from nothing to... [2022-02-08]
			if (p.getLanguages.data.Count < 4 & languagesExisted)
			{
				// Runs only when data existed before this call and fewer than four entries are
				// stored. The condition joins its parts with &, so getLanguages.data.Count is
				// evaluated even when languagesExisted is false.
				basisGruppenLanguages var = p.getLanguages;
				// As in the membership method, the checks read p.getLanguages each time instead of
				// var, so what ends up stored depends on getLanguages returning the same object on
				// every call.
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.German).Count() == 0) // German is not there
				{
					var i = new basisGruppenLanguageItem();
					i.language = languageChoise.languages.German;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
					var.data.Add(i);
				}
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.English).Count() == 0) // English is not there
				{
					var i = new basisGruppenLanguageItem();
					i.language = languageChoise.languages.English;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
					var.data.Add(i);
				}
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.Dutch).Count() == 0) // Dutch is not there
				{
					var i = new basisGruppenLanguageItem();
					i.language = languageChoise.languages.Dutch;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
					var.data.Add(i);
				}
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.Automatic).Count() == 0) // automatic is not there
				{
					var i = new basisGruppenLanguageItem();
					i.language = languageChoise.languages.Automatic;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
					var.data.Add(i);
				}
				// A single Automatic entry is refreshed from the category's current texts,
				// including one added a moment ago; two Automatic entries leave both unchanged.
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.Automatic).Count() == 1) // automatic is there once
				{
					var i = p.getLanguages.data.Where(x => x.language == languageChoise.languages.Automatic).FirstOrDefault();
					i.language = languageChoise.languages.Automatic;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
				}
				// Stores the completed list and saves the category.
				p.setINITLanguage(var);
				p.Save();
			}
			// The flag is cleared only here.
			languageChoise.loadOriginalValues = false;
		}

		/// <summary>
		/// Same steps as setInitLanguageSingleTarifCategoryItem, applied to a tariff group with the
		/// same six text fields and the same four languages.
		/// </summary>
		public static void setInitLanguageSingleTarifGruppenItem(tblTarifGruppen p)
		{
			languageChoise.loadOriginalValues = true;
			// Set to false when the group had no language data on entry, which keeps the
			// completion step from running right after a fresh build.
			bool languagesExisted = true;
			// A null languagesInformation means no entries exist yet, so all four are created.
			if (p.languagesInformation == null)
			{
				languagesExisted = false;
				// all entries are null, add default language for user (as configured)
				basisGruppenLanguages data = new basisGruppenLanguages();
				basisGruppenLanguageItem i = new basisGruppenLanguageItem();
				i.language = languageChoise.languages.German;
				i.additionalInformation = p.additionalInformation;
				i.Beschreibung = p.Beschreibung;
				i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
				i.Keywords = p.Keywords;
				i.MetaDescription = p.MetaDescription;
				i.videoHeadline = p.videoHeadline;
				data.data.Add(i);
				i = new basisGruppenLanguageItem();
				i.language = languageChoise.languages.English;
				i.additionalInformation = p.additionalInformation;
				i.Beschreibung = p.Beschreibung;
				i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
				i.Keywords = p.Keywords;
				i.MetaDescription = p.MetaDescription;
				i.videoHeadline = p.videoHeadline;
				data.data.Add(i);
				i = new basisGruppenLanguageItem();
				i.language = languageChoise.languages.Dutch;
				i.additionalInformation = p.additionalInformation;
				i.Beschreibung = p.Beschreibung;
				i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
				i.Keywords = p.Keywords;
				i.MetaDescription = p.MetaDescription;
				i.videoHeadline = p.videoHeadline;
				data.data.Add(i);
				i = new basisGruppenLanguageItem();
				i.language = languageChoise.languages.Automatic;
				i.additionalInformation = p.additionalInformation;
				i.Beschreibung = p.Beschreibung;
				i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
				i.Keywords = p.Keywords;
				i.MetaDescription = p.MetaDescription;
				i.videoHeadline = p.videoHeadline;
				data.data.Add(i);
				p.setINITLanguage(data);
				p.Save();
			}
			// Is item missing, e.g. user changed setting from nothing to... [2022-02-08]
			if (p.getLanguages.data.Count < 4 & languagesExisted)
			{
				// Only when stored data existed on entry and holds fewer than four entries;
				// missing German, English, Dutch or Automatic entries are appended in that order.
				basisGruppenLanguages var = p.getLanguages;
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.German).Count() == 0) // German is not there
				{
					var i = new basisGruppenLanguageItem();
					i.language = languageChoise.languages.German;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
					var.data.Add(i);
				}
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.English).Count() == 0) // English is not there
				{
					var i = new basisGruppenLanguageItem();
					i.language = languageChoise.languages.English;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
					var.data.Add(i);
				}
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.Dutch).Count() == 0) // Dutch is not there
				{
					var i = new basisGruppenLanguageItem();
					i.language = languageChoise.languages.Dutch;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
					var.data.Add(i);
				}
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.Automatic).Count() == 0) // automatic is not there
				{
					var i = new basisGruppenLanguageItem();
					i.language = languageChoise.languages.Automatic;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
					var.data.Add(i);
				}
				// Exactly one Automatic entry is refreshed from the group's current texts; with
				// duplicates nothing is changed.
				if (p.getLanguages.data.Where(x => x.language == languageChoise.languages.Automatic).Count() == 1) // automatic is there once
				{
					var i = p.getLanguages.data.Where(x => x.language == languageChoise.languages.Automatic).FirstOrDefault();
					i.language = languageChoise.languages.Automatic;
					i.additionalInformation = p.additionalInformation;
					i.Beschreibung = p.Beschreibung;
					i.BeschreibungsTextFormatiert = p.BeschreibungsTextFormatiert;
					i.Keywords = p.Keywords;
					i.MetaDescription = p.MetaDescription;
					i.videoHeadline = p.videoHeadline;
				}
				// Stores the completed list and saves the group.
				p.setINITLanguage(var);
				p.Save();
			}
			// The flag is cleared after both possible saves.
			languageChoise.loadOriginalValues = false;
		}
		#endregion
    }
}
