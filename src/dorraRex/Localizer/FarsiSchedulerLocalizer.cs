/*
 * Supplies Persian text for the DevExpress scheduler's user-interface strings by overriding the
 * localizer's single lookup method. The scheduler asks its localizer for a string by
 * SchedulerStringId. GetLocalizedString here matches that id against a fixed set of integer cases
 * and returns a string literal, and passes every other id to the base SchedulerLocalizer. No state
 * is kept between calls, so lookups can happen in any order and any number of times. Many of the
 * returned strings are composite-format templates whose {n} placeholders are filled in by the
 * caller, and several captions contain the & access-key marker used in Windows Forms text.
 */
using System;
using DevExpress.XtraScheduler.Localization;

namespace dorraRex.Localizer
{
    /// <summary>
    /// Declares no fields or constructor of its own, so an instance behaves exactly like the base
    /// localizer except for the ids overridden below. Its text appears only when the DevExpress
    /// runtime uses an instance of this class as the scheduler localizer.
    /// </summary>
    public class FarsiSchedulerLocalizer : SchedulerLocalizer
    {
        /// <summary>
        /// Gets each result from one switch statement and has no side effects. Every case label
        /// casts an integer literal to SchedulerStringId, so a case is bound to the member's
        /// numeric value, not its name. If the referenced DevExpress assembly numbers its members
        /// differently, each string moves to whatever member now holds that number. A cast number
        /// that matches no defined member still compiles, but that case is never reached.
        /// </summary>
        public override String GetLocalizedString(SchedulerStringId id)
        {
            // The order of the cases has no effect, because the switch jumps straight to the label
            // that matches. C# rejects two labels with the same constant, so adding a second case
            // for a number already listed causes a compile error instead of silently shadowing the
            // first one.
            switch (id)
            {
            case (SchedulerStringId)18:
                return "سالگرد";

            // Returns the same text as the case for 275. The two are independent entries, so
            // changing the wording of one leaves the other unchanged.
            case (SchedulerStringId)35:
                return "آخرين";

            case (SchedulerStringId)168:
                return "سال";

            // The & stays in the returned text. In Windows Forms captions it marks the following
            // character as the keyboard access key, and a literal ampersand has to be written as
            // &&.
            case (SchedulerStringId)84:
                return "& 20 دقیقه";

            // Zero is an ordinary case value here. The template uses placeholders {0} and {1}, so
            // a caller that formats it must supply at least two arguments. For example, the
            // arguments 5 and 2 produce "5: گام 2".
            case (SchedulerStringId)0:
                return "{0}: گام {1}";

            case (SchedulerStringId)19:
                return "تلفن تماس";

            case (SchedulerStringId)56:
                return "& باز";

            // The cases for 40 and 41 return identical messages, as do the pairs 42 and 43, 44 and
            // 45, 46 and 47, 48 and 49, and 50 and 51. Each pair must be edited together if the
            // two messages are to stay the same.
            case (SchedulerStringId)40:
                return "تعداد روز های نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)171:
                return "m";

            case (SchedulerStringId)334:
                return "تعویض به نمای ماه (چند هفته). نمای تقویم مفید برای برنامه های بلند مدت.";

            case (SchedulerStringId)57:
                return "انتصاب انتخاب شده را باز کنید.";

            // The message includes the enum names WeekDays.EveryDay, WeekDays.WeekendDays and
            // WeekDays.WorkDays in Latin script. They are code identifiers, so they stay
            // untranslated and still match the names a developer sees in the API.
            case (SchedulerStringId)2:
                return "نامعتبر روز هفته برای عود روزانه. تنها WeekDays.EveryDay WeekDays.WeekendDays و WeekDays.WorkDays معتبر در این زمینه هستند.";

            // Uses one placeholder, so a caller formatting it needs at least one argument. The
            // case for 21 follows the same one-argument pattern.
            case (SchedulerStringId)20:
                return "از {0}";

            case (SchedulerStringId)59:
                return "& حذف";

            case (SchedulerStringId)41:
                return "تعداد روز های نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)255:
                return "روز";

            // The cases for 172, 173 and 174 return the same word, as do 176 and 177, 179 and 180,
            // 182 and 183, 184 and 185, and 186 and 187. Each id has its own label and return, so
            // changing one of these words does not change its partners.
            case (SchedulerStringId)172:
                return "دقیقه";

            case (SchedulerStringId)58:
                return "& چاپ";

            case (SchedulerStringId)21:
                return "به {0}";

            case (SchedulerStringId)85:
                return "& 30 دقیقه";

            case (SchedulerStringId)335:
                return "تعویض به نمای خط زمان. قرار ملاقات در رابطه با زمان می رسم.";

            case (SchedulerStringId)60:
                return "Appointment(s) انتخاب شده را حذف کنید.";

            case (SchedulerStringId)42:
                return "تعداد هفته های نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)173:
                return "دقیقه";

            case (SchedulerStringId)3:
                return "خطای داخلی!";

            case (SchedulerStringId)63:
                return "جدید App & پماد";

            case (SchedulerStringId)256:
                return "هفته";

            case (SchedulerStringId)22:
                return "تاریخی که قبل از تاریخ شروع رخ می دهد.";

            case (SchedulerStringId)61:
                return "& ویرایش سری";

            case (SchedulerStringId)86:
                return "6 & 0 دقیقه";

            case (SchedulerStringId)43:
                return "تعداد هفته های نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)174:
                return "دقیقه";

            case (SchedulerStringId)64:
                return "ایجاد قرار جدید.";

            case (SchedulerStringId)336:
                return "برای مشاهده هفته کامل تعویض نمایید. قرار ملاقات را برای یک هفته خاص در یک فرم فشرده مرتب می کند.";

            // SchedulerStorage and SchedulerControl are class names and stay in Latin script
            // inside the Persian sentence.
            case (SchedulerStringId)5:
                return "جزء SchedulerStorage به SchedulerControl شده است";

            // The {0} comes before the fixed Persian suffix. The case for 25 uses the same layout
            // with a different suffix, so both need at least one argument when formatted.
            case (SchedulerStringId)24:
                return "{0} - قرار ملاقات";

            case (SchedulerStringId)62:
                return "& حالت پیش فرض بازیابی";

            case (SchedulerStringId)44:
                return "تعداد دفعات مشاهده ماه نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)257:
                return "ماه";

            case (SchedulerStringId)175:
                return "h";

            case (SchedulerStringId)65:
                return "جدید تمام روز & رویداد";

            case (SchedulerStringId)25:
                return "{0} - رویداد";

            case (SchedulerStringId)87:
                return "تغییر نظر به";

            case (SchedulerStringId)337:
                return "تعویض به نمای گانت. پروژه مشاهده مدیریت است که قرار ملاقات و وابستگیهای خود را در رابطه با زمان را نشان می دهد.";

            case (SchedulerStringId)67:
                return "ملاقات تکراری جدید ایجاد کنید.";

            case (SchedulerStringId)45:
                return "تعداد دفعات مشاهده ماه نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)176:
                return "ساعت";

            // TimeOfDayInterval is a type name and stays in Latin script. The case for 7 embeds
            // the same name.
            case (SchedulerStringId)6:
                return "مدت زمان نامعتبر برای TimeOfDayInterval";

            case (SchedulerStringId)258:
                return "1 صفحه در ماه";

            case (SchedulerStringId)66:
                return "تکراری جدید & قرار ملاقات";

            case (SchedulerStringId)26:
                return "بدون عنوان";

            case (SchedulerStringId)68:
                return "Recurring جدید الکترونیکی & دریچه";

            case (SchedulerStringId)88:
                return "& روز مشاهده";

            case (SchedulerStringId)46:
                return "تعداد سال های نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)177:
                return "ساعت";

            case (SchedulerStringId)338:
                return "برای مشاهده برنامه تعویض نمایید. لیستی از رویدادهای آینده را نمایش می دهد";

            case (SchedulerStringId)75:
                return "تاریخ نمایش داده شده در نمای کنونی به تاریخ فعلی را تغییر دهید.";

            case (SchedulerStringId)7:
                return "مقدار غیرمعتبر برای TimeOfDayInterval. باید کمتر یا برابر با روز";

            // The leading space is part of the returned value. If this text is joined onto other
            // text, that space is the only separator between the two.
            case (SchedulerStringId)27:
                return " [ادامه]";

            case (SchedulerStringId)69:
                return "& ویرایش";

            case (SchedulerStringId)259:
                return "2 صفحه در ماه";

            case (SchedulerStringId)47:
                return "تعداد سال های نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)178:
                return "د";

            case (SchedulerStringId)76:
                return "& رفتن به تاریخ...";

            case (SchedulerStringId)89:
                return "وو & rk هفته مشاهده";

            case (SchedulerStringId)28:
                return "روز";

            case (SchedulerStringId)340:
                return "لغو قرار ملاقات.";

            case (SchedulerStringId)70:
                return "ویرایش وابستگی ملاقات.";

            case (SchedulerStringId)48:
                return "تعداد رخداد نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)179:
                return "روز";

            case (SchedulerStringId)8:
                return "برنامه ریز باید در حالت بی بند و بار بار مورد مجموعه از xml باشد";

            case (SchedulerStringId)77:
                return "دیگر Sett & آمیزش...";

            case (SchedulerStringId)29:
                return "روز آخر هفته";

            // Returns the same caption as the case for 59, & marker included. Editing one does not
            // change the other.
            case (SchedulerStringId)71:
                return "& حذف";

            case (SchedulerStringId)49:
                return "تعداد رخداد نامعتبر. لطفا یک عدد صحیح مثبت وارد نمایید.";

            case (SchedulerStringId)180:
                return "روز";

            case (SchedulerStringId)78:
                return "& سفارشی نمودن نمای کنونی...";

            case (SchedulerStringId)91:
                return "& نمای ماه";

            case (SchedulerStringId)260:
                return "مدت زمان باید باشد نه بیشتر از یک روز و بیشتر از 0";

            case (SchedulerStringId)30:
                return "روز هفته";

            case (SchedulerStringId)72:
                return "وابستگی قرار ملاقات را حذف کنید.";

            case (SchedulerStringId)50:
                // Unlike its partner 40, this message and its partner 51 carry a {0} for the upper
                // bound. A caller formatting it with 31, for example, gets that number where the
                // placeholder stands.
                return "تعداد روز های نامعتبر. لطفا عدد صحیح از 1 تا {0} را وارد کنید.";

            case (SchedulerStringId)90:
                return "& هفته مشاهده";

            case (SchedulerStringId)181:
                return "w";

            case (SchedulerStringId)185:
                return "ماه";

            case (SchedulerStringId)79:
                return "زمان حاکم سفارشی...";

            case (SchedulerStringId)341:
                return "قرار ملاقات گروه تاریخ.";

            case (SchedulerStringId)9:
                return "هیچ کدام";

            case (SchedulerStringId)31:
                return "اول";

            case (SchedulerStringId)73:
                return "رفتن به این & روز";

            case (SchedulerStringId)51:
                return "تعداد روز های نامعتبر. لطفا عدد صحیح از 1 تا {0} را وارد کنید.";

            case (SchedulerStringId)92:
                return "& نمای";

            case (SchedulerStringId)182:
                return "هفته";

            case (SchedulerStringId)186:
                return "سال";

            case (SchedulerStringId)80:
                return "& 5 دقیقه";

            case (SchedulerStringId)261:
                return "زمان پایان می باید بیشتر از زمان شروع";

            case (SchedulerStringId)94:
                return "& مشاهده دستور کار";

            case (SchedulerStringId)32:
                return "دوم";

            case (SchedulerStringId)74:
                return "رفتن به & امروز";

            // The {0} is in the middle of the sentence. The text around it is fixed, and the
            // formatted argument goes wherever the placeholder sits.
            case (SchedulerStringId)52:
                return "چند ماه کمتر از {0} روز است. این ماه رخدادها در آخرین روز ماه سقوط خواهد کرد.";

            case (SchedulerStringId)342:
                return "ملاقات گروهی توسط منابع.";

            case (SchedulerStringId)183:
                return "هفته";

            case (SchedulerStringId)187:
                return "سال";

            case (SchedulerStringId)10:
                return "مهم";

            case (SchedulerStringId)81:
                return "& 6 دقیقه";

            case (SchedulerStringId)93:
                return "& هفته کامل مشاهده";

            case (SchedulerStringId)33:
                return "سوم";

            case (SchedulerStringId)83:
                return "& 15 دقیقه";

            case (SchedulerStringId)262:
                return "تقویم روزانه";

            case (SchedulerStringId)53:
                return "هیچ روز انتخاب شده. لطفا حداقل یک روز در هفته را انتخاب کنید.";

            case (SchedulerStringId)184:
                return "ماه";

            // The cases for 188 and 189 share this one-placeholder template, so both need at least
            // one argument when formatted.
            case (SchedulerStringId)188:
                return "{0} یادآوری";

            case (SchedulerStringId)96:
                return "& گروه توسط هیچ";

            case (SchedulerStringId)343:
                return "پرونده های تقویم اینترنتی معتبر";

            case (SchedulerStringId)82:
                return "10 & دقیقه";

            case (SchedulerStringId)34:
                return "چهارم";

            case (SchedulerStringId)107:
                return "& سال";

            case (SchedulerStringId)11:
                return "کسب و کار";

            case (SchedulerStringId)54:
                return "انتصاب بوسیله کاربر دیگری حذف شده است.";

            // One placeholder, placed before the fixed text. With the argument "15 دقیقه", for
            // example, the result reads "15 دقیقه قبل از شروع".
            case (SchedulerStringId)192:
                return "{0} قبل از شروع";

            case (SchedulerStringId)103:
                return "& روز";

            case (SchedulerStringId)189:
                return "{0} یادآوری";

            case (SchedulerStringId)263:
                return "تقویم هفتگی";

            case (SchedulerStringId)125:
                return "& لزوم مسافرت";

            case (SchedulerStringId)141:
                return "گرفتار";

            case (SchedulerStringId)110:
                return "& نمایش زمان بعنوان";

            case (SchedulerStringId)97:
                return "& گروه توسط منابع";

            case (SchedulerStringId)158:
                return "جدول زمانی";

            case (SchedulerStringId)344:
                return "برخی از قرار ملاقات را وارد کند";

            case (SchedulerStringId)193:
                return "درگیری ویرایش قرار ملاقات با یک یا چند ملاقات دیگر.";

            // The placeholder follows a fixed label and colon, so the formatted value appears
            // after the colon.
            case (SchedulerStringId)190:
                return "زمان شروع: {0}";

            case (SchedulerStringId)12:
                return "شخصی";

            case (SchedulerStringId)126:
                return "& احتیاج به آمادگی";

            case (SchedulerStringId)104:
                return "& هفته";

            case (SchedulerStringId)142:
                return "آزمایشی";

            case (SchedulerStringId)111:
                return "وضعیت ملاقات های انتخاب شده را تغییر دهید.";

            case (SchedulerStringId)264:
                return "تقویم ماهانه";

            case (SchedulerStringId)159:
                return "هفته کامل";

            case (SchedulerStringId)195:
                return "مقدار نامعتبر مشخص برای مدت زمان فاصله. لطفا یک مقدار مثبت.";

            case (SchedulerStringId)98:
                return "& گروه تاریخ";

            case (SchedulerStringId)191:
                return "قرار ملاقات {0} انتخاب می شوند";

            case (SchedulerStringId)345:
                return "عقب مانده";

            case (SchedulerStringId)127:
                return "& تولد";

            case (SchedulerStringId)143:
                return "در جای دیگر کار";

            case (SchedulerStringId)112:
                return "& رایگان";

            case (SchedulerStringId)270:
                return "اول";

            case (SchedulerStringId)160:
                return "گانت";

            case (SchedulerStringId)13:
                return "تعطیلات";

            case (SchedulerStringId)196:
                return "مقدار نامعتبر برای تعیین شده قبل از زمان یادآوری رویداد. لطفا یک مقدار مثبت.";

            // The cases for 213 to 218 form a series of list templates for two to seven items. The
            // last two items are joined by و and the earlier ones by the Arabic comma. The case
            // for 202 returns the same text as this one.
            case (SchedulerStringId)213:
                return "{0} و {1}";

            case (SchedulerStringId)105:
                return "& ماه";

            case (SchedulerStringId)128:
                return "& سالگرد";

            case (SchedulerStringId)144:
                return "خارج از دفتر";

            case (SchedulerStringId)113:
                return "& مشغول";

            case (SchedulerStringId)161:
                return "دستور کار";

            case (SchedulerStringId)265:
                return "1 صفحه در روز";

            case (SchedulerStringId)197:
                // Uses {0} and {1} in order, so at least two arguments are required.
                return "از {0} به {1}";

            // Three items. The arguments "A", "B" and "C" produce "A، B و C".
            case (SchedulerStringId)214:
                return "{0}، {1} و {2}";

            case (SchedulerStringId)129:
                return "& تلفنی";

            case (SchedulerStringId)145:
                return "تقویم روز";

            case (SchedulerStringId)114:
                return "& نامشخص";

            case (SchedulerStringId)99:
                return "& گانت مشاهده";

            case (SchedulerStringId)346:
                return "به جلو";

            case (SchedulerStringId)163:
                return "ساعت";

            case (SchedulerStringId)198:
                // The trailing space after {1} is part of the literal and is still there after
                // formatting.
                return "از {0} {1} ";

            case (SchedulerStringId)350:
                return "زوم کردن";

            case (SchedulerStringId)271:
                return "صفحه قبلی";

            case (SchedulerStringId)215:
                // Four items. The arguments "A", "B", "C" and "D" produce "A، B، C و D".
                return "{0}، {1}، {2} و {3}";

            case (SchedulerStringId)130:
                return "ماه & ve";

            case (SchedulerStringId)146:
                return "تقویم هفته کاری";

            case (SchedulerStringId)14:
                return "ضروریت حضور";

            case (SchedulerStringId)106:
                return "& سه ماهه";

            case (SchedulerStringId)115:
                return "& خارج از دفتر";

            case (SchedulerStringId)164:
                return "روز";

            case (SchedulerStringId)199:
                // Uses indexes 0 to 2, so formatting needs at least three arguments.
                return "از {0} {1} {2}";

            case (SchedulerStringId)266:
                return "2 صفحه در هفته";

            case (SchedulerStringId)100:
                return "& مقیاس زمان";

            case (SchedulerStringId)351:
                return "پوسته پوسته شدن برای نمایش محتویات در جزئیات بیشتری را انجام می دهد.";

            case (SchedulerStringId)216:
                // Five items, so at least five arguments are required. Each extra argument adds
                // one more comma-separated entry before the final و.
                return "{0}، {1}، {2}، {3} و {4}";

            case (SchedulerStringId)131:
                return "& کپی";

            case (SchedulerStringId)347:
                return "گام به عقب در زمان به عنوان پیشنهاد شده توسط نمای کنونی.";

            case (SchedulerStringId)147:
                return "تقویم هفته";

            case (SchedulerStringId)116:
                return "& کار جای دیگر";

            case (SchedulerStringId)165:
                return "هفته";

            case (SchedulerStringId)272:
                return "قبلی";

            case (SchedulerStringId)15:
                return "لزوم مسافرت";

            case (SchedulerStringId)200:
                // Skips index 2. String.Format allows gaps in the indexes, but the highest index
                // used is 3, so fewer than four arguments cause a FormatException. With four
                // arguments, the third is simply left out.
                return "از {0} {1} {3}";

            case (SchedulerStringId)352:
                return "مقیاس گذاری برای نمایش نگاه گسترده تر از این دیدگاه را انجام می دهد.";

            case (SchedulerStringId)217:
                // Six items, so at least six arguments are required.
                return "{0}، {1}، {2}، {3}، {4} و {5}";

            case (SchedulerStringId)221:
                // The placeholders appear in a different order from the arguments, which is
                // allowed because each placeholder is indexed. The arguments "a", "b" and "c"
                // produce "از هر a c b".
                return "از هر {0} {2} {1}";

            case (SchedulerStringId)267:
                return "گزینه های چاپ: {0}";

            case (SchedulerStringId)132:
                return "ج & ancel";

            case (SchedulerStringId)148:
                return "تقویم ماه";

            case (SchedulerStringId)117:
                return "& خشکاندن";

            case (SchedulerStringId)101:
                return "مقیاس زمانی & شرح";

            case (SchedulerStringId)166:
                return "ماه";

            case (SchedulerStringId)201:
                // Uses all four indexes 0 to 3 in order, so at least four arguments are required.
                return "از {0} {1} {2} {3}";

            case (SchedulerStringId)348:
                return "به جلو پیشروی در زمان به عنوان پیشنهاد شده توسط نمای کنونی.";

            case (SchedulerStringId)353:
                return "انتصاب منتخب در دو با کشیدن خط شکاف تقسیم.";

            case (SchedulerStringId)229:
                return "لطفا نگاه کنید به بالا";

            case (SchedulerStringId)218:
                // Seven items, the longest of the series. The arguments "1" through "7" give six
                // commas and then و before "7".
                return "{0}، {1}، {2}، {3}، {4}، {5} و {6}";

            case (SchedulerStringId)133:
                return "5 دقیقه";

            case (SchedulerStringId)273:
                return "بعدی";

            case (SchedulerStringId)149:
                return "تقویم روزشمار";

            case (SchedulerStringId)16:
                return "احتیاج به آمادگی";

            case (SchedulerStringId)118:
                return "برچسب ملاقات های انتخاب شده را تغییر دهید.";

            case (SchedulerStringId)167:
                return "سه ماهه";

            case (SchedulerStringId)222:
                // Uses only indexes 3 and 0, but index 3 still means at least four arguments must
                // be passed.
                return "روز {3} {0}";

            case (SchedulerStringId)202:
                return "{0} و {1}";

            case (SchedulerStringId)354:
                return "اسپلیت";

            case (SchedulerStringId)219:
                // Also uses only 0 and 3, so it has the same four-argument minimum as the template
                // for 222.
                return "هر {0} {3}";

            case (SchedulerStringId)268:
                return "موارد بیشتر...";

            case (SchedulerStringId)102:
                return "& ساعت";

            case (SchedulerStringId)134:
                return "6 دقیقه";

            case (SchedulerStringId)150:
                return "تقویم هفته کامل";

            case (SchedulerStringId)119:
                return "& هیچ کدام";

            case (SchedulerStringId)349:
                return "بزرگنمایی";

            case (SchedulerStringId)232:
                return "شروع:";

            case (SchedulerStringId)207:
                // Uses two placeholders in order. The case for 208 adds a third.
                return "هر {0} {1}";

            case (SchedulerStringId)355:
                return "DX. {0}: برنامه ریز گزارش";

            case (SchedulerStringId)230:
                return "موضوع:";

            case (SchedulerStringId)274:
                return "صفحه بعد";

            case (SchedulerStringId)220:
                // All four indexes appear in a different order from the arguments. The arguments
                // "a", "b", "c" and "d" produce "هر c b در d a".
                return "هر {2} {1} در {3} {0}";

            case (SchedulerStringId)135:
                return "10 دقیقه";

            case (SchedulerStringId)151:
                return "نمای گانت";

            case (SchedulerStringId)17:
                return "تولد";

            case (SchedulerStringId)120:
                return "& مهم";

            case (SchedulerStringId)223:
                // Puts the first argument last. The arguments "a", "b" and "c" produce "a c b"
                // once the right-to-left Persian layout is ignored, because {1} and {2} come first
                // in the literal.
                return "{1} {2} {0}";

            case (SchedulerStringId)233:
                return "پایان:";

            case (SchedulerStringId)208:
                return "هر {0} {1} {2}";

            case (SchedulerStringId)269:
                return "هیچ چاپگری نصب نشده";

            case (SchedulerStringId)356:
                return "کنترل زمانبندی";

            case (SchedulerStringId)277:
                return "کاهش تعداد منابع قابل مشاهده";

            case (SchedulerStringId)136:
                return "15 دقیقه";

            case (SchedulerStringId)249:
                return "سیاه و سفید";

            // TimeCells is an identifier and stays in Latin script.
            case (SchedulerStringId)357:
                return "مورد نیاز TimeCells کنترل شده است";

            case (SchedulerStringId)152:
                return "دستور کار تقویم";

            case (SchedulerStringId)121:
                return "& کسب و کار";

            case (SchedulerStringId)234:
                return "نمایش زمان بعنوان:";

            case (SchedulerStringId)231:
                return "محل سکونت:";

            case (SchedulerStringId)209:
                // One placeholder. The case for 210 has the same shape with different fixed text.
                return "هر روز هفته {0}";

            case (SchedulerStringId)275:
                return "آخرين";

            case (SchedulerStringId)373:
                return "برنامه ارسال مستقیم به چاپگر پیش فرض بدون ایجاد تغییرات.";

            case (SchedulerStringId)278:
                return "تمام روز منطقه";

            case (SchedulerStringId)293:
                return "فایل ورودی نامعتبر است";

            case (SchedulerStringId)137:
                return "20 دقیقه";

            case (SchedulerStringId)154:
                return "روز";

            case (SchedulerStringId)122:
                return "& شخصی";

            case (SchedulerStringId)224:
                // Uses indexes 0, 4 and 3, so at least five arguments are required even though the
                // second and third are not shown.
                return "هر {0} {4} {3}";

            case (SchedulerStringId)235:
                return "عود:";

            case (SchedulerStringId)210:
                return "هر آخر هفته {0}";

            case (SchedulerStringId)374:
                return "راه اندازی & صفحه";

            case (SchedulerStringId)309:
                // The placeholder sits inside single quotes, so the formatted name appears quoted.
                return "نقشه برداری مورد نیاز برای '{0}' اموال مفقود شده است.";

            case (SchedulerStringId)250:
                return "(خالی)";

            case (SchedulerStringId)279:
                return "قرار ملاقات";

            case (SchedulerStringId)138:
                return "30 دقیقه";

            case (SchedulerStringId)155:
                return "هفته کاری";

            case (SchedulerStringId)358:
                return "جزء مورد نیاز مشاهده شده است";

            case (SchedulerStringId)123:
                return "& تعطیلات";

            case (SchedulerStringId)236:
                return "الگوی تکرار:";

            case (SchedulerStringId)325:
                return "تنظیم قرار ملاقات ذخیره سازی";

            case (SchedulerStringId)211:
                return "روز مشخص نشده هفته";

            case (SchedulerStringId)276:
                return "افزایش تعداد منابع قابل مشاهده";

            case (SchedulerStringId)375:
                return "سفارشی کردن ظاهر صفحه و پیکربندی گزینه های چاپ مختلف.";

            case (SchedulerStringId)280:
                return "وضعیت ملاقات";

            case (SchedulerStringId)329:
                return "تغییر منبع ذخیره سازی";

            case (SchedulerStringId)294:
                return "روزانه";

            case (SchedulerStringId)225:
                // The highest index is 6, so at least seven arguments must be supplied. Only the
                // first, fourth, sixth and seventh appear, in the reverse order 6, 5, 3, 0.
                return "{6} {5} {3} {0}";

            case (SchedulerStringId)139:
                return "60 دقیقه";

            case (SchedulerStringId)156:
                return "هفته";

            case (SchedulerStringId)124:
                return "باید & حضور";

            case (SchedulerStringId)237:
                // Returns the same text as the case for 250.
                return "(خالی)";

            case (SchedulerStringId)212:
                // The whole template is a single placeholder, so formatting returns just the first
                // argument as text.
                return "{0}";

            case (SchedulerStringId)376:
                return "مقیاس زمانی تغییر دهید.";

            case (SchedulerStringId)251:
                return "(تمام)";

            case (SchedulerStringId)359:
                return "هر استثنایی مربوط به این ملاقات تکراری گم می شود. ادامه می دهید؟";

            case (SchedulerStringId)281:
                return "سرصفحه ها";

            case (SchedulerStringId)381:
                return "ارتفاع خودرو همراه";

            case (SchedulerStringId)140:
                return "رایگان";

            case (SchedulerStringId)326:
                return "راه اندازی منابع ذخیره سازی";

            case (SchedulerStringId)157:
                return "ماه";

            case (SchedulerStringId)383:
                return "عود";

            case (SchedulerStringId)238:
                // Uses three placeholders separated by spaces, with no fixed text, so the result
                // is built entirely from the caller's arguments.
                return "{0} {1} {2}";

            case (SchedulerStringId)330:
                // AppointmentDependency is a type name and stays in Latin script.
                return "ویرایش ذخیره سازی AppointmentDependency";

            case (SchedulerStringId)295:
                return "بارگیری";

            case (SchedulerStringId)399:
                return "این جلسه سری باز.";

            case (SchedulerStringId)377:
                return "ساعات کار";

            case (SchedulerStringId)282:
                return "حاکمان زمان";

            case (SchedulerStringId)226:
                // Uses indexes 0 to 4, so at least five arguments are required. The fourth and
                // fifth arguments come first in the literal.
                return "{3} {4} هر {0} {2} {1}";

            case (SchedulerStringId)311:
                // Ends with a colon and a space, which stay in the returned value after
                // formatting.
                return "عضو '{0}' نقشه برداری منحصر به فرد است: ";

            case (SchedulerStringId)252:
                // Returned literally, angle brackets included. Nothing in this method parses or
                // escapes it.
                return "<Customize...></Customize...>";

            case (SchedulerStringId)382:
                return "همراه هم به اندازه آن را به جای آن وجود دارد قرار ملاقات تنظیم خودکار را فعال کنید.";

            case (SchedulerStringId)384:
                return "را انتخاب شده ملاقات تکراری و یا ویرایش الگوی تکرار. ";

            case (SchedulerStringId)239:
                return "(هر)";

            case (SchedulerStringId)360:
                return "ایجاد وابستگی بین قرار ملاقات";

            case (SchedulerStringId)331:
                return "تعویض به نمای روز. مشاهده دقیق ترین ملاقات براى روز خاص.";

            case (SchedulerStringId)400:
                return "حذف رخداد";

            case (SchedulerStringId)327:
                return "راه اندازی شبکه وابستگی";

            case (SchedulerStringId)378:
                return "فقط ساعات کار را در تقویم نشان می دهد.";

            case (SchedulerStringId)283:
                return "سلول های";

            case (SchedulerStringId)296:
                return "ماهانه";

            case (SchedulerStringId)385:
                return "یادآوری";

            case (SchedulerStringId)241:
                return "سبک روزانه";

            case (SchedulerStringId)227:
                // Uses indexes 0, 1, 2, 3, 5 and 6 but not 4, so at least seven arguments are
                // required.
                return "{5} {6} {3} هر {0} {2} {1}";

            case (SchedulerStringId)332:
                return "تعویض به نمای هفته کاری. مشاهده دقیق برای روز کاری در هفته خاص.";

            case (SchedulerStringId)312:
                // RecurrenceInfo is a type name and stays in Latin script.
                return "برای حمایت از عود شما RecurrenceInfo و نوع نقشه باید عضو.";

            case (SchedulerStringId)253:
                // Two placeholders around the Latin abbreviation pt. For example, the arguments 8
                // and "Tahoma" produce "8 pt. Tahoma".
                return "{0} pt. {1}";

            case (SchedulerStringId)401:
                return "حذف رخداد.";

            case (SchedulerStringId)361:
                return "ایجاد وابستگی";

            case (SchedulerStringId)379:
                return "آخر هفته فشرده";

            case (SchedulerStringId)284:
                return "مقدار نامعتبر تعیین شده برای اندازه.";

            case (SchedulerStringId)328:
                return "تغییر ملاقات ذخیره سازی";

            case (SchedulerStringId)386:
                return "زمان ملاقات منتخب یادآوری می شود را انتخاب کنید.";

            case (SchedulerStringId)242:
                return "سبک هفتگی";

            case (SchedulerStringId)297:
                return "سالانه";

            case (SchedulerStringId)333:
                return "برای مشاهده هفته تعویض نمایید. قرار ملاقات را برای یک هفته خاص در یک فرم فشرده مرتب می کند.";

            case (SchedulerStringId)228:
                return "همه روز";

            case (SchedulerStringId)402:
                return "حذف سری";

            case (SchedulerStringId)380:
                return "شنبه و یکشنبه فشرده شده به ستون را نشان می دهد.";

            case (SchedulerStringId)315:
                return "تعیین صحیح است!";

            case (SchedulerStringId)285:
                return "تنظیمات چاپگر را برای همه سبک اقدام کنم؟";

            case (SchedulerStringId)254:
                return "تاریخ پایان باید بزرگتر یا برابر با تاریخ شروع";

            case (SchedulerStringId)387:
                return "هیچ کدام";

            case (SchedulerStringId)243:
                return "سبک ماهانه";

            case (SchedulerStringId)403:
                return "حذف سری.";

            case (SchedulerStringId)362:
                return "پایان به شروع (FS)";

            case (SchedulerStringId)286:
                return "چاپ نمی باشد، مگر اینکه موردی انتخاب شده است. موردی را انتخاب کنید و سپس مجددا برای چاپ سعی کنید.";

            case (SchedulerStringId)298:
                return "Minutely";

            case (SchedulerStringId)388:
                return "پهنای ستون در پیکسل برای مقیاس پایه را مشخص کنید.";

            case (SchedulerStringId)244:
                return "سبک سه تایی";

            case (SchedulerStringId)316:
                return "تنظیم قرار ملاقات نگاشت";

            case (SchedulerStringId)363:
                return "شروع برای شروع (اس اس)";

            case (SchedulerStringId)406:
                return "می خواهید تغییرات را ذخیره کنید؟";

            case (SchedulerStringId)287:
                return "تمام منابع";

            case (SchedulerStringId)389:
                return "مقیاس عرض";

            case (SchedulerStringId)299:
                return "ساعات روز:";

            case (SchedulerStringId)245:
                return "جزئیات سبک تقویم";

            case (SchedulerStringId)407:
                return "به";

            case (SchedulerStringId)288:
                return "منابع قابل مشاهده";

            case (SchedulerStringId)390:
                return "باز";

            case (SchedulerStringId)317:
                return "راه اندازی منابع نگاشت";

            case (SchedulerStringId)246:
                return "سبک یادآور";

            case (SchedulerStringId)364:
                return "پایان به پایان (FF)";

            case (SchedulerStringId)289:
                return "صفحه منابع";

            case (SchedulerStringId)391:
                // .ics is the iCalendar file extension and stays in Latin script. The case for 393
                // uses it the same way.
                return "برنامه واردات از فایل (.ics).";

            case (SchedulerStringId)247:
                return "رنگ کامل";

            case (SchedulerStringId)300:
                return "هشدار!";

            case (SchedulerStringId)290:
                // Returns the same text as the cases for 9 and 387.
                return "هیچ کدام";

            case (SchedulerStringId)318:
                return "تنظیم وابستگی نگاشت";

            case (SchedulerStringId)392:
                return "ذخیره";

            case (SchedulerStringId)248:
                return "سایه خاکستری";

            case (SchedulerStringId)365:
                return "آغاز تا پایان (سانفرانسیسکو)";

            case (SchedulerStringId)291:
                return "تاریخ";

            case (SchedulerStringId)301:
                // PrintTime is an identifier and stays in Latin script inside the Persian
                // sentence.
                return "خروجی چاپ را به یک صفحه با استفاده از تنظیمات چاپ مناسب است. لطفا سعی کنید به ارتفاع صفحه افزایش یا کاهش فاصله PrintTime.";

            case (SchedulerStringId)393:
                return "برنامه ذخیره فایل (.ics).";

            case (SchedulerStringId)366:
                return "همیشه";

            case (SchedulerStringId)292:
                return "منابع";

            case (SchedulerStringId)319:
                return "تعیین قرار ملاقات را تغییر دهید";

            case (SchedulerStringId)394:
                return "ضربه محکم و ناگهانی به سلول";

            case (SchedulerStringId)367:
                return "خودکار";

            case (SchedulerStringId)302:
                // The placeholder is in single quotes, so formatting places the given name between
                // them. The case for 303 does the same.
                return "نام سبک '{0}' در حال حاضر وجود دارد. نام دیگری را بنویسید.";

            case (SchedulerStringId)320:
                return "تعیین منبع را تغییر دهید";

            case (SchedulerStringId)395:
                return "حالت snapping برای نمایش قرار ملاقات ها در داخل سلول های زمان را مشخص کنید.";

            case (SchedulerStringId)368:
                return "معلول";

            case (SchedulerStringId)303:
                return "'{0}' تقویم یافت نشد.";

            case (SchedulerStringId)396:
                return "وقوع باز";

            case (SchedulerStringId)321:
                return "تعیین وابستگی قرار ملاقات را تغییر دهید";

            case (SchedulerStringId)369:
                return "هرگز";

            case (SchedulerStringId)304:
                return "ملاقات قبلی";

            case (SchedulerStringId)397:
                return "این رخداد جلسه را باز کنید.";

            case (SchedulerStringId)322:
                return "تعیین اعتبار";

            case (SchedulerStringId)370:
                return "نسخه قابل چاپ پیشنمایش &";

            case (SchedulerStringId)305:
                return "ملاقات بعدی";

            case (SchedulerStringId)398:
                return "سری باز";

            case (SchedulerStringId)323:
                return "سهل آموز نگاشت...";

            case (SchedulerStringId)371:
                return "پیش نمایش و ایجاد تغییرات در صفحات قبل از چاپ.";

            case (SchedulerStringId)306:
                // Returns the same text as the case for 279.
                return "قرار ملاقات";

            case (SchedulerStringId)324:
                return "تعیین را بررسی کنید";

            case (SchedulerStringId)372:
                return "چاپ فوری";

            case (SchedulerStringId)307:
                // One placeholder, so at least one argument is required.
                return "کپی از {0}";

            case (SchedulerStringId)308:
                // Two placeholders. The arguments "3" and "X" produce "کپی (3) از X".
                return "کپی ({0}) از {1}";

            default:
                // Every id without a case here, including any defined member not listed, goes to
                // the base lookup. Deleting a case therefore makes that id return whatever the
                // base localizer returns.
                return base.GetLocalizedString(id);
            }
        }
    }
}
