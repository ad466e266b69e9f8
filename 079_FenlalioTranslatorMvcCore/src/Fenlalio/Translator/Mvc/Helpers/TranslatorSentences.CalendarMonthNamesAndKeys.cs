/*
 * Pairs each calendar text with a dotted key of the form Translator.Core.Calendar.<Name> and an
 * English default text, both held in private static string fields, and exposes these pairs as
 * read-only properties. Each property getter builds a new TranslatorValueWrapper on every read.
 * The wrapper sets ScreenCode to the key, ScopeCode to SentenceTypeDataContract.aspx, and
 * DefaultValue to the default text wrapped in a StringValueWrapper. The only state the getters
 * share is those static fields, and callers need no call order because C# initializes the fields
 * before any getter can read them. The Widgets properties at the end build their wrappers the same
 * way.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

// ReSharper disable once CheckNamespace

namespace Fenlalio.Translator.Mvc.Helpers
{
    // ReSharper disable once InconsistentNaming
    public static partial class TranslatorSentences {
        public static partial class Calendar {
            /// <summary>
            /// Each entry is a pair. The key field holds the dotted identifier, whose last segment
            /// equals the field name without its leading underscore. The _DefaultValue field holds
            /// the English text for that key. The fields are static but not readonly, so an
            /// assignment at run time would change what every wrapper built afterwards carries, for
            /// every caller in the process.
            /// </summary>
            private static string _CalendarTitle = "Translator.Core.Calendar.CalendarTitle";
            /// <summary>
            /// The default stays a plain string here. It is wrapped in a StringValueWrapper only
            /// when a getter builds a wrapper, so each read gets its own StringValueWrapper
            /// instance.
            /// </summary>
            private static string _CalendarTitle_DefaultValue = "Calendar";
            
            /// <summary>
            /// Today, Yesterday, Tomorrow and AfterTomorrow form a set of relative-day labels that
            /// share the Translator.Core.Calendar. prefix and differ only in the last segment.
            /// </summary>
            private static string _Today = "Translator.Core.Calendar.Today";
            private static string _Today_DefaultValue = "Today";
            
            private static string _Yesterday = "Translator.Core.Calendar.Yesterday";
            private static string _Yesterday_DefaultValue = "Yesterday";
            
            private static string _Tomorrow = "Translator.Core.Calendar.Tomorrow";
            private static string _Tomorrow_DefaultValue = "Tomorrow";
            
            /// <summary>
            /// The key segment AfterTomorrow has no space, but its default text, After Tomorrow,
            /// has one. Key and display text therefore cannot be derived from each other by string
            /// manipulation; each must be edited on its own.
            /// </summary>
            private static string _AfterTomorrow = "Translator.Core.Calendar.AfterTomorrow";
            private static string _AfterTomorrow_DefaultValue = "After Tomorrow";
            
            /// <summary>
            /// Late is a single-word default like the relative-day labels above, and its key
            /// follows the same prefix-plus-name pattern.
            /// </summary>
            private static string _Late = "Translator.Core.Calendar.Late";
            private static string _Late_DefaultValue = "Late";
            
            /// <summary>
            /// Day, Week, Month and List are one-word defaults. Month here is a generic label,
            /// distinct from the MonthName_ and MonthNameShort_ keys further down, which each name
            /// one specific month.
            /// </summary>
            private static string _Day = "Translator.Core.Calendar.Day";
            private static string _Day_DefaultValue = "Day";
            
            private static string _Week = "Translator.Core.Calendar.Week";
            private static string _Week_DefaultValue = "Week";
            
            /// <summary>
            /// The key is Translator.Core.Calendar.Month, with no suffix. Renaming this field
            /// leaves the key text unchanged, because the key is the string literal and not the
            /// field name.
            /// </summary>
            private static string _Month = "Translator.Core.Calendar.Month";
            private static string _Month_DefaultValue = "Month";
            
            private static string _List = "Translator.Core.Calendar.List";
            private static string _List_DefaultValue = "List";
            
            /// <summary>
            /// This is the only calendar default that is a whole sentence. Its trailing period is
            /// part of the default text itself, so a caller that appends punctuation would show two
            /// marks.
            /// </summary>
            private static string _NoAppointments = "Translator.Core.Calendar.NoAppointments";
            private static string _NoAppointments_DefaultValue = "No scheduled appointments.";
            
            /// <summary>
            /// Full weekday names begin at Sunday and run through Saturday under the DayName_
            /// prefix. The two-letter and three-letter sets below use the same Sunday-first order,
            /// which keeps the three sets aligned by position.
            /// </summary>
            private static string _DayName_Sunday = "Translator.Core.Calendar.DayName_Sunday";
            private static string _DayName_Sunday_DefaultValue = "Sunday";
            
            /// <summary>
            /// Monday is the second entry in each weekday set. Code that maps a zero-based index
            /// onto these sets in order would reach it at index 1, with Sunday at 0.
            /// </summary>
            private static string _DayName_Monday = "Translator.Core.Calendar.DayName_Monday";
            private static string _DayName_Monday_DefaultValue = "Monday";
            
            private static string _DayName_Tuesday = "Translator.Core.Calendar.DayName_Tuesday";
            private static string _DayName_Tuesday_DefaultValue = "Tuesday";
            
            private static string _DayName_Wednesday = "Translator.Core.Calendar.DayName_Wednesday";
            private static string _DayName_Wednesday_DefaultValue = "Wednesday";
            
            private static string _DayName_Thursday = "Translator.Core.Calendar.DayName_Thursday";
            private static string _DayName_Thursday_DefaultValue = "Thursday";
            
            private static string _DayName_Friday = "Translator.Core.Calendar.DayName_Friday";
            private static string _DayName_Friday_DefaultValue = "Friday";
            
            /// <summary>
            /// Saturday closes the full-name set. The next pairs restart at Sunday under a
            /// different prefix, so each weekday appears once per set.
            /// </summary>
            private static string _DayName_Saturday = "Translator.Core.Calendar.DayName_Saturday";
            private static string _DayName_Saturday_DefaultValue = "Saturday";
            
            /// <summary>
            /// Two-letter weekday abbreviations use the DayNameMin_ prefix. For example, Sunday
            /// gives the key Translator.Core.Calendar.DayNameMin_Sunday with the default Su, while
            /// the full-name set above gives DayName_Sunday with Sunday.
            /// </summary>
            private static string _DayNameMin_Sunday = "Translator.Core.Calendar.DayNameMin_Sunday";
            private static string _DayNameMin_Sunday_DefaultValue = "Su";
            
            private static string _DayNameMin_Monday = "Translator.Core.Calendar.DayNameMin_Monday";
            private static string _DayNameMin_Monday_DefaultValue = "Mo";
            
            private static string _DayNameMin_Tuesday = "Translator.Core.Calendar.DayNameMin_Tuesday";
            private static string _DayNameMin_Tuesday_DefaultValue = "Tu";
            
            private static string _DayNameMin_Wednesday = "Translator.Core.Calendar.DayNameMin_Wednesday";
            private static string _DayNameMin_Wednesday_DefaultValue = "We";
            
            private static string _DayNameMin_Thursday = "Translator.Core.Calendar.DayNameMin_Thursday";
            private static string _DayNameMin_Thursday_DefaultValue = "Th";
            
            private static string _DayNameMin_Friday = "Translator.Core.Calendar.DayNameMin_Friday";
            private static string _DayNameMin_Friday_DefaultValue = "Fr";
            /// <summary>
            /// Each read returns a new wrapper, so changing ScreenCode or DefaultValue on a
            /// returned object does not affect later reads. Reading DayNameMin_Friday twice yields
            /// two distinct objects with equal contents.
            /// </summary>
            public static TranslatorValueWrapper DayNameMin_Friday {
                // One object initializer sets all three members. ScreenCode comes from the key
                // field, ScopeCode is the aspx member of SentenceTypeDataContract, and
                // DefaultValue wraps the default field. Swapping the two field names would put Fr
                // into ScreenCode and the dotted key into the default.
                get { return new TranslatorValueWrapper {ScreenCode = _DayNameMin_Friday, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_DayNameMin_Friday_DefaultValue)}; }
            }
            
            private static string _DayNameMin_Saturday = "Translator.Core.Calendar.DayNameMin_Saturday";
            private static string _DayNameMin_Saturday_DefaultValue = "Sa";
            /// <summary>
            /// This uses the same construction as DayNameMin_Friday. The result carries ScreenCode
            /// Translator.Core.Calendar.DayNameMin_Saturday and DefaultValue wrapping Sa.
            /// </summary>
            public static TranslatorValueWrapper DayNameMin_Saturday {
                get { return new TranslatorValueWrapper {ScreenCode = _DayNameMin_Saturday, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_DayNameMin_Saturday_DefaultValue)}; }
            }
            
            /// <summary>
            /// The three-letter weekday set uses the DayNameShort_ prefix, again from Sunday to
            /// Saturday. Every entry from here down is followed by its own property.
            /// </summary>
            private static string _DayNameShort_Sunday = "Translator.Core.Calendar.DayNameShort_Sunday";
            private static string _DayNameShort_Sunday_DefaultValue = "Sun";
            /// <summary>
            /// Trace of a read: DayNameShort_Sunday returns a wrapper with ScreenCode
            /// Translator.Core.Calendar.DayNameShort_Sunday, ScopeCode
            /// SentenceTypeDataContract.aspx, and DefaultValue wrapping Sun.
            /// </summary>
            public static TranslatorValueWrapper DayNameShort_Sunday {
                get { return new TranslatorValueWrapper {ScreenCode = _DayNameShort_Sunday, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_DayNameShort_Sunday_DefaultValue)}; }
            }
            
            private static string _DayNameShort_Monday = "Translator.Core.Calendar.DayNameShort_Monday";
            private static string _DayNameShort_Monday_DefaultValue = "Mon";
            /// <summary>
            /// Each getter reads its fields at call time rather than caching a wrapper. An
            /// assignment to _DayNameShort_Monday made before this read would appear in the
            /// returned ScreenCode.
            /// </summary>
            public static TranslatorValueWrapper DayNameShort_Monday {
                get { return new TranslatorValueWrapper {ScreenCode = _DayNameShort_Monday, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_DayNameShort_Monday_DefaultValue)}; }
            }
            
            private static string _DayNameShort_Tuesday = "Translator.Core.Calendar.DayNameShort_Tuesday";
            private static string _DayNameShort_Tuesday_DefaultValue = "Tue";
            public static TranslatorValueWrapper DayNameShort_Tuesday {
                get { return new TranslatorValueWrapper {ScreenCode = _DayNameShort_Tuesday, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_DayNameShort_Tuesday_DefaultValue)}; }
            }
            
            private static string _DayNameShort_Wednesday = "Translator.Core.Calendar.DayNameShort_Wednesday";
            /// <summary>
            /// Wed is the three-letter default and We the two-letter default for the same day. The
            /// two pairs have separate keys, so their wrappers never share a ScreenCode.
            /// </summary>
            private static string _DayNameShort_Wednesday_DefaultValue = "Wed";
            public static TranslatorValueWrapper DayNameShort_Wednesday {
                get { return new TranslatorValueWrapper {ScreenCode = _DayNameShort_Wednesday, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_DayNameShort_Wednesday_DefaultValue)}; }
            }
            
            private static string _DayNameShort_Thursday = "Translator.Core.Calendar.DayNameShort_Thursday";
            private static string _DayNameShort_Thursday_DefaultValue = "Thu";
            public static TranslatorValueWrapper DayNameShort_Thursday {
                get { return new TranslatorValueWrapper {ScreenCode = _DayNameShort_Thursday, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_DayNameShort_Thursday_DefaultValue)}; }
            }
            
            private static string _DayNameShort_Friday = "Translator.Core.Calendar.DayNameShort_Friday";
            private static string _DayNameShort_Friday_DefaultValue = "Fri";
            public static TranslatorValueWrapper DayNameShort_Friday {
                get { return new TranslatorValueWrapper {ScreenCode = _DayNameShort_Friday, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_DayNameShort_Friday_DefaultValue)}; }
            }
            
            private static string _DayNameShort_Saturday = "Translator.Core.Calendar.DayNameShort_Saturday";
            private static string _DayNameShort_Saturday_DefaultValue = "Sat";
            /// <summary>
            /// Saturday closes the three-letter set. Like every getter here, it fixes ScopeCode to
            /// SentenceTypeDataContract.aspx, so no calendar wrapper from this file carries any
            /// other scope.
            /// </summary>
            public static TranslatorValueWrapper DayNameShort_Saturday {
                get { return new TranslatorValueWrapper {ScreenCode = _DayNameShort_Saturday, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_DayNameShort_Saturday_DefaultValue)}; }
            }
            
            /// <summary>
            /// Full month names run January through December in calendar order: twelve pairs, each
            /// followed by a MonthName_ property. Code that indexes months by position relies on
            /// this order.
            /// </summary>
            private static string _MonthName_January = "Translator.Core.Calendar.MonthName_January";
            private static string _MonthName_January_DefaultValue = "January";
            /// <summary>
            /// Trace of a read: MonthName_January returns a wrapper with ScreenCode
            /// Translator.Core.Calendar.MonthName_January, ScopeCode SentenceTypeDataContract.aspx,
            /// and DefaultValue wrapping January.
            /// </summary>
            public static TranslatorValueWrapper MonthName_January {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_January, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_January_DefaultValue)}; }
            }
            
            private static string _MonthName_February = "Translator.Core.Calendar.MonthName_February";
            private static string _MonthName_February_DefaultValue = "February";
            public static TranslatorValueWrapper MonthName_February {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_February, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_February_DefaultValue)}; }
            }
            
            private static string _MonthName_March = "Translator.Core.Calendar.MonthName_March";
            private static string _MonthName_March_DefaultValue = "March";
            public static TranslatorValueWrapper MonthName_March {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_March, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_March_DefaultValue)}; }
            }
            
            private static string _MonthName_April = "Translator.Core.Calendar.MonthName_April";
            private static string _MonthName_April_DefaultValue = "April";
            public static TranslatorValueWrapper MonthName_April {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_April, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_April_DefaultValue)}; }
            }
            
            private static string _MonthName_May = "Translator.Core.Calendar.MonthName_May";
            private static string _MonthName_May_DefaultValue = "May";
            /// <summary>
            /// May is both the full name and, further down, the short form. Only the keys differ,
            /// as MonthName_May here and MonthNameShort_May below.
            /// </summary>
            public static TranslatorValueWrapper MonthName_May {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_May, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_May_DefaultValue)}; }
            }
            
            private static string _MonthName_June = "Translator.Core.Calendar.MonthName_June";
            private static string _MonthName_June_DefaultValue = "June";
            public static TranslatorValueWrapper MonthName_June {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_June, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_June_DefaultValue)}; }
            }
            
            private static string _MonthName_July = "Translator.Core.Calendar.MonthName_July";
            private static string _MonthName_July_DefaultValue = "July";
            public static TranslatorValueWrapper MonthName_July {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_July, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_July_DefaultValue)}; }
            }
            
            private static string _MonthName_August = "Translator.Core.Calendar.MonthName_August";
            private static string _MonthName_August_DefaultValue = "August";
            public static TranslatorValueWrapper MonthName_August {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_August, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_August_DefaultValue)}; }
            }
            
            /// <summary>
            /// September, the longest month name, is still stored and wrapped unchanged. No getter
            /// trims or shortens a default, so the text shown comes entirely from these strings.
            /// </summary>
            private static string _MonthName_September = "Translator.Core.Calendar.MonthName_September";
            private static string _MonthName_September_DefaultValue = "September";
            public static TranslatorValueWrapper MonthName_September {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_September, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_September_DefaultValue)}; }
            }
            
            private static string _MonthName_October = "Translator.Core.Calendar.MonthName_October";
            private static string _MonthName_October_DefaultValue = "October";
            public static TranslatorValueWrapper MonthName_October {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_October, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_October_DefaultValue)}; }
            }
            
            private static string _MonthName_November = "Translator.Core.Calendar.MonthName_November";
            private static string _MonthName_November_DefaultValue = "November";
            public static TranslatorValueWrapper MonthName_November {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_November, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_November_DefaultValue)}; }
            }
            
            private static string _MonthName_December = "Translator.Core.Calendar.MonthName_December";
            private static string _MonthName_December_DefaultValue = "December";
            /// <summary>
            /// December closes the full-name set. Its getter has the same shape as the other
            /// eleven, so a new month pair would need its own key field, default field and property
            /// written the same way.
            /// </summary>
            public static TranslatorValueWrapper MonthName_December {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthName_December, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthName_December_DefaultValue)}; }
            }
            
            /// <summary>
            /// Three-letter month abbreviations use the MonthNameShort_ prefix in the same
            /// January-to-December order as the full names.
            /// </summary>
            private static string _MonthNameShort_January = "Translator.Core.Calendar.MonthNameShort_January";
            private static string _MonthNameShort_January_DefaultValue = "Jan";
            public static TranslatorValueWrapper MonthNameShort_January {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_January, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_January_DefaultValue)}; }
            }
            
            private static string _MonthNameShort_February = "Translator.Core.Calendar.MonthNameShort_February";
            private static string _MonthNameShort_February_DefaultValue = "Feb";
            public static TranslatorValueWrapper MonthNameShort_February {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_February, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_February_DefaultValue)}; }
            }
            
            private static string _MonthNameShort_March = "Translator.Core.Calendar.MonthNameShort_March";
            private static string _MonthNameShort_March_DefaultValue = "Mar";
            public static TranslatorValueWrapper MonthNameShort_March {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_March, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_March_DefaultValue)}; }
            }
            
            private static string _MonthNameShort_April = "Translator.Core.Calendar.MonthNameShort_April";
            private static string _MonthNameShort_April_DefaultValue = "Apr";
            public static TranslatorValueWrapper MonthNameShort_April {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_April, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_April_DefaultValue)}; }
            }
            
            /// <summary>
            /// The short default for May is identical to the full default. The two keys still
            /// differ, so the MonthName_May and MonthNameShort_May wrappers carry different
            /// ScreenCode values despite equal DefaultValue text.
            /// </summary>
            private static string _MonthNameShort_May = "Translator.Core.Calendar.MonthNameShort_May";
            private static string _MonthNameShort_May_DefaultValue = "May";
            /// <summary>
            /// Trace of a read: MonthNameShort_May gives ScreenCode
            /// Translator.Core.Calendar.MonthNameShort_May and a DefaultValue wrapping May.
            /// </summary>
            public static TranslatorValueWrapper MonthNameShort_May {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_May, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_May_DefaultValue)}; }
            }
            
            private static string _MonthNameShort_June = "Translator.Core.Calendar.MonthNameShort_June";
            private static string _MonthNameShort_June_DefaultValue = "Jun";
            public static TranslatorValueWrapper MonthNameShort_June {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_June, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_June_DefaultValue)}; }
            }
            
            private static string _MonthNameShort_July = "Translator.Core.Calendar.MonthNameShort_July";
            private static string _MonthNameShort_July_DefaultValue = "Jul";
            public static TranslatorValueWrapper MonthNameShort_July {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_July, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_July_DefaultValue)}; }
            }
            
            private static string _MonthNameShort_August = "Translator.Core.Calendar.MonthNameShort_August";
            private static string _MonthNameShort_August_DefaultValue = "Aug";
            public static TranslatorValueWrapper MonthNameShort_August {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_August, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_August_DefaultValue)}; }
            }
            
            /// <summary>
            /// The short form of September is Sep, three letters like every other entry in this
            /// set.
            /// </summary>
            private static string _MonthNameShort_September = "Translator.Core.Calendar.MonthNameShort_September";
            private static string _MonthNameShort_September_DefaultValue = "Sep";
            public static TranslatorValueWrapper MonthNameShort_September {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_September, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_September_DefaultValue)}; }
            }
            
            private static string _MonthNameShort_October = "Translator.Core.Calendar.MonthNameShort_October";
            private static string _MonthNameShort_October_DefaultValue = "Oct";
            public static TranslatorValueWrapper MonthNameShort_October {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_October, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_October_DefaultValue)}; }
            }
            
            private static string _MonthNameShort_November = "Translator.Core.Calendar.MonthNameShort_November";
            private static string _MonthNameShort_November_DefaultValue = "Nov";
            public static TranslatorValueWrapper MonthNameShort_November {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_November, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_November_DefaultValue)}; }
            }
            
            private static string _MonthNameShort_December = "Translator.Core.Calendar.MonthNameShort_December";
            private static string _MonthNameShort_December_DefaultValue = "Dec";
            /// <summary>
            /// December's abbreviation closes the short month set. Each property from January to
            /// here reads only its own pair of fields.
            /// </summary>
            public static TranslatorValueWrapper MonthNameShort_December {
                get { return new TranslatorValueWrapper {ScreenCode = _MonthNameShort_December, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_MonthNameShort_December_DefaultValue)}; }
            }
            
            /// <summary>
            /// Time is a standalone label placed after the month sets. Its key uses the same
            /// Calendar prefix even though it names no date part.
            /// </summary>
            private static string _Time = "Translator.Core.Calendar.Time";
            /// <summary>
            /// The colon is part of the default text itself, so the wrapper's DefaultValue is Time:
            /// including the colon.
            /// </summary>
            private static string _Time_DefaultValue = "Time:";
            /// <summary>
            /// This is the last calendar property. It builds its wrapper the same way as the
            /// weekday and month getters, so its ScopeCode is also SentenceTypeDataContract.aspx.
            /// </summary>
            public static TranslatorValueWrapper Time {
                get { return new TranslatorValueWrapper {ScreenCode = _Time, ScopeCode = SentenceTypeDataContract.aspx, DefaultValue = new StringValueWrapper(_Time_DefaultValue)}; }
            }
            
        }

        public static partial class Widgets
        {

            /// <summary>
            /// Widgets properties build their wrappers in the same way as the calendar ones, only
            /// spread over several lines. Each getter reads a key field and a matching
            /// _DefaultValue field by the same naming pattern.
            /// </summary>
            public static TranslatorValueWrapper AdminMode
            {
                // Nothing is cached. Every read of AdminMode constructs a new
                // TranslatorValueWrapper and a new StringValueWrapper.
                get
                {
                    // ScreenCode takes the _AdminMode key and DefaultValue wraps
                    // _AdminMode_DefaultValue. ScopeCode is again the aspx member, so widget and
                    // calendar wrappers share one scope value.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AdminMode,
                        ScopeCode = SentenceTypeDataContract.aspx,
                        DefaultValue = new StringValueWrapper(_AdminMode_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// BuyerHelp follows the AdminMode pattern exactly, pairing the _BuyerHelp key with
            /// _BuyerHelp_DefaultValue and returning a new wrapper on each read.
            /// </summary>
            public static TranslatorValueWrapper BuyerHelp
            {
                get
                {
                    // The object initializer order, ScreenCode then ScopeCode then DefaultValue,
                    // matches the order used in every other getter here. Each member is assigned
                    // once per read.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BuyerHelp,
                        ScopeCode = SentenceTypeDataContract.aspx,
                        DefaultValue = new StringValueWrapper(_BuyerHelp_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Certifications is the last widget property. It returns a new wrapper carrying the
            /// _Certifications key, the aspx scope and the wrapped _Certifications_DefaultValue
            /// text.
            /// </summary>
            public static TranslatorValueWrapper Certifications
            {
                get
                {
                    // Because each read builds a new object, callers may keep or change the
                    // returned wrapper without affecting other callers of Certifications.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Certifications,
                        ScopeCode = SentenceTypeDataContract.aspx,
                        DefaultValue = new StringValueWrapper(_Certifications_DefaultValue)
                    };
                }
            }
        }
    }
    
}
