/*
 * Holds one contact as a flat, mutable record: an integer key plus seventeen string fields
 * covering name parts, company and position, postal address, email, and day, evening, fax and
 * mobile numbers. Each public property reads and writes its own private backing field directly,
 * with no validation, trimming or change tracking, so callers get back exactly what was stored.
 * The class is marked Serializable, and its members carry no XML attributes, so XML serialization
 * through the imported namespace would name elements after the public properties; renaming a
 * property changes the element it reads and writes.
 */
namespace Welririx.Resources.WebServices {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    public partial class DPContactResults {
        
        /// <summary>
        /// Stays 0 until ContactKey is set, because int fields default to zero, so 0 also appears
        /// when no key was supplied.
        /// </summary>
        private int _contactKey;

        /// <summary>
        /// Backs the property spelled ContactIdentityTile; the field and property names differ, so
        /// trace uses of the title by the property name.
        /// </summary>
        private string _contactIdentityTitle;

        /// <summary>
        /// Name parts are kept apart and never combined here; a full-name display must join first,
        /// middle and last itself, and any of them may be null.
        /// </summary>
        private string _contactIdentityFirstName;

        private string _contactIdentityMiddleName;

        private string _contactIdentityLastName;

        /// <summary>
        /// Unset string fields stay null rather than empty, since reference fields default to null
        /// and nothing here initializes them.
        /// </summary>
        private string _contactCompanyName;

        private string _contactPosition;

        private string _contactAddressLine1;

        private string _contactAddressLine2;

        private string _contactCity;

        private string _contactState;

        private string _contactPostalCode;

        private string _contactCountry;

        /// <summary>
        /// Stored as given, with no format check on the address.
        /// </summary>
        private string _contactEmailAddress;

        /// <summary>
        /// Each phone field is a separate string with no normalization, so one number written in
        /// two formats compares unequal.
        /// </summary>
        private string _contactDayPhone;

        private string _contactEveningPhone;

        private string _contactFaxNumber;

        private string _contactMobileNumber;

        /// <remarks/>
        public int ContactKey {
            get {
                // Getters have no side effects, so properties can be read repeatedly and in any
                // order.
                return this._contactKey;
            }
            set {
                // Any int is accepted, including negatives and zero.
                this._contactKey = value;
            }
        }
        
        /// <remarks/>
        public string ContactIdentityTile {
            get {
                // Reads the title field through the property named ContactIdentityTile; anything
                // keyed on property names uses that spelling.
                return this._contactIdentityTitle;
            }
            set {
                this._contactIdentityTitle = value;
            }
        }
        
        /// <remarks/>
        public string ContactIdentityFirstName {
            get {
                return this._contactIdentityFirstName;
            }
            set {
                this._contactIdentityFirstName = value;
            }
        }
        
        /// <remarks/>
        public string ContactIdentityMiddleName {
            get {
                return this._contactIdentityMiddleName;
            }
            set {
                this._contactIdentityMiddleName = value;
            }
        }
        
        /// <remarks/>
        public string ContactIdentityLastName {
            get {
                return this._contactIdentityLastName;
            }
            set {
                this._contactIdentityLastName = value;
            }
        }
        
        /// <remarks/>
        public string ContactCompanyName {
            get {
                return this._contactCompanyName;
            }
            set {
                this._contactCompanyName = value;
            }
        }
        
        /// <remarks/>
        public string ContactPosition {
            get {
                return this._contactPosition;
            }
            set {
                this._contactPosition = value;
            }
        }
        
        /// <remarks/>
        public string ContactAddressLine1 {
            get {
                return this._contactAddressLine1;
            }
            set {
                this._contactAddressLine1 = value;
            }
        }
        
        /// <remarks/>
        public string ContactAddressLine2 {
            get {
                return this._contactAddressLine2;
            }
            set {
                this._contactAddressLine2 = value;
            }
        }
        
        /// <remarks/>
        public string ContactCity {
            get {
                return this._contactCity;
            }
            set {
                this._contactCity = value;
            }
        }
        
        /// <remarks/>
        public string ContactState {
            get {
                return this._contactState;
            }
            set {
                this._contactState = value;
            }
        }
        
        /// <remarks/>
        public string ContactPostalCode {
            get {
                return this._contactPostalCode;
            }
            set {
                this._contactPostalCode = value;
            }
        }
        
        /// <remarks/>
        public string ContactCountry {
            get {
                return this._contactCountry;
            }
            set {
                this._contactCountry = value;
            }
        }
        
        /// <remarks/>
        public string ContactEmailAddress {
            get {
                return this._contactEmailAddress;
            }
            set {
                this._contactEmailAddress = value;
            }
        }
        
        /// <remarks/>
        public string ContactDayPhone {
            get {
                return this._contactDayPhone;
            }
            set {
                this._contactDayPhone = value;
            }
        }
        
        /// <remarks/>
        public string ContactEveningPhone {
            get {
                return this._contactEveningPhone;
            }
            set {
                this._contactEveningPhone = value;
            }
        }
        
        /// <remarks/>
        public string ContactFaxNumber {
            get {
                return this._contactFaxNumber;
            }
            set {
                this._contactFaxNumber = value;
            }
        }
        
        /// <remarks/>
        public string ContactMobileNumber {
            get {
                return this._contactMobileNumber;
            }
            set {
                // Like every setter in the class, this assigns null or empty strings unchanged.
                this._contactMobileNumber = value;
            }
        }
    }
}
