/*
 * Supplies Hebrew text for the DevExpress grid controls by overriding the library's grid
 * localizer. The grid asks GetLocalizedString for each string id it needs. A switch returns a
 * fixed Hebrew literal for each id it lists and passes every other id to the base class, so
 * unlisted ids keep the library's default text. No state is kept between calls, so calls can come
 * in any order and from any grid. Several literals are composite format patterns whose numbered
 * placeholders the grid fills in after this method returns.
 */
using DevExpress.XtraGrid.Localization;

namespace dorraRex.Localizer
{
    /// <summary>
    /// The overrides take effect only once an instance has been made the library's active grid
    /// localizer. Until then the grid keeps using its built-in strings, and this class is never
    /// asked.
    /// </summary>
    public class HebrewGridLocalizer : GridLocalizer
    {
        /// <summary>
        /// Result is a pure function of the id: one constant literal per listed case, the base text
        /// otherwise. It never returns a value computed from grid state, so two calls with the same
        /// id always agree.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            // Each case label casts a plain integer to GridStringId rather than naming an enum
            // member. The match depends only on the numeric value: an id whose underlying number
            // equals the label hits that case. If the enum's numbering were different, the same
            // literal would attach to a different id. Numbers absent from the labels skip the
            // switch and reach the base call at the end.
            switch (id)
            {
                // The returned pattern keeps the {0} placeholder for the caller to fill. Removing
                // or renumbering it would make string.Format produce text without the value, or
                // throw if a higher index than the caller's arguments were used.
                case (GridStringId)0:
                    return "קובץ {0} לא נמצא";
                case (GridStringId)1:
                    return " האם ברצונך לתקן את הערך?";
                case (GridStringId)2:
                    return "התאמה אישית";
                case (GridStringId)3:
                    return "עמודות";
                case (GridStringId)4:
                    return "להקות";
                // Ids 22, 48 and 174 return the same literal, as do other groups further down.
                // They are still separate cases, so editing one leaves the others unchanged.
                case (GridStringId)5:
                    return "ערוך מסנן";
                case (GridStringId)6:
                    return "(הכל)";
                case (GridStringId)7:
                    return "(מותאם אישית)";
                // The pattern {0:0.##} prints at most two decimals and drops trailing zeros. For
                // example, 3.14159 becomes 3.14, 2.5 stays 2.5 and 7.0 becomes 7, each placed
                // after the literal prefix.
                case (GridStringId)8:
                    return "(ריקים)";
                case (GridStringId)9:
                    // A bare {0} returns the value with no surrounding text. The displayed result
                    // is just the argument's default string form, such as 42 for an integer.
                    return "(לא ריקים)";
                // Uses the same 0.## rule as case 28. For example, an average of 10/3 shows as
                // 3.33.
                case (GridStringId)10:
                    return "בסינון אוטומטי מותאם אישית";
                case (GridStringId)11:
                    return "הצג שורות שבהן:";
                case (GridStringId)12:
                    // The ampersand is part of the returned literal and is not removed here. How
                    // it is rendered, as a character or as an access-key marker, is decided by the
                    // control that displays the text.
                    return "& ו";
                case (GridStringId)13:
                    return "O & r";
                case (GridStringId)14:
                    return "& בסדר";
                case (GridStringId)15:
                    return "C & ליר לסנן";
                case (GridStringId)16:
                    return "שדה";
                case (GridStringId)17:
                    return "& לבטל";
                case (GridStringId)18:
                    return "(הזן ערך)";
                case (GridStringId)19:
                    return "(בחר אופרטור)";
                case (GridStringId)20:
                    return "השתמש _ כדי לייצג כל תו יחיד #Use % כדי לייצג כל סדרה של תווים";
                case (GridStringId)21:
                    return "שגיאה";
                case (GridStringId)22:
                    return "סכום";
                case (GridStringId)23:
                    return "Min";
                case (GridStringId)24:
                    return "מקס";
                case (GridStringId)25:
                    return "ספירה";
                case (GridStringId)26:
                    return "ממוצע";
                case (GridStringId)27:
                    return "אף אחד";
                case (GridStringId)28:
                    return "סכום = {0:0.##}";
                case (GridStringId)29:
                    return "MIN = {0}";
                case (GridStringId)30:
                    return "מקס = {0}";
                case (GridStringId)31:
                    return "{0}";
                case (GridStringId)32:
                    return "AVG = {0:0.##}";
                case (GridStringId)33:
                    return "מיין בסדר עולה";
                case (GridStringId)34:
                    return "מיין בסדר יורד";
                case (GridStringId)35:
                    return "הצג עמודה זו";
                case (GridStringId)36:
                    return "הסתר עמודה זו";
                case (GridStringId)37:
                    return "קבץ לפי עמודה זו";
                case (GridStringId)38:
                    return "לפרק";
                case (GridStringId)39:
                    return "בוחר עמודה";
                case (GridStringId)40:
                    return "בוחר עמודה/להקה";
                case (GridStringId)41:
                    return "מיטבית";
                case (GridStringId)42:
                    return "באפשרותך לסנן";
                // There is no case for 43, so that id goes to the base implementation and keeps
                // the library's default text.
                case (GridStringId)44:
                    return "נקה מסנן";
                case (GridStringId)45:
                    return "מיטבית (כל העמודות)";
                case (GridStringId)46:
                    return "נקה מיון סיכום";
                case (GridStringId)47:
                    // This pattern takes three arguments but uses them out of index order: {1}
                    // comes first, then {0} inside quotes, then {2}. With arguments ("A", "B",
                    // "C"), the numbered slots place B, then A, then C in the text.
                    return "{1} מאת '{0}' - {2}";
                case (GridStringId)48:
                    return "סכום";
                case (GridStringId)49:
                    return "Min";
                case (GridStringId)50:
                    return "מקס";
                case (GridStringId)51:
                    return "ספירה";
                case (GridStringId)52:
                    return "ממוצע";
                case (GridStringId)53:
                    return "מותאם אישית";
                case (GridStringId)54:
                    return "מיין לפי סיכום";
                case (GridStringId)55:
                    return "מרווח בין קבוצות";
                case (GridStringId)56:
                    return "אף אחד";
                case (GridStringId)57:
                    return "היום";
                case (GridStringId)58:
                    return "חודש";
                case (GridStringId)59:
                    return "השנה";
                case (GridStringId)60:
                    return "חכם";
                case (GridStringId)61:
                    return "עורך סיכום קבוצתית...";
                case (GridStringId)62:
                    return "הביטוי עורך...";
                case (GridStringId)63:
                    return "המותנה";
                case (GridStringId)64:
                    return "מסנן מצב";
                case (GridStringId)65:
                    return "ערך";
                case (GridStringId)66:
                    return "הצגת טקסט";
                // Ids 67 and 68 are not listed between 66 and 69. Both fall through to the base
                // text.
                case (GridStringId)69:
                    return "מלא להרחיב";
                case (GridStringId)70:
                    return "כווץ מלאה";
                case (GridStringId)71:
                    return "קיבוץ ברור";
                case (GridStringId)72:
                    return "הצג קבוצה על-ידי קופסה";
                case (GridStringId)73:
                    return "הסתר קבוצה על-ידי קופסה";
                case (GridStringId)74:
                    return "הגדרות הדפסה (רשת נוף)";
                case (GridStringId)75:
                    return "הגדרות הדפסה (כרטיס תצוגה)";
                case (GridStringId)76:
                    return "הגדרות הדפסה (תצוגת פריסה)";
                case (GridStringId)77:
                    return "הגדרות הדפסה (תצוגת המפוספסת)";
                case (GridStringId)78:
                    return "פס כותרת";
                case (GridStringId)79:
                    return "קבוצה על-ידי קופסה";
                case (GridStringId)80:
                    return "כרטיס חדש";
                case (GridStringId)81:
                    return "התאמה אישית";
                // Id 82 is not listed between 81 and 83, so it gets the base text.
                case (GridStringId)83:
                    return "מסנן";
                case (GridStringId)84:
                    return "מיון:";
                case (GridStringId)85:
                    return "רשומה N {0}";
                case (GridStringId)86:
                    return "גרור את כותרת עמודה לכאן קבוצה לפי עמודה זו";
                case (GridStringId)87:
                    return "לחץ כאן כדי להוסיף שורה חדשה";
                case (GridStringId)88:
                    // This single literal holds many segments separated by semicolons, some of
                    // them empty. It is returned whole, and any splitting into parts happens in
                    // the caller. Adding or removing a semicolon shifts every later segment by one
                    // position.
                    return "מבוגר; בחודש שעבר; מוקדם יותר החודש; 3 שבועות; שבועיים; בשבוע שעבר;;;;;;;; אתמול; כיום; . מחר;;;;;;;; בשבוע הבא; שבועיים משם; בעוד שלושה שבועות; מאוחר יותר החודש; בחודש הבא; מעבר בחודש הבא;";
                case (GridStringId)89:
                    return "להגדיר אפשרויות הדפסה שונות עבור התצוגה הנוכחית.";
                case (GridStringId)90:
                    // Uses {0} the same way as the other count and total patterns. A value of 12
                    // is inserted where the placeholder sits after the Hebrew prefix.
                    return "מותאם אישית = {0}";
                case (GridStringId)91:
                    return "ספירה = {0}";
                case (GridStringId)92:
                    return "נקה מיון";
                case (GridStringId)93:
                    return "נקה כל מיון";
                case (GridStringId)94:
                    return "לסנן עורך...";
                case (GridStringId)95:
                    return "להסתיר השורה סינון אוטומטי";
                case (GridStringId)96:
                    return "הצג אוטומטי מסנן שורה";
                case (GridStringId)97:
                    return "להסתיר את החלונית חיפוש";
                case (GridStringId)98:
                    return "להציג לוח חיפוש";
                case (GridStringId)99:
                    return "& בסדר";
                // Ids 17, 100 and 118 return identical text, as do 14, 99 and 117, and 101 and
                // 115. Each id still has its own case.
                case (GridStringId)100:
                    return "& לבטל";
                case (GridStringId)101:
                    return "& להחיל";
                case (GridStringId)102:
                    return "לסנן עורך";
                case (GridStringId)103:
                    return "גרור ושחרר עמודות כאן כדי להתאים אישית את הפריסה";
                case (GridStringId)104:
                    return "גרור ושחרר להקות כאן כדי להתאים אישית את הפריסה";
                case (GridStringId)105:
                    return "קלף אחד";
                case (GridStringId)106:
                    return "שורה אחת";
                case (GridStringId)107:
                    return "עמודה אחת";
                case (GridStringId)108:
                    return "שורות מרובות";
                case (GridStringId)109:
                    return "עמודות מרובות";
                case (GridStringId)110:
                    return "מצב קרוסלה";
                case (GridStringId)111:
                    return "פאנינג";
                case (GridStringId)112:
                    return "התאמה אישית";
                case (GridStringId)113:
                    return "לשחזר תצוגה";
                case (GridStringId)114:
                    return "למקסם את פירוט";
                case (GridStringId)115:
                    return "& להחיל";
                case (GridStringId)116:
                    return "הצג & עוד קלפים";
                case (GridStringId)117:
                    return "& בסדר";
                case (GridStringId)118:
                    return "& לבטל";
                case (GridStringId)119:
                    return "Sa & ve פריסה...";
                case (GridStringId)120:
                    return "& פריסת עומס...";
                case (GridStringId)121:
                    return "פריסת עומס";
                case (GridStringId)122:
                    return "שמירת פריסה";
                case (GridStringId)123:
                    return "& להראות התאמה אישית";
                case (GridStringId)124:
                    return "הסתר צע התאמה אישית של & הסינכרון";
                case (GridStringId)125:
                    return "& איפוס תבנית כרטיס";
                case (GridStringId)126:
                    return "& לכווץ תבנית כרטיס";
                case (GridStringId)127:
                    return "תבנית כרטיס";
                case (GridStringId)128:
                    return "תצוגת פריסה";
                case (GridStringId)129:
                    return "התאמה אישית";
                // Ids 2, 81, 112 and 129 all return the same literal. A change meant for every
                // occurrence must be made in each case.
                case (GridStringId)130:
                    return "כיתובים";
                case (GridStringId)131:
                    return "כניסות";
                case (GridStringId)132:
                    return "פריטים מוסתרים";
                case (GridStringId)133:
                    return "תצוגת עץ פריסה";
                case (GridStringId)134:
                    return "המאפיין רשת";
                case (GridStringId)135:
                    return "כניסות טקסט";
                case (GridStringId)136:
                    return "ריפוד";
                case (GridStringId)137:
                    return "מרווח";
                case (GridStringId)138:
                    return "מיקום שדה כיתוב:";
                case (GridStringId)139:
                    return "קבוצה הכיתוב מיקום:";
                case (GridStringId)140:
                    return "יישור טקסט כיתוב השדה:";
                case (GridStringId)141:
                    return "תצוגה";
                case (GridStringId)142:
                    return "פריסה";
                case (GridStringId)143:
                    return "קלפים";
                case (GridStringId)144:
                    return "שדות";
                case (GridStringId)145:
                    return "הצג שורות";
                case (GridStringId)146:
                    return "להציג כותרת לוח";
                case (GridStringId)147:
                    return "הצג את החלונית ' מסנן ':";
                case (GridStringId)148:
                    return "ניראות גלילה:";
                case (GridStringId)149:
                    return "מצב תצוגה:";
                case (GridStringId)150:
                    return "לארגן את הכלל:";
                case (GridStringId)151:
                    return "יישור הקצה כרטיס:";
                case (GridStringId)152:
                    return "מרווחי";
                case (GridStringId)153:
                    return "מרווח אופקי";
                case (GridStringId)154:
                    return "מרווח אנכי";
                case (GridStringId)155:
                    return "הצג כיתוב";
                case (GridStringId)156:
                    return "הצג לחצן הרחב";
                case (GridStringId)157:
                    return "הצג גבול";
                case (GridStringId)158:
                    return "לאפשר מעקב חם";
                case (GridStringId)159:
                    return "הצג גבול";
                case (GridStringId)160:
                    return "רמז להראות";
                case (GridStringId)161:
                    return "התאמה LayoutView";
                case (GridStringId)162:
                    return "להתאים אישית את פריסת הכרטיס באמצעות גרור-ושחרר, התאמה אישית של תפריט תצוגה מקדימה של נתונים בעמוד בתצוגת פריסה.";
                // Id 163 is skipped and falls through to the base text. This case's pattern has
                // two placeholders. With arguments 3 and 10, the first slot shows 3 and the second
                // shows 10.
                case (GridStringId)164:
                    return "שיא [{0} של {1}]";
                case (GridStringId)165:
                    // The pattern appends a colon directly after the value. For example, an
                    // argument of Name yields Name: with no space.
                    return "{0}:";
                case (GridStringId)166:
                    return "עורך סיכום קבוצתית";
                case (GridStringId)167:
                    return "אוקיי";
                case (GridStringId)168:
                    return "ביטול";
                case (GridStringId)169:
                    return "פריטים";
                case (GridStringId)170:
                    return "סדר";
                case (GridStringId)171:
                    return "Min";
                case (GridStringId)172:
                    return "מקס";
                case (GridStringId)173:
                    return "ממוצע";
                case (GridStringId)174:
                    return "סכום";
                case (GridStringId)175:
                    return "ספירה";
                case (GridStringId)176:
                    return "למצוא";
                case (GridStringId)177:
                    return "ברור";
                // Ids 178, 179 and 180 have no case and receive the base text.
                case (GridStringId)181:
                    return "הוסף כתובת חדשה";
                case (GridStringId)182:
                    return "הוספת סיכום חדש";
                case (GridStringId)183:
                    return "נקה פריטים סיכום";
                case (GridStringId)184:
                    return "פיצול";
                case (GridStringId)185:
                    return "הסר פיצול";
                // The {0} slot is followed by literal dots inside the parentheses. The caller's
                // argument is inserted before them unchanged.
                case (GridStringId)186:
                    return "אירעה שגיאה בעת עיבוד בקשת שרת ({0}...)";
                case (GridStringId)187:
                    return "אזהרה";
                case (GridStringId)188:
                    return "עדכון";
                case (GridStringId)189:
                    return "ביטול";
                case (GridStringId)190:
                    return "האם ברצונך לבטל עריכה?";
                case (GridStringId)191:
                    return "הנתונים שלך משתנה. האם ברצונך לשמור את השינויים?";
                case (GridStringId)192:
                    return "הבחירה";
                case (GridStringId)193:
                    return "הזן טקסט לחיפוש...";
                case (GridStringId)194:
                    return "החיפוש אחר להקה...";

            }

            // Reached only for ids no case matched, since every listed case returns early. This
            // keeps unlisted or newer enum values showing the library's default text instead of an
            // empty string.
            return base.GetLocalizedString(id);
        }
    }
}
