/*
 * Holds an optional date and time, converting non-UTC values to UTC on assignment and back into a
 * local zone on demand. The zone is TimeZoneCode when it wraps a non-empty id, otherwise the
 * current user's zone from UserContext. Text arrives through ValidateContent and
 * SetValueFromStringInternal, and both parse with MvcCultureHelper.Current;
 * GetCurrentTimeZoneValue reverses the shift. The comparison methods treat a missing value as
 * lower than any date.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class DateTimeValueNode : NullableValueNode<DateTime>, IComparableActionsValueNode
    {

        /// <summary>
        /// Per-node zone id that overrides the user's zone in validation, parsing, the setter and
        /// GetCurrentTimeZoneValue, but only when it wraps a non-empty string;
        /// FindSystemTimeZoneById throws for an id the system does not know.
        /// </summary>
        public IValueWrapper<string> TimeZoneCode { get; set; }


        /// <summary>
        /// Null or empty text is valid. Other text must parse under MvcCultureHelper.Current and
        /// name a wall-clock time that exists in the chosen zone; 02:30 on a night when clocks jump
        /// from 02:00 to 03:00 is rejected.
        /// </summary>
        public override bool ValidateContent(string value)
        {
            var ret = true;
            if (!string.IsNullOrEmpty(value))
            {
                DateTime date;
                if (!DateTime.TryParse(value, MvcCultureHelper.Current, System.Globalization.DateTimeStyles.None, out date))
                {
                    ret = false;
                }

                // The zone is chosen the same way as in SetValueFromStringInternal, so a time that
                // passes here is converted there in the same zone.
                string timezoneCode = UserContext.CurrentUserContext.UserTimeZoneCode;
                if (this.TimeZoneCode != null && (this.TimeZoneCode).HasValue && !string.IsNullOrEmpty((this.TimeZoneCode).Value))
                {
                    timezoneCode = (this.TimeZoneCode).Value;
                }

                TimeZoneInfo TimeZoneUers = TimeZoneInfo.FindSystemTimeZoneById(timezoneCode);
                if (TimeZoneUers.IsInvalidTime(date))
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads a non-UTC value as wall-clock time in the user's zone, so 10:00 in a UTC+2 zone
        /// becomes 08:00 UTC. UTC input, or no current user context, returns the value unchanged.
        /// </summary>
        private DateTime ConvertToUTC(DateTime value)
        {
            if (UserContext.CurrentUserContext != null && value.Kind != DateTimeKind.Utc)
            {
                TimeZoneInfo TimeZoneUers = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.UserTimeZoneCode);
                value = TimeZoneInfo.ConvertTimeToUtc(value, TimeZoneUers);
            }

            return value;
        }

        /// <summary>
        /// Inverse of ConvertToUTC: only a UTC-kind value is shifted, so 08:00 UTC becomes 10:00 in
        /// a UTC+2 zone.
        /// </summary>
        private DateTime ConvertFromUTC(DateTime value)
        {
            if (UserContext.CurrentUserContext != null && value.Kind == DateTimeKind.Utc)
            {
                TimeZoneInfo TimeZoneUers = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.UserTimeZoneCode);
                value = TimeZoneInfo.ConvertTimeFromUtc(value, TimeZoneUers);
            }

            return value;
        }

        /// <summary>
        /// Empty text clears the node. Other text is read as wall-clock time in TimeZoneCode's zone
        /// if set, otherwise in the user's zone, and is stored as UTC.
        /// </summary>
        protected override void SetValueFromStringInternal(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                if (this.TimeZoneCode != null && (this.TimeZoneCode).HasValue && !string.IsNullOrEmpty((this.TimeZoneCode).Value))
                {
                    DateTime dd = Convert.ToDateTime( value, MvcCultureHelper.Current);
                    TimeZoneInfo TimeZoneTenant = TimeZoneInfo.FindSystemTimeZoneById(this.TimeZoneCode.Value);
                    this.Value = TimeZoneInfo.ConvertTimeToUtc(dd, TimeZoneTenant);
                }
                else
                {
                    this.Value = ConvertToUTC(Convert.ToDateTime(value, MvcCultureHelper.Current));
                }
            }
            else
            {
                this.ClearValue();
            }

        }

        /// <summary>
        /// Gest or sets value of the node as a nullable DateTime. GMT DateTimeKind is always enforced
        /// </summary>
        public override DateTime? Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // Null clears the stored value; only a present date reaches the conversion below.
                if (value.HasValue && (value as DateTime?).HasValue)
                {
             

                    if ((value as DateTime?).Value.Kind == DateTimeKind.Utc)
                    {
                        base.Value = value;
                    }
                    else
                    {

                        if (this.TimeZoneCode != null && (this.TimeZoneCode).HasValue && !string.IsNullOrEmpty((this.TimeZoneCode).Value))
                        {
                            DateTime dd = Convert.ToDateTime(value, MvcCultureHelper.Current);
                            TimeZoneInfo TimeZoneTenant = TimeZoneInfo.FindSystemTimeZoneById(this.TimeZoneCode.Value);
                            // Re-enters this setter; ConvertTimeToUtc returns a UTC-kind value, so
                            // the second pass stores it directly.
                            this.Value = TimeZoneInfo.ConvertTimeToUtc(dd, TimeZoneTenant);
                        }
                        else
                        {
                            // Without a current user context, ConvertToUTC leaves the value as
                            // given, so its Kind may stay non-UTC.
                            base.Value = ConvertToUTC(Convert.ToDateTime(value, MvcCultureHelper.Current));
                        }
                      
                    }
                    
                }
                else
                {
                    base.Value = null;
                }
            }
        }




        /// <summary>
        /// Shifts the stored value out of UTC into TimeZoneCode's zone, or into the user's zone
        /// through ConvertFromUTC; an empty node returns default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime GetCurrentTimeZoneValue()
        {
            TimeZoneInfo TimeZone;
            if (this.Value != null && this.Value.HasValue)
            {
                if (this.TimeZoneCode != null && (this.TimeZoneCode).HasValue && !string.IsNullOrEmpty((this.TimeZoneCode).Value))
                {
                    TimeZone = TimeZoneInfo.FindSystemTimeZoneById((this.TimeZoneCode).Value);
                    return TimeZoneInfo.ConvertTimeFromUtc(this.Value.Value, TimeZone);
                }
                else
                {
                    return ConvertFromUTC(this.Value.Value);
                } 
            }

            return default(DateTime);
        }


        /// <summary>
        /// Compares the DateTimeValueNode value with a string passed.
        /// </summary>
        public bool Equal(string v2)
        {
            // Two blanks are equal, and one blank is not. v2 goes through DateTime.Parse under the
            // thread culture, and DateTime equality compares ticks only, so v2 is matched against
            // the stored UTC value with no zone conversion.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (this.Value == DateTime.Parse(v2));
                }
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Compares the DateTimeValueNode value with a string passed
        /// </summary>
        public bool Bigger(string v2)
        {
            // A blank v2 ranks below any date, so a present value is bigger; an empty node never
            // is.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value.CompareTo(DateTime.Parse(v2)) > 0;
                }
                else
                    return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Compares the DateTimeValueNode value with a string passed
        /// </summary>
        public bool Smaller(string v2)
        {
            // Mirror of Bigger: an empty node is smaller than any non-blank v2.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value.CompareTo(DateTime.Parse(v2)) < 0;
                }
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Compares the DateTimeValueNode value with a string passed
        /// </summary>
        public bool SmallerOrEqual(string v2)
        {
            // An empty node is at or below anything, blank included; a present value is never at
            // or below a blank.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value.CompareTo(DateTime.Parse(v2)) <= 0;
                }
                else
                    return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Compares the DateTimeValueNode value with a string passed
        /// </summary>
        public bool BiggerOrEqual(string v2)
        {
            // Two blanks count as equal and pass; an empty node is below any non-blank v2.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                        return this.Value.Value.CompareTo(DateTime.Parse(v2)) >= 0;
                }
                else
                {
                    return true;
                }

            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {

                    return false;
                }

            }
        }
    }
}
