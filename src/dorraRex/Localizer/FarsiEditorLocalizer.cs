/*
 * Supplies Persian text for the DevExpress editor controls by overriding the one lookup method of
 * their localizer base class. Each request arrives as a StringId, is matched by its underlying
 * integer in a single switch, and gets back a fixed literal. Nothing is computed and no state is
 * kept between calls. Any id without its own case falls through to the base implementation, so
 * those ids keep the library's built-in text. Some literals hold composite-format placeholders or
 * '|'-separated lists, and edits to them must keep that shape.
 */
using DevExpress.XtraEditors.Controls;

namespace dorraRex.Localizer
{
    /// <summary>
    /// The base type is written with its full namespace path because, inside namespace
    /// dorraRex.Localizer, the bare name Localizer binds to the namespace dorraRex.Localizer
    /// itself. The compilation unit's using directive is searched only after the enclosing
    /// namespace dorraRex, so it cannot bring the XtraEditors class into scope first. Shortening
    /// the base type to Localizer would therefore fail to compile.
    /// </summary>
    public class FarsiEditorLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
        /// <summary>
        /// The method reads no fields and has no side effects. It returns a string literal from a
        /// case, or whatever the base class returns for the same id. Repeated calls with an id that
        /// has its own case always return the same literal.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            // Every case label is an integer cast to StringId, so matching depends only on the
            // numeric value and not on any member name. C# rejects a switch that has two identical
            // case labels, so adding a case with a value already listed stops the build instead of
            // silently shadowing the earlier text.
            switch (id)
            {
                // Id 0 has its own case and returns an empty string. The base text for this id is
                // replaced with nothing rather than left to the default branch.
                case (StringId)0: return "";
                case (StringId)1: return "خطا";
                case (StringId)2: return "مقدار نامعتبر";
                case (StringId)3: return "بررسی";
                case (StringId)4: return "بدون کنترل";
                case (StringId)5: return "نا مشخص";
                case (StringId)6: return "متن جستجو را وارد کنید...";
                // No case exists for 7, between 6 and 8, so a request for 7 reaches the default
                // branch and returns the base class's text. Every other gap in the numbering below
                // behaves the same way.
                case (StringId)8: return "امروز";
                case (StringId)9: return "روشن";
                case (StringId)10: return "باشه";
                case (StringId)11: return "لغو";
                // Cases 12 through 17 are consecutive ids. The order of cases inside a switch does
                // not affect which one matches, so entries can be moved or inserted anywhere in
                // the list without changing any result.
                case (StringId)12: return "اول";
                case (StringId)13: return "قبلی";
                case (StringId)14: return "صفحه قبلی";
                case (StringId)15: return "بعدی";
                case (StringId)16: return "صفحه بعد";
                case (StringId)17: return "آخرين";
                case (StringId)18: return "الحاق";
                // Ids 19 and 27 return the same word. Each case holds its own copy of the literal,
                // so editing one leaves the other as it was, and keeping them matched has to be
                // done by hand.
                case (StringId)19: return "حذف";
                case (StringId)20: return "ویرایش";
                case (StringId)21: return "پایان ویرایش";
                case (StringId)22: return "لغو ویرایش";
                // The text uses .NET composite-format placeholders {0} and {1}. Passed to
                // string.Format with 3 and 10, it becomes "رکورد 3 از 10". Removing a placeholder
                // drops that argument from the output. Writing {2} makes string.Format throw a
                // FormatException when only two arguments are given.
                case (StringId)23: return "رکورد {0} از {1}";
                case (StringId)24: return "برش";
                case (StringId)25: return "کپی";
                case (StringId)26: return "جای گذاری";
                case (StringId)27: return "حذف";
                case (StringId)28: return "بار";
                case (StringId)29: return "ذخیره";
                // Windows Forms file dialogs read this filter as alternating pairs split by '|': a
                // display label, then a pattern list. The number of '|' separators must stay odd
                // so that every label keeps its pattern. The patterns are passed
                // to the dialog as written.
                case (StringId)30: return "فایل (*.bmp) بیت مپ |*.bmp| فرمت مبادله گرافیک (*.gif) |*.gif| فایل مبادله فرمت JPEG (*.jpg; *.jpeg) |*.jpg;*.jpeg| فایل های آیکون (*.ico) |*.ico| قابل حمل قالب کارت شبکه (*.png) |*.png| تمام فایل های تصویری |*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png;*.tif| تمام فایل |*.*";
                // This filter has the same label-then-pattern layout as the one for id 30. It
                // contains 7 '|' separators, which split into 8 pieces, that is 4 label and
                // pattern pairs. It has no all-files pair, so a dialog given this filter offers
                // only the four listed image patterns.
                case (StringId)31: return "فایل (*.bmp) بیت مپ |*.bmp| فرمت مبادله گرافیک (*.gif) |*.gif| فایل مبادله فرمت JPEG (*.jpg) |*.jpg| فرمت گرافیکی قابل حمل شبکه (*.png) |*.png";
                case (StringId)32: return "باز";
                case (StringId)33: return "ذخیره به عنوان";
                case (StringId)34: return "فرمت تصویر اشتباه";
                case (StringId)35: return "خطا در باز کردن";
                case (StringId)36: return "نمی تواند رونوشت تصویر";
                // The square brackets are returned as part of the text and have no format meaning.
                // In .NET composite formatting only curly braces mark placeholders, so this
                // literal is unchanged even if it is passed through string.Format.
                case (StringId)37: return "[EditValue پوچ است]";
                case (StringId)38: return "نوع نامعتبر LookUpEdit EditValue.";
                case (StringId)39: return "نام";
                // Id 40 has no case, so it returns the base class's text. The cases then continue
                // at 41 without further gaps until 73.
                case (StringId)41: return "فرمت عکس های ناشناخته";
                case (StringId)42: return "فعلا تصویر";
                case (StringId)43: return "طول آرایه معتبر نیست.";
                case (StringId)44: return "(خالی)";
                case (StringId)45: return "(عکس)";
                case (StringId)46: return "سفارشی";
                case (StringId)47: return "وب";
                case (StringId)48: return "سیستم";
                case (StringId)49: return "پیمانکار مدیریت";
                case (StringId)50: return "آقاي";
                case (StringId)51: return "کارشناسی ارشد";
                // Short mixed strings like "M +" and "sqrt" are returned exactly as written,
                // including inner spaces. Latin letters and symbols in these literals are not
                // translated or normalised by the method.
                case (StringId)52: return "M +";
                case (StringId)53: return "sqrt";
                case (StringId)54: return "پشت";
                case (StringId)55: return "م.";
                case (StringId)56: return "ج";
                case (StringId)57: return "محاسبه خطا";
                case (StringId)58: return "پیمایش به چپ";
                case (StringId)59: return "پیمایش به راست";
                case (StringId)60: return "رفته بالا";
                case (StringId)61: return "پایین";
                case (StringId)62: return "بستن";
                case (StringId)63: return "پین";
                case (StringId)64: return "عدم اتصال";
                case (StringId)65: return "نمایش لیست پنجره";
                // In Windows Forms captions, an ampersand marks the character after it as the
                // access key, and "&&" shows a literal ampersand. If these strings are used as
                // captions, where the '&' sits decides which character is underlined and which Alt
                // shortcut is bound. Id 73 has no case and goes to the base text.
                case (StringId)66: return "& خوب";
                case (StringId)67: return "& لغو";
                case (StringId)68: return "& بله";
                case (StringId)69: return "& هیچ";
                case (StringId)70: return "& سقط جنین";
                case (StringId)71: return "& مجدد";
                case (StringId)72: return "& چشم پوشی";
                case (StringId)74: return "& باطل";
                case (StringId)75: return "مس & t";
                case (StringId)76: return "& کپی";
                case (StringId)77: return "& رب";
                case (StringId)78: return "& حذف";
                case (StringId)79: return "انتخاب همه &";
                case (StringId)80: return "متن";
                case (StringId)81: return "بصری";
                case (StringId)82: return "(انتخاب همه)";
                // Ids 83, 90 and 129 all return the same single word. They are separate cases, so
                // a wording change has to be made in each of them.
                case (StringId)83: return "و";
                case (StringId)84: return "نه و";
                case (StringId)85: return "نمی یا";
                case (StringId)86: return "یا";
                case (StringId)87: return "هیچ یک از";
                case (StringId)88: return "با آغاز می شود";
                case (StringId)89: return "بین";
                case (StringId)90: return "و";
                case (StringId)91: return "شامل";
                case (StringId)92: return "با به پایان می رسد";
                case (StringId)93: return "برابر است با";
                case (StringId)94: return "بزرگتر از";
                case (StringId)95: return "بزرگتر از یا برابر با";
                // Ids 96 through 99 have no cases and return base text. Ids 100 and 101 return
                // identical text, which ids 132 and 153 repeat, so one wording is spread across
                // four independent literals.
                case (StringId)100: return "پوچ است";
                case (StringId)101: return "پوچ است";
                case (StringId)102: return "خالی نیست";
                case (StringId)103: return "خالی است";
                case (StringId)104: return "است کمتر از";
                case (StringId)105: return "کمتر از یا مساوی با";
                case (StringId)106: return "مثل";
                case (StringId)107: return "هیچ کدام از";
                case (StringId)108: return "نیست بین";
                case (StringId)109: return "شامل نمی شود";
                case (StringId)110: return "نامساوی";
                case (StringId)111: return "مانند نیست";
                // Ids 112 and 113 have no cases, so they keep the base class's text. Numbering
                // resumes at 114.
                case (StringId)114: return "اضافه کردن پارامتر...";
                // The angle-bracket text is returned as ordinary characters. The method does not
                // parse it, so whatever shows it receives those characters exactly as written.
                case (StringId)115: return "<empty></empty>";
                case (StringId)116: return "اضافه کردن وضعیت";
                case (StringId)117: return "افزودن گروه";
                // Id 118 has no case and falls through to the default branch.
                case (StringId)119: return "پاک کردن همه";
                case (StringId)120: return "حذف گروه";
                case (StringId)121: return "شرایط جدید را به این گروه اضافه می کند";
                case (StringId)122: return "این وضعیت را حذف می کند";
                case (StringId)123: return "اقدامات";
                case (StringId)124: return "مقایسه با ارزش / دیگر مقدار فیلد را";
                // Cases 131 through 160 mostly return single operator symbols or short keywords
                // verbatim. The '|' at id 137 and the '&' at id 142 are whole one-character
                // strings here, not separators inside a filter or list. Each case is independent,
                // so changing one symbol affects only that id.
                case (StringId)125: return "یک آیتم جدید به لیست اضافه می کند";
                case (StringId)126: return "(استفاده از قرار دادن یا اضافه کردن کلید)";
                case (StringId)127: return "(استفاده از حذف یا کلید تفریق)";
                case (StringId)128: return "کنترل ویرایش";
                case (StringId)129: return "و";
                case (StringId)130: return "یا";
                case (StringId)131: return "~";
                case (StringId)132: return "پوچ است";
                case (StringId)133: return "-";
                case (StringId)134: return "نه";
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
                case (StringId)145: return "مانند";
                case (StringId)146: return "-";
                case (StringId)147: return "%";
                case (StringId)148: return "*";
                // Function names such as Iif and IsNull are returned in Latin script, unchanged,
                // next to the Persian entries around them.
                case (StringId)149: return "<>";
                case (StringId)150: return "+";
                case (StringId)151: return "بین";
                case (StringId)152: return "در";
                case (StringId)153: return "پوچ است";
                case (StringId)154: return "نه مثل";
                case (StringId)155: return "Iif";
                case (StringId)156: return "IsNull";
                case (StringId)157: return "لن";
                case (StringId)158: return "پایین تر";
                case (StringId)159: return "هیچ کدام";
                case (StringId)160: return "زیر رشته";
                case (StringId)161: return "تر و تمیز";
                case (StringId)162: return "بالا";
                case (StringId)163: return "امسال است";
                case (StringId)164: return "این ماه است";
                case (StringId)165: return "این هفته";
                // Id 172 returns the same text as id 257. Ids 8, 171, 259 and 625 likewise share
                // one word, and each copy is a separate literal.
                case (StringId)166: return "امسال";
                case (StringId)167: return "این ماه";
                case (StringId)168: return "هفته ی قبل";
                case (StringId)169: return "این هفته";
                case (StringId)170: return "دیروز";
                case (StringId)171: return "امروز";
                case (StringId)172: return "در حال حاضر";
                case (StringId)173: return "فردا";
                case (StringId)174: return "روز بعد از فردا";
                case (StringId)175: return "هفته ی بعد";
                case (StringId)176: return "دو هفته بعد";
                case (StringId)177: return "ماه آینده";
                case (StringId)178: return "سال آینده";
                case (StringId)179: return "فراتر از امسال است";
                case (StringId)180: return "بعد از این سال است";
                case (StringId)181: return "بعد از این ماه است";
                case (StringId)182: return "آینده است";
                case (StringId)183: return "بعد از این هفته";
                case (StringId)184: return "فردا";
                case (StringId)185: return "امروز است";
                case (StringId)186: return "دیروز است";
                case (StringId)187: return "اوایل این هفته است";
                case (StringId)188: return "هفته گذشته";
                case (StringId)189: return "در اوایل این ماه است";
                case (StringId)190: return "اوایل سال جاری است";
                case (StringId)191: return "قبل از این سال است";
                // Ids 192, 193 and 194 have no cases, so they return base text. Numbering resumes
                // at 195.
                case (StringId)195: return "سفارشی";
                case (StringId)196: return "سفارشی غیر قطعی";
                case (StringId)197: return "خالي است";
                case (StringId)198: return "تماس با";
                case (StringId)199: return "اسکی";
                case (StringId)200: return "کاراکتر";
                case (StringId)201: return "به اعضای هیات تحریریه";
                case (StringId)202: return "به طول";
                case (StringId)203: return "برای شناور";
                case (StringId)204: return "به دو";
                case (StringId)205: return "به ده دهی";
                case (StringId)206: return "به خ";
                case (StringId)207: return "جایگزین";
                case (StringId)208: return "معکوس";
                case (StringId)209: return "را وارد کنید";
                case (StringId)210: return "شاخص کاراکتر";
                case (StringId)211: return "حذف";
                case (StringId)212: return "Abs";
                case (StringId)213: return "میدان";
                case (StringId)214: return "Cos";
                case (StringId)215: return "گناه";
                case (StringId)216: return "Atn";
                case (StringId)217: return "درصد این سطح";
                case (StringId)218: return "ورود به سیستم";
                case (StringId)219: return "آرند";
                case (StringId)220: return "قهوهای مایل به زرد";
                case (StringId)221: return "قدرت";
                case (StringId)222: return "ورود به سیستم";
                case (StringId)223: return "دور";
                case (StringId)224: return "سقف";
                case (StringId)225: return "طبقه";
                case (StringId)226: return "حداکثر";
                case (StringId)227: return "دقیقه";
                // Latin and Persian entries are mixed in this run. The method treats all of them
                // the same way, returning the literal for the matched id.
                case (StringId)228: return "Acos";
                case (StringId)229: return "آسین";
                case (StringId)230: return "Atn2";
                case (StringId)231: return "بازار بزرگ";
                case (StringId)232: return "Cosh";
                case (StringId)233: return "Log10";
                case (StringId)234: return "Sinh";
                case (StringId)235: return "Tanh";
                case (StringId)236: return "پد سمت چپ";
                case (StringId)237: return "پد سمت راست";
                case (StringId)238: return "تاریخ تفاوت کنه";
                case (StringId)239: return "تفاوت دوم ۱۳۹۰";
                case (StringId)240: return "تاریخ تفاوت میلی ثانیه";
                case (StringId)241: return "دقیقه تفاوت تاریخ";
                case (StringId)242: return "تفاوت تاریخ";
                case (StringId)243: return "تاریخ روز تفاوت";
                case (StringId)244: return "شدن تفاوت ماه";
                case (StringId)245: return "تاریخ سال تفاوت";
                case (StringId)246: return "تاریخ دریافت";
                case (StringId)247: return "دریافت میلی ثانیه";
                case (StringId)248: return "می دوم";
                case (StringId)249: return "دریافت دقیقه";
                case (StringId)250: return "دریافت ساعت";
                case (StringId)251: return "دریافت روز";
                case (StringId)252: return "ماه";
                case (StringId)253: return "سال";
                case (StringId)254: return "دریافت روز هفته";
                case (StringId)255: return "دریافت روز سال";
                case (StringId)256: return "زمان روز";
                case (StringId)257: return "در حال حاضر";
                case (StringId)258: return "در حال حاضر Utc";
                case (StringId)259: return "امروز";
                case (StringId)260: return "اضافه کردن طول زمان";
                case (StringId)261: return "اضافه کنه";
                case (StringId)262: return "اضافه کردن میلی ثانیه";
                case (StringId)263: return "اضافه کردن ثانیه";
                case (StringId)264: return "دقیقه";
                case (StringId)265: return "اضافه کردن ساعت";
                case (StringId)266: return "اضافه کردن روز";
                case (StringId)267: return "اضافه کردن ماه";
                case (StringId)268: return "اضافه سال";
                // This message has two composite-format placeholders. string.Format with 4 and 12
                // fills {0} with 4 and {1} with 12 in that order, wherever they sit in the
                // right-to-left text. Their order in the string can change without affecting which
                // argument goes where.
                case (StringId)269: return "با شروع می شود";
                case (StringId)270: return "با به پایان می رسد";
                case (StringId)271: return "شامل";
                case (StringId)272: return "بيان مشخص شده نامعتبر نمادها (خط {0}، شخصیت {1}) است.";
                case (StringId)273: return "بيان مشخص شده نامعتبر است.";
                // Id 277 holds one string with 15 '|' separators, so a split on '|' gives 16
                // pieces. Adding or removing a separator changes the count and shifts every later
                // piece by one position for any code that reads them by index.
                case (StringId)274: return "درخواست";
                case (StringId)275: return "پیش نمایش:";
                case (StringId)276: return "این کنترل رنگ پس زمینه شفاف را پشتیبانی نمی کند";
                case (StringId)277: return "نمایش all| نمایش Empty| فیلتر توسط تاریخ خاص: |Beyond این year| بعد این year| بعد این month| Week| بعدی بعد این week| Tomorrow| Today| Yesterday| قبلا این week| آخرین week| قبلا این month| قبلا این year| قبل از این سال";
                case (StringId)278: return "تاریخ و زمان ثابت";
                case (StringId)279: return "تاریخ و زمان اپراتور";
                // Ids 280 and 281 have no cases. Id 282's string has 11 separators, giving 12
                // pieces, two of them empty where three separators follow one another after
                // "Beyond". Its last piece uses {0:yyyy} and {0: MMMM}, composite-format items
                // that apply a format string to argument 0 twice in one output.
                case (StringId)282: return "نمایش all| نمایش Empty| فیلتر توسط تاریخ خاص: |Beyond||| Week| بعدی Today| این week| این month| Earlier| {0:yyyy}، {0: MMMM}";
                case (StringId)283: return "توابع";
                case (StringId)284: return "درست است";
                case (StringId)285: return "نادرست";
                case (StringId)286: return "پیش فرض";
                case (StringId)287: return "صادرات";
                case (StringId)288: return "چاپ";
                case (StringId)289: return "ایجاد نوشتار";
                case (StringId)290: return "لغو";
                case (StringId)291: return "بررسی لغو";
                case (StringId)292: return "بارگذاری داده ها";

                // Ids 293 and 294 have no cases and return the base class's text.
                case (StringId)295: return "متوسط امتیاز";
                case (StringId)296: return "تعداد دفعات مشاهده";
                case (StringId)297: return "وجود دارد";
                case (StringId)298: return "حداکثر";
                case (StringId)299: return "دقیقه";
                case (StringId)300: return "مجموع";
                case (StringId)301: return "لیست زمینه ({0})";
                // This filter has 3 separators, giving 4 pieces, that is 2 label and pattern
                // pairs: an XML pattern and an all-files pattern. Id 303's filter has 1 separator,
                // giving a single pair.
                case (StringId)302: return "فایل های XML (*.xml) |*.xml| تمام پرونده هاى مضمون|*.*";
                case (StringId)303: return "فایل های XML (*.xml) |*.xml";
                case (StringId)304: return "طرح بازیابی";
                case (StringId)305: return "ذخیره چیدمان";
                case (StringId)306: return "زوم";
                case (StringId)307: return "اندازه کامل";
                case (StringId)308: return "تصویر مناسب";
                case (StringId)309: return "بزرگنمایی";
                case (StringId)310: return "زوم کردن";
                case (StringId)311: return "زوم:";
                // {0} is replaced by the first format argument. For example, string.Format with
                // 150 gives "درصد 150". The literal has no other braces, so no escaping is needed.
                case (StringId)312: return "درصد {0}";
                case (StringId)313: return "تنها موارد موجود نشان می دهد";
                case (StringId)314: return "نشان دادن ارزش های زمینه جدید";
                case (StringId)315: return "جستجوی افزایشی";
                case (StringId)316: return "انتخاب چند";
                case (StringId)317: return "حالت رادیو";
                case (StringId)318: return "معکوس کردن فیلتر";
                case (StringId)319: return "خودکار";
                case (StringId)320: return "رنگهای مضمون";
                case (StringId)321: return "رنگ های استاندارد";
                case (StringId)322: return "رنگ های اخیر";
                case (StringId)323: return "رنگهای بیشتر...";
                case (StringId)324: return "رنگ";
                case (StringId)325: return "اشباع";
                case (StringId)326: return "درخشندگی";
                case (StringId)327: return "روشنایی";
                case (StringId)328: return "تاری";
                // The numeric ranges in these messages are plain text. This method does no
                // checking of color values, so changing a range here changes only the wording
                // shown, not any limit applied by other code.
                case (StringId)329: return "جز قرمز می باید در محدوده 0..255";
                case (StringId)330: return "جز سبز می باید در محدوده 0..255";
                case (StringId)331: return "جزء کبود می باید در محدوده 0..255";
                case (StringId)332: return "جزء کدورت می باید در محدوده 0..255";
                case (StringId)333: return "مقدار هگزادسیمال نامعتبر";
                case (StringId)334: return "جزء رنگ می باید در محدوده 0..359";
                case (StringId)335: return "جزء اشباع می باید در محدوده 0..100";
                case (StringId)336: return "اجزای روشنایی می باید در محدوده 0..100";
                case (StringId)337: return "وب امن";
                case (StringId)338: return "روز";
                case (StringId)339: return "ساعت";
                case (StringId)340: return "دقیقه";
                case (StringId)341: return "ثانیه";
                case (StringId)342: return "millisecs";
                // Ids 343 through 388, 46 values, have no cases and all return the base class's
                // text. The next listed id is 389.
                case (StringId)389: return "تعداد باید بین 1 و 32767.";
                case (StringId)390: return "فاصله بین خطوط شبکه بیش از حد کوچک برای کنترل محدوده نماینده است.";
                case (StringId)391: return "هیچ داده ای برای نمایش در کنترل محدوده وجود دارد.";
                case (StringId)392: return "آبی اطلاعات نوار";
                case (StringId)393: return "نور آبی نوار اطلاعات";
                case (StringId)394: return "نوار اطلاعات سبز";
                case (StringId)395: return "نوار اطلاعات زرد";
                case (StringId)396: return "نارنجی اطلاعات نوار";
                case (StringId)397: return "نعناع نوار اطلاعات";
                case (StringId)398: return "نوار اطلاعات بنفش";
                case (StringId)399: return "نوار اطلاعات تمشک";
                case (StringId)400: return "مرجان نوار اطلاعات";
                case (StringId)401: return "پیشرفت تدریجی آبی نوار اطلاعات";
                case (StringId)402: return "نور آبی داده نوار پیشرفت تدریجی";
                case (StringId)403: return "پیشرفت تدریجی سبز نوار اطلاعات";
                case (StringId)404: return "پیشرفت تدریجی نوار زرد داده";
                case (StringId)405: return "پیشرفت تدریجی نوار نارنجی داده";
                case (StringId)406: return "شیب نعناع نوار اطلاعات";
                case (StringId)407: return "شیب بنفش نوار اطلاعات";
                case (StringId)408: return "شیب تمشک نوار اطلاعات";
                case (StringId)409: return "شیب مرجان نوار اطلاعات";
                // Id 410 has no case and falls through to the default branch.
                case (StringId)411: return "قوانین روشن از این ستون";
                case (StringId)412: return "قوانین روشن از همه ستونها";
                case (StringId)413: return "قوانین برجسته سلول";
                case (StringId)414: return "قوانین بالا/پایین";
                case (StringId)415: return "میله های داده";
                case (StringId)416: return "تعادل رنگ";
                case (StringId)417: return "مجموعه آیکون";
                case (StringId)418: return "قواعد مشخص";
                case (StringId)419: return "مدیریت قوانین...";
                case (StringId)420: return "قوانین منحصر به فرد/تکراری";
                case (StringId)421: return "پر شیب";
                case (StringId)422: return "جامد را پر کنید";
                // Id 423 has no case and returns the base text.
                case (StringId)424: return "رتبه بندی";
                case (StringId)425: return "شاخص های";
                case (StringId)426: return "نمادها";
                case (StringId)427: return "اشکال";
                case (StringId)428: return "جهت";
                case (StringId)429: return "مثبت/منفی";
                case (StringId)430: return "این آیکون تنظیم طبقه بندی ارزش های ستون به محدوده های زیر استفاده کنید:";
                case (StringId)431: return "سبز - زرد - قرمز";
                case (StringId)432: return "بنفش - سفید - لاجورد";
                case (StringId)433: return "زرد - نارنجی - مرجان";
                case (StringId)434: return "سبز - سفید - قرمز";
                case (StringId)435: return "زمرد - لاجورد - آبی";
                case (StringId)436: return "سفید - قرمز";
                case (StringId)437: return "سفید - سبز";
                case (StringId)438: return "سفید - لاجوردی";
                case (StringId)439: return "زرد - سبز";
                case (StringId)440: return "آبی - سفید - قرمز";
                // Id 441 has no case and returns the base text.
                case (StringId)442: return "ارزش های منحصر به فرد";
                case (StringId)443: return "شکلبندی سلولها است که ارزش های منحصر به فرد";
                case (StringId)444: return "تکراری ارزش";
                case (StringId)445: return "شکلبندی سلولها است که ارزش های تکراری";
                case (StringId)446: return "اعمال شکلبندی به همه ردیف";
                case (StringId)447: return "با";
                case (StringId)448: return "برای این ستون";
                case (StringId)449: return "3 ستاره";
                case (StringId)450: return "4 رأی";
                case (StringId)451: return "5 رأی";
                case (StringId)452: return "محله های 5";
                case (StringId)453: return "5 جعبه";
                case (StringId)454: return "3 فلش (رنگی)";
                case (StringId)455: return "3 فلش (خاکستری)";
                case (StringId)456: return "3 مثلث";
                case (StringId)457: return "فلش 4 (رنگی)";
                case (StringId)458: return "فلش 4 (خاکستری)";
                case (StringId)459: return "5 فلش (رنگی)";
                case (StringId)460: return "5 فلش (خاکستری)";
                case (StringId)461: return "چراغ های ترافیک 3 (Unrimmed)";
                case (StringId)462: return "3 چراغ های ترافیک (Rimmed)";
                case (StringId)463: return "3 نشانه";
                case (StringId)464: return "4 چراغ های ترافیک";
                case (StringId)465: return "قرمز به سیاه و سفید";
                case (StringId)466: return "3 نماد (دور)";
                case (StringId)467: return "3 نماد (Uncircled)";
                case (StringId)468: return "پرچم 3";
                case (StringId)469: return "فلش (رنگی)";
                case (StringId)470: return "فلش (خاکستری)";
                case (StringId)471: return "مثلث";
                case (StringId)472: return "موارد بالا 10";
                // Percent signs in these literals are plain characters. In composite formatting
                // only braces are special, so "10%" passes through string.Format unchanged.
                case (StringId)473: return "بالا 10%";
                case (StringId)474: return "پایین 10 مورد";
                case (StringId)475: return "پایین 10 ٪";
                case (StringId)476: return "بالاتر از حد متوسط";
                case (StringId)477: return "زیر متوسط";
                case (StringId)478: return "فرمت این رتبه در بالای سلول";
                case (StringId)479: return "فرمت سلول که رتبه در پایین";
                case (StringId)480: return "شکلبندی سلولها است که بالاتر از متوسط";
                case (StringId)481: return "شکلبندی سلولها که زیر متوسط";
                case (StringId)482: return "بزرگتر از";
                case (StringId)483: return "کمتر از";
                case (StringId)484: return "بین";
                case (StringId)485: return "برابر با";
                case (StringId)486: return "متنی که حاوی";
                case (StringId)487: return "بیماری های سفارشی";
                case (StringId)488: return "شکلبندی سلولها است که بیشتر از";
                case (StringId)489: return "شکلبندی سلولها است که کمتر از";
                case (StringId)490: return "شکلبندی سلولها است که بین";
                case (StringId)491: return "شکلبندی سلولها است که مساوی به";
                case (StringId)492: return "شکلبندی سلولها که حاوی متن";
                case (StringId)493: return "شکلبندی سلولها است که منطبق با شرایط زیر";
                // Ids 494 and 495 have no cases and return base text.
                case (StringId)496: return "تاریخ وقوع";
                case (StringId)497: return "شکلبندی سلولها که حاوی تاریخ تطبیق این شرایط";
                case (StringId)498: return "قرمز پر کردن با متن قرمز";
                case (StringId)499: return "پر زرد زرد متن";
                case (StringId)500: return "سبز پر کردن با متن سبز";
                case (StringId)501: return "پر سرخ";
                case (StringId)502: return "متن قرمز";
                case (StringId)503: return "سبز پر";
                case (StringId)504: return "متن سبز";
                case (StringId)505: return "متن پررنگ";
                case (StringId)506: return "متن مورب";
                case (StringId)507: return "خط زدن متن";
                case (StringId)508: return "متن قرمز پررنگ";
                case (StringId)509: return "سبز پررنگ متن";
                case (StringId)510: return "جستجو برای ستون...";
                case (StringId)511: return "زمینه جستجو...";
                case (StringId)512: return "مدیر های قوانین قالب بندی شرطی";
                case (StringId)513: return "قوانین نشان می دهد:";
                case (StringId)514: return "تا";
                case (StringId)515: return "پایین";
                case (StringId)516: return "قانون جدید...";
                case (StringId)517: return "ویرایش قانون...";
                case (StringId)518: return "حذف قانون";
                // Id 519 has no case and returns base text.
                case (StringId)520: return "قانون";
                case (StringId)521: return "قالب";
                case (StringId)522: return "اعمال بر سطر";
                case (StringId)523: return "ستون";
                // Ids 524 through 527 have no cases and return the base class's text.
                case (StringId)528: return "(تمام)";
                case (StringId)529: return "قانون جدید شکلبندی";
                case (StringId)530: return "ویرایش قالب بندی";
                case (StringId)531: return "انتخاب نوع حکومت:";
                case (StringId)532: return "ویرایش توضیح قانون:";
                case (StringId)533: return "تمام سلول های مبتنی بر ارزش های خود را با فرمت";
                case (StringId)534: return "سلول حاوی فرمت";
                case (StringId)535: return "رتبه بندی مقادیر قالب تنها بالا یا پایین";
                case (StringId)536: return "ارزش های بالا یا پایین به طور متوسط با فرمت";
                case (StringId)537: return "فرمت تنها منحصر به فرد و یا تکراری ارزش";
                // Id 538 has no case and returns base text.
                case (StringId)539: return "با استفاده از فرمول تعیین کدام سلول به فرمت";
                case (StringId)540: return "قالب سبک:";
                case (StringId)541: return "مقیاس 2 رنگ";
                case (StringId)542: return "3-رنگ مقیاس";
                case (StringId)543: return "نوار اطلاعات";
                case (StringId)544: return "مجموعه آیکون";
                case (StringId)545: return "حداقل";
                case (StringId)546: return "حداکثر";
                case (StringId)547: return "نوع:";
                // Id 548 has no case and returns base text.
                case (StringId)549: return "درصد";
                case (StringId)550: return "شماره";
                case (StringId)551: return "ارزش:";
                case (StringId)552: return "رنگ:";
                case (StringId)553: return "پیش نمایش:";
                case (StringId)554: return "بدون تعیین شکلبندی";
                case (StringId)555: return "نقطه میانی";
                case (StringId)556: return "ظاهر نوار:";
                case (StringId)557: return "را پر کنید:";
                case (StringId)558: return "مرز:";
                case (StringId)559: return "قرعه کشی محور";
                case (StringId)560: return "استفاده از نوار منفی";
                case (StringId)561: return "رنگ محور:";
                case (StringId)562: return "نوار جهت";
                case (StringId)563: return "جامد را پر کنید";
                case (StringId)564: return "پر شیب";
                case (StringId)565: return "بدون کادر";
                case (StringId)566: return "مرز جامد";
                case (StringId)567: return "چهار چوب";
                case (StringId)568: return "چپ به راست";
                case (StringId)569: return "راست به چپ";
                case (StringId)570: return "هر یک از آیکون با توجه به این قوانین را نمایش می دهند:";
                case (StringId)571: return "سفارش های نماد معکوس";
                case (StringId)572: return "وقتی";
                case (StringId)573: return "ارزش است";
                case (StringId)574: return "فرمت...";
                case (StringId)575: return "ارزش قالب هستند که:";
                case (StringId)576: return "متوسط ارزش های ستون";
                case (StringId)577: return "بالا";
                case (StringId)578: return "زیر";
                case (StringId)579: return "مساوی یا بالاتر";
                case (StringId)580: return "مساوی یا زیر";
                case (StringId)581: return "ارزش های فرمت که در آن این فرمول درست است:";
                case (StringId)582: return "قالب ارزش این رتبه در:";
                case (StringId)583: return "درصد از ارزش های ستون";
                case (StringId)584: return "بالا";
                case (StringId)585: return "پایین";
                case (StringId)586: return "فقط سلول های با فرمت:";
                case (StringId)587: return "مقدار سلول";
                case (StringId)588: return "تاریخ وقوع";
                case (StringId)589: return "متن خاص";
                case (StringId)590: return "جاهای خالی";
                case (StringId)591: return "هیچ شاهد";
                case (StringId)592: return "خطاهای";
                case (StringId)593: return "بدون خطا";
                case (StringId)594: return "بین";
                case (StringId)595: return "نیست بین";
                case (StringId)596: return "برابر با";
                case (StringId)597: return "نامساوی با";
                case (StringId)598: return "بزرگتر از";
                case (StringId)599: return "کمتر از";
                case (StringId)600: return "بزرگتر از یا برابر با";
                case (StringId)601: return "کمتر از یا مساوی با";
                case (StringId)602: return "پس از ماه در 2 ماه زمان";
                case (StringId)603: return "پس از این سال";
                case (StringId)604: return "قبل از ماه 6 ماه پیش";
                case (StringId)605: return "این ماه قبل از هفته گذشته";
                case (StringId)606: return "این هفته قبل از دیروز";
                case (StringId)607: return "امسال قبل از این ماه";
                case (StringId)608: return "هفته ی قبل";
                case (StringId)609: return "این ماه فراتر از هفته آینده";
                case (StringId)610: return "جاری از فردا";
                case (StringId)611: return "امسال فراتر از این ماه";
                case (StringId)612: return "ماه آینده";
                case (StringId)613: return "در طول ماه در 2 ماه زمان";
                case (StringId)614: return "ماه گذشته";
                case (StringId)615: return "در طول ماه 2 هفته پیش";
                case (StringId)616: return "در طول ماه 3 هفته پیش";
                case (StringId)617: return "در طول ماه 4 هفته پیش";
                case (StringId)618: return "در طول ماه 5 ماه پیش";
                case (StringId)619: return "در طول ماه 6 ماه پیش";
                case (StringId)620: return "هفته ی بعد";
                case (StringId)621: return "قبل از این سال";
                case (StringId)622: return "این ماه";
                case (StringId)623: return "این هفته";
                case (StringId)624: return "فردا";
                case (StringId)625: return "امروز";
                case (StringId)626: return "دیروز";
                case (StringId)627: return "شامل";
                case (StringId)628: return "شامل نیست";
                case (StringId)629: return "شروع با";
                case (StringId)630: return "خاتم";
                case (StringId)631: return "همه فرمت:";
                case (StringId)632: return "ارزش های ستون";
                case (StringId)633: return "منحصر به فرد";
                case (StringId)634: return "تکراری";
                // Id 635 has no case and returns base text.
                case (StringId)636: return "مقیاس مدرج رنگ";
                case (StringId)637: return "مجموعه آیکون";
                case (StringId)638: return "فرمول";
                case (StringId)639: return "بالاتر از حد متوسط";
                case (StringId)640: return "زیر متوسط";
                case (StringId)641: return "مساوی و یا بالاتر از حد متوسط";
                case (StringId)642: return "مساوی و یا زیر متوسط";
                case (StringId)643: return "شکلبندی سلولها";
                case (StringId)644: return "نوع خط";
                case (StringId)645: return "پر کردن";
                case (StringId)646: return "ظاهر از پیش تعریف شده";
                case (StringId)647: return "سبک نوع خط";
                case (StringId)648: return "رنگ قلم";
                case (StringId)649: return "عوارض:";
                case (StringId)650: return "زیر خط";
                case (StringId)651: return "خط زدن";
                case (StringId)652: return "روشن";
                case (StringId)653: return "رنگ پس زمینه:";
                case (StringId)654: return "هیچ کدام";
                case (StringId)655: return "منظم";
                case (StringId)656: return "توپر";
                case (StringId)657: return "کج";
                // Ids 658 and 659 have no cases and return base text. Numbering resumes at 660.
                case (StringId)660: return "گرفتن عکس";
                case (StringId)661: return "گرفتن عکس از دوربین";
                case (StringId)662: return "ضبط";
                case (StringId)663: return "دوباره امتحان کن";
                case (StringId)664: return "ذخیره";
                case (StringId)665: return "دستگاه های فعال:";
                case (StringId)666: return "روشنایی:";
                case (StringId)667: return "کنتراست:";
                case (StringId)668: return "باطل کردن اشباع:";
                case (StringId)669: return "تنظیم مجدد به صورت پیش فرض";
                case (StringId)670: return "تنظیمات دوربین";
                case (StringId)671: return "وضوح تصویر:";
                // Longer sentences are returned as single literals with no placeholders. Any value
                // a caller wants to show alongside them has to be added outside this method.
                case (StringId)672: return "کم در بر داشت. اتصال وب کم و یا تنظیمات دستگاه را بررسی کنید.";
                case (StringId)673: return "آیا استفاده از دستگاه، به عنوان آن در حال حاضر در استفاده در دیگر برنامه نمی تواند.";
                case (StringId)674: return "رندر در زمان طراحی غیرفعال شده است.";
                case (StringId)675: return "گزینه های ناوبری";
                // Any id not listed above, including every gap noted earlier and any value above
                // 675, returns the base class's result for the same id. This method never throws
                // for an unknown id and never returns a Persian text it has no case for.
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
