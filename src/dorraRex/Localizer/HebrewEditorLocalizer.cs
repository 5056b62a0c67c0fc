/*
 * Supplies Hebrew display text for DevExpress editor strings by overriding the localizer's one
 * lookup method. Each request arrives as a StringId value. A switch compares its numeric value
 * against a fixed set of integer constants and returns the matching Hebrew literal. Any id not in
 * that set goes to the base Localizer, so the library's own text is used for it. The class keeps
 * no fields, so a listed id always yields the same literal, and several literals carry format
 * placeholders or pipe delimiters that have to survive any edit.
 */
using System;
using System.Text;
using DevExpress.XtraEditors.Controls;

namespace dorraRex.Localizer
{
    /// <summary>
    /// Derives from the DevExpress editors' Localizer and changes only how strings are looked up.
    /// It declares no fields and no constructor, so creating an instance costs nothing and any two
    /// instances behave the same. The whole of its behaviour is the override below.
    /// </summary>
    public class HebrewEditorLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
        /// <summary>
        /// Maps one StringId to text in two stages. The switch first tries the hand-written table,
        /// and only when no case label matches does the default branch ask the base class. Every
        /// listed case returns a non-empty literal and never null, so for those ids the result can
        /// be used directly. For any other id, the result is whatever the base implementation
        /// gives. The method reads and writes no state, so calling it repeatedly or in any order
        /// has no side effects.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            // Case labels are integer literals cast to StringId, so matching uses the enum's
            // underlying number rather than member names. The table therefore depends on the
            // numbering of StringId in the referenced library: each Hebrew text reaches the member
            // that carries that number there. C# rejects two equal constant labels in one switch,
            // so each number appears once, and adding a number already present stops the build.
            // Case order has no effect on the result, which is why the numbers can stay unsorted.
            // For example, id 330 matches the first case, while id 700, which has no label, falls
            // to default.
            switch (id)
            {
                // Ids 329 to 336 hold colour-component messages (red, green, blue, opacity, hue,
                // saturation, brightness) and one invalid-hex-value message, spread through the
                // switch rather than grouped. Limits such as 0..255, 0..359 or 0..100 are only
                // words inside these messages. This method checks no value against them, so
                // changing a limit here changes only what the user reads.
                case (StringId)330:
                    return "רכיב הירוק צריך להיות בתוך טווח 0..255";
                case (StringId)81:
                    return "חזותי";
                // Ids 163 to 191 return relative-date phrases such as this week, this month, this
                // year, yesterday, tomorrow, next week and later this year. Several distinct ids
                // return the same words: 165 and 169 both give the this-week text, and 171 and 185
                // both give today. Each case holds its own copy of the literal, so making two such
                // entries differ, or changing both, means editing each case separately.
                case (StringId)165:
                    return "השבוע";
                // Ids 594 to 601 return comparison phrases: between, not between, equal, not
                // equal, greater, less, and the or-equal forms. Several end in a hyphen or a bare
                // Hebrew prefix letter. That trailing character is part of the returned literal
                // and is shown exactly as written.
                case (StringId)594:
                    return "בין";
                // Ids 1 to 5 return short general words: error, invalid value, checked, unchecked
                // and undefined. They contain no placeholders or delimiters, so they can be
                // reworded freely as long as each case still returns a non-empty string.
                case (StringId)2:
                    return "ערך לא חוקי";
                case (StringId)331:
                    return "רכיב הכחול צריך להיות בתוך טווח 0..255";
                case (StringId)508:
                    return "טקסט מודגש אדום";
                case (StringId)166:
                    return "השנה";
                case (StringId)595:
                    return "לא בין";
                case (StringId)247:
                    return "לקבל אלפיות השנייה";
                case (StringId)3:
                    return "בדקתי";
                case (StringId)332:
                    return "האטימות צריך להיות בתוך טווח 0..255";
                case (StringId)167:
                    return "החודש";
                case (StringId)1:
                    return "שגיאה";
                case (StringId)428:
                    return "כיוונים";
                case (StringId)596:
                    return "שווה ל";
                case (StringId)4:
                    return "לא מסומן";
                case (StringId)333:
                    return "ערך הקסדצימאלי לא חוקי";
                // Id 82 returns the select-all entry wrapped in parentheses, and the brackets are
                // part of the literal. Id 44 follows the same pattern for an empty entry, and id
                // 528 for an all entry, so all three appear with their parentheses exactly as
                // typed.
                case (StringId)82:
                    return "(בחר הכל)";
                case (StringId)168:
                    return "בשבוע שעבר";
                case (StringId)597:
                    return "לא שווה";
                case (StringId)5:
                    return "לא מוגדר";
                case (StringId)509:
                    return "טקסט מודגש ירוק";
                case (StringId)248:
                    return "לקבל השני";
                case (StringId)334:
                    return "גוון רכיב צריך להיות בתוך טווח 0..359";
                case (StringId)169:
                    return "השבוע";
                case (StringId)598:
                    return "גדול מ-";
                case (StringId)9:
                    return "ברור";
                case (StringId)429:
                    return "חיובי/שלילי";
                case (StringId)6:
                    return "הזן טקסט לחיפוש...";
                case (StringId)335:
                    return "רכיב רוויה צריך להיות בתוך טווח 0..100";
                case (StringId)170:
                    return "אתמול";
                // Ids 83 to 86, 90 and 129 to 130 return the logical words and, or and their
                // negated forms. The and-word is the single Hebrew prefix letter ו, so some of
                // these entries are only one or two letters long. The comma at the end of id 84 is
                // returned as part of its text.
                case (StringId)83:
                    return "ו";
                case (StringId)599:
                    return "פחות מ";
                case (StringId)84:
                    return "לא,";
                case (StringId)8:
                    return "היום";
                case (StringId)510:
                    return "חיפוש עבור עמודה...";
                case (StringId)249:
                    return "לקבל דקה";
                case (StringId)336:
                    return "רכיב בהירות צריך להיות בתוך טווח 0..100";
                case (StringId)171:
                    return "היום";
                case (StringId)600:
                    return "גדול מאו שווה ל-";
                // Ids 10 and 11 return the OK and Cancel words. The same Cancel word is returned
                // again for id 290, and id 22 returns a cancel-edit phrase. Because every case
                // returns its own literal, changing one of these leaves the others as they are.
                case (StringId)10:
                    return "אוקיי";
                case (StringId)89:
                    return "בין";
                case (StringId)11:
                    return "ביטול";
                // Ids 431 to 440 name colour scales as sequences of colour words joined by spaced
                // hyphens, such as green - yellow - red. The hyphens and spaces belong to the
                // literal, so they appear in the displayed text exactly as written here.
                case (StringId)431:
                    return "ירוק - צהוב - אדום";
                case (StringId)337:
                    return "לאינטרנט";
                case (StringId)85:
                    return "לא או";
                case (StringId)172:
                    return "עכשיו";
                case (StringId)601:
                    return "קטן או שווה ל-";
                case (StringId)90:
                    return "ו";
                case (StringId)511:
                    return "חיפוש עבור שדה...";
                case (StringId)250:
                    return "לקבל שעה";
                // Ids 12 to 17 return record-navigation words: first, previous, previous page,
                // next, next page and last. Ids 18 to 22 add the editing words append, delete,
                // edit, end edit and cancel edit. Id 19 and id 27 return the same delete word
                // through separate cases.
                case (StringId)12:
                    return "הראשון";
                case (StringId)338:
                    return "ימים";
                case (StringId)173:
                    return "מחר";
                case (StringId)19:
                    return "מחק";
                case (StringId)602:
                    return "לאחר החודש בזמן 2 חודשים";
                case (StringId)91:
                    return "מכיל";
                case (StringId)13:
                    return "הקודם";
                case (StringId)432:
                    return "סגול - לבן - תכלת";
                case (StringId)86:
                    return "או";
                case (StringId)339:
                    return "שעות";
                case (StringId)174:
                    return "היום שאחרי מחר";
                case (StringId)603:
                    return "בעקבות השנה";
                case (StringId)512:
                    return "מנהל כללי עיצוב מותנה";
                case (StringId)92:
                    return "מסתיים";
                case (StringId)14:
                    return "דף קודמות";
                case (StringId)340:
                    return "דקות";
                case (StringId)251:
                    return "היום";
                case (StringId)20:
                    return "עריכה";
                case (StringId)175:
                    return "בשבוע הבא";
                case (StringId)604:
                    return "לפני חודש לפני 6 חודשים";
                case (StringId)93:
                    return "שווה ל-";
                case (StringId)433:
                    return "צהוב - כתום - אלמוג";
                case (StringId)15:
                    return "הבא";
                case (StringId)87:
                    return "הוא אף אחד";
                case (StringId)341:
                    return "שניות";
                case (StringId)176:
                    return "במרחק שבועיים";
                case (StringId)513:
                    return "הצג כללי:";
                case (StringId)605:
                    return "החודש, לפני שבוע קודם לכן";
                case (StringId)94:
                    return "גדול מ-";
                case (StringId)16:
                    return "דף הבא";
                case (StringId)180:
                    return "מאוחר יותר השנה";
                case (StringId)252:
                    return "להשיג בחודש";
                case (StringId)342:
                    return "millisecs";
                case (StringId)177:
                    return "בחודש הבא";
                case (StringId)606:
                    return "השבוע, לפני אתמול";
                case (StringId)21:
                    return "סיום עריכה";
                case (StringId)434:
                    return "ירוק - לבן - אדום";
                case (StringId)95:
                    return "גדול או שווה ל-";
                case (StringId)17:
                    return "אחרונה";
                // Id 389 states a numeric range inside its message and ends with a full stop. As
                // with the colour messages, the range is wording only and is not checked anywhere
                // in this method.
                case (StringId)389:
                    return "המספר חייב להיות בין 1 ל- 32767.";
                case (StringId)88:
                    return "מתחילה עם";
                case (StringId)178:
                    return "בשנה הבאה";
                case (StringId)607:
                    return "השנה, לפני החודש";
                // Id 100 mixes a Hebrew phrase with the Latin word null, and ids 37, 101, 132 and
                // 153 mix scripts the same way. When such a string is drawn, the Unicode
                // bidirectional algorithm lays out the Hebrew right to left and the Latin run left
                // to right. The word order on screen can therefore differ from the character order
                // in the source, so check edits to these entries visually.
                case (StringId)100:
                    return "אינו null";
                case (StringId)514:
                    return "למעלה";
                case (StringId)181:
                    return "הוא מאוחר יותר החודש";
                case (StringId)18:
                    return "צרף";
                case (StringId)253:
                    return "לקבל בשנה";
                case (StringId)390:
                    return "המרווח בין קווי הרשת הוא קטן מדי כדי להיות מיוצג בפקד טווח.";
                case (StringId)179:
                    return "הוא מעבר לכל השנה";
                case (StringId)608:
                    return "בשבוע שעבר";
                case (StringId)22:
                    return "ביטול עריכה";
                case (StringId)435:
                    return "ברקת - תכלת - כחול";
                case (StringId)101:
                    return "הוא null";
                // Id 23 is a composite format string. Formatting it with 3 and 10 places 3 at {0}
                // and 10 at {1}, giving a record-3-of-10 line in Hebrew. Both placeholders must
                // stay with the same indexes. A placeholder whose index exceeds the supplied
                // arguments makes .NET formatting throw a FormatException, and any literal brace
                // added to the text must be doubled as {{ or }}.
                case (StringId)23:
                    return "הרשומה {0} מתוך {1}";
                case (StringId)391:
                    return "יש נתונים כדי לייצג בפקד טווח.";
                case (StringId)107:
                    return "הוא אף אחד";
                case (StringId)183:
                    return "מאוחר יותר השבוע";
                case (StringId)515:
                    return "למטה";
                case (StringId)609:
                    return "בחודש זה, מעבר בשבוע הבא";
                case (StringId)102:
                    return "אינו ריק";
                case (StringId)182:
                    return "בשבוע הבא";
                case (StringId)24:
                    return "לחתוך";
                // Ids 392 to 400 name solid data-bar styles: blue, light blue, green, yellow,
                // orange, mint, violet, raspberry and coral. Ids 401 to 409 repeat the same colour
                // order for a second set of styles whose wording adds colour or gradient terms.
                // Keeping the two sets parallel lets each colour be found at the same offset in
                // both ranges.
                case (StringId)392:
                    return "סרגל נתונים כחול";
                case (StringId)184:
                    return "מחר";
                case (StringId)254:
                    return "יום של השבוע";
                case (StringId)610:
                    return "השבוע, מעבר מחר";
                case (StringId)39:
                    return "שם";
                case (StringId)103:
                    return "ריק";
                case (StringId)25:
                    return "העתק";
                case (StringId)436:
                    return "לבן - אדום";
                case (StringId)393:
                    return "אור כחול נתונים בר";
                case (StringId)185:
                    return "היום";
                case (StringId)611:
                    return "השנה, מעבר החודש";
                case (StringId)108:
                    return "אינה בין";
                case (StringId)104:
                    return "הוא פחות מ";
                case (StringId)26:
                    return "הדבק";
                case (StringId)516:
                    return "חוק חדש...";
                case (StringId)394:
                    return "סרגל נתונים ירוק";
                case (StringId)202:
                    return "כדי זמן רב";
                case (StringId)186:
                    return "אתמול";
                case (StringId)612:
                    return "בחודש הבא";
                // Ids 260 to 268 return names for adding a time span, ticks, milliseconds,
                // seconds, minutes, hours, days, months or years. Ids 246 to 257 return names for
                // getting parts of a date. These are written in Hebrew words, unlike the
                // Latin-named functions that appear elsewhere in the table.
                case (StringId)262:
                    return "להוסיף אלפיות השניה";
                case (StringId)255:
                    return "יום השנה";
                // Ids 34 to 36 and 41 to 43 return image and data error messages: wrong or unknown
                // image format, error opening, failure to copy an image, no image data, and an
                // invalid array length. Ids 45 and 47 return short parenthesised and plain labels
                // for an image entry and for internet content.
                case (StringId)41:
                    return "תבנית התמונה לא ידוע";
                case (StringId)105:
                    return "קטן או שווה ל-";
                // Ids 24 to 29 and 32 to 33 return clipboard and file command words: cut, copy,
                // paste, delete, load, save, open and save as. They are single words or short
                // phrases without ampersands, unlike the similar menu words in ids 75 to 79.
                case (StringId)27:
                    return "מחק";
                case (StringId)395:
                    return "סרגל נתונים צהוב";
                case (StringId)437:
                    return "לבן - ירוק";
                case (StringId)187:
                    return "מוקדם יותר השבוע";
                case (StringId)109:
                    return "אינו מכיל";
                case (StringId)613:
                    return "במהלך החודש בזמן 2 חודשים";
                case (StringId)263:
                    return "להוסיף שניות";
                case (StringId)517:
                    return "ערוך את הכלל...";
                case (StringId)106:
                    return "זה כמו";
                case (StringId)28:
                    return "עומס";
                case (StringId)396:
                    return "סרגל נתונים כתום";
                case (StringId)203:
                    return "לצוף";
                case (StringId)256:
                    return "לקבל זמן של יום";
                case (StringId)188:
                    return "בשבוע שעבר";
                case (StringId)614:
                    return "בחודש שעבר";
                case (StringId)264:
                    return "להוסיף דקות";
                case (StringId)42:
                    return "אין נתוני תמונה";
                // Id 115 returns text shaped like an empty markup element. This method returns it
                // verbatim as a plain string and does no escaping or parsing of angle brackets in
                // this or any other entry.
                case (StringId)115:
                    return "<empty></empty>";
                case (StringId)29:
                    return "שמור";
                case (StringId)438:
                    return "לבן - תכלת";
                case (StringId)397:
                    return "סרגל נתונים מנטה";
                case (StringId)110:
                    return "לא שווה";
                case (StringId)189:
                    return ". זה מוקדם יותר החודש";
                case (StringId)615:
                    return "במהלך החודש לפני 2 חודשים";
                case (StringId)265:
                    return "להוסיף שעות";
                case (StringId)412:
                    return "כללים ברורים של כל העמודות";
                case (StringId)518:
                    return "מחיקת כלל";
                case (StringId)116:
                    return "הוסף התנאי";
                // Id 30 is a file-dialog filter in the Windows Forms layout of alternating display
                // text and pattern separated by pipes. Several patterns within one entry are
                // joined by semicolons. Counting the parts gives seven description/pattern pairs,
                // from bitmap through all files, so the part count is even. A standard FileDialog
                // Filter rejects an odd count with an ArgumentException, so any added description
                // needs its pattern too, and no translated description may contain a pipe.
                case (StringId)30:
                    return "מפת סיביות קבצים (*.bmp) | *.bmp| Graphics Interchange Format (*.gif) | *.gif| תבנית הקובץ JPEG מחלף (*.jpg; *.jpeg) | *.jpg; *.jpeg| קבצי הסמלים (*.ico) | *.ico| רשת נייד גרפיקה בתבנית (*.png) | *.png| כל קבצי התמונות | *.bmp; *.gif; *.jpg; *.jpeg; *.ico; *.png; *.tif| כל הקבצים | *.*";
                case (StringId)398:
                    return "סרגל נתונים ויולט";
                case (StringId)204:
                    return "זוגי";
                case (StringId)257:
                    return "עכשיו";
                case (StringId)190:
                    return "מוקדם יותר השנה";
                case (StringId)616:
                    return "במהלך החודש לפני 3 חודשים";
                case (StringId)266:
                    return "הוספת ימים";
                case (StringId)43:
                    return "אורך המערך אינו חוקי.";
                case (StringId)117:
                    return "הוסף קבוצת";
                case (StringId)439:
                    return "צהוב - ירוק";
                // Id 31 uses the same description|pattern layout with four pairs: bitmap, GIF,
                // JPEG and PNG. It has no combined all-images entry and no all-files entry. Id 30
                // and id 31 are separate literals, so an extension added to one does not appear in
                // the other.
                case (StringId)31:
                    return "מפת סיביות קבצים (*.bmp) | *.bmp| Graphics Interchange Format (*.gif) | *.gif| תבנית הקובץ JPEG מחלף (*.jpg) | *.jpg| עיצוב גרפי רשת נייד (*.png) | *.png";
                case (StringId)399:
                    return "סרגל נתונים פטל";
                case (StringId)111:
                    return ". לא מתאים";
                case (StringId)191:
                    return "זה לפני השנה";
                case (StringId)617:
                    return "במהלך חודש 4 חודשים לפני";
                case (StringId)413:
                    return "כללים תא האר";
                case (StringId)443:
                    return "עיצוב תאים כי הם ערכים ייחודיים";
                case (StringId)520:
                    return "כלל";
                case (StringId)267:
                    return "להוסיף חודשים";
                case (StringId)119:
                    return "לנקות את כל";
                case (StringId)32:
                    return "פתוח";
                case (StringId)205:
                    return "לעשרוני";
                case (StringId)400:
                    return "סרגל נתונים אלמוג";
                case (StringId)195:
                    return "מותאם אישית";
                case (StringId)258:
                    return "Utc עכשיו";
                case (StringId)618:
                    return "במהלך החודש לפני 5 חודשים";
                case (StringId)44:
                    return "(ריק)";
                case (StringId)444:
                    return "ערכים כפולים";
                case (StringId)268:
                    return "להוסיף שנים";
                case (StringId)120:
                    return "הסר קבוצת";
                case (StringId)440:
                    return "כחול - לבן - אדום";
                case (StringId)33:
                    return "שמירה בשם";
                case (StringId)414:
                    return "כללי עליון/תחתון";
                case (StringId)401:
                    return "צבע כחול נתונים בר";
                case (StringId)196:
                    return "אישית לא דטרמיניסטי";
                case (StringId)521:
                    return "תבנית";
                case (StringId)619:
                    return "במהלך החודש לפני 6 חודשים";
                case (StringId)206:
                    return "ל str";
                case (StringId)445:
                    return "עיצוב תאים כי הם ערכים כפולים";
                case (StringId)269:
                    return "מתחיל עם";
                case (StringId)259:
                    return "היום";
                case (StringId)121:
                    return "מוסיף תנאי חדש לקבוצה זו";
                case (StringId)45:
                    return "(תמונה)";
                case (StringId)34:
                    return "בתבנית תמונה שגויה";
                case (StringId)402:
                    return "שורת הנתונים באור כחול הדרגתי";
                case (StringId)442:
                    return "ערכים ייחודיים";
                case (StringId)197:
                    return "הוא null או ריק";
                case (StringId)620:
                    return "בשבוע הבא";
                case (StringId)446:
                    return "להחיל עיצוב על שורה שלמה";
                case (StringId)415:
                    return "סרגלי נתונים";
                case (StringId)270:
                    return "מסתיים";
                case (StringId)522:
                    return "שיחולו על השורה";
                case (StringId)122:
                    return "מסיר את המצב הזה";
                case (StringId)35:
                    return "שגיאה בפתיחת";
                case (StringId)207:
                    return "החלף";
                case (StringId)403:
                    return "צבע ירוק נתונים בר";
                case (StringId)198:
                    return "איש קשר";
                case (StringId)621:
                    return "לפני השנה";
                case (StringId)260:
                    return "הוספת טווח זמן";
                case (StringId)447:
                    return "עם";
                case (StringId)271:
                    return "מכיל";
                case (StringId)46:
                    return "מותאם אישית";
                case (StringId)123:
                    return "פעולות";
                case (StringId)114:
                    return "הוסף פרמטר...";
                case (StringId)36:
                    return "לא היתה אפשרות להעתיק את התמונה";
                case (StringId)404:
                    return "צבע צהוב נתונים בר";
                // Ids 199 to 245 cover a run of function names. Many are returned as Latin
                // identifiers unchanged, such as Ascii, Char, Abs, Sqr, Cos, Exp, Rnd, Iif,
                // IsNull, Log10 and Atn2, while others are given as Hebrew words. Each case simply
                // returns its literal, so whether a name is translated is decided separately for
                // every entry.
                case (StringId)199:
                    return "Ascii";
                case (StringId)450:
                    return "4 דירוגים";
                case (StringId)416:
                    return "סרגלי צבעים";
                case (StringId)622:
                    return "החודש";
                case (StringId)448:
                    return "עבור עמודה זו עם";
                case (StringId)272:
                    return "הביטוי שצוין מכיל סמלים לא חוקי (קו {0}, תו {1}).";
                case (StringId)523:
                    return "טור";
                case (StringId)208:
                    return "הפוך";
                case (StringId)124:
                    return "להשוות עם ערך / אחר הערך של שדה";
                case (StringId)37:
                    return "[EditValue הוא null]";
                case (StringId)405:
                    return "צבע כתום נתונים בר";
                case (StringId)528:
                    return "(הכל)";
                case (StringId)200:
                    return "Char";
                case (StringId)623:
                    return "השבוע";
                case (StringId)261:
                    return "להוסיף קרציות";
                // Ids 449 to 471 name icon sets such as stars, ratings, quarters, boxes, arrows,
                // triangles, flags, traffic lights and signs. The leading digit in many of them is
                // part of the wording, for example 3 stars, and nothing in this method counts
                // icons against it.
                case (StringId)449:
                    return "3 כוכבים";
                case (StringId)47:
                    return "אינטרנט";
                case (StringId)273:
                    return "הביטוי שצוין אינו חוקי.";
                case (StringId)125:
                    return "הוספת פריט חדש לרשימה";
                case (StringId)132:
                    return "הוא Null";
                case (StringId)38:
                    return "סוג לא חוקי LookUpEdit EditValue.";
                case (StringId)451:
                    return "דירוגי 5";
                case (StringId)406:
                    return "מעבר צבע סרגל נתונים מנטה";
                case (StringId)201:
                    return "כדי אינטראקציה.";
                case (StringId)624:
                    return "מחר";
                case (StringId)417:
                    return "ערכות סמלים";
                case (StringId)466:
                    return "3 סמלים (מסומן בעיגול)";
                case (StringId)274:
                    return "החל";
                case (StringId)529:
                    return "כלל עיצוב חדש";
                case (StringId)126:
                    return "(השתמש את תותב או להוסיף מפתח)";
                case (StringId)209:
                    return "הוספה";
                case (StringId)63:
                    return "סיכה";
                case (StringId)407:
                    return "צבע סגול נתונים בר";
                case (StringId)546:
                    return "לכל היותר";
                case (StringId)214:
                    return "Cos";
                case (StringId)625:
                    return "היום";
                case (StringId)467:
                    return "(הלא-מוקפים) 3 סמלים";
                // Id 277 packs a whole list of date-filter choices into one pipe-delimited string.
                // It runs from show all, show empty and filter by a specific date through relative
                // ranges that end with prior to this year. Latin words appear inside several
                // segments next to Hebrew ones. Since every pipe starts a new item, moving a word
                // across a pipe moves it into a different item.
                case (StringId)277:
                    return "להראות all| להראות Empty| סנן לפי תאריך ספציפי: |Beyond year| הזה מאוחר יותר year| הזה מאוחר יותר month| הזה Week| הבא מאוחר יותר week| הזה Tomorrow| Today| Yesterday| מוקדם יותר week| הזה Week| האחרון מוקדם יותר month| הזה מוקדם יותר year| הזה לפני השנה";
                case (StringId)48:
                    return "מערכת";
                case (StringId)133:
                    return "-";
                case (StringId)275:
                    return "תצוגה מקדימה:";
                case (StringId)127:
                    return "(השתמש מחק או להחסיר מפתח)";
                case (StringId)64:
                    return "בטל הצמדה";
                case (StringId)452:
                    return "5 רבעים";
                case (StringId)408:
                    return "מעבר צבע סרגל נתונים פטל";
                case (StringId)642:
                    return "שווה או מתחת לממוצע";
                case (StringId)215:
                    return "חטא";
                case (StringId)418:
                    return "כללים ברורים";
                case (StringId)626:
                    return "אתמול";
                case (StringId)468:
                    return "דגלים 3";
                case (StringId)530:
                    return "עריכת כלל עיצוב";
                case (StringId)276:
                    return "פקד זה אינו תומך צבעי רקע שקוף";
                case (StringId)210:
                    return "Char אינדקס";
                case (StringId)128:
                    return "עריכת בקרה";
                case (StringId)65:
                    return "הצג חלון הרשימה";
                case (StringId)409:
                    return "מעבר צבע סרגל נתונים אלמוג";
                case (StringId)547:
                    return "סוג:";
                case (StringId)278:
                    return "תאריך ושעה קבועים";
                case (StringId)643:
                    return "עיצוב תאים";
                case (StringId)216:
                    return "Atn";
                case (StringId)627:
                    return "המכיל";
                // Ids 49 to 57 return captions for calculator keys, several kept in Latin such as
                // MC, MS, M + and C, together with sqrt, back and a calculation-error message.
                // They are returned as written, including the inner space in M +.
                case (StringId)49:
                    return "MC";
                case (StringId)469:
                    return "חיצים (בצבע)";
                case (StringId)297:
                    return "קיים";
                case (StringId)129:
                    return "ו";
                case (StringId)134:
                    return ". לא";
                case (StringId)453:
                    return "5 תיבות";
                // Ids 66 to 79 return dialog-button and edit words that contain an ampersand, such
                // as OK, cancel, yes, no, retry, ignore, cut, copy, paste, delete and select all.
                // In Windows Forms control text, an ampersand marks the following character as the
                // access key, which is underlined and reachable with Alt. A doubled && displays
                // one literal ampersand.
                case (StringId)66:
                    return "& בסדר";
                case (StringId)411:
                    return "כללים ברורים של עמודה זו";
                case (StringId)644:
                    return "גופן";
                case (StringId)419:
                    return "ניהול כללי...";
                case (StringId)531:
                    return "בחר סוג כלל:";
                case (StringId)217:
                    return "Exp";
                case (StringId)628:
                    return "אשר אינו מכיל";
                case (StringId)470:
                    return "חיצים (אפור)";
                case (StringId)211:
                    return "הסר";
                case (StringId)298:
                    return "מקס";
                case (StringId)130:
                    return "או";
                case (StringId)549:
                    return "אחוז";
                case (StringId)67:
                    return "& לבטל";
                case (StringId)279:
                    return "מפעילי תאריך ושעה";
                case (StringId)427:
                    return "צורות";
                case (StringId)645:
                    return "מילוי";
                case (StringId)218:
                    return "יומן";
                case (StringId)50:
                    return "מר";
                case (StringId)135:
                    return "+";
                case (StringId)629:
                    return "החל מ-";
                case (StringId)471:
                    return "משולשים";
                case (StringId)299:
                    return "Min";
                case (StringId)454:
                    return "3 חצים (בצבע)";
                // Ids 131 to 150 return operator symbols such as ~, &, |, ^, /, =, <, >, <=, >=,
                // <>, % and the arithmetic signs, unchanged rather than translated. Ids 133 and
                // 146 both return a minus sign, and ids 135 and 150 both return a plus sign.
                case (StringId)131:
                    return "~";
                case (StringId)68:
                    return "& כן";
                case (StringId)420:
                    return "ייחודי/שכפול כללי";
                case (StringId)474:
                    return "התחתון 10 פריטים";
                case (StringId)532:
                    return "ערוך את תיאור הכלל:";
                case (StringId)646:
                    return "המראה מוגדרים מראש";
                case (StringId)219:
                    return "Rnd";
                case (StringId)630:
                    return "המסתיימים";
                case (StringId)212:
                    return "Abs";
                case (StringId)550:
                    return "מספר";
                case (StringId)472:
                    return "העליון 10 פריטים";
                case (StringId)300:
                    return "סכום";
                case (StringId)148:
                    return "*";
                // Id 282 is both a pipe-delimited list and a format string. Its last segment holds
                // {0:yyyy} and {0:MMMM}, which both format argument 0: first as a four-digit year,
                // then as the full month name in the formatting culture. Any date in March
                // therefore shows its year followed by that culture's name for March. Formatting
                // this text with no argument throws a FormatException. Pipes with nothing between
                // them are empty items, so removing one shifts every later item by one place.
                case (StringId)282:
                    return "להראות all| להראות Empty| סנן לפי תאריך ספציפי: |Beyond||| Week| הבא Today| Week| הזה Month| הזה Earlier| {0:yyyy}, {0:MMMM}";
                case (StringId)69:
                    return "& אין";
                case (StringId)475:
                    return "תחתון 10%";
                case (StringId)647:
                    return "סגנון גופן";
                case (StringId)80:
                    return "טקסט";
                case (StringId)51:
                    return "MS";
                case (StringId)136:
                    return "&";
                case (StringId)220:
                    return "טאן";
                case (StringId)631:
                    return "לעצב כל:";
                case (StringId)473:
                    return "העליון 10%";
                case (StringId)455:
                    return "3 חצים (אפור)";
                // Id 301 puts its single placeholder in parentheses after a field-list label, and
                // id 312 places it before a percent sign. With an argument of 12, they read as the
                // label followed by (12) and as 12 %. Both use only index 0, so one argument is
                // enough for each.
                case (StringId)301:
                    return "רשימת שדות ({0})";
                case (StringId)149:
                    return "<>";
                case (StringId)70:
                    return "& בטל";
                case (StringId)421:
                    return "מילוי";
                case (StringId)476:
                    return "מעל הממוצע";
                // Most ids from 411 to 657 return labels for conditional-formatting rules: rule
                // lists and types, top and bottom rankings, above and below average, unique and
                // duplicate values, data bars, colour scales, icon sets, and the font, fill and
                // border options of a format. They are plain labels without placeholders. Many end
                // with a colon or an ellipsis that belongs to the literal.
                case (StringId)533:
                    return "עיצוב כל התאים בהתבסס על הערכים שלהם";
                case (StringId)648:
                    return "צבע גופן";
                case (StringId)221:
                    return "כוח";
                case (StringId)213:
                    return "Sqr";
                case (StringId)632:
                    return "ערכי עמודה";
                case (StringId)490:
                    return "עיצוב תאים הנמצאים BETWEEN";
                // Ids 302 and 303 are XML file filters in the same description|pattern layout as
                // ids 30 and 31. Id 302 has two pairs, XML files then all files, and id 303 has
                // one pair with XML only, so both keep an even number of parts.
                case (StringId)302:
                    return "קבצי XML (*.xml) | *.xml| כל files| *.*";
                case (StringId)551:
                    return "ערך:";
                case (StringId)283:
                    return "פונקציות";
                case (StringId)150:
                    return "+";
                case (StringId)71:
                    return "& שנית";
                case (StringId)477:
                    return "מתחת לממוצע";
                case (StringId)164:
                    return "הוא החודש";
                case (StringId)649:
                    return "אפקטים:";
                case (StringId)222:
                    return "סימן";
                case (StringId)633:
                    return "ייחודי";
                case (StringId)52:
                    return "M +";
                case (StringId)137:
                    return "|";
                case (StringId)491:
                    return "עיצוב תאים הנמצאים שווה ל";
                case (StringId)303:
                    return "קבצי XML (*.xml) | *.xml";
                case (StringId)456:
                    return "3 משולשים";
                case (StringId)151:
                    return "בין";
                case (StringId)422:
                    return "מילוי מלא";
                case (StringId)72:
                    return "& להתעלם";
                case (StringId)478:
                    return "עיצוב תאים המדורגים בין החלק העליון";
                case (StringId)650:
                    return "קו תחתון";
                case (StringId)534:
                    return "לעצב רק תאים המכילים";
                case (StringId)230:
                    return "Atn2";
                case (StringId)223:
                    return "עגול";
                case (StringId)634:
                    return "שכפל";
                case (StringId)492:
                    return "עיצוב תאים המכילים את הטקסט";
                case (StringId)552:
                    return "צבע:";
                case (StringId)304:
                    return "שחזור פריסת";
                case (StringId)152:
                    return "ב";
                case (StringId)284:
                    return "נכון";
                case (StringId)74:
                    return "& בטל";
                case (StringId)246:
                    return "להשיג דייט";
                case (StringId)479:
                    return "עיצוב תאים המדורגים בתחתית";
                case (StringId)651:
                    return "קו חוצה";
                // Ids 313 to 319 return filter-list option labels: show only available items, show
                // new field values, incremental search, multiple selection, radio mode, invert
                // filter and automatic. Id 318 wraps its key word in spaced single quotes, and the
                // quotes are part of the returned text.
                case (StringId)313:
                    return "הצג רק פריטים זמינים";
                case (StringId)53:
                    return "sqrt";
                case (StringId)138:
                    return "^";
                case (StringId)457:
                    return "4 חצים (בצבע)";
                case (StringId)224:
                    return "התקרה";
                case (StringId)636:
                    return "מרחב צבע מדורגת";
                case (StringId)493:
                    return "עיצוב תאים שתואמים את התנאי הבא";
                case (StringId)424:
                    return "דירוגים";
                case (StringId)305:
                    return "שמירת פריסה";
                case (StringId)153:
                    return "אינו Null";
                case (StringId)75:
                    return "Cu & t";
                case (StringId)535:
                    return "לעצב רק המדורגים כעליונים או תחתונים ערכים";
                case (StringId)480:
                    return "עיצוב תאים שנמצאים מעל הממוצע";
                case (StringId)652:
                    return "ברור";
                case (StringId)231:
                    return "מול גדול";
                case (StringId)322:
                    return "צבעים האחרונות";
                case (StringId)553:
                    return "תצוגה מקדימה:";
                case (StringId)225:
                    return "קומה";
                case (StringId)637:
                    return "ערכת סמלים";
                case (StringId)285:
                    return "שווא";
                // Ids 304 to 311 return layout and image-view labels: restore layout, save layout,
                // zoom, full size, fit image, zoom in, zoom out and a zoom label ending in a
                // colon. Id 312, which follows them in number, is the percent format string
                // described with id 301.
                case (StringId)306:
                    return "זום";
                case (StringId)314:
                    return "הצג ערכי שדה חדש";
                case (StringId)154:
                    return "לא כמו";
                case (StringId)76:
                    return "& להעתיק";
                case (StringId)54:
                    return "בחזרה";
                case (StringId)139:
                    return "/";
                case (StringId)481:
                    return "עיצוב תאים הנמצאים מתחת לממוצע";
                case (StringId)653:
                    return "צבע רקע:";
                case (StringId)323:
                    return "צבעים יותר...";
                case (StringId)458:
                    return "4 חצים (אפור)";
                case (StringId)226:
                    return "מקס";
                case (StringId)638:
                    return "הנוסחה";
                case (StringId)496:
                    return "תאריך המתרחש";
                case (StringId)425:
                    return "אינדיקטורים";
                case (StringId)536:
                    return "פורמט רק ערכים שהם מעל או מתחת לממוצע";
                case (StringId)307:
                    return "בגודל מלא";
                case (StringId)155:
                    return "Iif";
                case (StringId)77:
                    return "& הדבק";
                case (StringId)232:
                    return "Cosh";
                case (StringId)482:
                    return "גדול מ-";
                case (StringId)654:
                    return "אף אחד";
                case (StringId)325:
                    return "רוויה";
                case (StringId)324:
                    return "גוון";
                case (StringId)554:
                    return "לא הוגדרו בתבנית";
                case (StringId)227:
                    return "Min";
                case (StringId)639:
                    return "מעל הממוצע";
                case (StringId)497:
                    return "עיצוב תאים המכילים תאריך התאמת התנאים האלה";
                case (StringId)286:
                    return "ברירת מחדל";
                case (StringId)308:
                    return "התאם תמונה";
                case (StringId)156:
                    return "IsNull";
                case (StringId)315:
                    return "חיפוש מצטבר";
                case (StringId)78:
                    return "& מחק";
                case (StringId)55:
                    return "לסה נ";
                case (StringId)140:
                    return "=";
                case (StringId)483:
                    return "פחות מ";
                case (StringId)655:
                    return "רגיל";
                case (StringId)326:
                    return "זוהר";
                case (StringId)228:
                    return "Acos";
                case (StringId)459:
                    return "5 חצים (בצבע)";
                case (StringId)640:
                    return "מתחת לממוצע";
                case (StringId)426:
                    return "סמלים";
                case (StringId)498:
                    return "מילוי אדום עם טקסט אדום";
                case (StringId)309:
                    return "התקרבות";
                case (StringId)157:
                    return "לן";
                case (StringId)537:
                    return "עיצוב ערכים ייחודיים או כפולים בלבד";
                case (StringId)507:
                    return "קו חוצה טקסט";
                case (StringId)233:
                    return "Log10";
                case (StringId)79:
                    return "כל & בחר";
                case (StringId)484:
                    return "בין";
                case (StringId)329:
                    return "ורכיב האדום צריך להיות בתוך טווח 0..255";
                case (StringId)656:
                    return "מודגש";
                case (StringId)327:
                    return "בהירות";
                case (StringId)229:
                    return "Asin";
                case (StringId)555:
                    return "נקודת אמצע";
                case (StringId)287:
                    return "ייצוא";
                case (StringId)641:
                    return "שווה או מעל הממוצע";
                case (StringId)499:
                    return "מילוי בצבע צהוב עם טקסט צהוב";
                case (StringId)310:
                    return "התרחקות";
                case (StringId)316:
                    return "בחירה מרובה";
                case (StringId)158:
                    return "נמוך יותר";
                case (StringId)577:
                    return "מעל";
                case (StringId)56:
                    return "C";
                case (StringId)141:
                    return ">";
                case (StringId)579:
                    return "שווה או מעל";
                case (StringId)485:
                    return "שווה ל";
                case (StringId)663:
                    return "נסה שוב";
                case (StringId)328:
                    return "אטימות";
                case (StringId)561:
                    return "ציר צבע:";
                case (StringId)500:
                    return "מילוי בצבע ירוק עם טקסט ירוק";
                case (StringId)311:
                    return "זום:";
                case (StringId)317:
                    return "מצב רדיו";
                case (StringId)539:
                    return "שימוש בנוסחה כדי לקבוע אילו תאים כדי לעצב";
                case (StringId)159:
                    return "אף אחד";
                case (StringId)578:
                    return "להלן";
                case (StringId)580:
                    return "שווה או להלן";
                case (StringId)234:
                    return "Sinh";
                case (StringId)657:
                    return "נטוי";
                case (StringId)486:
                    return "טקסט המכיל";
                case (StringId)664:
                    return "שמור";
                case (StringId)501:
                    return "מילוי אדום";
                case (StringId)556:
                    return "בר המראה:";
                case (StringId)312:
                    return "{0} %";
                case (StringId)318:
                    return "המסנן ' היפוך '";
                case (StringId)288:
                    return "הדפסה";
                case (StringId)160:
                    return "מחרוזת משנה";
                case (StringId)57:
                    return "חישוב שגיאות";
                case (StringId)142:
                    return ">=";
                case (StringId)581:
                    return "עצב ערכים איפה נכון בנוסחה זו:";
                case (StringId)235:
                    return "Tanh";
                case (StringId)461:
                    return "3 רמזורים (Unrimmed)";
                case (StringId)487:
                    return "מצב מותאם אישית";
                case (StringId)562:
                    return "בר כיוון";
                case (StringId)665:
                    return "התקן פעיל:";
                case (StringId)502:
                    return "הטקסט האדום";
                case (StringId)319:
                    return "אוטומטי";
                case (StringId)540:
                    return "סגנון עיצוב:";
                case (StringId)161:
                    return "לקצץ";
                case (StringId)582:
                    return "תבנית ערכים המדורגים בין:";
                // Ids 660 to 675 return text for a camera capture dialog. The labels cover take
                // picture, capture, retry, save, active device, brightness, sharpness,
                // desaturation, reset to defaults, camera settings, resolution and navigation
                // options. The messages cover no camera found, a device already used by another
                // application, and capture being unavailable at design time. The colons after
                // several labels are part of the literal.
                case (StringId)660:
                    return "לצלם";
                case (StringId)236:
                    return "משטח שמאל";
                case (StringId)557:
                    return "המילוי:";
                case (StringId)488:
                    return "עיצוב תאים הנמצאים גדולה מ";
                case (StringId)666:
                    return "בהירות:";
                case (StringId)503:
                    return "מילוי בצבע ירוק";
                case (StringId)289:
                    return "יצירת מסמך";
                // Ids 58 to 61 return the four scroll directions: left, right, up and down. Id 62
                // returns close, and ids 63 to 65 return pin, unpin and show list window. These
                // window and scroll captions appear at scattered positions in the switch, which
                // does not affect matching.
                case (StringId)58:
                    return "גלול שמאלה";
                case (StringId)143:
                    return "<";
                // Ids 320 to 328 return colour-picker labels: theme colours, standard colours,
                // recent colours, more colours, hue, saturation, brightness and opacity. Ids 324
                // to 328 share their words with the range messages of ids 329 to 336.
                case (StringId)320:
                    return "צבעי ערכת נושא";
                case (StringId)162:
                    return "העליון";
                case (StringId)583:
                    return "% מהערכים בעמודה";
                case (StringId)462:
                    return "3 רמזורים (מסגרת)";
                case (StringId)237:
                    return "משטח ישר";
                case (StringId)489:
                    return "עיצוב תאים כי הם פחות מאשר";
                case (StringId)667:
                    return "חדות:";
                case (StringId)563:
                    return "מילוי מלא";
                case (StringId)504:
                    return "טקסט ירוק";
                case (StringId)321:
                    return "צבעים רגילים";
                case (StringId)541:
                    return "דו-צבעי";
                case (StringId)163:
                    return "השנה";
                case (StringId)661:
                    return "לקחת את התמונות מהמצלמה";
                case (StringId)584:
                    return "העליון";
                // Ids 238 to 245 return date-difference function names that keep the Latin word
                // diff inside Hebrew text, followed by the unit: ticks, seconds, milliseconds,
                // minutes, hours, days, months and years. Because the Latin word sits in the
                // middle, the bidirectional layout on screen may order the parts differently from
                // the source.
                case (StringId)238:
                    return "תאריך diff שנתות";
                case (StringId)558:
                    return "הגבול:";
                case (StringId)668:
                    return "הפחתת רוויה:";
                case (StringId)290:
                    return "ביטול";
                case (StringId)564:
                    return "מילוי";
                case (StringId)505:
                    return "טקסט מודגש";
                case (StringId)662:
                    return "לכידת";
                case (StringId)59:
                    return "גלול ימינה";
                case (StringId)144:
                    return "<=";
                case (StringId)585:
                    return "התחתון";
                case (StringId)239:
                    return "תאריך diff שנית";
                case (StringId)669:
                    return "איפוס לברירות המחדל";
                case (StringId)463:
                    return "3 שלטים";
                case (StringId)565:
                    return "ללא גבול";
                case (StringId)506:
                    return "טקסט נטוי";
                case (StringId)542:
                    return "סרגל תלת-צבעי";
                case (StringId)586:
                    return "עיצוב תאים עם:";
                case (StringId)559:
                    return "לצייר ציר";
                case (StringId)240:
                    return "תאריך diff אלפיות השנייה";
                case (StringId)670:
                    return "הגדרות המצלמה";
                case (StringId)291:
                    return "לבטל את המתנה";
                case (StringId)566:
                    return "הגבול המלא";
                case (StringId)543:
                    return "סרגל נתונים";
                case (StringId)587:
                    return "ערך התא";
                case (StringId)60:
                    return "גלילה כלפי מעלה";
                case (StringId)145:
                    return "כמו";
                case (StringId)241:
                    return "תאריך diff דקות";
                case (StringId)671:
                    return "רזולוציה:";
                case (StringId)567:
                    return "ההקשר";
                case (StringId)464:
                    return "4 רמזורים";
                case (StringId)544:
                    return "ערכות סמלים";
                case (StringId)588:
                    return "תאריכים המתרחשים";
                case (StringId)560:
                    return "שימוש שלילי בר";
                case (StringId)242:
                    return "תאריך שעה diff";
                case (StringId)292:
                    return "טעינת נתונים";
                case (StringId)672:
                    return "מצלמת לא נמצאו. בדוק את חיבור מצלמת אינטרנט או הגדרות ההתקן.";
                case (StringId)568:
                    return "משמאל-לימין";
                case (StringId)545:
                    return "מינימום";
                case (StringId)61:
                    return "גלול למטה";
                case (StringId)146:
                    return "-";
                case (StringId)589:
                    return "טקסט ספציפי";
                case (StringId)465:
                    return "אדום שחור";
                case (StringId)673:
                    return "לא ניתן להשתמש המכשיר, כפי שהוא כבר נמצא בשימוש של יישום אחר.";
                case (StringId)569:
                    return "מימין-לשמאל";
                case (StringId)62:
                    return "סגור";
                case (StringId)243:
                    return "תאריך יום diff";
                case (StringId)590:
                    return "כדורי סרק";
                case (StringId)295:
                    return "Avg";
                case (StringId)147:
                    return "%";
                case (StringId)570:
                    return "הצגת כל סמל לפי כללים אלה:";
                case (StringId)244:
                    return "תאריך diff חודש";
                case (StringId)674:
                    return "עיבוד אינו זמין בזמן העיצוב.";
                case (StringId)591:
                    return "ללא רווחים";
                case (StringId)296:
                    return "ספירה";
                case (StringId)245:
                    return "תאריך diff בשנה";
                case (StringId)571:
                    return "להפוך את סדר הסמלים";
                case (StringId)675:
                    return "אפשרויות ניווט";
                // Ids 592 and 593 return identical text, the Hebrew word for errors. They are
                // separate case labels, so changing one leaves the other as it is.
                case (StringId)592:
                    return "שגיאות";
                case (StringId)593:
                    return "שגיאות";
                // Ids 572 to 576 return icon-rule wording: when, value is, format..., format
                // values: and the average of column values. Their place at the end of the switch
                // has no effect on lookup, because matching is by value, not by position.
                case (StringId)572:
                    return "מתי";
                case (StringId)573:
                    return "הערך הוא";
                case (StringId)574:
                    return "עיצוב...";
                case (StringId)575:
                    return "תבנית ערכים:";
                case (StringId)576:
                    return "הממוצע של ערכי עמודה";
                // Any id without a case label reaches this branch, including valid StringId
                // members that are simply absent from the table. The base Localizer then supplies
                // its own text, so an id missing here shows the library's default wording instead
                // of failing.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
