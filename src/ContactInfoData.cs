/*
 * Holds one contact record as plain, unchecked state: strings for names, addresses, phones, dates,
 * permission and flag values and numbered custom slots, plus OLMEmailAddress lists for email and
 * IM entries. Each private field sits behind one public property whose getter returns it and whose
 * setter overwrites it, with no conversion, validation or side effect. Callers fill an instance
 * one property at a time and read the values back later, in any order. No field has an
 * initializer, so every string and list is null until assigned, and readers must allow for that.
 * Every accessor carries NoInlining, so each get or set stays a real method call at runtime.
 */
using System.Collections.Generic;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Aspose.Email;
using Aspose.Email.Mapi;
using Microsoft.Exchange.WebServices;
using SevenZip;
using Lorrono;

namespace AlroVia
{
	/// <summary>
	/// There is no explicit constructor, only the implicit parameterless one, so an instance is
	/// built empty and then populated through setters or an object initializer; no property depends
	/// on another having been set first.
	/// </summary>
	public class ContactInfoData
	{
		/// <summary>
		/// Holds whatever list reference was last assigned; the setter stores the caller's list
		/// itself, so items the caller adds or removes afterwards show up here too, and two
		/// instances can end up sharing one list.
		/// </summary>
		private List<OLMEmailAddress> copyDefaultEmailAddress;

		/// <summary>
		/// Kept apart from the IM list below; nothing here checks that this default entry also
		/// appears in that list, or appears only once.
		/// </summary>
		private List<OLMEmailAddress> copyDefaultIMAddress;

		/// <summary>
		/// This and the two numbered lists after it are three independent fields, so the same
		/// address can sit in more than one of them without being merged or removed.
		/// </summary>
		private List<OLMEmailAddress> copyEmailAddressList;

		private List<OLMEmailAddress> copyEmailAddressList1;

		private List<OLMEmailAddress> copyEmailAddressList2;

		/// <summary>
		/// Null and an empty list mean different things to callers: null means never assigned,
		/// while an empty list means one was assigned with no entries.
		/// </summary>
		private List<OLMEmailAddress> copyIMAddressList;

		/// <summary>
		/// Dates are stored as text and never parsed, so their format is whatever the setter was
		/// given; ordering two of them as strings compares characters, not points in time.
		/// </summary>
		private string copyDueDateTime;

		/// <summary>
		/// Nothing here relates the start value to the due value above, so a start later than the
		/// due date is stored without complaint.
		/// </summary>
		private string copyStartDateTime;

		private string copyAnniversary;

		private string copyAssistantPhone;

		private string copyAstrologySign;

		private string copyBloodType;

		private string copyBusinessFax;

		private string copyBusinessHomePage;

		private string copyBusinessPhone2;

		/// <summary>
		/// Permission values are strings, not booleans; no text-to-true/false mapping happens here,
		/// so readers must interpret the text themselves, and null means it was never set.
		/// </summary>
		private string canDelete;

		private string canEdit;

		/// <summary>
		/// Age is kept as its own text value and is not derived from the birthday field, so the two
		/// can disagree if only one is updated.
		/// </summary>
		private string copyAge;

		private string copyBirthday;

		private string copyBusinessCity;

		private string copyBusinessCompany;

		private string copyBusinessPhone;

		private string copyCellPhone;

		private string copyBusinessCountry;

		private string copyBusinessDepartment;

		private string copyBusinessOffice;

		private string copyBusinessState;

		private string copyBusinessStreetAddress;

		private string copyBusinessTitle;

		private string copyBusinessZip;

		/// <summary>
		/// Holds whatever string a caller assigns for the image, with no check on length or
		/// content, so a large value is kept in memory for the life of the instance.
		/// </summary>
		private string copyContactImage;

		private string copyDisplayName;

		private string copyFirstName;

		private string copyLastName;

		private string copyModDate;

		/// <summary>
		/// Independent of the plain-notes field below; setting one never updates the other, so
		/// callers that need both must set both.
		/// </summary>
		private string copyNotes;

		private string copyNotesPlain;

		/// <summary>
		/// Despite its get-style name this is plain storage; reading it runs no lookup and returns
		/// only the last value assigned.
		/// </summary>
		private string getFlagStatus;

		/// <summary>
		/// A string rather than a bool, so any text, including an empty string, can be stored;
		/// readers decide what counts as true.
		/// </summary>
		private string isJapaneseContact;

