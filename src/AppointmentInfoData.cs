/*
 * Holds the fields of one calendar appointment as plain strings, each exposed through a public
 * read-write property that only reads or assigns its private backing field. No value is parsed,
 * validated, trimmed or converted: times, time zones, flags such as all-day or private, and the
 * recurrence are all kept as whatever text the caller assigns, and every field is null until set.
 * The properties share no state, so they may be set in any order, and nothing here ties related
 * values such as start and end time together.
 */
using System.Runtime.CompilerServices;

namespace AlroVia
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so callers fill an instance by assigning
    /// properties one at a time; a field that was never assigned and one explicitly set to null
    /// both read back as null.
    /// </summary>
    public class AppointmentInfoData
    {
        /// <summary>
        /// Like every flag in this class this is text rather than a bool, so code testing it must
        /// compare against whatever text the producer stored.
        /// </summary>
        private string invitationsHaveBeenSent;

        private string allowNewTimeProposal;

        private string dismissTime;

        private string endTime;

        private string endTimeZone;

        private string freeBusyStatus;

        private string modDate;

        private string reminderDelta;

        private string startTime;

        private string reminderTime;

        private string summary;

        private string travelTime;

        private string uuid;

        private string acceptStatus;

        private string endTimeZoneSetToDefault;

        private string hasReminder;

        private string isAllDayEvent;

        private string isPrivate;

        private string startTimeZoneICSData;

        private string startTimeZoneSetToDefault;

        private string isRecurring;

        private string isOwner;

        private string location;

        private string startTimeZone;

        private string originalReminderTime;

        private string recurrence;

        public string InvitationsHaveBeenSent
        {
            // NoInlining stops the JIT from inlining this accessor, so each read or write is a
            // real method call; the same attribute is on every accessor in this class.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns the stored reference as is, or null if nothing was ever assigned.
                return this.invitationsHaveBeenSent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stores the value unchanged, null included, and raises no change notification.
                this.invitationsHaveBeenSent = value;
            }
        }

        /// <summary>
        /// Public names carry an OPFCalendarEvent prefix while backing fields use short names; the
        /// field behind each property is the one its accessors touch, here allowNewTimeProposal.
        /// </summary>
        public string OPFCalendarEventAllowNewTimeProposal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.allowNewTimeProposal;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.allowNewTimeProposal = value;
            }
        }

        public string OPFCalendarEventCopyDismissTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dismissTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dismissTime = value;
            }
        }

        /// <summary>
        /// The end time is independent of the start time; nothing here checks that one follows the
        /// other or that either is a valid time.
        /// </summary>
        public string OPFCalendarEventCopyEndTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.endTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.endTime = value;
            }
        }

        /// <summary>
        /// The end time zone has its own field separate from the start time zone, so the two may
        /// differ or be set only partly.
        /// </summary>
        public string OPFCalendarEventCopyEndTimeZone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.endTimeZone;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.endTimeZone = value;
            }
        }

        public string OPFCalendarEventCopyFreeBusyStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.freeBusyStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.freeBusyStatus = value;
            }
        }

        public string OPFCalendarEventCopyModDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.modDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.modDate = value;
            }
        }

        /// <summary>
        /// The reminder delta, reminder time and original reminder time are three unrelated fields;
        /// setting one never recomputes the others.
        /// </summary>
        public string OPFCalendarEventCopyReminderDelta
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.reminderDelta;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.reminderDelta = value;
            }
        }

        public string OPFCalendarEventCopyStartTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.startTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.startTime = value;
            }
        }

        public string OPFCalendarEventCopyReminderTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.reminderTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.reminderTime = value;
            }
        }

        public string OPFCalendarEventCopySummary
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.summary;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.summary = value;
            }
        }

        public string OPFCalendarEventCopyTravelTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.travelTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.travelTime = value;
            }
        }

        /// <summary>
        /// The identifier is stored like any other string, with no check for format or uniqueness.
        /// </summary>
        public string OPFCalendarEventCopyUUID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.uuid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.uuid = value;
            }
        }

        /// <summary>
        /// Despite the Get in its name this property also has a setter, so the accept status can be
        /// overwritten like any other field.
        /// </summary>
        public string OPFCalendarEventGetAcceptStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.acceptStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.acceptStatus = value;
            }
        }

        /// <summary>
        /// Stands beside the end time zone value; setting one leaves the other untouched, so
        /// callers must keep them consistent themselves.
        /// </summary>
        public string OPFCalendarEventGetEndTimeZoneSetToDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.endTimeZoneSetToDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.endTimeZoneSetToDefault = value;
            }
        }

        public string OPFCalendarEventGetHasReminder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.hasReminder;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.hasReminder = value;
            }
        }

        public string OPFCalendarEventGetIsAllDayEvent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isAllDayEvent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isAllDayEvent = value;
            }
        }

        public string OPFCalendarEventGetIsPrivate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isPrivate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isPrivate = value;
            }
        }

        /// <summary>
        /// Stores the start time zone as raw ICS text without parsing it, separate from the start
        /// time zone string set through OPFCalendarEventCopyStartTimeZone.
        /// </summary>
        public string OPFCalendarEventGetStartTimeZoneICSData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.startTimeZoneICSData;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.startTimeZoneICSData = value;
            }
        }

        public string OPFCalendarEventGetStartTimeZoneSetToDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.startTimeZoneSetToDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.startTimeZoneSetToDefault = value;
            }
        }

        public string OPFCalendarEventIsRecurring
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isRecurring;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isRecurring = value;
            }
        }

        /// <summary>
        /// Despite the Set in its name this property has a getter as well as a setter and behaves
        /// like every other property here.
        /// </summary>
        public string OPFCalendarEventSetIsOwner
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isOwner;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isOwner = value;
            }
        }

        public string OPFCalendarEventCopyLocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.location;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.location = value;
            }
        }

        /// <summary>
        /// Backs startTimeZone, the counterpart of OPFCalendarEventCopyEndTimeZone; the two zone
        /// properties are not kept next to each other in the class.
        /// </summary>
        public string OPFCalendarEventCopyStartTimeZone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.startTimeZone;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.startTimeZone = value;
            }
        }

        /// <summary>
        /// Kept apart from the current reminder time, so both can be held at once; assigning the
        /// reminder time does not change this value.
        /// </summary>
        public string OPFCalendarEventCopyOriginalReminderTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.originalReminderTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.originalReminderTime = value;
            }
        }

        /// <summary>
        /// The recurrence text is separate from the isRecurring flag, and nothing here keeps the
        /// two consistent, so a recurrence can be present while the flag says otherwise.
        /// </summary>
        public string OPFCalendarEventCopyRecurrence
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.recurrence;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.recurrence = value;
            }
        }
    }
}
