/*
 * Holds one task's reminder, completion and due times, modification date, name, note in two forms,
 * and priority, all as strings behind read-write properties. Each accessor only returns or assigns
 * its private field, so values stay exactly as assigned, null by default, with no parsing or
 * cross-checks such as due time against completion time.
 */
using System.Runtime.CompilerServices;

namespace AlroVia
{
    public class TaskInfoData
    {
        private string reminderTime;

        /// <summary>
        /// A null here looks the same as a task with no completion time recorded; this class has no
        /// separate completed flag.
        /// </summary>
        private string completedDateTime;

        private string modDate;

        private string name;

        private string note;

        /// <summary>
        /// Kept apart from note; assigning one never updates the other, so a caller that changes
        /// the note must set both to keep them matching.
        /// </summary>
        private string notePlain;

        /// <summary>
        /// Priority is text, not a number, so sorting tasks by it directly compares strings unless
        /// the caller converts it first.
        /// </summary>
        private string priority;

        private string dueDateTime;

        public string OPFTaskCopyReminderTime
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

        public string OPFTaskCopyCompletedDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.completedDateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.completedDateTime = value;
            }
        }

        public string OPFTaskCopyModDate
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

        public string OPFTaskCopyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.name = value;
            }
        }

        public string OPFTaskCopyNote
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.note;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.note = value;
            }
        }

        public string OPFTaskCopyNotePlain
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.notePlain;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.notePlain = value;
            }
        }

        /// <summary>
        /// Has a setter despite the Get in its name, so priority is read-write like the other
        /// fields.
        /// </summary>
        public string OPFTaskGetPriority
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.priority;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.priority = value;
            }
        }

        public string OPFTaskCopyDueDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dueDateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dueDateTime = value;
            }
        }
    }
}
