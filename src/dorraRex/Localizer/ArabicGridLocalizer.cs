/*
 * Supplies Arabic text for a DevExpress grid by overriding the localizer's single lookup method.
 * GetLocalizedString matches a GridStringId against one switch of integer-cast cases and returns a
 * fixed string for each id it lists. Every other id goes back to the base GridLocalizer. The class
 * holds no state, so a call's result depends only on the id passed in. Several returned strings
 * are format patterns with items such as {0}, and those placeholders must survive any edit to the
 * wording.
 */
using DevExpress.XtraGrid.Localization;

namespace dorraRex.Localizer
{
	/// <summary>
	/// Provides Arabic string localization for the grid controls.
	/// </summary>
	public class ArabicGridLocalizer : GridLocalizer
	{
		/// <summary>
		/// Returns the text for one grid string id, reached through the GridLocalizer override.
		/// Every listed case returns a non-null literal, so only the default branch can pass on a
		/// different kind of value, namely whatever the base returns.
		/// </summary>
		public override string GetLocalizedString(GridStringId id)
		{
			// Each case is an integer cast to GridStringId, so the case is bound to the enum's
			// underlying value rather than to a member name. If those values differ from the ones
			// assumed here, the texts silently attach to other members with no compile error.
			// Cases are independent: the same word is returned for ids such as 22, 48 and 174, and
			// editing one leaves the others unchanged.
			switch (id)
			{
				// {0} is a composite-format item. A literal brace added to this or any other
				// patterned text must be doubled as {{ or }}, or string.Format throws a
				// FormatException.
				case (GridStringId)0:
					return "لم يتم العثور على الملف {0}";
				// The leading space is part of the returned value and is kept exactly as written.
				case (GridStringId)1:
					return " هل تريد تصحيح القيمة؟";
				case (GridStringId)2:
					return "التخصيص";
				case (GridStringId)3:
					return "الأعمدة";
				case (GridStringId)4:
					return "الفرق";
				case (GridStringId)5:
					return "تحرير عامل تصفية";
				case (GridStringId)6:
					return "(الكل)";
				case (GridStringId)7:
					return "(مخصص)";
				case (GridStringId)8:
					return "(فراغات)";
				case (GridStringId)9:
					return "(غير فراغات)";
				case (GridStringId)10:
					return "تصفية تلقائية مخصصة";
				case (GridStringId)11:
					return "إظهار الصفوف حيث:";
				case (GridStringId)12:
					return "آند و";
				case (GridStringId)13:
					return "O آند r";
				case (GridStringId)14:
					return "آند موافق";
				case (GridStringId)15:
					return "ج & لير تصفية";
				case (GridStringId)16:
					return "الميدان";
				case (GridStringId)17:
					return "آند إلغاء الأمر";
				case (GridStringId)18:
					return "(قم بإدخال قيمة)";
				case (GridStringId)19:
					return "(تحديد عامل تشغيل)";
				case (GridStringId)20:
					return "استخدام _ لتمثيل أي حرف مفرد #Use % لتمثيل أية سلسلة من الأحرف";
				case (GridStringId)21:
					return "خطأ";
				case (GridStringId)22:
					return "مجموع";
				case (GridStringId)23:
					return "دقيقة";
				case (GridStringId)24:
					return "ماكس";
				case (GridStringId)25:
					return "العد";
				case (GridStringId)26:
					return "في المتوسط";
				case (GridStringId)27:
					return "لا شيء";
				case (GridStringId)28:
					// The "{0:0.##}" pattern is applied to the summary value by string.Format,
					// so the dot and the "#" signs inside it are part of the number format, not just
					// display text.
					return "مجموع = {0:0.##}";
				// No format specifier follows {0} here, unlike the sum and average texts. The
				// value therefore appears in its default ToString form with no rounding.
				case (GridStringId)29:
					return "مين = {0}";
				case (GridStringId)30:
					return "الحد الأقصى = {0}";
				// Only the argument itself is returned, with no label around it.
				case (GridStringId)31:
					return "{0}";
				// Uses the same 0.## pattern as the sum text: at most two decimals, with trailing
				// zeros dropped. So 2.456 shows as 2.46 and 3.0 shows as 3.
				case (GridStringId)32:
					return "متوسط = {0:0.##}";
				case (GridStringId)33:
					return "فرز تصاعدي";
				case (GridStringId)34:
					return "فرز تنازلي";
				case (GridStringId)35:
					return "إظهار هذا العمود";
				case (GridStringId)36:
					return "إخفاء هذا العمود";
				case (GridStringId)37:
					return "المجموعة حسب هذا العمود";
				case (GridStringId)38:
					return "فك تجميع";
				case (GridStringId)39:
					return "محدد العمود";
				case (GridStringId)40:
					return "منتقي العمود/الفرقة";
				case (GridStringId)41:
					return "أفضل احتواء";
				case (GridStringId)42:
					return "ويمكن تصفية";
				// Value 43 has no case, so that id is served by the base localizer through the
				// default branch.
				case (GridStringId)44:
					return "مسح عامل التصفية";
				case (GridStringId)45:
					return "أفضل احتواء (كافة الأعمدة)";
				case (GridStringId)46:
					return "قم بفرز ملخص";
				// The items appear in the order {1}, {0}, {2}. Each index picks its argument by
				// number, not by where it sits in the text. Moving the words around for
				// right-to-left reading therefore never changes which value lands in which slot.
				case (GridStringId)47:
					return "{1} من '{0}'-{2}";
				case (GridStringId)48:
					return "مجموع";
				case (GridStringId)49:
					return "دقيقة";
				case (GridStringId)50:
					return "ماكس";
				case (GridStringId)51:
					return "العد";
				case (GridStringId)52:
					return "في المتوسط";
				case (GridStringId)53:
					return "مخصص";
				case (GridStringId)54:
					return "فرز حسب الملخص";
				case (GridStringId)55:
					return "الفاصل الزمني للمجموعة";
				case (GridStringId)56:
					return "لا شيء";
				case (GridStringId)57:
					return "اليوم";
				case (GridStringId)58:
					return "في الشهر";
				case (GridStringId)59:
					return "السنة";
				case (GridStringId)60:
					return "الذكية";
				case (GridStringId)61:
					return "محرر ملخص المجموعة...";
				case (GridStringId)62:
					return "محرر التعبير...";
				case (GridStringId)63:
					return "التنسيق الشرطي";
				case (GridStringId)64:
					return "وضع التصفية";
				case (GridStringId)65:
					return "القيمة";
				case (GridStringId)66:
					return "عرض النص";
				// Values 67 and 68 have no case and fall through to the base text.
				case (GridStringId)69:
					return "توسيع كامل";
				case (GridStringId)70:
					return "انهيار كامل";
				case (GridStringId)71:
					return "قم بتجميع";
				case (GridStringId)72:
					return "المجموعة إظهار مربع";
				case (GridStringId)73:
					return "المجموعة إخفاء مربع";
				case (GridStringId)74:
					return "إعدادات الطباعة (عرض الشبكة)";
				case (GridStringId)75:
					return "إعدادات الطباعة (بطاقة عرض)";
				case (GridStringId)76:
					return "إعدادات الطباعة (عرض المخطط)";
				case (GridStringId)77:
					return "إعدادات الطباعة (عرض النطاقات)";
				case (GridStringId)78:
					return "رأس الفرقة";
				case (GridStringId)79:
					return "تجميع حسب مربع";
				case (GridStringId)80:
					return "بطاقة جديدة";
				case (GridStringId)81:
					return "تخصيص";
				// Value 82 is skipped, so that id keeps the base localizer's wording.
				case (GridStringId)83:
					return "عامل التصفية";
				case (GridStringId)84:
					return "الفرز:";
				case (GridStringId)85:
					return "سجل ن {0}";
				case (GridStringId)86:
					return "اسحب رأس عمود هنا إلى المجموعة حسب هذا العمود";
				case (GridStringId)87:
					return "انقر هنا لإضافة صف جديد";
				case (GridStringId)88:
					// One string holds many entries separated by semicolons, and several of those
					// entries are empty. If this value is split on ';', each empty segment still
					// takes a slot. Deleting any of the ';;;' runs would shift every later entry
					// into a different slot.
					return "كبار السن; في الشهر الماضي; وفي وقت سابق من هذا الشهر; ثلاثة أسابيع; أسبوعين; في الأسبوع الماضي;;;;;;;; أمس; اليوم; غدا;;;;;;;; الأسبوع المقبل; بعد أسبوعين; ثلاثة أسابيع; في وقت لاحق من هذا الشهر; الشهر القادم; تتجاوز الشهر المقبل;";
				case (GridStringId)89:
					return "إعداد خيارات الطباعة المختلفة لطريقة العرض الحالية.";
				// The label and the = sign are literal text; only {0} is replaced, and it is shown
				// without any rounding.
				case (GridStringId)90:
					return "مخصص = {0}";
				case (GridStringId)91:
					return "عد = {0}";
				case (GridStringId)92:
					return "قم بفرز";
				case (GridStringId)93:
					return "قم بفرز جميع";
				case (GridStringId)94:
					return "محرر تصفية...";
				case (GridStringId)95:
					return "إخفاء صف التصفية التلقائية";
				case (GridStringId)96:
					return "إظهار صف التصفية التلقائية";
				case (GridStringId)97:
					return "إخفاء لوحة البحث";
				case (GridStringId)98:
					return "إظهار لوحة البحث";
				case (GridStringId)99:
					return "آند موافق";
				case (GridStringId)100:
					return "آند إلغاء الأمر";
				case (GridStringId)101:
					return "آند تطبيق";
				case (GridStringId)102:
					return "تحرير عامل تصفية";
				case (GridStringId)103:
					return "سحب وإفلات الأعمدة هنا لتخصيص تخطيط";
				case (GridStringId)104:
					return "سحب وإسقاط عصابات هنا لتخصيص تخطيط";
				case (GridStringId)105:
					return "بطاقة واحدة";
				case (GridStringId)106:
					return "صف واحد";
				case (GridStringId)107:
					return "عمود واحد";
				case (GridStringId)108:
					return "صفوف متعددة";
				case (GridStringId)109:
					return "أعمدة متعددة";
				case (GridStringId)110:
					return "وضع دائري";
				case (GridStringId)111:
					return "الغسل";
				case (GridStringId)112:
					return "التخصيص";
				case (GridStringId)113:
					return "استعادة طريقة عرض";
				case (GridStringId)114:
					return "تحقيق أقصى قدر من التفصيل";
				case (GridStringId)115:
					return "آند تطبيق";
				case (GridStringId)116:
					return "إظهار & المزيد من البطاقات";
				case (GridStringId)117:
					return "آند موافق";
				case (GridStringId)118:
					return "آند إلغاء الأمر";
				case (GridStringId)119:
					return "سا آند ve التخطيط...";
				case (GridStringId)120:
					return "آند تحميل تخطيط...";
				case (GridStringId)121:
					return "تحميل تخطيط";
				case (GridStringId)122:
					return "حفظ التخطيط";
				case (GridStringId)123:
					return "آند إظهار التخصيص";
				case (GridStringId)124:
					return "إخفاء خصيص & التعاقد";
				case (GridStringId)125:
					return "آند إعادة تعيين قالب بطاقة";
				case (GridStringId)126:
					return "& انكمش قالب بطاقة";
				case (GridStringId)127:
					return "قالب بطاقة";
				case (GridStringId)128:
					return "تخطيط طريقة العرض";
				case (GridStringId)129:
					return "التخصيص";
				case (GridStringId)130:
					return "التسميات التوضيحية";
				case (GridStringId)131:
					return "المسافات البادئة";
				case (GridStringId)132:
					return "العناصر المخفية";
				case (GridStringId)133:
					return "تخطيط طريقة العرض الشجري";
				case (GridStringId)134:
					return "شبكة الخصائص";
				case (GridStringId)135:
					return "المسافات البادئة لنص";
				case (GridStringId)136:
					return "الحشو";
				case (GridStringId)137:
					return "المباعدة بين الولادات";
				case (GridStringId)138:
					return "موقع حقل التسمية التوضيحية:";
				case (GridStringId)139:
					return "مجموعة موقع تسمية توضيحية:";
				case (GridStringId)140:
					return "محاذاة نص التسمية التوضيحية الحقل:";
				case (GridStringId)141:
					return "طريقة العرض";
				case (GridStringId)142:
					return "تخطيط";
				case (GridStringId)143:
					return "بطاقات";
				case (GridStringId)144:
					return "الحقول";
				case (GridStringId)145:
					return "إظهار الخطوط";
				case (GridStringId)146:
					return "إظهار لوحة رأس";
				case (GridStringId)147:
					return "إظهار لوحة المرشح:";
				case (GridStringId)148:
					return "الرؤية التمرير:";
				case (GridStringId)149:
					return "وضع العرض:";
				case (GridStringId)150:
					return "تنظيم القاعدة:";
				case (GridStringId)151:
					return "محاذاة حافة البطاقة:";
				case (GridStringId)152:
					return "الفواصل الزمنية";
				case (GridStringId)153:
					return "فاصل أفقي";
				case (GridStringId)154:
					return "فاصل عمودي";
				case (GridStringId)155:
					return "تظهر التسمية التوضيحية";
				case (GridStringId)156:
					return "إظهار الزر توسيع";
				case (GridStringId)157:
					return "إظهار الحدود";
				case (GridStringId)158:
					return "السماح للتعقب الساخنة";
				case (GridStringId)159:
					return "إظهار الحدود";
				case (GridStringId)160:
					return "إظهار تلميح";
				case (GridStringId)161:
					return "التخصيص لايوتفيو";
				// Values 162 and 163 have no case and fall back to the base localizer.
				case (GridStringId)164:
					// There are two items, {0} then {1}. string.Format ignores extra arguments, so
					// dropping either item from the text hides that value without raising any
					// error.
					return "سجل [{0} من {1}]";
				case (GridStringId)165:
					return "{0}:";
				// Appends a colon after the single argument, with no space between them.
				case (GridStringId)166:
					return "محرر ملخص المجموعة";
				case (GridStringId)167:
					return "موافق";
				case (GridStringId)168:
					return "إلغاء الأمر";
				case (GridStringId)169:
					return "العناصر";
				case (GridStringId)170:
					return "ترتيب";
				case (GridStringId)171:
					return "دقيقة";
				case (GridStringId)172:
					return "ماكس";
				case (GridStringId)173:
					return "في المتوسط";
				case (GridStringId)174:
					return "مجموع";
				case (GridStringId)175:
					return "العد";
				case (GridStringId)176:
					return "البحث عن";
				case (GridStringId)177:
					return "واضحة";
				// Values 178 to 180 have no case here and are answered by the default branch.
				case (GridStringId)181:
					return "إضافة جديد";
				case (GridStringId)182:
					return "إضافة ملخص جديد";
				case (GridStringId)183:
					return "مسح العناصر الموجزة";
				case (GridStringId)184:
					return "انقسام";
				case (GridStringId)185:
					return "إزالة الانقسام";
				case (GridStringId)186:
					// The three dots after {0} inside the parentheses are plain text; only the
					// braces mark the format item.
					return "حدث خطأ أثناء معالجة طلب الملقم ({0}...)";
				case (GridStringId)187:
					return "تحذير";
				case (GridStringId)188:
					return "التحديث";
				case (GridStringId)189:
					return "إلغاء الأمر";
				case (GridStringId)190:
					return "هل تريد إلغاء التحرير؟";
				case (GridStringId)191:
					return "يتم تعديل البيانات الخاصة بك. هل تريد حفظ التغييرات؟";
				case (GridStringId)192:
					return "التحديد";
				case (GridStringId)193:
					return "أدخل نص للبحث...";
				case (GridStringId)194:
					return "البحث عن عصابة...";
				default:
					// Handles every id without a case above, including the skipped values and
					// anything beyond 194. The text for those ids comes from the base
					// GridLocalizer, so it stays in the library's own language rather than Arabic.
					return base.GetLocalizedString(id);
			}
		}
	}
}
