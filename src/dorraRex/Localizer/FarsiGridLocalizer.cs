/*
 * Supplies Persian text for the DevExpress grid's interface strings. GetLocalizedString matches a
 * GridStringId by its integer value, returns a fixed string for each id it lists, and passes every
 * other id to the base GridLocalizer. The class keeps no fields, so the text for an id depends
 * only on that id, and repeated calls return the same string. Strings containing {n} placeholders
 * are format templates that are filled from arguments supplied by the caller. An & in a caption is
 * the WinForms access-key marker. Both kinds of marker must survive any edit to the text.
 */
using DevExpress.XtraGrid.Localization;

namespace dorraRex.Localizer
{
    /// <summary>
    /// Replaces the grid's default strings by overriding a single lookup method. It has no state of
    /// its own, so one instance can answer any number of requests.
    /// </summary>
    public class FarsiGridLocalizer : GridLocalizer
    {
		/// <summary>
		/// The constructor needs no setup, because all behaviour lives in the GetLocalizedString
		/// override.
		/// </summary>
		public FarsiGridLocalizer()
		{
		}

		/// <summary>
		/// Returns the Persian text for a listed id. Any id without a case falls through the switch
		/// to the base implementation at the end.
		/// </summary>
		public override string GetLocalizedString(GridStringId id)
		{
			// Each case casts an integer to GridStringId, so it is tied to the enum's numeric
			// value rather than to a member name. The cases return directly and never fall into
			// one another.
			switch (id)
			{
				// The {0} slot is filled by the caller's first format argument. Translations must
				// keep it, or that value drops out of the message.
				case (GridStringId)0:
					return "فایل {0} یافت نشد";
				case (GridStringId)1:
					return " شما می خواهید برای اصلاح ارزش";
				case (GridStringId)2:
					return "سفارشی";
				case (GridStringId)3:
					return "ستون";
				case (GridStringId)4:
					return "باند";
				case (GridStringId)5:
					return "ویرایش فیلتر";
				case (GridStringId)6:
					return "(تمام)";
				case (GridStringId)7:
					return "(سفارشی)";
				case (GridStringId)8:
					return "(فاصله ها)";
				case (GridStringId)9:
					return "(بدون فاصله)";
				case (GridStringId)10:
					return "پالایش خودکار سفارشی";
				case (GridStringId)11:
					return "نمایش ردیفها جایی که:";
				case (GridStringId)12:
					// The & placed before a word is the access-key marker. When editing these
					// captions, keep it beside the letter meant as the shortcut.
					return "& و";
				case (GridStringId)13:
					return "O & r";
				case (GridStringId)14:
					return "& خوب";
				case (GridStringId)15:
					return "فیلتر C & لیر";
				case (GridStringId)16:
					return "زمینه";
				case (GridStringId)17:
					return "& لغو";
				case (GridStringId)18:
					return "(یک مقدار را وارد کنید)";
				case (GridStringId)19:
					return "(انتخاب اپراتور)";
				case (GridStringId)20:
					return "_ برای نمایش هر نویسه تکی #Use % به نمایندگی از هر سری از نویسه استفاده کنید";
				case (GridStringId)21:
					return "خطا";
				case (GridStringId)22:
					return "مجموع";
				case (GridStringId)23:
					return "دقیقه";
				case (GridStringId)24:
					return "حداکثر";
				case (GridStringId)25:
					return "تعداد دفعات مشاهده";
				case (GridStringId)26:
					return "به طور متوسط";
				case (GridStringId)27:
					return "هیچ کدام";
				// Summary footer formats use the placeholder's format section, so "{0:0.##}" is
				// applied as a custom numeric format to the aggregated value rather than shown as
				// typed text.
				case (GridStringId)28:
					// Worked example: with the "0.##" section, an aggregate of 1234.567 is shown
					// as 1234.57 and an aggregate of 5 is shown as 5, using the current culture's
					// decimal separator.
					return "مجموع = {0:0.##}";
				case (GridStringId)29:
					return "دقیقه = {0}";
				case (GridStringId)30:
					return "حداکثر = {0}";
				case (GridStringId)31:
					return "{0}";
				case (GridStringId)32:
					// Uses the same "0.##" rounding as the total above, so an average of 2.5 stays
					// 2.5 and 3.14159 becomes 3.14.
					return "میانگین = {0:0.##}";
				// Ids 33 and 34 are the ascending and descending sort commands
				// in the column menu.
				case (GridStringId)33:
					return "مرتب سازی افزایشی";
				case (GridStringId)34:
					return "مرتب سازی کاهشی";
				case (GridStringId)35:
					return "نمایش این ستون";
				case (GridStringId)36:
					return "پنهان کردن این ستون";
				case (GridStringId)37:
					return "گروه براساس این ستون";
				case (GridStringId)38:
					return "لغو گروه بندی";
				case (GridStringId)39:
					return "انتخابگر ستون";
				case (GridStringId)40:
					return "نوار/ستون انتخاب کننده";
				case (GridStringId)41:
					return "بهترین جا";
				case (GridStringId)42:
					return "می توانید فیلتر";
				// No case exists for id 43, so that id gets its text from the base class through
				// the fallback.
				case (GridStringId)44:
					return "روشن فیلتر";
				case (GridStringId)45:
					return "بهترین جا (همه ستون)";
				case (GridStringId)46:
					return "پاک کردن مرتب سازی خلاصه";
				case (GridStringId)47:
					// The placeholders are out of numeric order on purpose, because string.Format
					// chooses arguments by index. For example, the arguments A, B, C produce "B
					// توسط 'A' - C".
					return "{1} توسط '{0}' - {2}";
				case (GridStringId)48:
					// Several ids repeat text used elsewhere, such as 22 and 174. Each case is
					// independent, so changing one does not change the others.
					return "مجموع";
				case (GridStringId)49:
					return "دقیقه";
				case (GridStringId)50:
					return "حداکثر";
				case (GridStringId)51:
					return "تعداد دفعات مشاهده";
				case (GridStringId)52:
					return "به طور متوسط";
				case (GridStringId)53:
					return "سفارشی";
				case (GridStringId)54:
					return "مرتب کردن بر اساس خلاصه";
				case (GridStringId)55:
					return "گروه فاصله";
				case (GridStringId)56:
					return "هیچ کدام";
				case (GridStringId)57:
					return "روز";
				case (GridStringId)58:
					return "ماه";
				case (GridStringId)59:
					return "سال";
				case (GridStringId)60:
					return "هوشمند";
				case (GridStringId)61:
					return "گروه تدوین خلاصه...";
				case (GridStringId)62:
					return "ویرایشگر بیان...";
				case (GridStringId)63:
					return "شکلبندی شرطی";
				case (GridStringId)64:
					return "حالت پالایه";
				case (GridStringId)65:
					return "ارزش";
				case (GridStringId)66:
					return "نمایش متن";
				// Ids 67 and 68 have no case and fall through to the base text.
				case (GridStringId)69:
					return "گسترش کامل";
				case (GridStringId)70:
					return "فروپاشی کامل";
				case (GridStringId)71:
					return "گروه بندی روشن";
				case (GridStringId)72:
					return "نمایش گروه بندی بر اساس جعبه";
				case (GridStringId)73:
					return "مخفی کردن گروه بندی بر اساس جعبه";
				case (GridStringId)74:
					return "تنظیمات چاپ (شبکه مشاهده)";
				case (GridStringId)75:
					return "تنظیمات چاپ (کارت مشاهده)";
				case (GridStringId)76:
					return "تنظیمات چاپ (طرح مشاهده)";
				case (GridStringId)77:
					return "تنظیمات چاپ (بررسي مشاهده)";
				case (GridStringId)78:
					return "سر صفحه گروه";
				case (GridStringId)79:
					return "گروه بندی بر اساس جعبه";
				case (GridStringId)80:
					return "کارت جدید";
				case (GridStringId)81:
					return "سفارشی کردن";
				// Id 82 has no case here and is handled by the base class.
				case (GridStringId)83:
					return "فیلتر";
				case (GridStringId)84:
					return "مرتب کردن بر اساس:";
				case (GridStringId)85:
					return "رکورد N {0}";
				case (GridStringId)86:
					return "یک سرصفحه ستون را به گروه براساس آن ستون بکشید";
				case (GridStringId)87:
					return "اینجا را کلیک کنید برای اضافه کردن سطر جدید";
				case (GridStringId)88:
					// A single semicolon-separated string, including runs of empty entries between
					// ";;". Removing or adding a semicolon shifts the position of every later
					// entry, so edits should keep the same number of separators.
					return "قدیمی تر; ماه گذشته; اوایل این ماه; سه هفته پیش; دو هفته پیش; هفته گذشته;;;;;;;; دیروز; امروز; فردا;;;;;;;; هفته آینده; دو هفته بعد; سه هفته بعد; بعد از این ماه; ماه آینده; پس از ماه بعد;";
				case (GridStringId)89:
					return "تنظیم گزینه های چاپ مختلف برای نمای کنونی.";
				case (GridStringId)90:
					return "سفارشی {0} =";
				case (GridStringId)91:
					return "تعداد دفعات مشاهده = {0}";
				case (GridStringId)92:
					return "پاک کردن مرتب سازی";
				case (GridStringId)93:
					return "پاک کردن مرتب سازی همه";
				case (GridStringId)94:
					return "ویرایشگر فیلتر...";
				case (GridStringId)95:
					return "پنهان کردن خودکار فیلتر ردیف";
				case (GridStringId)96:
					return "نشان دادن ردیف فیلتر خودرو";
				case (GridStringId)97:
					return "مخفی کردن صفحه پیدا کردن";
				case (GridStringId)98:
					return "پیدا کردن صفحه نمایش";
				case (GridStringId)99:
					return "& خوب";
				case (GridStringId)100:
					return "& لغو";
				case (GridStringId)101:
					return "& اعمال";
				case (GridStringId)102:
					return "ویرایشگر فیلتر";
				case (GridStringId)103:
					return "کشیدن و رها کردن اینجا برای سفارشی کردن طرح بندی";
				case (GridStringId)104:
					return "کشیدن و رها کردن عکس در اینجا برای سفارشی کردن طرح بندی";
				case (GridStringId)105:
					return "یک کارت";
				case (GridStringId)106:
					return "یک ردیف";
				case (GridStringId)107:
					return "یک ستون";
				case (GridStringId)108:
					return "چندین ردیف";
				case (GridStringId)109:
					return "ستون های متعدد";
				case (GridStringId)110:
					return "حالت چرخ فلک";
				case (GridStringId)111:
					return "سوژه متحرک از روبرو";
				case (GridStringId)112:
					return "سفارشی";
				case (GridStringId)113:
					return "بازگرداندن مشاهده";
				case (GridStringId)114:
					return "حداکثر رساندن جزئیات";
				case (GridStringId)115:
					return "& اعمال";
				case (GridStringId)116:
					return "نمایش & کارت های بیشتر";
				case (GridStringId)117:
					return "& خوب";
				case (GridStringId)118:
					return "& لغو";
				case (GridStringId)119:
					return "س & و طرح...";
				case (GridStringId)120:
					return "& بار طرح...";
				case (GridStringId)121:
					return "طرح بار";
				case (GridStringId)122:
					return "ذخیره چیدمان";
				case (GridStringId)123:
					return "& نمایش سفارشی";
				case (GridStringId)124:
					return "پنهان کردن تنظیم & zation";
				case (GridStringId)125:
					return "& تنظیم مجدد قالب کارت";
				case (GridStringId)126:
					return "& کوچک قالب کارت";
				case (GridStringId)127:
					return "قالب کارت";
				case (GridStringId)128:
					return "مشاهده طرح";
				case (GridStringId)129:
					return "سفارشی";
				case (GridStringId)130:
					return "شرح";
				case (GridStringId)131:
					return "تورفتگی";
				case (GridStringId)132:
					return "موارد پنهان";
				case (GridStringId)133:
					return "چیدمان نمای درختی";
				case (GridStringId)134:
					return "املاک شبکه";
				case (GridStringId)135:
					return "تورفتگی متن";
				case (GridStringId)136:
					return "پارچه کشی";
				case (GridStringId)137:
					return "فاصله";
				case (GridStringId)138:
					return "زمینه محل زیرنویس:";
				case (GridStringId)139:
					return "گروه زیرنویس محل:";
				case (GridStringId)140:
					return "شرح زمینه تراز متن:";
				case (GridStringId)141:
					return "مشاهده";
				case (GridStringId)142:
					return "چیدمان";
				case (GridStringId)143:
					return "کارت";
				case (GridStringId)144:
					return "زمینه های";
				case (GridStringId)145:
					return "نمایش خطوط";
				case (GridStringId)146:
					return "صفحه نمایش سرصفحه";
				case (GridStringId)147:
					return "نمایش صفحه فیلتر:";
				case (GridStringId)148:
					return "پیمایش دید:";
				case (GridStringId)149:
					return "حالت مشاهده:";
				case (GridStringId)150:
					return "ترتیب قانون:";
				case (GridStringId)151:
					return "تراز لبه کارت:";
				case (GridStringId)152:
					return "فواصل";
				case (GridStringId)153:
					return "فاصله افقی";
				case (GridStringId)154:
					return "فاصله عمودی";
				case (GridStringId)155:
					return "نمایش زیرنویس";
				case (GridStringId)156:
					return "نمایش گسترش دکمه";
				case (GridStringId)157:
					return "نشان دادن مرز";
				case (GridStringId)158:
					return "امکان ردیابی داغ";
				case (GridStringId)159:
					return "نشان دادن مرز";
				case (GridStringId)160:
					return "نمایش نشانه";
				case (GridStringId)161:
					return "LayoutView سفارشی";
				case (GridStringId)162:
					return "طرح کارت با استفاده از کشیدن و رها کردن و منو سفارشی و پیش نمایش داده ها را در نمای چیدمان صفحه را سفارشی کنید.";
				// Id 163 has no case, so it falls back to the base string.
				case (GridStringId)164:
					// Takes two arguments, the first in {0} and the second in {1}. For example,
					// the arguments 3 and 10 give "رکورد [3 از 10]".
					return "رکورد [{0} از {1}]";
				case (GridStringId)165:
					return "{0}:";
				case (GridStringId)166:
					return "گروه تدوین خلاصه";
				case (GridStringId)167:
					return "باشه";
				case (GridStringId)168:
					return "لغو";
				case (GridStringId)169:
					return "موارد";
				case (GridStringId)170:
					return "سفارش";
				case (GridStringId)171:
					return "دقیقه";
				case (GridStringId)172:
					return "حداکثر";
				case (GridStringId)173:
					return "به طور متوسط";
				case (GridStringId)174:
					return "مجموع";
				case (GridStringId)175:
					return "تعداد دفعات مشاهده";
				case (GridStringId)176:
					return "پیدا کردن";
				case (GridStringId)177:
					return "روشن";
				// Ids 178 through 180 are not listed, so all three receive the base class text.
				case (GridStringId)181:
					return "افزودن جدید";
				case (GridStringId)182:
					return "خلاصه جدید اضافه کنید";
				case (GridStringId)183:
					return "پاک کردن موارد خلاصه";
				case (GridStringId)184:
					return "اسپلیت";
				case (GridStringId)185:
					return "حذف تقسیم بندی";
				case (GridStringId)186:
					// The {0} argument is inserted before the trailing "...", inside the
					// parentheses.
					return "خطا هنگام پردازش درخواست سرور ({0}...)";
				case (GridStringId)187:
					return "هشدار";
				case (GridStringId)188:
					return "به روز رسانی";
				case (GridStringId)189:
					return "لغو";
				case (GridStringId)190:
					return "شما می خواهید به لغو ویرایش";
				case (GridStringId)191:
					return "داده های شما تغییر یافته است. آیا مایلید تغییرات را ذخیره کنید";
				case (GridStringId)192:
					return "انتخاب";
				case (GridStringId)193:
					return "متن جستجو را وارد کنید...";
				case (GridStringId)194:
					return "جستجو برای گروه...";
			}

			// Reached for every id that no case above matched. For example, 43 or 195 returns
			// whatever the base GridLocalizer provides, which keeps unlisted strings from coming
			// back empty.
			return base.GetLocalizedString(id);
		}
	}
}
