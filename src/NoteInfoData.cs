/*
 * Holds one note's creation date, modification date, text and title as strings behind read-write
 * properties whose accessors only return or assign a private field; nothing is parsed or checked,
 * and unset values read as null.
 */
using System.Runtime.CompilerServices;

namespace AlroVia
{
    public class NoteInfoData
    {
        private string creationDate;

        private string modDate;

        private string text;

        private string title;

        public string OPFNoteCopyCreationDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.creationDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.creationDate = value;
            }
        }

        public string OPFNoteCopyModDate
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
        /// The body text is stored whole, with no trimming or length limit; NoInlining makes each
        /// access an actual method call.
        /// </summary>
        public string OPFNoteCopyText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text = value;
            }
        }

        public string OPFNoteCopyTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.title;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.title = value;
            }
        }
    }
}