		/// <summary>
		/// The contact kind is free text; there is no fixed set of allowed values enforced here.
		/// </summary>
		private string contactType;

		private string copyHomeCity;

		private string copyHomeCountry;

		private string copyHomeState;

		private string copyHomeStreetAddress;

		private string copyHomeZip;

		private string copyChildren;

		/// <summary>
		/// Custom slots 1 to 5 are five separate strings; nothing here keeps them in any order or
		/// fills gaps, so slot 3 can be set while 1 and 2 stay null.
		/// </summary>
		private string copyCustom1Data;

		private string copyCustom2Data;

		private string copyCustom3Data;

		private string copyCustom4Data;

		private string copyCustom5Data;

		/// <summary>
		/// Custom dates follow the same text-only rule as the other dates: no parsing, no range
		/// check.
		/// </summary>
		private string copyCustomDate1;

		private string copyCustomDate2;

		private string copyCustomDate3;

		/// <summary>
		/// Custom phones 1 to 4 are free text, so formatting, extensions or blanks pass through
		/// unchanged.
		/// </summary>
		private string copyCustomPhone1;

		private string copyCustomPhone2;

		private string copyCustomPhone3;

		private string copyCustomPhone4;

		/// <summary>
		/// Stored as one string; any splitting into individual names is left to whoever reads it.
		/// </summary>
		private string copyFuriganaChildrensNames;

		private string copyHomeFax;

		private string copyHomePhone;

		private string copyHomePhone2;

		private string copyHomeWebPage;

		private string copyInterests;

		private string copyMiddleName;

		private string copyNickName;

		private string copyOtherCity;

		private string copyOtherCountry;

		private string copyOtherFax;

		private string copyOtherPhone;

		private string copyOtherState;

		private string copyOtherStreetAddress;

		private string copyOtherZip;

		private string copyPager;

		private string copyRadioPhone;

		private string copySetNameSuffix;

		private string copySpousesName;

		private string copyTitle;

		/// <summary>
		/// customData5 is a different field from copyCustom5Data above; the two are never
		/// synchronized, so a value set in one is not visible through the other.
		/// </summary>
		private string customData5;

		private string customData6;

		private string customData7;

		private string customData8;

		/// <summary>
		/// Held apart from the business, home and cell phone fields, so setting one of those does
		/// not fill this one.
		/// </summary>
		private string mainPhone;

		public List<OLMEmailAddress> OPFContactCopyDefaultEmailAddress
		{
			// NoInlining on this and every accessor below keeps each get and set as a separate
			// call frame, so a stack trace or profiler shows the property; the stored value is
			// unaffected.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns the stored list instance, not a snapshot, so changes made through the
				// returned reference alter this object's state.
				return copyDefaultEmailAddress;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Accepts null, which puts the property back to its unset state; no previous list
				// is cleared or disposed.
				copyDefaultEmailAddress = value;
			}
		}

