/*
 * Supplies mostly Arabic text for the DevExpress editor controls' interface strings by overriding
 * the single lookup method of the library's editor Localizer. The library passes a StringId, and
 * the override matches its numeric value against a fixed table of literal strings. Any id without
 * a case goes to the base implementation, whose text then fills that gap. Such an id may be a
 * number skipped inside the table, a value below 1 or one above 675. The class keeps no fields, so
 * the result depends only on the id, and since switch labels are distinct constants the order of
 * the cases does not change which one matches.
 */
using DevExpress.XtraEditors.Controls;

namespace dorraRex.Localizer {
    /// <summary>
    /// Inherits every member of the base Localizer and replaces only the string lookup. The base
    /// type carries its full name because a bare Localizer here would be looked up in the enclosing
    /// dorraRex namespaces before the using directive is consulted, and there Localizer is already
    /// the name of a namespace, so the declaration would not compile.
    /// </summary>
    public class ArabicEditorLocalizer : DevExpress.XtraEditors.Controls.Localizer {
        /// <summary>
        /// Returns the text for one id. The switch compares the id's underlying integer with each
        /// case constant, so the table follows the enum's numeric values, not its member names. An
        /// id whose value is 8 returns "اليوم", the Arabic word for today, while an id of 7 has no
        /// case and takes the default branch. Every case returns a non-null literal, so only the
        /// default branch can yield anything else.
        /// </summary>
        public override string GetLocalizedString(StringId id) {
            // Each case casts an integer literal to StringId. C# allows casting any value of the
            // enum's underlying type, even one with no named member, so every case compiles
            // whatever its number, and it matches only when an id with exactly that value arrives.
            // Writing the same number twice is a compile error, so a new entry needs a number not
            // already listed.
            switch(id) {
                case (StringId)1: return "خطأ";
                case (StringId)2: return "قيمة غير صالحة";
                case (StringId)3: return "فحص";
                // Ids 4 and 5 return identical text, so the table is not one-to-one: several ids
                // can share a string, and editing one case leaves its twins unchanged.
                case (StringId)4: return "غير محدد";
                case (StringId)5: return "غير محدد";
                case (StringId)6: return "أدخل نص للبحث...";
                // Id 7 has no case between 6 and 8. From 8 the cases run without a break up to 29,
                // so every id in that span gets its text here rather than from the base class.
                case (StringId)8: return "اليوم";
                case (StringId)9: return "واضحة";
                case (StringId)10: return "موافق";
                case (StringId)11: return "إلغاء الأمر";
                // Ids 12 to 17 read first, previous, previous page, next, next page and last. Ids
                // 18 to 22 continue with append, delete, edit, end of edit and cancel edit.
                case (StringId)12: return "الأولى";
                case (StringId)13: return "السابقة";
                case (StringId)14: return "الصفحة السابقة";
                case (StringId)15: return "القادم";
                case (StringId)16: return "الصفحة التالية";
                case (StringId)17: return "آخر";
                case (StringId)18: return "إلحاق";
                case (StringId)19: return "حذف";
                case (StringId)20: return "تحرير";
                case (StringId)21: return "تحرير نهاية";
                case (StringId)22: return "إلغاء التحرير";
                // The text carries two composite-format placeholders. Formatted with 3 and 20 it
                // becomes "السجل 3 20", the Arabic word for record followed by both numbers. If
                // string.Format receives fewer arguments than the highest index needs, it throws a
                // FormatException, so new wording must keep both {0} and {1} and add no higher
                // index.
                case (StringId)23: return "السجل {0} {1}";
                // Ids 24 to 27 read cut, copy, paste and delete. Id 27 returns the same delete
                // word as id 19, and id 30 is skipped before the next entry.
                case (StringId)24: return "قص";
                case (StringId)25: return "نسخة";
                case (StringId)26: return "لصق";
                case (StringId)27: return "حذف";
                case (StringId)28: return "تحميل";
                case (StringId)29: return "حفظ";
                // Split on '|', this text gives eight parts, read in turn as four
                // description-and-pattern pairs for bmp, gif, jpg and png images, which is the
                // layout FileDialog.Filter takes. Adding or removing one pipe moves every later
                // part from description to pattern or back. An odd number of parts makes the
                // FileDialog.Filter setter throw an ArgumentException if the text is assigned to
                // it.
                case (StringId)31: return "صورة نقطية (*.bmp) الملفات | *.bmp| تنسيق تبادل الرسومات (*.gif) | *.gif| تنسيق تبادل ملف JPEG (*.jpg) | *.jpg| تنسيق رسومات الشبكة للأجهزة المحمولة (*.png) | *.png";
                case (StringId)32: return "فتح";
                case (StringId)33: return "حفظ باسم";
                case (StringId)34: return "تنسيق صورة خاطئة";
                case (StringId)35: return "خطأ في فتح";
                case (StringId)36: return "تعذر نسخ الصورة";
                case (StringId)37: return "[اديتفالوي فارغ]";
                case (StringId)38: return "نوع اديتفالوي لوكوبيديت غير صالح.";
                case (StringId)39: return "الاسم";
                // Id 40 has no case and falls to the base class. Ids 41 to 43 return image and
                // array error messages.
                case (StringId)41: return "تنسيق الصورة غير معروف";
                case (StringId)42: return "لا توجد بيانات الصورة";
                case (StringId)43: return "طول الصفيف غير صالحة.";
                case (StringId)44: return "(فارغ)";
                case (StringId)45: return "(صورة)";
                case (StringId)46: return "مخصص";
                case (StringId)47: return "ويب";
                case (StringId)48: return "نظام";
                case (StringId)49: return "مولودية";
                case (StringId)50: return "السيد";
                case (StringId)51: return "مرض التصلب العصبي المتعدد";
                case (StringId)52: return "M +";
                case (StringId)53: return "والجذر التربيعي";
                case (StringId)54: return "مرة أخرى";
                case (StringId)55: return "CE";
                case (StringId)56: return "ج";
                case (StringId)57: return "خطأ في الحساب";
                case (StringId)58: return "قم بالتمرير لليسار";
                case (StringId)59: return "قم بالتمرير لليمين";
                case (StringId)60: return "التمرير لأعلى";
                case (StringId)61: return "قم بالتمرير لأسفل";
                case (StringId)62: return "قم بإغلاق";
                case (StringId)63: return "رقم التعريف الشخصي";
                case (StringId)64: return "إلغاء التثبيت";
                case (StringId)65: return "إظهار قائمة النافذة";
                // Ids 66 to 79 form one run except for 73, which has no case. Id 73 therefore
                // receives the base class's text while both its neighbours return Arabic.
                case (StringId)66: return "آند موافق";
                case (StringId)67: return "آند إلغاء الأمر";
                case (StringId)68: return "آند نعم";
                case (StringId)69: return "آند لا";
                case (StringId)70: return "آند إحباط";
                case (StringId)71: return "آند إعادة المحاولة";
                case (StringId)72: return "آند تجاهل";
                case (StringId)74: return "آند التراجع عن";
                case (StringId)75: return "كو آند تي";
                case (StringId)76: return "آند نسخة";
                case (StringId)77: return "آند لصق";
                case (StringId)78: return "آند حذف";
                case (StringId)79: return "حدد كل &";
                case (StringId)80: return "نص";
                case (StringId)81: return "البصرية";
                case (StringId)82: return "(تحديد الكل)";
                // Ids 83, 90 and 129 all return "و", the Arabic word for and, and ids 86 and 130
                // both return "أو". A search for one of these strings finds several cases, so
                // check the number before editing.
                case (StringId)83: return "و";
                case (StringId)84: return "لا و";
                case (StringId)85: return "لا أو";
                case (StringId)86: return "أو";
                case (StringId)87: return "أي من";
                case (StringId)88: return "يبدأ ب";
                case (StringId)89: return "هو بين";
                case (StringId)90: return "و";
                case (StringId)91: return "يحتوي على";
                case (StringId)92: return "ينتهي ب";
                case (StringId)93: return "يساوي";
                case (StringId)94: return "أكبر من";
                case (StringId)95: return "أكبر من أو يساوي";
                // The run breaks after 95, and ids 96 to 99 have no entries. Ids 100 and 153
                // return the same text, and ids 101, 103 and 132 share another, while id 102 uses
                // a different word form.
                case (StringId)100: return "ليست فارغة";
                case (StringId)101: return "فارغة";
                case (StringId)102: return "ليس فارغاً";
                case (StringId)103: return "فارغة";
                case (StringId)104: return "هو أقل من";
                case (StringId)105: return "أقل من أو يساوي";
                case (StringId)106: return "مثل";
                case (StringId)107: return "لا شيء من";
                case (StringId)108: return "ليس بين";
                case (StringId)109: return "لا يحتوي على";
                case (StringId)110: return "لا يساوي";
                case (StringId)111: return "ليس مثل";
                // Ids 112 and 113 are skipped here, as is 118 below. Id 115's text is returned
                // character for character, angle brackets included; this method neither parses nor
                // escapes it.
                case (StringId)114: return "إضافة معلمة...";
                case (StringId)115: return "<empty></empty>";
                case (StringId)116: return "إضافة شرط";
                case (StringId)117: return "إضافة مجموعة";
                case (StringId)119: return "مسح الكل";
                case (StringId)120: return "إزالة مجموعة";
                case (StringId)121: return "إضافة شرط جديد لهذه المجموعة";
                case (StringId)122: return "يزيل هذا الشرط";
                case (StringId)123: return "الإجراءات";
                case (StringId)124: return "مقارنة مع قيمة أخرى قيمة الحقل";
                case (StringId)125: return "إضافة عنصر جديد إلى القائمة";
                case (StringId)126: return "(استخدام الإدراج أو إضافة مفتاح)";
                case (StringId)127: return "(استخدم الحذف أو طرح المفتاح)";
                case (StringId)128: return "تحرير عنصر التحكم";
                case (StringId)129: return "و";
                case (StringId)130: return "أو";
                // From 131 to 150, 17 of the 20 cases return a bare operator symbol that is the
                // same in any language, while ids 132, 134 and 145 return Arabic words. Ids 133
                // and 146 both return a minus sign, and ids 135 and 150 both return a plus sign.
                // Id 137's lone pipe is a whole value, not a separator.
                case (StringId)131: return "~";
                case (StringId)132: return "فارغة";
                case (StringId)133: return "-";
                case (StringId)134: return "لا";
                case (StringId)135: return "+";
                case (StringId)136: return "&";
                case (StringId)137: return "|";
                case (StringId)138: return "^";
                case (StringId)139: return "/";
                case (StringId)140: return "=";
                case (StringId)141: return ">";
                case (StringId)142: return ">=";
                case (StringId)143: return "<";
                case (StringId)144: return "<=";
                case (StringId)145: return "مثل";
                case (StringId)146: return "-";
                case (StringId)147: return "%";
                case (StringId)148: return "*";
                case (StringId)149: return "<>";
                case (StringId)150: return "+";
                case (StringId)151: return "بين";
                case (StringId)152: return "في";
                case (StringId)153: return "ليست فارغة";
                case (StringId)154: return "ليس مثل";
                // Ids 155, 156, 198, 213, 216, 228, 230 and 233 return names written entirely in
                // Latin letters, among neighbours that return Arabic words or Arabic spellings.
                // Both kinds are plain literals and get no further processing in this method.
                case (StringId)155: return "Iif";
                case (StringId)156: return "IsNull";
                case (StringId)157: return "ليون";
                case (StringId)158: return "الدنيا";
                case (StringId)159: return "لا شيء";
                case (StringId)160: return "سلسلة فرعية";
                case (StringId)161: return "تقليم";
                case (StringId)162: return "العليا";
                // Several texts between 163 and 191 repeat: 163 matches 166, 165 matches 169, 168
                // matches 188, 170 matches 186, and 171 matches 185. The same words return again
                // for 621 to 626, and "اليوم" alone comes back for five ids: 8, 171, 185, 259 and
                // 625.
                case (StringId)163: return "هذا العام";
                case (StringId)164: return "يتم هذا الشهر";
                case (StringId)165: return "هذا الأسبوع";
                case (StringId)166: return "هذا العام";
                case (StringId)167: return "هذا الشهر";
                case (StringId)168: return "الأسبوع الماضي";
                case (StringId)169: return "هذا الأسبوع";
                case (StringId)170: return "أمس";
                case (StringId)171: return "اليوم";
                case (StringId)172: return "الآن";
                case (StringId)173: return "غدا";
                case (StringId)174: return "بعد غد";
                case (StringId)175: return "الأسبوع القادم";
                case (StringId)176: return "بعد أسبوعين";
                case (StringId)177: return "الشهر القادم";
                case (StringId)178: return "العام القادم";
                case (StringId)179: return "هو أبعد من هذا العام";
                case (StringId)180: return "في وقت لاحق من هذا العام";
                case (StringId)181: return "في وقت لاحق من هذا الشهر";
                case (StringId)182: return "الأسبوع المقبل";
                case (StringId)183: return "في وقت لاحق من هذا الأسبوع";
                case (StringId)184: return "هو غدا";
                case (StringId)185: return "اليوم";
                case (StringId)186: return "أمس";
                case (StringId)187: return "وفي وقت سابق من هذا الأسبوع";
                case (StringId)188: return "الأسبوع الماضي";
                case (StringId)189: return "وفي وقت سابق من هذا الشهر";
                case (StringId)190: return "وفي وقت سابق من هذا العام";
                case (StringId)191: return "قبل هذا العام";
                // The numbers jump from 191 to 195, which leaves 192 to 194 to the base class. Id
                // 195 returns the same word as id 46.
                case (StringId)195: return "مخصص";
                case (StringId)196: return "مخصص غير قطعية";
                case (StringId)197: return "غير صحيح أو فارغ";
                case (StringId)198: return "Concat";
                case (StringId)199: return "آسكي";
                case (StringId)200: return "شار";
                case (StringId)201: return "إلى int";
                case (StringId)202: return "لفترة طويلة";
                case (StringId)203: return "لتعويم";
                case (StringId)204: return "أن يتضاعف";
                case (StringId)205: return "إلى رقم عشري.";
                case (StringId)206: return "للإبلاغ عن المعاملات المشبوهة";
                case (StringId)207: return "استبدال";
                case (StringId)208: return "عكس";
                case (StringId)209: return "إدراج";
                case (StringId)210: return "فهرس شار";
                case (StringId)211: return "إزالة";
                case (StringId)212: return "القيمة المطلقة";
                case (StringId)213: return "Sqr";
                case (StringId)214: return "كوس";
                case (StringId)215: return "الخطيئة";
                case (StringId)216: return "Atn";
                case (StringId)217: return "أكسب";
                case (StringId)218: return "سجل";
                case (StringId)219: return "التجمع الوطني الديمقراطي";
                case (StringId)220: return "تان";
                case (StringId)221: return "الطاقة";
                case (StringId)222: return "تسجيل الدخول";
                case (StringId)223: return "الجولة";
                case (StringId)224: return "الحد الأقصى";
                case (StringId)225: return "الكلمة";
                case (StringId)226: return "ماكس";
                case (StringId)227: return "دقيقة";
                case (StringId)228: return "Acos";
                case (StringId)229: return "اسين";
                case (StringId)230: return "Atn2";
                case (StringId)231: return "مول كبير";
                case (StringId)232: return "كوش";
                case (StringId)233: return "Log10";
                // Id 234 is missing between 233 and 235, so it falls to the base class. Ids 224
                // and 546 share one text, as do 226 and 298.
                case (StringId)235: return "تانه";
                case (StringId)236: return "لوحة اليسار";
                case (StringId)237: return "لوحة الحق";
                case (StringId)238: return "تاريخ التجزئة مهرجان دبي السينمائي الدولي";
                case (StringId)239: return "تاريخ المهرجان الثاني";
                case (StringId)240: return "تاريخ المهرجان ميلي ثانية";
                case (StringId)241: return "تاريخ المهرجان دقيقة";
                case (StringId)242: return "تاريخ فرق ساعة";
                case (StringId)243: return "تاريخ مهرجان دبي السينمائي الدولي اليوم";
                case (StringId)244: return "تاريخ المهرجان الشهر";
                case (StringId)245: return "تاريخ المهرجان السنة";
                case (StringId)246: return "الحصول على التاريخ";
                case (StringId)247: return "الحصول على ميلي ثانية";
                case (StringId)248: return "الحصول على الثانية";
                case (StringId)249: return "الحصول على دقيقة";
                case (StringId)250: return "الحصول على مدار";
                case (StringId)251: return "الحصول على يوم";
                case (StringId)252: return "احصل على شهر";
                case (StringId)253: return "الحصول على سنة";
                case (StringId)254: return "الحصول على يوم من أيام الأسبوع";
                case (StringId)255: return "الحصول على يوم من أيام السنة";
                case (StringId)256: return "الحصول على الوقت من اليوم";
                // Id 257 returns the same word as id 172, and id 259 the same as id 8. Each case
                // is independent, so a wording change must be repeated in its twins if they are to
                // stay alike.
                case (StringId)257: return "الآن";
                case (StringId)258: return "الآن بالتوقيت العالمي";
                case (StringId)259: return "اليوم";
                // Ids 260 to 268 form an unbroken run whose texts all begin with إضافة, the Arabic
                // word for adding.
                case (StringId)260: return "إضافة فترة زمنية";
                case (StringId)261: return "إضافة علامات التجزئة";
                case (StringId)262: return "إضافة ميلي ثانية";
                case (StringId)263: return "إضافة ثانية";
                case (StringId)264: return "إضافة دقائق";
                case (StringId)265: return "إضافة ساعة";
                case (StringId)266: return "إضافة أيام";
                case (StringId)267: return "إضافة الأشهر";
                case (StringId)268: return "إضافة السنوات";
                // Ids 269, 270 and 271 repeat the texts of ids 88, 92 and 91 word for word.
                case (StringId)269: return "يبدأ ب";
                case (StringId)270: return "ينتهي ب";
                case (StringId)271: return "يحتوي على";
                case (StringId)272: return "التعبير المحدد يحتوي على رموز غير صالح (خط {0}، حرف {1}).";
                case (StringId)273: return "التعبير المحدد غير صالح.";
                case (StringId)274: return "تطبيق";
                case (StringId)275: return "معاينة:";
                case (StringId)276: return "لا يدعم عنصر التحكم هذا ألوان خلفية شفافة";
                // Splitting this text on '|' gives 16 parts, several of which mix Latin and Arabic
                // words. Any reader that picks parts by position depends on that count, so adding
                // or removing one pipe shifts every later part. The spaces beside each pipe stay
                // inside the parts unless a caller trims them.
                case (StringId)277: return "إظهار all| إظهار Empty| تصفية حسب تاريخ: |Beyond محددة هذا year| وبعد هذا year| وبعد هذا month| Week| القادم وبعد هذا week| Tomorrow| Today| Yesterday| وفي وقت سابق هذا week| Week| الماضي وفي وقت سابق هذا month| وفي وقت سابق هذا year| قبل هذا العام";
                case (StringId)278: return "ثوابت التاريخ والوقت";
                case (StringId)279: return "عوامل التاريخ والوقت";
                // Ids 280 and 281 have no case. Split on '|', this text gives 12 parts, and the
                // "|||" after "Beyond" yields two empty parts that count toward that total. The
                // last part formats the same {0} twice: yyyy gives a four-digit year and MMMM the
                // full month name, both date specifiers whose output follows the culture used for
                // formatting.
                case (StringId)282: return "إظهار all| إظهار Empty| تصفية بواسطة محددة تاريخ: |Beyond||| Week| القادم Today| هذا week| هذا month| Earlier| {0:yyyy}، {0:MMMM}";
                case (StringId)283: return "الوظائف";
                case (StringId)284: return "صحيح";
                case (StringId)285: return "كاذبة";
                case (StringId)286: return "افتراضي";
                case (StringId)287: return "تصدير";
                case (StringId)288: return "الطباعة";
                case (StringId)289: return "إنشاء المستند";
                case (StringId)290: return "إلغاء الأمر";
                case (StringId)291: return "إلغاء تعليق";
                case (StringId)292: return "تحميل البيانات";
                // Ids 293 and 294 have no case. Ids 298 and 299 repeat the texts of ids 226 and
                // 227, and the text of id 227 also returns for id 340.
                case (StringId)295: return "متوسط";
                case (StringId)296: return "العد";
                case (StringId)297: return "موجود";
                case (StringId)298: return "ماكس";
                case (StringId)299: return "دقيقة";
                case (StringId)300: return "مجموع";
                // Formatted with 5, this reads "قائمة الحقول (5)", field list with the count in
                // parentheses. The parentheses are literal, and only {0} is replaced.
                case (StringId)301: return "قائمة الحقول ({0})";
                // Split on '|', this gives four parts, which form two description-and-pattern
                // pairs: XML files and all files. The next case gives two parts, a single XML
                // pair. Both keep the even count that FileDialog.Filter requires if the text is
                // assigned to one.
                case (StringId)302: return "ملفات XML (*.xml) | *.xml| جميع files| *.*";
                case (StringId)303: return "ملفات XML (*.xml) | *.xml";
                case (StringId)304: return "استعادة التخطيط";
                case (StringId)305: return "حفظ التخطيط";
                case (StringId)306: return "التكبير/التصغير";
                case (StringId)307: return "الحجم الكامل";
                case (StringId)308: return "ملاءمة الصورة";
                case (StringId)309: return "تكبير";
                case (StringId)310: return "التصغير";
                case (StringId)311: return "تكبير إلى:";
                // Formatted with 150, this gives "150 %" with the space kept. The placeholder has
                // no format specifier, so any argument is inserted as its default string form.
                case (StringId)312: return "{0} %";
                case (StringId)313: return "تظهر فقط العناصر المتوفرة";
                case (StringId)314: return "إظهار قيم حقل جديد";
                case (StringId)315: return "البحث التزايدي";
                case (StringId)316: return "اختيار متعدد";
                case (StringId)317: return "وضع الإذاعة";
                case (StringId)318: return "عكس عامل التصفية";
                case (StringId)319: return "تلقائي";
                case (StringId)320: return "ألوان السمة";
                case (StringId)321: return "الألوان القياسية";
                case (StringId)322: return "الألوان الأخيرة";
                case (StringId)323: return "مزيد من الألوان...";
                case (StringId)324: return "هوي";
                case (StringId)325: return "تشبع";
                case (StringId)326: return "النصوع";
                case (StringId)327: return "سطوع";
                case (StringId)328: return "العتامة";
                // The ranges written in these messages, 0..255, 0..359 and 0..100, are text only.
                // This method checks no values and returns the same message for its id whatever
                // was entered.
                case (StringId)329: return "ينبغي أن يكون العنصر حمراء في مجموعة 0..255";
                case (StringId)330: return "ينبغي أن يكون العنصر الأخضر في مجموعة 0..255";
                case (StringId)331: return "ينبغي أن يكون العنصر الأزرق في مجموعة 0..255";
                case (StringId)332: return "ينبغي أن يكون العنصر العتامة في مجموعة 0..255";
                case (StringId)333: return "القيمة الست عشرية غير صالحة";
                case (StringId)334: return "ينبغي أن يكون العنصر هوي في مجموعة 0..359";
                case (StringId)335: return "ينبغي أن يكون العنصر التشبع في مجموعة 0..100";
                case (StringId)336: return "ينبغي أن يكون مكون السطوع في مجموعة 0..100";
                case (StringId)337: return "ويب أمن";
                case (StringId)338: return "أيام";
                case (StringId)339: return "ساعات";
                case (StringId)340: return "دقيقة";
                // Id 341 is skipped, and after 342 the next case is 389. All 46 ids from 343
                // through 388 therefore fall to the base class, the widest gap in the table.
                case (StringId)342: return "ميليسيكس";
                // As with the range messages above, the bounds 1 and 32767 in this text are not
                // checked anywhere in this class.
                case (StringId)389: return "يجب أن يكون العدد بين 1 و 32767.";
                case (StringId)390: return "الفاصل الزمني بين خطوط الشبكة صغير جداً تكون ممثلة في مجموعة عنصر التحكم.";
                case (StringId)391: return "لا توجد بيانات لتمثيل في عنصر تحكم نطاق.";
                // Ids 392 to 400 and 401 to 409 are two runs of nine, with colour words in
                // matching order. Every text in the second run contains تدرج, the Arabic word for
                // gradient.
                case (StringId)392: return "شريط بيانات أزرق";
                case (StringId)393: return "الضوء الأزرق شريط البيانات";
                case (StringId)394: return "شريط بيانات أخضر";
                case (StringId)395: return "شريط بيانات الأصفر";
                case (StringId)396: return "شريط بيانات برتقالي";
                case (StringId)397: return "شريط بيانات النعناع";
                case (StringId)398: return "شريط بيانات الأشعة فوق البنفسجية";
                case (StringId)399: return "شريط بيانات التوت";
                case (StringId)400: return "شريط بيانات الشعاب";
                case (StringId)401: return "شريط بيانات أزرق التدرج";
                case (StringId)402: return "الضوء الأزرق البيانات شريط التدرج";
                case (StringId)403: return "التدرج الأخضر شريط البيانات";
                case (StringId)404: return "تدرج اللون الأصفر شريط البيانات";
                case (StringId)405: return "شريط بيانات أورانج التدرج";
                case (StringId)406: return "شريط بيانات منت التدرج";
                case (StringId)407: return "التدرج البنفسجي شريط البيانات";
                case (StringId)408: return "شريط بيانات التوت التدرج";
                case (StringId)409: return "شريط بيانات الشعاب التدرج";
                case (StringId)411: return "مسح القواعد من هذا العمود";
                case (StringId)412: return "قواعد واضحة من كافة الأعمدة";
                case (StringId)413: return "قواعد تمييز الخلايا";
                case (StringId)414: return "القواعد العليا/السفلي";
                case (StringId)415: return "أشرطة البيانات";
                case (StringId)416: return "تدرجات الألوان";
                case (StringId)417: return "مجموعات الرموز";
                case (StringId)418: return "قواعد واضحة";
                case (StringId)419: return "إدارة القواعد...";
                case (StringId)420: return "قواعد مكررة/فريدة من نوعها";
                // Ids 421 and 422 return the same texts as ids 564 and 563, in swapped order, and
                // id 417 matches id 544. Id 423 is skipped just below.
                case (StringId)421: return "تعبئة متدرجة";
                case (StringId)422: return "تعبئة خالصة";
                case (StringId)424: return "تصنيفات";
                case (StringId)425: return "المؤشرات";
                case (StringId)426: return "رموز";
                case (StringId)427: return "الأشكال";
                case (StringId)428: return "اتجاهي";
                case (StringId)429: return "إيجابية/سلبية";
                // Id 430 is skipped. Ids 431 to 440 return colour sequences joined by hyphens. The
                // hyphens are part of each literal, including the doubled hyphen in id 435 and the
                // leading one in id 438.
                case (StringId)431: return "أحمر-أصفر-أخضر";
                case (StringId)432: return "أرجواني-أبيض-أزور";
                case (StringId)433: return "أصفر-أورانج-كورال";
                case (StringId)434: return "أخضر-أبيض-أحمر";
                case (StringId)435: return "الزمرد-أزور--الأزرق";
                case (StringId)436: return "أبيض-أحمر";
                case (StringId)437: return "أبيض-أخضر";
                case (StringId)438: return "-الأبيض-الأزرق السماوي";
                case (StringId)439: return "أصفر-أخضر";
                case (StringId)440: return "الأزرق-أبيض-أحمر";
                case (StringId)442: return "قيم فريدة";
                case (StringId)444: return "القيم المكررة";
                case (StringId)446: return "تطبيق تنسيق صف بأكمله";
                case (StringId)447: return "مع";
                case (StringId)448: return "لهذا العمود مع";
                // From 449 to 471 many texts start with a digit, such as the 3 in "3 أسهم". That
                // digit is fixed text and is not computed from anything.
                case (StringId)449: return "نجوم 3";
                case (StringId)450: return "تصنيفات 4";
                case (StringId)451: return "تصنيفات 5";
                case (StringId)452: return "5 أرباع";
                case (StringId)453: return "5 مربعات";
                case (StringId)454: return "3 أسهم (ملونة)";
                case (StringId)455: return "3 أسهم (رمادي)";
                case (StringId)456: return "3 مثلثات";
                case (StringId)457: return "4 أسهم (ملونة)";
                case (StringId)458: return "4 أسهم (رمادي)";
                case (StringId)459: return "5 أسهم (ملونة)";
                case (StringId)460: return "5 أسهم (رمادي)";
                case (StringId)461: return "3 إشارات مرور (أونريميد)";
                case (StringId)462: return "3 إشارات مرور (انعقدت)";
                case (StringId)463: return "3 علامات";
                case (StringId)464: return "4 إشارات المرور";
                case (StringId)465: return "الأحمر إلى الأسود";
                case (StringId)466: return "3 رموز (دائري)";
                case (StringId)467: return "3 رموز (أونسيركليد)";
                case (StringId)468: return "3 إشارات";
                case (StringId)469: return "سهام (ملونة)";
                case (StringId)470: return "سهام (رمادي)";
                case (StringId)471: return "مثلثات";
                // The figure 10 in ids 472 to 475 is fixed text. Ids 476 and 477 return the same
                // texts as ids 639 and 640.
                case (StringId)472: return "أحدث 10 عناصر";
                case (StringId)473: return "أعلى 10 ٪";
                case (StringId)474: return "العناصر الموجودة أسفل 10";
                case (StringId)475: return "أسفل 10%";
                case (StringId)476: return "فوق المتوسط";
                case (StringId)477: return "أقل من المتوسط";
                case (StringId)478: return "تنسيق الخلايا التي يأتي ترتيبها في الأعلى";
                case (StringId)479: return "تنسيق الخلايا التي يأتي ترتيبها في الجزء السفلي";
                // Ids 480 and 481 are skipped. Id 482 matches ids 94 and 598, id 484 matches ids
                // 151 and 594, and id 485 matches ids 93 and 596, so each of these texts has three
                // sources.
                case (StringId)482: return "أكبر من";
                case (StringId)483: return "أقل";
                case (StringId)484: return "بين";
                case (StringId)485: return "يساوي";
                case (StringId)486: return "النص الذي يحتوي على";
                case (StringId)487: return "شرط مخصص";
                // Id 488 is missing just before this case, 491 is missing between 490 and 492, and
                // 494 and 495 are missing before 496.
                case (StringId)489: return "تنسيق الخلايا التي تكون أقل";
                case (StringId)490: return "تنسيق الخلايا التي تكون بين";
                case (StringId)492: return "تنسيق الخلايا التي تحتوي على نص";
                case (StringId)493: return "تنسيق الخلايا التي تتطابق مع الشرط التالي";
                case (StringId)496: return "تاريخ متكرر";
                case (StringId)497: return "تنسيق الخلايا التي تحتوي على تاريخ مطابقة هذه الشروط";
                // Ids 498 to 509 form an unbroken run of preset texts that combine words for fill
                // colour, text colour and font style.
                case (StringId)498: return "تعبئة بالأحمر مع نص أحمر";
                case (StringId)499: return "تعبئة بالأصفر مع نص أصفر";
                case (StringId)500: return "تعبئة بالأخضر مع نص أخضر";
                case (StringId)501: return "تعبئة بالأحمر";
                case (StringId)502: return "نص أحمر";
                case (StringId)503: return "تعبئة بالأخضر";
                case (StringId)504: return "نص أخضر";
                case (StringId)505: return "نص غامق";
                case (StringId)506: return "نص مائل";
                case (StringId)507: return "نص يتوسطه خط";
                case (StringId)508: return "أحمر غامق";
                case (StringId)509: return "أخضر غامق";
                case (StringId)510: return "البحث عن عمود...";
                case (StringId)511: return "البحث عن حقل...";
                case (StringId)512: return "إدارة قواعد التنسيق الشرطي";
                case (StringId)513: return "إظهار القواعد على:";
                case (StringId)514: return "حتى";
                case (StringId)515: return "إلى أسفل";
                case (StringId)516: return "قاعدة جديدة...";
                case (StringId)517: return "قم بتحرير القاعدة...";
                case (StringId)518: return "حذف قاعدة";
                // Id 519 is skipped. After 523 the numbers jump to 528, which leaves 524 to 527 to
                // the base class.
                case (StringId)520: return "القاعدة";
                case (StringId)521: return "تنسيق";
                case (StringId)522: return "تنطبق على الصف";
                case (StringId)523: return "العمود";
                case (StringId)528: return "(الكل)";
                case (StringId)529: return "قاعدة تنسيق جديدة";
                case (StringId)530: return "تحرير قاعدة التنسيق";
                case (StringId)531: return "حدد نوع قاعدة:";
                case (StringId)532: return "تحرير وصف القاعدة:";
                case (StringId)533: return "تنسيق كافة الخلايا استناداً إلى قيمها";
                case (StringId)534: return "تنسيق الخلايا التي تحتوي على فقط";
                case (StringId)535: return "تنسيق فقط أعلى أو أسفل ترتيب القيم";
                case (StringId)536: return "تنسيق القيم التي تقع فوق المتوسط أو تحته";
                case (StringId)537: return "تنسيق القيم الفريدة أو المتكررة فقط";
                case (StringId)539: return "استخدام صيغة لتحديد الخلايا التي سيتم تنسيقها";
                case (StringId)540: return "نمط التنسيق:";
                case (StringId)541: return "الجدول 2-اللون";
                case (StringId)542: return "تدرج ألوان ثلاثي";
                case (StringId)543: return "شريط البيانات";
                case (StringId)544: return "مجموعات الرموز";
                case (StringId)545: return "الحد الأدنى";
                case (StringId)546: return "الحد الأقصى";
                case (StringId)547: return "النوع:";
                case (StringId)549: return "في المائة";
                case (StringId)550: return "عدد";
                case (StringId)551: return "القيمة:";
                case (StringId)552: return "اللون:";
                case (StringId)553: return "معاينة:";
                case (StringId)554: return "لم يتم تعيين تنسيق";
                case (StringId)555: return "نقطة الوسط";
                case (StringId)556: return "شريط مظهر:";
                case (StringId)557: return "التعبئة:";
                case (StringId)558: return "الحدود:";
                case (StringId)559: return "رسم المحور";
                case (StringId)560: return "استخدام شريط سالب";
                case (StringId)561: return "لون المحور:";
                case (StringId)562: return "شريط التوجيه";
                case (StringId)563: return "تعبئة خالصة";
                case (StringId)564: return "تعبئة متدرجة";
                case (StringId)565: return "لا يوجد حد";
                case (StringId)566: return "الحدود الصلبة";
                case (StringId)567: return "السياق";
                case (StringId)568: return "اليسار إلى اليمين";
                case (StringId)569: return "اليمين إلى اليسار";
                case (StringId)570: return "عرض رمز كل وفقا لهذه القواعد:";
                case (StringId)571: return "عكس ترتيب الرموز";
                case (StringId)572: return "عندما";
                case (StringId)573: return "القيمة";
                case (StringId)574: return "تنسيق...";
                case (StringId)575: return "تنسيق القيم التي:";
                case (StringId)576: return "متوسط قيم العمود";
                case (StringId)577: return "أعلاه";
                case (StringId)578: return "أدناه";
                case (StringId)579: return "مساوية أو أعلى";
                case (StringId)580: return "مساوية أو أقل";
                case (StringId)581: return "تنسيق القيم عندما تكون هذه الصيغة الحقيقية:";
                case (StringId)582: return "تنسيق القيم التي يأتي ترتيبها في:";
                case (StringId)583: return "% من قيم العمود";
                case (StringId)584: return "أعلى";
                case (StringId)585: return "أسفل";
                case (StringId)586: return "تنسيق الخلايا التي تحتوي فقط:";
                case (StringId)587: return "قيمة الخلية";
                case (StringId)588: return "التواريخ التي تحدث";
                case (StringId)589: return "نص محدد";
                case (StringId)590: return "الفراغات";
                case (StringId)591: return "بلا فراغات";
                case (StringId)592: return "أخطاء";
                case (StringId)593: return "لا توجد أخطاء";
                case (StringId)594: return "بين";
                case (StringId)595: return "ليس بين";
                case (StringId)596: return "يساوي";
                case (StringId)597: return "لا يساوي";
                case (StringId)598: return "أكبر من";
                case (StringId)599: return "أقل";
                case (StringId)600: return "أكبر من أو يساوي";
                case (StringId)601: return "أقل من أو يساوي";
                // Ids 602 to 626 run without a gap. Ids 608, 612 and 620 to 626 repeat texts
                // already given for lower ids, such as 621 matching 191 and 624 matching 173.
                case (StringId)602: return "بعد الشهر في غضون أشهر 2";
                case (StringId)603: return "وفي أعقاب هذا العام";
                case (StringId)604: return "قبل الشهر من 6 أشهر";
                case (StringId)605: return "هذا الشهر، قبل الأسبوع السابق";
                case (StringId)606: return "هذا الأسبوع، قبل أمس";
                case (StringId)607: return "هذا العام، وقبل هذا الشهر";
                case (StringId)608: return "الأسبوع الماضي";
                case (StringId)609: return "هذا الشهر، إلى ما بعد الأسبوع المقبل";
                case (StringId)610: return "هذا الأسبوع، إلى ما بعد الغد";
                case (StringId)611: return "هذا العام، وبعد هذا الشهر";
                case (StringId)612: return "الشهر القادم";
                case (StringId)613: return "وخلال هذا الشهر في غضون أشهر 2";
                case (StringId)614: return "الشهر الماضي";
                case (StringId)615: return "خلال شهر قبل 2 أشهر";
                case (StringId)616: return "خلال شهر قبل 3 أشهر";
                case (StringId)617: return "وخلال شهر منذ 4 أشهر";
                case (StringId)618: return "وخلال هذا الشهر قبل 5 أشهر";
                case (StringId)619: return "وخلال هذا الشهر قبل 6 أشهر";
                case (StringId)620: return "الأسبوع القادم";
                case (StringId)621: return "قبل هذا العام";
                case (StringId)622: return "هذا الشهر";
                case (StringId)623: return "هذا الأسبوع";
                case (StringId)624: return "غدا";
                case (StringId)625: return "اليوم";
                case (StringId)626: return "أمس";
                // Id 627 matches ids 91 and 271, while ids 628 to 630 use wordings found nowhere
                // else in the table.
                case (StringId)627: return "يحتوي على";
                case (StringId)628: return "لا تحتوي على";
                case (StringId)629: return "بداية مع";
                case (StringId)630: return "تنتهي مع";
                case (StringId)631: return "تنسيق كافة:";
                case (StringId)632: return "قيم العمود";
                case (StringId)633: return "فريدة من نوعها";
                case (StringId)634: return "مكرر";
                // Id 635 is skipped between 634 and 636. Ids 639 and 640 repeat the texts of ids
                // 476 and 477.
                case (StringId)636: return "مقياس متدرج الألوان";
                case (StringId)637: return "رمز المجموعة";
                case (StringId)638: return "الصيغة";
                case (StringId)639: return "فوق المتوسط";
                case (StringId)640: return "أقل من المتوسط";
                case (StringId)641: return "تساوي أو تفوق المتوسط";
                case (StringId)642: return "يساوي أو أقل من المتوسط";
                case (StringId)643: return "تنسيق خلايا";
                case (StringId)644: return "الخط";
                case (StringId)645: return "التعبئة";
                case (StringId)646: return "ظهور معرف مسبقاً";
                case (StringId)647: return "نمط الخط";
                case (StringId)648: return "لون الخط";
                case (StringId)649: return "التأثيرات:";
                case (StringId)650: return "تسطير";
                case (StringId)651: return "يتوسطه خط";
                // Id 652 returns the same text as id 9, and id 654 the same as id 159.
                case (StringId)652: return "واضحة";
                case (StringId)653: return "لون الخلفية:";
                case (StringId)654: return "لا شيء";
                // Id 655 is skipped, and so are 658 and 659 after 657. The texts that follow
                // resume at 660.
                case (StringId)656: return "غامق";
                case (StringId)657: return "مائل";
                case (StringId)660: return "التقاط صورة";
                case (StringId)661: return "التقاط صورة من الكاميرا";
                case (StringId)662: return "التقاط";
                case (StringId)663: return "حاول مرة أخرى";
                case (StringId)664: return "حفظ";
                case (StringId)665: return "جهاز النشط:";
                case (StringId)666: return "السطوع:";
                case (StringId)667: return "التباين:";
                case (StringId)668: return "التشبع:";
                case (StringId)669: return "إعادة تعيين الافتراضيات";
                case (StringId)670: return "إعدادات الكاميرا";
                case (StringId)671: return "القرار:";
                case (StringId)672: return "كاميرا ويب لم يتم العثور على. تحقق من اتصال كاميرا ويب أو إعدادات الجهاز.";
                case (StringId)673: return "لا يمكن استخدام الجهاز، كما أنه مسبقاً قيد الاستخدام في تطبيق آخر.";
                case (StringId)674: return "يتم تعطيل التقديم في وقت التصميم.";
                // 675 is the highest listed number, so every id above it reaches the default
                // branch.
                case (StringId)675: return "خيارات التنقل";
                // Every id without a case arrives here: gaps such as 7, 30 and 343 to 388, any
                // value below 1 and any value above 675. The base implementation supplies the
                // text. Deleting a case turns that id back to whatever the base returns, and
                // adding one takes the id away from the base.
                default:
                    return base.GetLocalizedString(id);

            }
        }
    }
}
