/*
 * Supplies Arabic display text for the DevExpress scheduler by overriding the single string-lookup
 * method of SchedulerLocalizer. That method maps the string ids it knows to fixed literals: menu
 * captions with access keys, command descriptions, validation messages, view and time-scale names,
 * and format templates with numbered placeholders. Every other id is handed to the base class. No
 * state is kept, and for each listed id the result depends only on the id. The strings reach the
 * user interface only through an instance that the scheduler uses as its localizer.
 */
using DevExpress.XtraScheduler.Localization;
namespace dorraRex.Localizer
{
    /// <summary>
    /// Derives from the DevExpress scheduler localizer and changes only how strings are looked up,
    /// so anything not overridden comes from the base class. The class has no fields or constructor
    /// of its own, so one instance can answer any number of lookups and gives the same answer for
    /// the same listed id every time.
    /// </summary>
    public class ArabicSchedulerLocalizer : SchedulerLocalizer
    {
        /// <summary>
        /// Resolves one string id to its text through a single switch over the enum. A matching
        /// case returns its literal at once, and an id with no case leaves the switch and goes to
        /// the base implementation. Nothing is built at run time: placeholders such as {0} stay in
        /// the returned text for the caller to fill.
        /// </summary>
        public override string GetLocalizedString(SchedulerStringId id)
        {
            #region Static
            // The switch has no default label, which is what lets unmatched ids reach the base
            // call below. C# rejects two case labels with the same constant, so each id can appear
            // only once, and adding a case for an id already listed fails to compile. An id cast
            // from an integer that names no enum member also falls through to the base.
            switch (id)
            {
                // Template with two placeholders: {0} comes before a colon and {1} comes after the
                // step word. Under composite-format rules the caller has to pass at least as many
                // arguments as the highest index plus one, here two, or formatting throws a
                // FormatException.
                case SchedulerStringId.DefaultToolTipStringFormat_SplitAppointment: return "{0}: الخطوة {1}";
                // Both placeholders sit inside single quotes, which are literal characters in
                // composite formatting and stay in the output around the inserted values.
                case SchedulerStringId.Msg_IsNotValid: return "'{0}' ليست قيمة صالحة ل '{1}'";
                // The case label and its return can sit on separate lines and still form one case.
                // The identifier names quoted in this message are only characters in the literal,
                // and the compiler does not check them against the enum, so renaming those members
                // leaves this text unchanged.
                case SchedulerStringId.Msg_InvalidDayOfWeekForDailyRecurrence:
                    return "غير صالح اليوم من الأسبوع لتكرار يومية. إلا WeekDays.EveryDay و WeekDays.WeekendDays و WeekDays.WorkDays صالحة في هذا السياق.";
                case SchedulerStringId.Msg_InternalError: return "خطأ داخلي!";
                case SchedulerStringId.Msg_XtraSchedulerNotAssigned: return "لم يتم تعيين عنصر شيدوليرستوراجي إلى شيدوليركونترول";
                case SchedulerStringId.Msg_InvalidTimeOfDayInterval: return "المدة غير صحيحة تيميوفدايينتيرفال";
                case SchedulerStringId.Msg_OverflowTimeOfDayInterval:
                    return "الحصول على قيمة غير صحيحة تيميوفدايينتيرفال. وينبغي أن يكون أقل من أو يساوي يوم واحد";
                case SchedulerStringId.Msg_LoadCollectionFromXml:
                    return "الجدولة تحتاج أن تكون في وضع غير منضم لتحميل عناصر مجموعة من xml";

                // Texts for the eleven appointment label ids, from None to PhoneCall. The same
                // labels appear again under the MenuCmd_Label ids further down, with different
                // wording and an access-key marker. The two groups are independent literals, so
                // editing one does not change the other.
                case SchedulerStringId.AppointmentLabel_None: return "لا شيء";
                case SchedulerStringId.AppointmentLabel_Important: return "هام";
                case SchedulerStringId.AppointmentLabel_Business: return "الأعمال التجارية";
                case SchedulerStringId.AppointmentLabel_Personal: return "شخصية";
                case SchedulerStringId.AppointmentLabel_Vacation: return "عطلة";
                case SchedulerStringId.AppointmentLabel_MustAttend: return "ويجب أن يحضر";
                case SchedulerStringId.AppointmentLabel_TravelRequired: return "السفر المطلوبة";
                case SchedulerStringId.AppointmentLabel_NeedsPreparation: return "يحتاج إعداد";
                case SchedulerStringId.AppointmentLabel_Birthday: return "عيد ميلاد";
                case SchedulerStringId.AppointmentLabel_Anniversary: return "الذكرى السنوية";
                case SchedulerStringId.AppointmentLabel_PhoneCall: return "مكالمة هاتفية";

                // Each continuation text takes one placeholder, {0}. Formatting the start template
                // with a value X yields the preposition, a space and then X.
                case SchedulerStringId.Appointment_StartContinueText: return "من {0}";
                case SchedulerStringId.Appointment_EndContinueText: return "إلى {0}";
                case SchedulerStringId.Msg_InvalidEndDate: return "يحدث التاريخ الذي أدخلته قبل تاريخ البدء.";

                // The caption templates put {0} before a hyphen and the noun. Formatting with a
                // subject S therefore gives S, then the hyphen, then the word.
                case SchedulerStringId.Caption_Appointment: return "{0}-التعيين";
                case SchedulerStringId.Caption_Event: return "{0}-الحدث";
                case SchedulerStringId.Caption_UntitledAppointment: return "بدون عنوان";
                // The leading space is part of the returned value. Trimming it would change any
                // text that is built by placing this string directly after another.
                case SchedulerStringId.Caption_ReadOnly: return " [للقراءة فقط]";
                // The three week-day captions and the five week-of-month captions only map ids to
                // fixed words. Which word is shown for a given recurrence is decided by the caller
                // from the enum value, not here.
                case SchedulerStringId.Caption_WeekDaysEveryDay: return "اليوم";
                case SchedulerStringId.Caption_WeekDaysWeekendDays: return "يوم عطلة نهاية الأسبوع";
                case SchedulerStringId.Caption_WeekDaysWorkDays: return "يوم من أيام الأسبوع";
                case SchedulerStringId.Caption_WeekOfMonthFirst: return "الأولى";
                case SchedulerStringId.Caption_WeekOfMonthSecond: return "الثانية";
                case SchedulerStringId.Caption_WeekOfMonthThird: return "الثالثة";
                case SchedulerStringId.Caption_WeekOfMonthFourth: return "الرابعة";
                case SchedulerStringId.Caption_WeekOfMonthLast: return "آخر";

                // Each count message exists under two ids, a plain one and a Value variant, and
                // both return identical literals. Because they are separate cases with separate
                // strings, a wording change has to be made on both lines of a pair to keep them in
                // step.
                case SchedulerStringId.Msg_InvalidDayCount: return "عد اليوم غير صالحة. الرجاء إدخال عدد صحيح موجب.";
                case SchedulerStringId.Msg_InvalidDayCountValue: return "عد اليوم غير صالحة. الرجاء إدخال عدد صحيح موجب.";
                case SchedulerStringId.Msg_InvalidWeekCount: return "عدد غير صالح في الأسبوع. الرجاء إدخال عدد صحيح موجب.";
                case SchedulerStringId.Msg_InvalidWeekCountValue: return "عدد غير صالح في الأسبوع. الرجاء إدخال عدد صحيح موجب.";
                case SchedulerStringId.Msg_InvalidMonthCount: return "عدد غير صالح في الشهر. الرجاء إدخال عدد صحيح موجب.";
                case SchedulerStringId.Msg_InvalidMonthCountValue: return "عدد غير صالح في الشهر. الرجاء إدخال عدد صحيح موجب.";
                case SchedulerStringId.Msg_InvalidYearCount: return "عد السنة غير صالح. الرجاء إدخال عدد صحيح موجب.";
                case SchedulerStringId.Msg_InvalidYearCountValue: return "عد السنة غير صالح. الرجاء إدخال عدد صحيح موجب.";
                case SchedulerStringId.Msg_InvalidOccurrencesCount: return "عدد تكرارات غير صالحة. الرجاء إدخال عدد صحيح موجب.";
                case SchedulerStringId.Msg_InvalidOccurrencesCountValue: return "عدد تكرارات غير صالحة. الرجاء إدخال عدد صحيح موجب.";
                // The day-number messages carry the upper bound in {0}. Formatted with 31, the
                // text ends with the range from 1 to 31. As with the counts above, the two ids
                // return the same literal.
                case SchedulerStringId.Msg_InvalidDayNumber: return "رقم غير صالح اليوم. الرجاء إدخال قيمة عدد صحيح من 1 إلى {0}.";
                case SchedulerStringId.Msg_InvalidDayNumberValue: return "رقم غير صالح اليوم. الرجاء إدخال قيمة عدد صحيح من 1 إلى {0}.";
                // {0} is the day number that is compared with shorter months. Formatted with 30,
                // the message refers to months that have fewer than 30 days.
                case SchedulerStringId.Msg_WarningDayNumber: return "بعض أشهر لديها عدد أقل من الأيام {0}. لهذين الشهرين، سوف تقع الحوادث في اليوم الأخير من الشهر.";
                case SchedulerStringId.Msg_InvalidDayOfWeek: return "لا يوجد اليوم المحدد. الرجاء تحديد يوم واحد على الأقل في الأسبوع.";
                case SchedulerStringId.Msg_AppointmentDeletedByAnotherUser: return "تم حذف التعيين من قبل مستخدم آخر.";

                // Menu captions use the Windows Forms access-key convention. An ampersand marks
                // the character after it as the keyboard mnemonic and is not drawn, and a doubled
                // ampersand shows one literal ampersand.
                case SchedulerStringId.MenuCmd_OpenAppointment: return "&فتح";
                case SchedulerStringId.DescCmd_OpenAppointment: return "افتح الموعد المحدد.";
                case SchedulerStringId.MenuCmd_PrintAppointment: return "&طباعة";
                case SchedulerStringId.MenuCmd_DeleteAppointment: return "&حذف";
                case SchedulerStringId.DescCmd_DeleteAppointment: return "حذف الموعد المحدد.";
                case SchedulerStringId.MenuCmd_EditSeries: return "&تحرير سلسلة";
                case SchedulerStringId.MenuCmd_RestoreOccurrence: return "&استعادة الحالة الافتراضية";
                case SchedulerStringId.MenuCmd_NewAppointment: return "جديد التطبيق &مرهم";
                case SchedulerStringId.DescCmd_NewAppointment: return "إنشاء موعد جديد.";
                case SchedulerStringId.MenuCmd_NewAllDayEvent: return "جديدة كل يوم &الحدث";
                case SchedulerStringId.MenuCmd_NewRecurringAppointment: return "جديد متكرر & التعيين";
                case SchedulerStringId.DescCmd_NewRecurringAppointment: return "إنشاء موعد متكرر جديد.";
                case SchedulerStringId.MenuCmd_NewRecurringEvent: return "جديد متكرر ه & تنفيس";
                case SchedulerStringId.MenuCmd_EditAppointmentDependency: return "&تحرير";
                case SchedulerStringId.DescCmd_EditAppointmentDependency: return "تحرير تعيين تبعية.";
                case SchedulerStringId.MenuCmd_DeleteAppointmentDependency: return "&حذف";
                case SchedulerStringId.DescCmd_DeleteAppointmentDependency: return "حذف تعيين تبعية.";
                case SchedulerStringId.MenuCmd_GotoThisDay: return "الذهاب إلى هذا &اليوم";
                case SchedulerStringId.MenuCmd_GotoToday: return "اذهب إلى &اليوم";
                case SchedulerStringId.DescCmd_GotoToday: return "قم بتغيير تاريخ عرضه في طريقة العرض الحالية إلى التاريخ الحالي.";
                // The trailing ellipsis is ordinary text inside the caption and is not a format
                // token.
                case SchedulerStringId.MenuCmd_GotoDate: return "&الانتقال إلى تاريخ...";
                case SchedulerStringId.MenuCmd_OtherSettings: return "ضبط & تحديد أخرى...";
                case SchedulerStringId.MenuCmd_CustomizeCurrentView: return "&تخصيص طريقة العرض الحالية...";
                case SchedulerStringId.MenuCmd_CustomizeTimeRuler: return "تخصيص الوقت المسطرة...";

                // In these time-slot menu captions the access key differs by item. For the
                // five-minute entry it is the digit 5. For sixty minutes the ampersand sits
                // between the digits, so the key is 0, which keeps it apart from the 6 used by the
                // six-minute entry.
                case SchedulerStringId.MenuCmd_5Minutes: return "&5 دقائق";
                case SchedulerStringId.MenuCmd_6Minutes: return "&6 دقائق";
                case SchedulerStringId.MenuCmd_10Minutes: return "10 &دقيقة";
                case SchedulerStringId.MenuCmd_15Minutes: return "&15 دقيقة";
                case SchedulerStringId.MenuCmd_20Minutes: return "&20 دقيقة";
                case SchedulerStringId.MenuCmd_30Minutes: return "&30 دقيقة";
                case SchedulerStringId.MenuCmd_60Minutes: return "6&0 دقيقة";

                // The view-switch captions pair with the ViewDisplayName and ViewShortDisplayName
                // groups below. All three groups name the same views with separate literals, so
                // renaming a view means updating each group.
                case SchedulerStringId.MenuCmd_SwitchViewMenu: return "تغيير طريقة العرض إلى";
                case SchedulerStringId.MenuCmd_SwitchToDayView: return "&طريقة العرض يوم";
                case SchedulerStringId.MenuCmd_SwitchToWorkWeekView: return "عمل عرض الأسبوع";
                case SchedulerStringId.MenuCmd_SwitchToWeekView: return "&طريقة عرض الأسبوع";
                case SchedulerStringId.MenuCmd_SwitchToMonthView: return "&طريقة عرض الشهر";
                case SchedulerStringId.MenuCmd_SwitchToTimelineView: return "&طريقة عرض الخط الزمني";
                case SchedulerStringId.MenuCmd_SwitchToFullWeekView: return "&عرض أسبوع كامل";
                case SchedulerStringId.MenuCmd_SwitchToAgendaView: return "&عرض جدول الأعمال";
                case SchedulerStringId.MenuCmd_SwitchToGroupByNone: return "&مجموعة من لا شيء";
                case SchedulerStringId.MenuCmd_SwitchToGroupByResource: return "&مجموعة من الموارد";
                case SchedulerStringId.MenuCmd_SwitchToGroupByDate: return "&مجموعة حسب التاريخ";
                case SchedulerStringId.MenuCmd_SwitchToGanttView: return "&طريقة عرض جانت";

                // These time-scale menu entries have plain counterparts without access keys under
                // the TimeScaleDisplayName ids further down.
                case SchedulerStringId.MenuCmd_TimeScalesMenu: return "&المقاييس الزمنية";
                case SchedulerStringId.MenuCmd_TimeScaleCaptionsMenu: return "مقياس الوقت & التسميات التوضيحية";
                case SchedulerStringId.MenuCmd_TimeScaleHour: return "&ساعة";
                case SchedulerStringId.MenuCmd_TimeScaleDay: return "&اليوم";
                case SchedulerStringId.MenuCmd_TimeScaleWeek: return "&الأسبوع";
                case SchedulerStringId.MenuCmd_TimeScaleMonth: return "&الشهر";
                case SchedulerStringId.MenuCmd_TimeScaleQuarter: return "&الربع";
                case SchedulerStringId.MenuCmd_TimeScaleYear: return "&العام";

                // The status menu entries correspond to the AppointmentStatus ids further down,
                // which name the same statuses without ampersands and partly with different words.
                case SchedulerStringId.MenuCmd_ShowTimeAs: return "&إظهار الوقت ك";
                case SchedulerStringId.DescCmd_ShowTimeAs: return "لتغيير حالة الموعد المحدد.";
                case SchedulerStringId.MenuCmd_Free: return "&الحرة";
                case SchedulerStringId.MenuCmd_Busy: return "&مشغول";
                case SchedulerStringId.MenuCmd_Tentative: return "&مؤقت";
                case SchedulerStringId.MenuCmd_OutOfOffice: return "&خارج المكتب";
                case SchedulerStringId.MenuCmd_WorkingElsewhere: return "&العمل في مكان آخر";

                case SchedulerStringId.MenuCmd_LabelAs: return "&التسمية";
                case SchedulerStringId.DescCmd_LabelAs: return "تغيير تسمية الموعد المحدد.";
                case SchedulerStringId.MenuCmd_LabelNone: return "&بلا";
                case SchedulerStringId.MenuCmd_LabelImportant: return "&هامة";
                case SchedulerStringId.MenuCmd_LabelBusiness: return "&الأعمال";
                case SchedulerStringId.MenuCmd_LabelPersonal: return "&الشخصية";
                case SchedulerStringId.MenuCmd_LabelVacation: return "&عطلة";
                case SchedulerStringId.MenuCmd_LabelMustAttend: return "يجب أن &حضور";
                case SchedulerStringId.MenuCmd_LabelTravelRequired: return "&السفر المطلوبة";
                case SchedulerStringId.MenuCmd_LabelNeedsPreparation: return "&يحتاج إلى إعداد";
                case SchedulerStringId.MenuCmd_LabelBirthday: return "&أعياد ميلاد";
                case SchedulerStringId.MenuCmd_LabelAnniversary: return "&الذكرى";
                case SchedulerStringId.MenuCmd_LabelPhoneCall: return "مكالمة هاتفية &";

                case SchedulerStringId.MenuCmd_AppointmentMove: return "مو&ve";
                case SchedulerStringId.MenuCmd_AppointmentCopy: return "&نسخة";
                case SchedulerStringId.MenuCmd_AppointmentCancel: return "ج & انسيل";

                // The Caption minute ids are the non-menu counterparts of the MenuCmd minute
                // entries above and carry no access key.
                case SchedulerStringId.Caption_5Minutes: return "بعد 5 دقائق";
                case SchedulerStringId.Caption_6Minutes: return "6 دقائق";
                case SchedulerStringId.Caption_10Minutes: return "10 دقائق";
                case SchedulerStringId.Caption_15Minutes: return "مدة 15 دقيقة";
                case SchedulerStringId.Caption_20Minutes: return "20 دقيقة";
                case SchedulerStringId.Caption_30Minutes: return "30 دقيقة";
                case SchedulerStringId.Caption_60Minutes: return "60 دقيقة";

                case SchedulerStringId.AppointmentStatus_Free: return "مجاناً";
                case SchedulerStringId.AppointmentStatus_Busy: return "مشغول";
                case SchedulerStringId.AppointmentStatus_Tentative: return "مؤقت";
                case SchedulerStringId.AppointmentStatus_WorkingElsewhere: return "العمل في مكان آخر";
                case SchedulerStringId.AppointmentStatus_OutOfOffice: return "خارج المكتب";

                // These are the full view names; the short forms follow in the next group. Both
                // groups are keyed by the same view suffixes: Day, WorkDays, Week, Month,
                // Timeline, FullWeek, Gantt and Agenda.
                case SchedulerStringId.ViewDisplayName_Day: return "يوم التقويم";
                case SchedulerStringId.ViewDisplayName_WorkDays: return "تقويم أسبوع العمل";
                case SchedulerStringId.ViewDisplayName_Week: return "تقويم أسبوع";
                case SchedulerStringId.ViewDisplayName_Month: return "تقويم الشهر";
                case SchedulerStringId.ViewDisplayName_Timeline: return "التقويم الزمني";
                case SchedulerStringId.ViewDisplayName_FullWeek: return "تقويم أسبوع كامل";
                case SchedulerStringId.ViewDisplayName_Gantt: return "طريقة عرض جانت";
                case SchedulerStringId.ViewDisplayName_Agenda: return "جدول التقويم";

                case SchedulerStringId.ViewShortDisplayName_Day: return "اليوم";
                case SchedulerStringId.ViewShortDisplayName_WorkDays: return "أسبوع العمل";
                case SchedulerStringId.ViewShortDisplayName_Week: return "الأسبوع";
                case SchedulerStringId.ViewShortDisplayName_Month: return "في الشهر";
                case SchedulerStringId.ViewShortDisplayName_Timeline: return "الجدول الزمني";
                case SchedulerStringId.ViewShortDisplayName_FullWeek: return "أسبوع كامل";
                case SchedulerStringId.ViewShortDisplayName_Gantt: return "مخطط جانت";
                case SchedulerStringId.ViewShortDisplayName_Agenda: return "جدول الأعمال";

                // Plain names for the six time scales, from Hour to Year.
                case SchedulerStringId.TimeScaleDisplayName_Hour: return "ساعة";
                case SchedulerStringId.TimeScaleDisplayName_Day: return "اليوم";
                case SchedulerStringId.TimeScaleDisplayName_Week: return "الأسبوع";
                case SchedulerStringId.TimeScaleDisplayName_Month: return "في الشهر";
                case SchedulerStringId.TimeScaleDisplayName_Quarter: return "الربع";
                case SchedulerStringId.TimeScaleDisplayName_Year: return "السنة";

                // Duration units come in short, singular and plural forms per unit, and minutes
                // have two short forms. Some returned values are Latin letters. Every value is
                // returned unchanged, so the caller gets exactly these characters.
                case SchedulerStringId.Abbr_MinutesShort1: return "m";
                case SchedulerStringId.Abbr_MinutesShort2: return "دقيقة";
                case SchedulerStringId.Abbr_Minute: return "دقيقة";
                case SchedulerStringId.Abbr_Minutes: return "دقيقة";
                case SchedulerStringId.Abbr_HoursShort: return "ح";
                case SchedulerStringId.Abbr_Hour: return "ساعة";
                case SchedulerStringId.Abbr_Hours: return "ساعات";
                case SchedulerStringId.Abbr_DaysShort: return "د";
                case SchedulerStringId.Abbr_Day: return "اليوم";
                case SchedulerStringId.Abbr_Days: return "أيام";
                case SchedulerStringId.Abbr_WeeksShort: return "w";
                case SchedulerStringId.Abbr_Week: return "الأسبوع";
                case SchedulerStringId.Abbr_Weeks: return "أسابيع";
                case SchedulerStringId.Abbr_Month: return "في الشهر";
                case SchedulerStringId.Abbr_Months: return "أشهر";
                case SchedulerStringId.Abbr_Year: return "السنة";
                case SchedulerStringId.Abbr_Years: return "السنوات";

                // {0} comes before the word in both templates. The first id is the singular form
                // and the second the plural.
                case SchedulerStringId.Caption_Reminder: return "{0} تذكير";
                case SchedulerStringId.Caption_Reminders: return "{0} رسائل تذكيرية";
                case SchedulerStringId.Caption_StartTime: return "وقت البدء: {0}";
                case SchedulerStringId.Caption_NAppointmentsAreSelected: return "يتم تحديد المواعيد {0}";
                // {0} leads the template, so the formatted value appears first, followed by the
                // fixed phrase.
                case SchedulerStringId.Format_TimeBeforeStart: return "{0} قبل البدء";

                case SchedulerStringId.Msg_Conflict: return "تعيين محرر يتعارض مع واحد أو عدة تعيينات أخرى.";
                case SchedulerStringId.Msg_InvalidAppointmentDuration: return "تحديد مدة الفاصل الزمني لقيمة غير صالحة. الرجاء إدخال قيمة إيجابية.";
                case SchedulerStringId.Msg_InvalidReminderTimeBeforeStart: return "قيمة غير صالحة قبل وقت تذكير الحدث. الرجاء إدخال قيمة إيجابية.";

                // Duration templates. FromTo uses {0} and {1}, and the For variants add unit parts
                // at {2} and {3}. FromForDays ends with a trailing space that is part of the
                // value. The Minutes variant references {0}, {1} and {3} but not {2}. Composite
                // formatting leaves an unreferenced argument out of the result, but because index
                // 3 is used the caller still has to supply at least four arguments.
                case SchedulerStringId.TextDuration_FromTo: return "من {0} إلى {1}";
                case SchedulerStringId.TextDuration_FromForDays: return "من {0} {1} ";
                case SchedulerStringId.TextDuration_FromForDaysHours: return "من {0} ل {1} {2}";
                case SchedulerStringId.TextDuration_FromForDaysMinutes: return "من {0} ل {1} {3}";
                case SchedulerStringId.TextDuration_FromForDaysHoursMinutes: return "من {0} ل {1} {2} {3}";
                // {0} and {1} are joined by a single space. Arguments 2 and a unit word give the
                // number, a space, then the word.
                case SchedulerStringId.TextDuration_ForPattern: return "{0} {1}";

                // EveryDay uses two placeholders and EveryDays uses three, so the number of
                // arguments the caller supplies has to grow with the highest index used.
                case SchedulerStringId.TextDailyPatternString_EveryDay: return "كل {0} {1}";
                case SchedulerStringId.TextDailyPatternString_EveryDays: return "كل {0} {1} {2}";
                case SchedulerStringId.TextDailyPatternString_EveryWeekDay: return "كل يوم من أيام الأسبوع {0}";
                case SchedulerStringId.TextDailyPatternString_EveryWeekend: return "كل نهاية الأسبوع {0}";
                // The weekly day-list templates are picked by how many days are set, from none to
                // seven. 0Day has no placeholders, and 1Day is just {0}, so a single day name
                // passes through unchanged. From four days on, the later names are separated by
                // the Arabic comma, with the word for "and" before the last. 7Day references {0}
                // through {6}, so it needs seven arguments.
                case SchedulerStringId.TextWeekly_0Day: return "يوم غير محدد في الأسبوع";
                case SchedulerStringId.TextWeekly_1Day: return "{0}";
                case SchedulerStringId.TextWeekly_2Day: return "{0} و {1}";
                case SchedulerStringId.TextWeekly_3Day: return "{0} و {1} و {2}";
                case SchedulerStringId.TextWeekly_4Day: return "{0} {1}، {2} و {3}";
                case SchedulerStringId.TextWeekly_5Day: return "{0} {1}، {2}، {3} و {4}";
                case SchedulerStringId.TextWeekly_6Day: return "{0} {1}، {2}، {3}، {4} و {5}";
                case SchedulerStringId.TextWeekly_7Day: return "{0} {1}، {2}، {3}، {4}، {5} و {6}";
                // Weekly and monthly templates use placeholder indices out of numerical order, for
                // example {3} before {0}. Composite formatting matches by index, not by position,
                // so the caller's argument order stays fixed while the text puts the values where
                // this wording needs them. EveryWeek references only {0} and {3}, yet it still
                // needs four arguments.
                case SchedulerStringId.TextWeeklyPatternString_EveryWeek: return "كل {3} {0}";
                case SchedulerStringId.TextWeeklyPatternString_EveryWeeks: return "كل {1} {2} على {3} {0}";
                case SchedulerStringId.TextMonthlyPatternString_SubPattern: return "لكل {0} {1} {2}";
                case SchedulerStringId.TextMonthlyPatternString1: return "يوم {3} {0}";
                case SchedulerStringId.TextMonthlyPatternString2: return "{1} {2} {0}";
                // YearString2 and YearsString2 reach index 6, so each needs at least seven
                // arguments. YearString1 and YearsString1 stop at index 4. Only the two Years
                // variants use {1} and {2}.
                case SchedulerStringId.TextYearlyPattern_YearString1: return "كل {3} {4} {0}";
                case SchedulerStringId.TextYearlyPattern_YearString2: return "{6} {5} {3} {0}";
                case SchedulerStringId.TextYearlyPattern_YearsString1: return "{4} {3} من كل {0} {1} {2}";
                case SchedulerStringId.TextYearlyPattern_YearsString2: return "{6} {5} من {3} كل {0} {1} {2}";
                case SchedulerStringId.Caption_RecurrenceEveryDay: return "كل يوم";

                // The captions from Subject to RecurrencePattern each end in a colon, and that
                // colon is inside the literal.
                case SchedulerStringId.Caption_PleaseSeeAbove: return "الرجاء انظر أعلاه";
                case SchedulerStringId.Caption_Subject: return "الموضوع:";
                case SchedulerStringId.Caption_Location: return "الموقع:";
                case SchedulerStringId.Caption_Start: return "البدء:";
                case SchedulerStringId.Caption_End: return "نهاية:";
                case SchedulerStringId.Caption_ShowTimeAs: return "إظهار الوقت بصيغة:";
                case SchedulerStringId.Caption_Recurrence: return "التكرار:";
                case SchedulerStringId.Caption_RecurrencePattern: return "نمط التكرار:";
                case SchedulerStringId.Caption_NoneRecurrence: return "(بلا)";
                // Three placeholders separated by single spaces; the template adds no other text.
                case SchedulerStringId.Format_Recurrence: return "{0} {1} {2}";
                case SchedulerStringId.Caption_AnyRecurrence: return "(أي)";

                case SchedulerStringId.PrintStyleName_Daily: return "نمط يومي";
                case SchedulerStringId.PrintStyleName_Weekly: return "نمط أسبوعي";
                case SchedulerStringId.PrintStyleName_Monthly: return "نمط شهري";
                case SchedulerStringId.PrintStyleName_TriFold: return "نمط ثلاثي إضعاف";
                case SchedulerStringId.PrintStyleName_CalendarDetails: return "نمط تفاصيل التقويم";
                case SchedulerStringId.PrintStyleName_Memo: return "نمط المذكرة";

                case SchedulerStringId.ColorConverter_FullColor: return "لون كامل";
                case SchedulerStringId.ColorConverter_GrayScale: return "تدرج الرمادي";
                case SchedulerStringId.ColorConverter_BlackAndWhite: return "أسود وأبيض";

                // Returns the same literal as Caption_NoneRecurrence, but the two are separate
                // cases, so changing one leaves the other as it is.
                case SchedulerStringId.Caption_ResourceNone: return "(بلا)";
                case SchedulerStringId.Caption_ResourceAll: return "(الكل)";
                // Returned verbatim, angle brackets included. This method does no escaping or
                // markup processing, so whatever renders the value receives these characters as
                // they are.
                case SchedulerStringId.PrintPageSetupFormatTabControlCustomizeShading: return "<Customize...></Customize...>";
                // Two placeholders follow a fixed word, in index order.
                case SchedulerStringId.PrintPageSetupFormatTabControlSizeAndFontName: return "بنط {0} {1}";
                case SchedulerStringId.PrintRangeControlInvalidDate: return "يجب أن يكون تاريخ الانتهاء أكبر أو مساوياً لتاريخ البدء";
                case SchedulerStringId.PrintCalendarDetailsControlDayPeriod: return "اليوم";
                case SchedulerStringId.PrintCalendarDetailsControlWeekPeriod: return "الأسبوع";
                case SchedulerStringId.PrintCalendarDetailsControlMonthPeriod: return "في الشهر";
                case SchedulerStringId.PrintMonthlyOptControlOnePagePerMonth: return "الصفحة 1/الشهر";
                case SchedulerStringId.PrintMonthlyOptControlTwoPagesPerMonth: return "2 صفحات/الشهر";
                // Wording for the print time-interval checks: the duration has to be above zero
                // and at most one day, and the end time has to be later than the start. This
                // method supplies only the text and does not perform the checks.
                case SchedulerStringId.PrintTimeIntervalControlInvalidDuration: return "يجب أن تكون مدة لا تزيد عن يوم واحد وأكبر من 0";
                case SchedulerStringId.PrintTimeIntervalControlInvalidStartEndTime: return "يجب أن يكون وقت النهاية أكبر من وقت البدء";
                case SchedulerStringId.PrintTriFoldOptControlDailyCalendar: return "تقويم يومي";
                case SchedulerStringId.PrintTriFoldOptControlWeeklyCalendar: return "تقويم أسبوعي";
                case SchedulerStringId.PrintTriFoldOptControlMonthlyCalendar: return "تقويم شهري";
                case SchedulerStringId.PrintWeeklyOptControlOneWeekPerPage: return "الأسبوع الصفحة 1";
                case SchedulerStringId.PrintWeeklyOptControlTwoWeekPerPage: return "2 صفحات/الأسبوع";
                // {0} fills the caption after the colon.
                case SchedulerStringId.PrintPageSetupFormCaption: return "خيارات الطباعة: {0}";
                case SchedulerStringId.PrintMoreItemsMsg: return "المزيد من العناصر...";
                case SchedulerStringId.PrintNoPrintersInstalled: return "لا توجد طابعات مثبتة";

                // Navigation captions for paging through visible resources. First and Last use the
                // same words as the week-of-month captions First and Last earlier, but they remain
                // independent literals.
                case SchedulerStringId.Caption_FirstVisibleResources: return "الأولى";
                case SchedulerStringId.Caption_PrevVisibleResourcesPage: return "الصفحة السابقة";
                case SchedulerStringId.Caption_PrevVisibleResources: return "السابقة";
                case SchedulerStringId.Caption_NextVisibleResources: return "القادم";
                case SchedulerStringId.Caption_NextVisibleResourcesPage: return "الصفحة التالية";
                case SchedulerStringId.Caption_LastVisibleResources: return "آخر";
                case SchedulerStringId.Caption_IncreaseVisibleResourcesCount: return "زيادة عدد الموارد مرئية";
                case SchedulerStringId.Caption_DecreaseVisibleResourcesCount: return "إنقاص عدد الموارد مرئية";

                case SchedulerStringId.Caption_ShadingApplyToAllDayArea: return "كل يوم المنطقة";
                case SchedulerStringId.Caption_ShadingApplyToAppointments: return "التعيينات";
                case SchedulerStringId.Caption_ShadingApplyToAppointmentStatuses: return "حالات التعيين";
                case SchedulerStringId.Caption_ShadingApplyToHeaders: return "رؤوس";
                case SchedulerStringId.Caption_ShadingApplyToTimeRulers: return "حكام الوقت";
                case SchedulerStringId.Caption_ShadingApplyToCells: return "الخلايا";

                case SchedulerStringId.Msg_InvalidSize: return "المحدد للحجم قيمة غير صالحة.";
                case SchedulerStringId.Msg_ApplyToAllStyles: return "تنطبق إعدادات الطابعة الحالية على كافة الأنماط؟";
                case SchedulerStringId.Msg_MemoPrintNoSelectedItems:
                    return "لا يمكن طباعة ما لم يتم تحديد عنصر. تحديد عنصر، ومن ثم حاول الطباعة مرة أخرى.";

                case SchedulerStringId.Caption_AllResources: return "جميع الموارد";
                case SchedulerStringId.Caption_VisibleResources: return "الموارد مرئية";
                case SchedulerStringId.Caption_OnScreenResources: return "الموارد التي تظهر على الشاشة";
                case SchedulerStringId.Caption_GroupTypeNone: return "لا شيء";
                case SchedulerStringId.Caption_GroupTypeDate: return "تاريخ";
                case SchedulerStringId.Caption_GroupTypeResource: return "الموارد";
                case SchedulerStringId.Msg_InvalidInputFile: return "ملف الإدخال غير صالح";

                case SchedulerStringId.Caption_RecurrenceTypeDaily: return "اليومية";
                case SchedulerStringId.Caption_RecurrenceTypeWeekly: return "أسبوعياً";
                case SchedulerStringId.Caption_RecurrenceTypeMonthly: return "الشهري";
                case SchedulerStringId.Caption_RecurrenceTypeYearly: return "سنوياً";
                case SchedulerStringId.Caption_RecurrenceTypeMinutely: return "دقة";
                case SchedulerStringId.Caption_RecurrenceTypeHourly: return "كل ساعة";

                case SchedulerStringId.Msg_Warning: return "تحذير!";
                case SchedulerStringId.Msg_CantFitIntoPage:
                    return "من المستحيل أن تناسب إخراج الطباعة باستخدام الإعدادات الحالية لطباعة صفحة واحدة. الرجاء محاولة زيادة ارتفاع الصفحة أو تقليل الفاصل الزمني برينتيمي.";
                // The quoted {0} holds a name that the caller inserts, in the same way as the
                // quoted placeholders in the mapping messages below.
                case SchedulerStringId.Msg_PrintStyleNameExists: return "اسم النمط '{0}' موجود بالفعل. اكتب اسماً آخر.";
                case SchedulerStringId.Msg_OutlookCalendarNotFound: return "لم يتم العثور على التقويم '{0}'.";
                case SchedulerStringId.Caption_PrevAppointment: return "الموعد السابق";
                case SchedulerStringId.Caption_NextAppointment: return "الموعد التالي";
                case SchedulerStringId.DisplayName_Appointment: return "تعيين";
                // Copy-name templates. CopyOf wraps one argument. CopyNOf shows the number at {0}
                // in parentheses and the name at {1}, so formatting with 2 and X gives the copy
                // word, then (2), then X.
                case SchedulerStringId.Format_CopyOf: return "نسخ {0}";
                case SchedulerStringId.Format_CopyNOf: return "نسخة ({0}) {1}";

                // MissingMappingMember writes {1} before {0}, the reverse of the argument order,
                // which composite formatting allows. DuplicateMappingMember ends with a colon and
                // a trailing space, and both belong to the value.
                case SchedulerStringId.Msg_MissingRequiredMapping: return "تعيين الخاصية '{0}' مطلوب مفقود.";
                case SchedulerStringId.Msg_MissingMappingMember: return "مفقود '{1}' عضو تعيين الخاصية '{0}'.";
                case SchedulerStringId.Msg_DuplicateMappingMember: return "العضو '{0}' رسم الخرائط ليست فريدة من نوعها: ";
                case SchedulerStringId.Msg_InconsistentRecurrenceInfoMapping: return "ولدعم تكرار يجب عليك تعيين كلا من ريكورينسينفو ونوع الأعضاء.";
                case SchedulerStringId.Msg_MappingsCheckPassedOk: return "التعيينات الصحيحة!";

                case SchedulerStringId.Caption_SetupAppointmentMappings: return "الإعداد تعيين تعيينات";
                case SchedulerStringId.Caption_SetupResourceMappings: return "إعداد تعيينات الموارد";
                case SchedulerStringId.Caption_SetupDependencyMappings: return "إعداد تعيينات التبعية";
                case SchedulerStringId.Caption_ModifyAppointmentMappingsTransactionDescription: return "تعديل تعيين تعيينات";
                case SchedulerStringId.Caption_ModifyResourceMappingsTransactionDescription: return "تعديل تعيينات الموارد";
                case SchedulerStringId.Caption_ModifyAppointmentDependencyMappingsTransactionDescription: return "تعديل تعيين تبعية تعيينات";
                case SchedulerStringId.Caption_MappingsValidation: return "التحقق من صحة التعيينات";
                case SchedulerStringId.Caption_MappingsWizard: return "تعيينات معالج...";
                case SchedulerStringId.Caption_CheckMappings: return "تعيينات الاختيار";
                case SchedulerStringId.Caption_SetupAppointmentStorage: return "الإعداد تعيين مخزن";
                case SchedulerStringId.Caption_SetupResourceStorage: return "إعداد مورد تخزين";
                case SchedulerStringId.Caption_SetupAppointmentDependencyStorage: return "إعداد تبعية التخزين";
                case SchedulerStringId.Caption_ModifyAppointmentStorageTransactionDescription: return "تعديل تعيين مخزن";
                case SchedulerStringId.Caption_ModifyResourceStorageTransactionDescription: return "تعديل مخزن الموارد";
                case SchedulerStringId.Caption_ModifyAppointmentDependencyStorageTransactionDescription: return "تعديل مخزن أبوينتمينتديبيندينسي";

                // These descriptions go with the MenuCmd_SwitchTo captions above. A description id
                // that has no case in this method gets the base text, so a command can show an
                // Arabic caption beside a description from the base class.
                case SchedulerStringId.DescCmd_SwitchToDayView:
                    return "قم بالتبديل إلى طريقة عرض اليوم. العرض الأكثر تفصيلاً التعيينات أيام محددة.";
                case SchedulerStringId.DescCmd_SwitchToWeekView:
                    return "قم بالتبديل إلى طريقة عرض الأسبوع. ترتيب مواعيد لأسبوع معين في نموذج مضغوط.";
                case SchedulerStringId.DescCmd_SwitchToMonthView:
                    return "قم بالتبديل إلى طريقة عرض الشهر (عدة أسابيع). طريقة عرض التقويم مفيدة لخطط طويلة الأجل.";
                case SchedulerStringId.DescCmd_SwitchToTimelineView:
                    return "قم بالتبديل إلى طريقة عرض المخطط الزمني. قطع التعيينات بالنسبة للوقت.";
                case SchedulerStringId.DescCmd_SwitchToFullWeekView:
                    return "قم بالتبديل إلى طريقة عرض أسبوع كامل. ترتيب مواعيد لأسبوع معين في نموذج مضغوط.";
                case SchedulerStringId.DescCmd_SwitchToGanttView:
                    return "قم بالتبديل إلى طريقة العرض مخطط جانت. عرض إدارة المشروع تظهر المواعيد والتبعيات الخاصة بهم فيما يتعلق بالوقت.";
                case SchedulerStringId.DescCmd_SwitchToAgendaView:
                    return "قم بالتبديل إلى طريقة عرض جدول. يعرض قائمة بالأحداث القادمة";
                case SchedulerStringId.DescCmd_SwitchToGroupByNone: return "فك تجميع التعيينات.";
                case SchedulerStringId.DescCmd_SwitchToGroupByDate: return "مجموعة التعيينات حسب التاريخ.";
                case SchedulerStringId.DescCmd_SwitchToGroupByResource: return "مجموعة تعيينات الموارد.";

                case SchedulerStringId.Msg_ImportWarning: return "لا يمكن استيراد بعض التعيين";

                case SchedulerStringId.MenuCmd_NavigateBackward: return "إلى الخلف";
                case SchedulerStringId.MenuCmd_NavigateForward: return "إلى الأمام";
                case SchedulerStringId.DescCmd_NavigateBackward: return "خطوة إلى الوراء في الوقت المناسب كما اقترح طريقة العرض الحالية.";
                case SchedulerStringId.DescCmd_NavigateForward: return "المضي قدما إلى الأمام في الوقت المناسب كما اقترح طريقة العرض الحالية.";
                case SchedulerStringId.MenuCmd_ViewZoomIn: return "تكبير";
                case SchedulerStringId.MenuCmd_ViewZoomOut: return "التصغير";
                case SchedulerStringId.DescCmd_ViewZoomIn: return "القيام برفع مستوى لعرض المحتوى بمزيد من التفصيل.";
                case SchedulerStringId.DescCmd_ViewZoomOut: return "إجراء تقليص لعرض نظرة أوسع نطاقا من طريقة العرض.";
                case SchedulerStringId.DescCmd_SplitAppointment: return "تقسيم الموعد المحدد في اثنين بواسطة سحب خط تقسيم.";
                case SchedulerStringId.MenuCmd_SplitAppointment: return "انقسام";

                // {0} fills the part after the literal DX. prefix. The prefix and the colon stay
                // as written.
                case SchedulerStringId.Reporting_ToolboxTabName: return "DX. {0}: جدولة التقارير";
                case SchedulerStringId.Reporting_ControlsToolboxTabName: return "جدولة عناصر التحكم";
                case SchedulerStringId.Reporting_NotAssigned_TimeCells: return "لم يتم تعيين التحكم تيميسيلس المطلوب";
                case SchedulerStringId.Reporting_NotAssigned_View: return "لم يتم تعيين المكون العرض المطلوب";

                case SchedulerStringId.Msg_RecurrenceExceptionsWillBeLost: return "ستفقد أية استثناءات مقترنة بهذا الموعد المتكرر. هل تريد المتابعة؟";

                case SchedulerStringId.DescCmd_CreateAppointmentDependency: return "إنشاء تبعية بين المواعيد";
                case SchedulerStringId.MenuCmd_CreateAppointmentDependency: return "إنشاء تبعية";
                // Each dependency type name carries a short abbreviation in parentheses. These
                // abbreviations are plain text and are not matched against any enum.
                case SchedulerStringId.AppointmentDependencyTypeFinishToStart: return "انتهاء-إلى-بدء (خ)";
                case SchedulerStringId.AppointmentDependencyTypeStartToStart: return "بدء-إلى-بدء (SS)";
                case SchedulerStringId.AppointmentDependencyTypeFinishToFinish: return "انتهاء-إلى-انتهاء (FF)";
                case SchedulerStringId.AppointmentDependencyTypeStartToFinish: return "بدء-إلى-انتهاء (SF)";

                // Captions for the snap-to-cells modes, one per mode: Always, Auto, Never and
                // Disabled.
                case SchedulerStringId.Caption_SnapToCellsAlways: return "دائماً";
                case SchedulerStringId.Caption_SnapToCellsAuto: return "تلقائي";
                case SchedulerStringId.Caption_SnapToCellsNever: return "أبداً";
                case SchedulerStringId.Caption_SnapToCellsDisabled: return "معطل";

                case SchedulerStringId.MenuCmd_PrintPreview: return "معاينة قبل الطباعة &";
                case SchedulerStringId.DescCmd_PrintPreview: return "معاينة وإجراء التغييرات على الصفحات قبل الطباعة.";
                case SchedulerStringId.MenuCmd_Print: return "طباعة سريعة";
                case SchedulerStringId.DescCmd_Print: return "إرسال الجدول الزمني مباشرة إلى الطابعة الافتراضية دون إجراء تغييرات.";
                case SchedulerStringId.MenuCmd_PrintPageSetup: return "إعداد الصفحة &";
                case SchedulerStringId.DescCmd_PrintPageSetup: return "تخصيص مظهر الصفحة وتكوين خيارات الطباعة المختلفة.";
                case SchedulerStringId.DescCmd_TimeScalesMenu: return "تغيير مقياس الوقت.";

                // Each MenuCmd caption in this group is followed by its DescCmd text, and the two
                // are looked up independently by their own ids.
                case SchedulerStringId.MenuCmd_ShowWorkTimeOnly: return "ساعات العمل";
                case SchedulerStringId.DescCmd_ShowWorkTimeOnly: return "إظهار ساعات العمل فقط في التقويم.";
                case SchedulerStringId.MenuCmd_CompressWeekend: return "ضغط في نهاية الأسبوع";
                case SchedulerStringId.DescCmd_CompressWeekend: return "إظهار يومي السبت والأحد مضغوطة في عمود واحد.";
                case SchedulerStringId.MenuCmd_CellsAutoHeight: return "ارتفاع السيارات الخلية";
                case SchedulerStringId.DescCmd_CellsAutoHeight: return "تمكين خلية وقت تلقائياً ضبط حجمه لاستيعاب المواعيد يحتوي على.";
                case SchedulerStringId.MenuCmd_ToggleRecurrence: return "تكرار";
                case SchedulerStringId.DescCmd_ToggleRecurrence: return "تكرار الموعد المحدد، أو تحرير نمط التكرار. ";
                case SchedulerStringId.MenuCmd_Reminder: return "تذكير";
                case SchedulerStringId.DescCmd_Reminder: return "اختيار متى يتم تذكيرك الموعد المحدد.";
                case SchedulerStringId.Caption_ReminderNone: return "لا شيء";
                case SchedulerStringId.DescCmd_ChangeTimelineScaleWidth: return "تعيين عرض العمود بالبكسل لجدول المرتبات الأساسية.";
                case SchedulerStringId.MenuCmd_ChangeTimelineScaleWidth: return "عرض الجدول";

                // The Open and Save descriptions mention the .ics extension. Here that extension
                // is only wording and does not select a file format.
                case SchedulerStringId.MenuCmd_OpenSchedule: return "فتح";
                case SchedulerStringId.DescCmd_OpenSchedule: return "استيراد جدول من ملف (.ics).";
                case SchedulerStringId.MenuCmd_SaveSchedule: return "حفظ";
                case SchedulerStringId.DescCmd_SaveSchedule: return "حفظ جدول إلى ملف (.ics).";
                case SchedulerStringId.MenuCmd_ChangeSnapToCellsUI: return "انجذاب إلى الخلايا";
                case SchedulerStringId.DescCmd_ChangeSnapToCellsUI: return "تحديد وضع أطباق لعرض التعيينات داخل خلايا الوقت.";

                case SchedulerStringId.MenuCmd_OpenOccurrence: return "حدوث مفتوحة";
                case SchedulerStringId.DescCmd_OpenOccurrence: return "فتح هذا التكرار الاجتماع.";
                case SchedulerStringId.MenuCmd_OpenSeries: return "سلسلة مفتوحة";
                case SchedulerStringId.DescCmd_OpenSeries: return "وهذا فتح سلسلة الاجتماعات.";
                case SchedulerStringId.MenuCmd_DeleteOccurrence: return "حذف التكرار";
                case SchedulerStringId.DescCmd_DeleteOccurrence: return "حذف التكرار.";
                case SchedulerStringId.MenuCmd_DeleteSeries: return "حذف السلسلة";
                case SchedulerStringId.DescCmd_DeleteSeries: return "حذف سلسلة.";

                // The last entries in the switch; any id not listed by this point continues to the
                // base call.
                case SchedulerStringId.Msg_SaveBeforeClose: return "هل تريد حفظ التغييرات التي أجريتها؟";
                case SchedulerStringId.Caption_To: return "إلى";
            }
            #endregion
            // Fallback for every id without a case above: the base localizer supplies its own
            // text, so an id that has no Arabic text still yields a string instead of failing. To
            // add Arabic text for another id, add a case inside the switch, because code placed
            // after this return is never reached.
            return base.GetLocalizedString(id);
        }
    }
}
