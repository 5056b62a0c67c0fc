/*
 * Supplies Hebrew text for the DevExpress XtraScheduler interface by overriding the one lookup
 * method of its SchedulerLocalizer base. Each request arrives as a SchedulerStringId. The switch
 * compares it with integer constants cast to that enum, and a match returns a fixed Hebrew string.
 * Any id without a case goes to the base class, so untranslated entries keep whatever text the
 * base gives. No state is kept, so calls can come in any order and repeated calls for one id
 * return the same string. Many entries are composite-format templates whose {n} holes a caller
 * fills in.
 */
namespace dorraRex.Localizer
{
    /// <summary>
    /// Derives from SchedulerLocalizer and changes only GetLocalizedString, so everything else the
    /// base class does is inherited as is. The class declares no fields and no constructor of its
    /// own, so separate instances behave the same way.
    /// </summary>
    public class HebrewSchedulerLocalizer : DevExpress.XtraScheduler.Localization.SchedulerLocalizer
    {
        /// <summary>
        /// Maps one id to its display text. For a listed id the result is a string literal, so it
        /// is never null and is not built at run time. For an unlisted id the result is exactly
        /// what the base implementation returns. The argument is a value-type enum, so it cannot be
        /// null, but it can hold a number that no case lists; that number also takes the default
        /// path.
        /// </summary>
        public override string GetLocalizedString(DevExpress.XtraScheduler.Localization.SchedulerStringId id)
        {
            // A C# switch on an enum compares the underlying integer, so the order of the cases
            // below has no effect on which one matches, and the numbers can stay unsorted. The
            // compiler rejects two case labels with the same value, so each id maps to at most one
            // string. A second translation for an id that already has a case fails to build; it
            // does not silently shadow the first.
            switch (id)
            {
                // Each label casts a bare integer to SchedulerStringId instead of naming a member,
                // so the match rests only on the numeric value, here 18. The returned text goes to
                // whichever enum member carries that number. C# allows casting any int to an enum,
                // so such a label compiles even if no named member holds the value.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 18:
                    return "יום השנה";
                // This template has two format items. If it goes through string.Format with the
                // arguments "x" and "y", the two quoted spots receive x and y in that order. A
                // call with only one argument throws FormatException, because index 1 has nothing
                // to read. The apostrophes around each hole are ordinary characters and appear in
                // the output.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 1:
                    return "'{0}' אינו ערך חוקי עבור '{1}'";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 334:
                    return "החלפה לתצוגה חודש (רב-שבועי). תצוגת לוח התאריכים שימושי עבור תוכניות ארוכות טווח.";
                // The ampersand is kept exactly as written here and in every later entry that
                // contains one. If the text is used as a WinForms-style caption, & marks the
                // character right after it as the access key and is not drawn, and && would be
                // needed to show a literal ampersand. Here the & is followed by a space, so the
                // space is the character it precedes.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 84:
                    return "& 20 דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 168:
                    return "השנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 20:
                    return "מ- {0}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 19:
                    return "שיחת טלפון";
                // Returns nothing but its single format item, so formatting it with one argument
                // gives that argument's text back unchanged. Id 212 returns the identical
                // template. Keeping the placeholder, rather than an empty string, is what lets the
                // argument reach the output at all.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 21:
                    return "{0}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 335:
                    return "לעבור תצוגת ציר הזמן. חלקות פגישות ביחס לזמן.";
                // The WeekDays member names inside this message are left in Latin script as code
                // identifiers, while the text around them is Hebrew.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 2:
                    return "לא חוקי יום בשבוע להישנות מדי יום. רק WeekDays.EveryDay, WeekDays.WeekendDays, WeekDays.WorkDays תקפים בהקשר זה.";
                // Two holes, {0} before the colon and {1} after the word that follows it. With
                // string.Format and the arguments "a" and "3", the output is a, a colon, the word,
                // then 3.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 0:
                    return "{0}: צעד {1}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 255:
                    return "היום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 85:
                    return "& 30 דקות";
                // Ids 171, 172, 175, 178 and 181 return short Latin strings, while the nearby ids
                // 173, 174, 176, 177, 180 and 183 return Hebrew words. Each id has its own case,
                // so changing one of these strings does not affect the others.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 171:
                    return "m";
                // Validation messages come in pairs with identical text: 40 and 41, 42 and 43, 44
                // and 45, 46 and 47, 48 and 49, 50 and 51. An edit to one member of a pair leaves
                // the other as it was. Stacking both case labels over a single return would keep a
                // pair in step.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 43:
                    return "ספירת שבוע לא חוקי. נא הזן ערך מספר שלם חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 41:
                    return "ספירת היום לא חוקי. נא הזן ערך מספר שלם חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 3:
                    return "שגיאה פנימית!";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 47:
                    return "ספירת בן לא חוקי. נא הזן ערך מספר שלם חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 22:
                    return "התאריך שהזנת מתרחש לפני תאריך ההתחלה.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 336:
                    return "החלפה לתצוגה שבוע מלא. סידור פגישות לשבוע מסוים בצורה קומפקטית.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 86:
                    return "6 & 10 דקות";
                // Several ids share one literal. Ids 156, 165, 182 and 256 return the same text,
                // and so do 157, 166, 184 and 257. Each is a separate case, so these groups stay
                // equal only as long as every case in a group is edited together.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 256:
                    return "השבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 42:
                    return "ספירת שבוע לא חוקי. נא הזן ערך מספר שלם חיובי.";
                // The component names SchedulerStorage and SchedulerControl stay in Latin inside
                // the Hebrew sentence. There is no format item, so the message is returned whole.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 5:
                    return "הרכיב SchedulerStorage לא הוקצו את SchedulerControl";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 172:
                    return "min";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 44:
                    return "לספור חודש לא חוקי. נא הזן ערך מספר שלם חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 24:
                    return "{0} - פעילות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 48:
                    return "ספירת מופעים לא חוקי. נא הזן ערך מספר שלם חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 257:
                    return "חודש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 49:
                    return "ספירת מופעים לא חוקי. נא הזן ערך מספר שלם חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 337:
                    return "לעבור בתצוגה ' גנט '. ניהול פרויקט תצוגה המציג פגישות והתלויות ביחס לזמן.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 87:
                    return "לשנות את התצוגה כך";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 6:
                    return "לא חוקי משך TimeOfDayInterval";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 173:
                    return "דקה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 53:
                    return "אין היום הנבחר. נא בחר לפחות יום אחד בשבוע.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 45:
                    return "לספור חודש לא חוקי. נא הזן ערך מספר שלם חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 25:
                    return "{0} - אירוע";
                // {0} follows the literal 1 in the text. With string.Format and an argument of 31,
                // the message names a range from 1 to 31. Id 51 returns this same template.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 50:
                    return "מספר יום לא חוקי. נא הזן ערך של מספר שלם בין 1 ל {0}.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 338:
                    return "עבור לתצוגת סדר היום. מציג רשימה של אירועים עתידיים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 258:
                    return "1 עמוד לחודש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 7:
                    return "ערך לא חוקי עבור TimeOfDayInterval. צריך להיות קטן או שווה ליום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 88:
                    return "& תצוגת ' יום '";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 174:
                    return "דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 54:
                    return "הפעילות נמחק על-ידי משתמש אחר.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 51:
                    return "מספר יום לא חוקי. נא הזן ערך של מספר שלם בין 1 ל {0}.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 46:
                    return "ספירת בן לא חוקי. נא הזן ערך מספר שלם חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 259:
                    return "2 עמודים לחודש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 26:
                    return "ללא כותרת";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 340:
                    return "ביטול קיבוץ של פעילויות.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 89:
                    return "Wo & rk תצוגת שבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 8:
                    return "מתזמן המשימות צריך להיות במצב לא מאוגדת כדי לטעון את אוסף הפריטים מ- xml";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 56:
                    return "& פתוח";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 175:
                    return "h";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 57:
                    return "פתח את הפעילות שנבחרה.";
                // A single {0} sits mid-sentence before a literal noun. The rest of this
                // two-sentence message is fixed text.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 52:
                    return "כמה חודשים יש פחות מ- {0} ימים. חודשים אלה, המופעים תיפול ביום האחרון של החודש.";
                // The leading space is part of the returned value. Any text this result is
                // appended to directly is therefore separated from it without the caller adding a
                // gap.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 27:
                    return " [לקריאה בלבד]";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 260:
                    return "המשך להיות לא גדול יותר יום יותר מ 0";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 9:
                    return "אף אחד";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 341:
                    return "פגישות הקבוצה לפי תאריך.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 90:
                    return "& תצוגת שבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 176:
                    return "שעה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 65:
                    return "חדש כל יום & האירוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 73:
                    return ". לך זה & היום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 261:
                    return "שעת סיום חייב להיות גדול יותר זמן ההתחלה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 58:
                    return "& הדפסה";
                // Five ids return this same word: 28, 154, 164, 179 and 255. Text for one of them
                // can change without touching the others. Keeping all five alike needs an edit in
                // each case.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 28:
                    return "היום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 342:
                    return "פגישות הקבוצה על-ידי משאב.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 10:
                    return "חשוב";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 66:
                    return "חוזרת חדשה & תור";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 74:
                    return "ללכת ל & היום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 91:
                    return "& תצוגת חודש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 177:
                    return "שעות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 59:
                    return "& מחק";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 262:
                    return "את לוח השנה היומי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 11:
                    return "עסקים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 29:
                    return "היום בסוף השבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 67:
                    return "צור פעילות מחזורית חדשה.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 343:
                    return "קובץ לוח שנה באינטרנט לא חוקי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 92:
                    return "& תצוגת ציר הזמן";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 178:
                    return "d";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 60:
                    return "למחוק את appointment(s) שנבחר.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 30:
                    return "יום חול";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 75:
                    return "לשנות את התאריך המוצג בתצוגה הנוכחית לתאריך הנוכחי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 263:
                    return "לוח שנה שבועי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 12:
                    return "אישי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 344:
                    return "אין אפשרות לייבא איזושהי פגישה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 93:
                    return "& תצוגת שבוע מלא";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 179:
                    return "היום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 68:
                    return "מחזורי חדש E & פתח";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 100:
                    return "& פרקי זמן";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 76:
                    return "& ללכת תאריך...";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 61:
                    return "& עריכת סדרות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 31:
                    return "הראשון";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 345:
                    return "לאחור";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 264:
                    return "לוח שנה חודשי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 13:
                    return "חופשה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 69:
                    return "& ערוך";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 94:
                    return "& סדר היום תצוגה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 180:
                    return "ימים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 62:
                    return "& שחזור מצב ברירת המחדל";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 101:
                    return "סרגל זמן & כיתובים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 77:
                    return "אחרים Sett & הפגישות...";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 265:
                    return "1 עמוד לשבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 32:
                    return "שנייה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 346:
                    return "קדימה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 96:
                    return "& קבוצה על ידי אף אחד";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 14:
                    return "מה אתו?";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 70:
                    return "לערוך פגישה תלות.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 181:
                    return "w";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 63:
                    return "New App & משחה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 33:
                    return "שלישי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 102:
                    return "& שעה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 78:
                    return "& התאמה אישית של תצוגה נוכחית.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 266:
                    return "2 עמודים לשבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 347:
                    return "צעדו אחורה בזמן כפי שהוצע על ידי התצוגה הנוכחית.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 97:
                    return "& קבוצה על-ידי משאב";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 15:
                    return "נסיעות חובה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 182:
                    return "השבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 71:
                    return "& מחק";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 103:
                    return "& יום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 64:
                    return "צור פעילות חדשה.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 34:
                    return "הרביעי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 79:
                    return "התאמה אישית של סרגל זמן...";
                // One hole after the colon and a space. With string.Format the argument's text
                // simply follows the fixed label.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 267:
                    return "אפשרויות הדפסה: {0}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 16:
                    return "צריך הכנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 348:
                    return "להתקדם קדימה בזמן כפי שהוצע על ידי התצוגה הנוכחית.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 98:
                    return "& קבוצה לפי תאריך";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 183:
                    return "שבועות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 72:
                    return "מחיקת הפעילות תלות.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 104:
                    return "& שבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 80:
                    return "& 5 דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 35:
                    return "אחרונה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 349:
                    return "התקרבות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 268:
                    return "עוד פריטים...";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 17:
                    return "יום הולדת";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 99:
                    return "& תצוגת גנט";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 107:
                    return "& שנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 184:
                    return "חודש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 82:
                    return "10 & דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 105:
                    return "& החודש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 40:
                    return "ספירת היום לא חוקי. נא הזן ערך מספר שלם חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 125:
                    return "& נסיעות חובה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 269:
                    return "לא מותקנות מדפסות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 350:
                    return "התרחקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 158:
                    return "ציר הזמן";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 185:
                    return "חודשים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 141:
                    return "עסוק";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 110:
                    return "& הצג זמן כ";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 106:
                    return "& הרובע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 83:
                    return "& 15 דקות";
                // Two holes joined by a single space. With string.Format and "a", "b" the result
                // is "a b".
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 202:
                    return "{0} {1}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 126:
                    return "& צריך הכנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 270:
                    return "הראשון";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 351:
                    return "לבצע שינוי גודל כדי להציג תוכן בפירוט רב יותר.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 142:
                    return "לא סופי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 159:
                    return "שבוע מלא";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 186:
                    return "השנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 111:
                    return "לשנות את מצב הפעילות שנבחרה.";
                // Uses indexes 3 and 0 but not 1 or 2. Through string.Format this needs at least
                // four arguments. Given "a", "b", "c", "d", the output is the Hebrew word, a
                // space, d, a space, then a. Arguments that no format item names are not printed,
                // so a template can leave out parts of what a caller passes.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 222:
                    return "יום {3} {0}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 230:
                    return "נושא:";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 127:
                    return "& יום הולדת";
                // A fixed leading word followed by {0} and {1}, separated by spaces. Id 208 below
                // extends the same pattern with {2}.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 207:
                    return "כל {0} {1}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 352:
                    return "לבצע להצטמצם כדי להציג מבט רחבה יותר של התצוגה.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 271:
                    return "דף קודמות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 160:
                    return "גנט";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 187:
                    return "שנים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 143:
                    return "עובד במקום אחר";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 231:
                    return "מיקום:";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 112:
                    return "& חינם";
                // The holes appear out of index order. With string.Format and "a", "b", "c", the
                // output is "b c a", because each item is resolved by its index, not its position.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 223:
                    return "{1} {2} {0}";
                // Three holes after the same leading word as id 207, so at least three arguments
                // are required.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 208:
                    return "כל {0} {1} {2}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 128:
                    return "& השנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 272:
                    return "הקודם";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 353:
                    return "לפצל את הפעילות שנבחרה לשניים על-ידי גרירת קו הפיצול.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 161:
                    return "סדר היום";
                // Ids 188 and 189 both put a single {0} before a noun and differ only in that
                // final word. Choosing between them is left to the caller; this method does not
                // look at any count.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 188:
                    return "{0} תזכורת";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 144:
                    return "מחוץ למשרד";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 113:
                    return "& עמוס";
                // Needs at least five arguments, because index 4 is the highest. Given "a" through
                // "e", the output is the leading word, then a, e, d. Indexes 1 and 2 are not
                // printed.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 224:
                    return "כל {0} {4} {3}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 232:
                    return "התחל:";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 247:
                    return "צבע מלא";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 129:
                    return "טלפון &";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 273:
                    return "הבא";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 209:
                    return "{0} בכל יום בשבוע";
                // Same text as id 18; each is kept as its own literal.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 145:
                    return "יום השנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 354:
                    return "פיצול";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 163:
                    return "שעה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 114:
                    return "& סופי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 189:
                    return "{0} תזכורות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 233:
                    return "סוף:";
                // The highest index is 6, so string.Format needs seven arguments or it throws
                // FormatException. Given "a" through "g", the result is "g f a d". Indexes 1, 2
                // and 4 go unused, and the order is set by the template, not by the caller's
                // argument order.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 225:
                    return "{6} {5} {0} {3}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 130:
                    return "מו & ve";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 248:
                    return "סולם אפור";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 210:
                    return "{0} כל השבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 274:
                    return "דף הבא";
                // Only {0} is a hole. The Latin prefix, its period and the colon after the hole
                // are literal text.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 355:
                    return "DX. {0}: מתזמן דיווח";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 164:
                    return "היום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 146:
                    return "לוח שנה שבוע עבודה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 115:
                    return "& מחוץ למשרד";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 190:
                    return "שעת התחלה: {0}";
                // The highest index is 4, so five arguments are needed. Given "a" through "e", the
                // output is d, e, the Hebrew word, a, c, then b between apostrophes. The
                // apostrophes and their inner spaces are literal.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 226:
                    return "{3} {4} כל {0} {2} ' {1} '";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 234:
                    return "הצג זמן כ:";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 131:
                    return "& להעתיק";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 249:
                    return "שחור-לבן";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 286:
                    return "אין אפשרות להדפיס אלא אם פריט נבחר. בחר פריט ולאחר מכן לנסות להדפיס שוב.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 275:
                    return "אחרונה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 147:
                    return "לוח שנה בשבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 211:
                    return "לא צוין יום בשבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 356:
                    return "מתזמן פקדים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 165:
                    return "השבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 116:
                    return "& עובד במקום אחר";
                // Uses indexes up to 6, so seven arguments are needed, while 4 is skipped. Given
                // "a" through "g", the output is g, f, a word, d, a second word, a, c, then b
                // between apostrophes.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 227:
                    return "{6} {5} של {3} כל {0} {2} ' {1} '";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 132:
                    return "C & ancel";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 287:
                    return "כל המשאבים";
                // {0} leads the phrase, so the caller's value comes first in the logical string
                // order.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 191:
                    return "{0} פעילויות נבחרות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 235:
                    return "החוזר:";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 250:
                    return "(אף אחד)";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 276:
                    return "להגדיל את ספירת משאבים גלוי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 148:
                    return "לוח שנה של חודש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 117:
                    return "& תווית בתור";
                // Identical to id 21: the whole result is the single argument.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 212:
                    return "{0}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 357:
                    return "השליטה TimeCells הנדרשים לא מוקצה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 166:
                    return "חודש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 228:
                    return "כל היום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 133:
                    return "5 דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 288:
                    return "משאבים גלוי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 192:
                    return "{0} לפני ההתחלה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 236:
                    return "תבנית המופע החוזר:";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 251:
                    return "(הכל)";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 277:
                    return "להקטין את ספירת משאבים גלוי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 149:
                    return "ציר לוח השנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 118:
                    return "לשנות את התווית שנבחרו.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 366:
                    return "תמיד";
                // Two holes joined by a literal word and hyphen. With "a" and "b", the output has
                // a, the joining text, then b.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 213:
                    return "{0} ו- {1}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 358:
                    return "נדרש רכיב התצוגה אינה מוקצית";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 229:
                    return "נא עיין לעיל";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 134:
                    return "6 דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 289:
                    return "משאבים על המסך";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 167:
                    return "הרובע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 278:
                    return "כל יום באזור";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 193:
                    return "פגישה הערוך מתנגשת עם אחד או מספר פעילויות אחרות.";
                // Ids 237 and 250 return this same parenthesised text. Ids 9, 290 and 387 return
                // the word without parentheses, and id 119 adds an ampersand, so these
                // near-duplicates are not interchangeable.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 237:
                    return "(אף אחד)";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 150:
                    return "שבוע מלא לוח שנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 119:
                    return "& אף אחד";
                // Returned verbatim, angle brackets and dots included. No entry in this method is
                // escaped, trimmed or otherwise altered before it is returned.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 252:
                    return "<Customize...></Customize...>";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 367:
                    return "אוטומטי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 254:
                    return "תאריך הסיום להיות גדולה או שווה לתאריך ההתחלה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 135:
                    return "10 דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 290:
                    return "אף אחד";
                // Ids 214 to 218 form a ladder. Each takes one more hole than the last, from three
                // up to seven. The first two items are joined by a space and every later one by a
                // comma and a space. With "a", "b", "c", id 214 gives "a b, c", and id 218 needs
                // seven arguments.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 214:
                    return "{0} {1}, {2}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 359:
                    return "מקרים חריגים המשויכים לפעילת חוזרת זו יאבדו. האם להמשיך?";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 293:
                    return "קובץ הקלט אינו חוקי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 195:
                    return "ערך לא חוקי צוין למשך פרק זמן. הזינו ערך חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 279:
                    return "פגישות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 151:
                    return "תצוגת גנט";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 120:
                    return "& חשוב";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 238:
                    return "{0} {1} {2}";
                // Two holes joined by a space, followed by the literal Latin abbreviation pt. with
                // its period.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 253:
                    return "{0} {1} pt.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 368:
                    return "בעלי מוגבלויות";
                // One hole, quoted with apostrophes that string.Format leaves in place as plain
                // characters.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 309:
                    return "המיפוי הדרושים עבור המאפיין '{0}' חסרה.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 136:
                    return "15 דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 291:
                    return "תאריך";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 215:
                    return "{0} {1}, {2}, {3}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 360:
                    return "יצירת יחסי תלות בין פעילויות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 294:
                    return "יומי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 280:
                    return "סטטוסים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 152:
                    return "לוח שנה סדר היום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 121:
                    return "& עסקים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 196:
                    return "ערך לא חוקי צוין עבור לפני לתזכורת של האירוע. הזינו ערך חיובי.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 239:
                    return "(בכלל)";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 325:
                    return "הגדרת פעילות אחסון";
                // {1} appears in the text before {0}. string.Format resolves items by index, not
                // position, so the caller still passes the {0} value first.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 310:
                    return "חסר '{1}' חבר של מיפוי המאפיינים '{0}'.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 137:
                    return "20 דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 292:
                    return "משאבים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 369:
                    return "אף פעם לא";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 216:
                    return "{0} {1}, {2}, {3}, {4}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 361:
                    return "יצירת תלות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 281:
                    return "כותרות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 154:
                    return "היום";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 295:
                    return "שבועי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 122:
                    return "& אישיים";
                // Two holes after the fixed prefix. Ids 198 to 201 keep this prefix and add more
                // text and holes.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 197:
                    return "מ- {0} {1}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 241:
                    return "סגנון יומי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 326:
                    return "הגדרת משאב אחסון";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 333:
                    return "החלפה לתצוגה בשבוע. סידור פגישות לשבוע מסוים בצורה קומפקטית.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 370:
                    return "הדפסה &";
                // Ends with a colon and a space. Text appended directly to this result is
                // therefore separated without the caller adding a gap.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 311:
                    return "החבר '{0}' מיפוי אינו ייחודי: ";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 138:
                    return "30 דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 217:
                    return "{0} {1}, {2}, {3}, {4}, {5}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 362:
                    return "סיום-התחלה (סה)";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 373:
                    return "שלח את לוח הזמנים ישירות למדפסת ברירת המחדל מבלי לבצע שינויים.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 282:
                    return "שליטי הזמן";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 155:
                    return "שבוע העבודה";
                // The template ends with a space after {1}. That space is part of the result and
                // survives formatting.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 198:
                    return "מ- {0} עבור {1} ";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 242:
                    return "סגנון שבועי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 123:
                    return "& נופש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 381:
                    return "גובה אוטומטי התא";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 327:
                    return "הגדרת יחסי תלות אחסון";
                // The member names RecurrenceInfo stays in Latin as a code identifier inside the
                // Hebrew sentence.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 312:
                    return "כדי לתמוך הישנות עליך למפות גם RecurrenceInfo וגם סוג חברים.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 371:
                    return "תצוגה מקדימה ולבצע שינויים עמודים לפני הדפסה.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 218:
                    return "{0} {1}, {2}, {3}, {4}, {5}, {6}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 139:
                    return "60 דקות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 374:
                    return "הגדרת עמוד &";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 283:
                    return "תאים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 363:
                    return "התחלה-התחלה (הה)";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 297:
                    return "שנתי";
                // Ids 199, 200 and 201 share the prefix with {0} and {1} and differ in the tail.
                // Id 199 adds {2}, id 200 adds {3} but skips {2}, and id 201 adds both. Id 200
                // therefore needs four arguments even though it prints three.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 199:
                    return "מ- {0} עבור {1} {2}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 156:
                    return "השבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 124:
                    return "בטח & להשתתף";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 382:
                    return "לאפשר תא הזמן להתאים אוטומטית את גודלו כדי להכיל את הפגישות שהוא מכיל.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 328:
                    return "שינוי מינוי אחסון";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 372:
                    return "הדפסה מהירה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 315:
                    return "מיפויי נכונים!";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 140:
                    return "חינם";
                // Indexes 1 and 2 are skipped. Since the highest is 3, four arguments are still
                // required. Given "a" through "d", the output is the leading word, a, then d.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 219:
                    return "כל {0} {3}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 383:
                    return "מופע חוזר";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 364:
                    return "סיום-סיום (סס)";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 375:
                    return "להתאים אישית את המראה של דף ולהגדיר את אפשרויות ההדפסה השונות.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 284:
                    return "ערך לא חוקי צוין עבור הגודל.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 157:
                    return "חודש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 298:
                    return "מסוגל";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 200:
                    return "מ- {0} עבור {1} {3}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 400:
                    return "מחק מופע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 384:
                    return "להפוך את הפעילות שנבחרה לחוזרת, או ערוך את תבנית המופע החוזר. ";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 244:
                    return "סגנון קיפול משולש";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 329:
                    return "לשנות משאבי אחסון";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 316:
                    return "מיפוי פעילות תוכנית ההתקנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 406:
                    return "רוצה לשמור את השינויים שביצעת?";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 365:
                    return "התחלה-סיום (הס)";
                // Reverses the first three indexes. Given "a" through "d", the output is the
                // leading word, then c, b, a, d.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 220:
                    return "כל {2} {1} {0} {3}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 285:
                    return "להחיל את הגדרות המדפסת הנוכחית על כל הסגנונות?";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 299:
                    return "כל שעה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 376:
                    return "שינוי ציר הזמן.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 201:
                    return "מ- {0} עבור {1} {2} {3}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 401:
                    return "למחוק את המופע.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 385:
                    return "תזכורת";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 245:
                    return "סגנון פרטי לוח שנה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 317:
                    return "הגדרת משאב מיפויים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 407:
                    return "כדי";
                // Needs three arguments. Given "a", "b", "c", the output is the two leading words,
                // c, b, then a between apostrophes, with a space inside each apostrophe.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 221:
                    return "של כל {2} {1} ' {0} '";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 300:
                    return "אזהרה!";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 377:
                    return "שעות עבודה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 246:
                    return "סגנון תזכיר";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 402:
                    return "למחוק את הסדרה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 386:
                    return "לבחור מתי לקבל תזכורת של הפעילות שנבחרה.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 331:
                    return "החלפה לתצוגה היום. הנוף המפורט ביותר של פגישות במשך ימים ספציפיים.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 318:
                    return "הגדרת יחסי תלות מיפויים";
                // PrintTime is left in Latin inside the sentence. The message has no format items,
                // so it is returned whole.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 301:
                    return "זה בלתי אפשרי להכניס את פלט הדפסה דף בודד באמצעות הגדרות ההדפסה הנוכחי. נסה להגדיל את גובה העמוד או להקטין את מרווח הזמן PrintTime.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 403:
                    return "מחק את הסדרה.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 378:
                    return "הצג שעות עבודה בלבד בלוח השנה.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 387:
                    return "אף אחד";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 332:
                    return "החלפה לתצוגה שבוע העבודה. תצוגה מפורטת עבור ימי העבודה בשבוע מסוים.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 319:
                    return "שינוי מינוי מיפויים";
                // One quoted hole inside a two-sentence message. Only the text between the
                // apostrophes varies.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 302:
                    return "שם סגנון '{0}' כבר קיים. הקלד שם אחר.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 379:
                    return "לדחוס בסוף השבוע";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 320:
                    return "שינוי מיפוי משאבים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 388:
                    return "ציין רוחב העמודות בפיקסלים על הסולם הבסיס.";
                // One quoted hole. The apostrophes stay in the output around the argument.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 303:
                    return "לוח '{0}' לא נמצא.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 380:
                    return "הצג שבת וראשון נדחס לתוך עמודה בודדת.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 321:
                    return "שינוי מינוי תלות מיפויים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 389:
                    return "קנה מידה של רוחב";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 304:
                    return "המינוי הקודם";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 322:
                    return "מיפויי אימות";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 305:
                    return "הפגישה הבאה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 390:
                    return "פתוח";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 306:
                    return "פגישה";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 323:
                    return "אשף מיפויים...";
                // One hole after a fixed prefix. Id 308 below adds a second hole.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 307:
                    return "עותק של {0}";
                // Ids 391 and 393 both name the .ics file extension in Latin, inside parentheses,
                // as fixed text.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 391:
                    return "ייבוא זמנים מקובץ (.ics).";
                // Two holes: {0} inside literal parentheses and {1} after them. With "2" and "x"
                // the output is the word, (2), then x.
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 308:
                    return "עותק ({0}) {1}";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 324:
                    return "סימון מיפויי";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 392:
                    return "שמור";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 393:
                    return "לשמור את לוח זמנים לקובץ (.ics).";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 394:
                    return "הצמד לתאים";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 395:
                    return "ציין מצב ההצמדה להצגת פעילויות בתוך התאים זמן.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 396:
                    return "מופע פתוח";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 397:
                    return "פתח את מופע הפגישה הזאת.";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 398:
                    return "סדרת פתוח";
                case (DevExpress.XtraScheduler.Localization.SchedulerStringId) 399:
                    return "פתח את זה מפגש בסדרה";
                // Any id without a case ends here and gets the base class's text unchanged.
                // Examples are 4, 23, 36 through 39, 55, 81, 404 and 405. Removing a case sends
                // its id here too. Adding a translation needs only a new case above; nothing else
                // in the class has to change.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