		public List<OLMEmailAddress> OPFContactCopyDefaultIMAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyDefaultIMAddress;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyDefaultIMAddress = value;
			}
		}

		public List<OLMEmailAddress> OPFContactCopyEmailAddressList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyEmailAddressList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Replacing the list swaps the reference only; a caller still holding the old list
				// keeps it unchanged and detached from this object.
				copyEmailAddressList = value;
			}
		}

		public List<OLMEmailAddress> OPFContactCopyEmailAddressList1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyEmailAddressList1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyEmailAddressList1 = value;
			}
		}

		public List<OLMEmailAddress> OPFContactCopyEmailAddressList2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyEmailAddressList2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyEmailAddressList2 = value;
			}
		}

		public List<OLMEmailAddress> OPFContactCopyIMAddressList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyIMAddressList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyIMAddressList = value;
			}
		}

		public string OPFContactCopyDueDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyDueDateTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Stores the text exactly as given, so an empty string and null remain
				// distinguishable to readers.
				copyDueDateTime = value;
			}
		}

		public string OPFContactCopyStartDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyStartDateTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyStartDateTime = value;
			}
		}

		public string OPFContactCopyAnniversary
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyAnniversary;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyAnniversary = value;
			}
		}

		public string OPFContactCopyAssistantPhone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyAssistantPhone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyAssistantPhone = value;
			}
		}

		public string OPFContactCopyAstrologySign
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyAstrologySign;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyAstrologySign = value;
			}
		}

		public string OPFContactCopyBloodType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBloodType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBloodType = value;
			}
		}

		public string OPFContactCopyBusinessFax
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessFax;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessFax = value;
			}
		}

		public string OPFContactCopyBusinessHomePage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessHomePage;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessHomePage = value;
			}
		}

		public string OPFContactCopyBusinessPhone2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessPhone2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessPhone2 = value;
			}
		}

		public string OPFContactCanDelete
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return canDelete;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Any string is accepted, so for example a value of "no" is stored and returned
				// as-is; this class never decides whether deletion is allowed.
				canDelete = value;
			}
		}

		public string OPFContactCanEdit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return canEdit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				canEdit = value;
			}
		}

		public string OPFContactCopyAge
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyAge;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// An age set here stays fixed; it is not recomputed from the birthday as time
				// passes.
				copyAge = value;
			}
		}

		public string OPFContactCopyBirthday
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBirthday;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBirthday = value;
			}
		}

		public string OPFContactCopyBusinessCity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessCity;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessCity = value;
			}
		}

		public string OPFContactCopyBusinessCompany
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessCompany;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessCompany = value;
			}
		}

		public string OPFContactCopyBusinessPhone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessPhone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessPhone = value;
			}
		}

		public string OPFContactCopyCellPhone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCellPhone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCellPhone = value;
			}
		}

		public string OPFContactCopyBusinessCountry
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessCountry;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessCountry = value;
			}
		}

		public string OPFContactCopyBusinessDepartment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessDepartment;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessDepartment = value;
			}
		}

		public string OPFContactCopyBusinessOffice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessOffice;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessOffice = value;
			}
		}

		public string OPFContactCopyBusinessState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessState;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessState = value;
			}
		}

		public string OPFContactCopyBusinessStreetAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessStreetAddress;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessStreetAddress = value;
			}
		}

		public string OPFContactCopyBusinessTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessTitle;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessTitle = value;
			}
		}

		public string OPFContactCopyBusinessZip
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyBusinessZip;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyBusinessZip = value;
			}
		}

		public string OPFContactCopyContactImage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyContactImage;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// A later assignment overwrites the earlier image string completely; no history of
				// prior values is kept.
				copyContactImage = value;
			}
		}

		public string OPFContactCopyDisplayName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyDisplayName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyDisplayName = value;
			}
		}

		public string OPFContactCopyFirstName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyFirstName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyFirstName = value;
			}
		}

		public string OPFContactCopyLastName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyLastName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyLastName = value;
			}
		}

		public string OPFContactCopyModDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyModDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyModDate = value;
			}
		}

		public string OPFContactCopyNotes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyNotes;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Setting the notes leaves the plain-notes property untouched, so a reader of
				// OPFContactCopyNotesPlain still sees the old value until it is set too.
				copyNotes = value;
			}
		}

		public string OPFContactCopyNotesPlain
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyNotesPlain;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyNotesPlain = value;
			}
		}

		public string OPFContactGetFlagStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return getFlagStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Overwrites the stored flag text; no event or side effect follows the change.
				getFlagStatus = value;
			}
		}

		public string OPFContactIsJapaneseContact
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return isJapaneseContact;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Whatever text the caller passes becomes the value read back, so two callers must
				// agree on the spelling used for yes or no.
				isJapaneseContact = value;
			}
		}

		public string OPFContactType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return contactType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// This property's name lacks the Copy part used by most others, but it behaves the
				// same: it reads and writes contactType directly.
				contactType = value;
			}
		}

		public string OPFContactCopyHomeCity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyHomeCity;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyHomeCity = value;
			}
		}

		public string OPFContactCopyHomeCountry
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyHomeCountry;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyHomeCountry = value;
			}
		}

		public string OPFContactCopyHomeState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyHomeState;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyHomeState = value;
			}
		}

		public string OPFContactCopyHomeStreetAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyHomeStreetAddress;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyHomeStreetAddress = value;
			}
		}

		public string OPFContactCopyHomeZip
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyHomeZip;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyHomeZip = value;
			}
		}

		public string OPFContactCopyChildren
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyChildren;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyChildren = value;
			}
		}

		public string OPFContactCopyCustom1Data
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustom1Data;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Writing slot 1 does not shift or clear any other custom slot.
				copyCustom1Data = value;
			}
		}

		public string OPFContactCopyCustom2Data
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustom2Data;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCustom2Data = value;
			}
		}

		public string OPFContactCopyCustom3Data
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustom3Data;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCustom3Data = value;
			}
		}

		public string OPFContactCopyCustom4Data
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustom4Data;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCustom4Data = value;
			}
		}

		public string OPFContactCopyCustom5Data
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustom5Data;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCustom5Data = value;
			}
		}

		public string OPFContactCopyCustomDate1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustomDate1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The date text is stored without checking that it parses, so an invalid date is
				// only noticed by whichever reader tries to interpret it.
				copyCustomDate1 = value;
			}
		}

		public string OPFContactCopyCustomDate2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustomDate2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCustomDate2 = value;
			}
		}

		public string OPFContactCopyCustomDate3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustomDate3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCustomDate3 = value;
			}
		}

		public string OPFContactCopyCustomPhone1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustomPhone1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Stored unchanged, so the same number typed two ways is kept as two different
				// strings.
				copyCustomPhone1 = value;
			}
		}

		public string OPFContactCopyCustomPhone2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustomPhone2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCustomPhone2 = value;
			}
		}

		public string OPFContactCopyCustomPhone3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustomPhone3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCustomPhone3 = value;
			}
		}

		public string OPFContactCopyCustomPhone4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyCustomPhone4;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyCustomPhone4 = value;
			}
		}

		public string OPFContactCopyFuriganaChildrensNames
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyFuriganaChildrensNames;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// No relation to OPFContactCopyChildren is kept; updating one list of names leaves
				// the other as it was.
				copyFuriganaChildrensNames = value;
			}
		}

		public string OPFContactCopyHomeFax
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyHomeFax;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyHomeFax = value;
			}
		}

		public string OPFContactCopyHomePhone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyHomePhone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyHomePhone = value;
			}
		}

		public string OPFContactCopyHomePhone2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyHomePhone2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyHomePhone2 = value;
			}
		}

		public string OPFContactCopyHomeWebPage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyHomeWebPage;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyHomeWebPage = value;
			}
		}

		public string OPFContactCopyInterests
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyInterests;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyInterests = value;
			}
		}

		public string OPFContactCopyMiddleName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyMiddleName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyMiddleName = value;
			}
		}

		public string OPFContactCopyNickName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyNickName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyNickName = value;
			}
		}

		public string OPFContactCopyOtherCity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyOtherCity;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyOtherCity = value;
			}
		}

		public string OPFContactCopyOtherCountry
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyOtherCountry;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyOtherCountry = value;
			}
		}

		public string OPFContactCopyOtherFax
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyOtherFax;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyOtherFax = value;
			}
		}

		public string OPFContactCopyOtherPhone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyOtherPhone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyOtherPhone = value;
			}
		}

		public string OPFContactCopyOtherState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyOtherState;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyOtherState = value;
			}
		}

		public string OPFContactCopyOtherStreetAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyOtherStreetAddress;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyOtherStreetAddress = value;
			}
		}

		public string OPFContactCopyOtherZip
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyOtherZip;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyOtherZip = value;
			}
		}

		public string OPFContactCopyPager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyPager;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyPager = value;
			}
		}

		public string OPFContactCopyRadioPhone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyRadioPhone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyRadioPhone = value;
			}
		}

		public string OPFContactCopySetNameSuffix
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copySetNameSuffix;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The suffix is kept on its own and not joined to the first, middle or last name
				// fields here.
				copySetNameSuffix = value;
			}
		}

		public string OPFContactCopySpousesName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copySpousesName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copySpousesName = value;
			}
		}

		public string OPFContactCopyTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return copyTitle;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				copyTitle = value;
			}
		}

		/// <summary>
		/// Reads and writes customData5, not copyCustom5Data, so this and OPFContactCopyCustom5Data
		/// can return different values for the same instance.
		/// </summary>
		public string OPFContactCustomData5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return customData5;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				customData5 = value;
			}
		}

		public string OPFContactCustomData6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return customData6;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				customData6 = value;
			}
		}

		public string OPFContactCustomData7
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return customData7;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				customData7 = value;
			}
		}

		public string OPFContactCustomData8
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return customData8;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The last of the extra custom slots; like the others it starts as null and holds
				// any text assigned.
				customData8 = value;
			}
		}

		public string OPFContactMainPhone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return mainPhone;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Setting the main phone does not change any other phone property, and clearing it
				// with null leaves them as they were.
				mainPhone = value;
			}
		}
	}
}
