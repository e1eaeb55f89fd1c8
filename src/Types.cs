/*
 * Plain data holders for a seller profile on the marketplace. AutodilerMeUserData holds the
 * profile fields and flags, and points to an array of AutodilerMeUserImages and to one
 * AutodilerMeShowroomAddress. Every public property stores and returns its private field
 * unchanged, with no validation and no side effects. Because of that, nulls, empty strings and any
 * flag combination pass through exactly as assigned.
 */
using System.Diagnostics;

namespace Obsalin
{
	/// <summary>
	/// The lowercase and snake_case property names are the names a name-based serializer such as
	/// Newtonsoft.Json binds to, so renaming a property changes which incoming key fills it.
	/// </summary>
	public class AutodilerMeUserData {
		
		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from debugger variable windows, so only
		/// the public property shows, once.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string aboutText;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isAnonymous;
		

		/// <summary>
		/// The boolean flags are independent: no code ties has_phone, is_phone_visible or phone
		/// together, and an unset flag stays false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool hasPhone;
		

		/// <summary>
		/// Being an int, the id holds values up to 2,147,483,647.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int userId;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private AutodilerMeUserImages[] userImages;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isBanned;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isBusiness;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isPhoneVisible;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string language;
		

		/// <summary>
		/// Typed object, so it keeps whatever shape is assigned to it; readers must check its
		/// runtime type before using it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object userLocations;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string userName;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isNameProvided;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string phoneNumber;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private AutodilerMeShowroomAddress showroomAddress;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string verificationStatus;
		
		public string about {
			get => this.aboutText;
			set => this.aboutText = value;
		}
		

		public bool anonymous {
			get => this.isAnonymous;
			set => this.isAnonymous = value;
		}
		

		public bool has_phone {
			get => this.hasPhone;
			set => this.hasPhone = value;
		}
		

		public int id {
			get => this.userId;
			set => this.userId = value;
		}
		

		/// <summary>
		/// Remains null until assigned, so readers should handle both null and an empty array.
		/// </summary>
		public AutodilerMeUserImages[] images {
			get => this.userImages;
			set => this.userImages = value;
		}
		

		public bool is_banned {
			get => this.isBanned;
			set => this.isBanned = value;
		}
		

		public bool is_business {
			get => this.isBusiness;
			set => this.isBusiness = value;
		}
		

		public bool is_phone_visible {
			get => this.isPhoneVisible;
			set => this.isPhoneVisible = value;
		}
		

		public string lang {
			get => this.language;
			set => this.language = value;
		}
		

		public object locations {
			get => this.userLocations;
			set => this.userLocations = value;
		}
		

		public string name {
			get => this.userName;
			set => this.userName = value;
		}
		

		public bool name_provided {
			get => this.isNameProvided;
			set => this.isNameProvided = value;
		}
		

		/// <summary>
		/// Stored as plain text with no format check, so any spacing or prefix in the value is
		/// kept.
		/// </summary>
		public string phone {
			get => this.phoneNumber;
			set => this.phoneNumber = value;
		}
		

		public AutodilerMeShowroomAddress showroom_address {
			get => this.showroomAddress;
			set => this.showroomAddress = value;
		}
		

		public string verification_status {
			get => this.verificationStatus;
			set => this.verificationStatus = value;
		}
	}

	/// <summary>
	/// One entry of AutodilerMeUserData.images. It holds an image's identifiers, link and height.
	/// </summary>
	public class AutodilerMeUserImages {
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string externalId;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int imageHeight;
		

		/// <summary>
		/// Unlike the user id, this is a long, so it can hold values above 2,147,483,647.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long imageId;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string imageUrl;
		
		public string external_id {
			get => this.externalId;
			set => this.externalId = value;
		}
		

		public int height {
			get => this.imageHeight;
			set => this.imageHeight = value;
		}
		

		public long id {
			get => this.imageId;
			set => this.imageId = value;
		}
		

		public string url {
			get => this.imageUrl;
			set => this.imageUrl = value;
		}
	}

	/// <summary>
	/// Showroom location referenced by AutodilerMeUserData.showroom_address. Every part is text,
	/// including the coordinates.
	/// </summary>
	public class AutodilerMeShowroomAddress {
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pincode;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string firstAddressLine;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string secondAddressLine;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string localityName;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string cityName;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string stateName;
		

		/// <summary>
		/// Coordinates are kept as strings and never parsed here, so callers convert them to
		/// numbers themselves and must handle empty or malformed text.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string latitudeValue;
		

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string longitudeValue;
		
		/// <summary>
		/// This is the only capitalized property name. A serializer that writes names as declared
		/// will write it as Pincode.
		/// </summary>
		public string Pincode {
			get => this.pincode;
			set => this.pincode = value;
		}
		

		public string addressLine1 {
			get => this.firstAddressLine;
			set => this.firstAddressLine = value;
		}
		

		public string addressLine2 {
			get => this.secondAddressLine;
			set => this.secondAddressLine = value;
		}
		

		public string locality {
			get => this.localityName;
			set => this.localityName = value;
		}
		

		public string city {
			get => this.cityName;
			set => this.cityName = value;
		}
		

		public string state {
			get => this.stateName;
			set => this.stateName = value;
		}
		

		public string latitude {
			get => this.latitudeValue;
			set => this.latitudeValue = value;
		}
		

		public string longitude {
			get => this.longitudeValue;
			set => this.longitudeValue = value;
		}
	}

}
