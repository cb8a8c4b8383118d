/*
 * Carries all fields of a door-control user in one mutable object. Every constructor argument
 * defaults to null, so a caller can build a user from just the fields it knows. The lists and the
 * permission set are stored as the references passed in, not copied, so later changes to them show
 * through the user.
 */
using System;
using System.Collections.Generic;

namespace IO.Swagger.Model
{
    /// <summary>
    /// A door-control user: names, dates of access, PIN, custom fields and door permissions.
    /// </summary>
    public class User
    {
        /// <summary>
        /// No argument is checked. A null id, date or flag stays null, and empty strings are kept
        /// as empty rather than turned into null.
        /// </summary>
        public User(int? id = default, string firstName = default, string middleName = default, string lastName = default,
                    DateTime? activateDate = default, DateTime? expiryDate = default, string pin = default,
                    string telephone = default, string extension = default, string fax = default, string email = default,
                    bool? isAlarmUser = default, string personnelNumber = default, string notes = default,
                    List<CustomFieldValue> customFields = default, DoorAccessPermissionSet doorAccessPermissionSet = default)
        {
            Id = id;
            FirstName = firstName;
            MiddleName = middleName;
            LastName = lastName;
            ActivateDate = activateDate;
            ExpiryDate = expiryDate;
            Pin = pin;
            Telephone = telephone;
            Extension = extension;
            Fax = fax;
            Email = email;
            IsAlarmUser = isAlarmUser;
            PersonnelNumber = personnelNumber;
            Notes = notes;
            CustomFields = customFields;
            DoorAccessPermissionSet = doorAccessPermissionSet;
        }

        public int? Id { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Both dates are nullable, so null means no date is set rather than DateTime.MinValue.
        /// </summary>
        public DateTime? ActivateDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// The PIN is text rather than a number, so leading zeros survive: "0042" stays "0042".
        /// </summary>
        public string Pin { get; set; }
        public string Telephone { get; set; }
        public string Extension { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public bool? IsAlarmUser { get; set; }
        public string PersonnelNumber { get; set; }
        public string Notes { get; set; }
        public List<CustomFieldValue> CustomFields { get; set; }
        public DoorAccessPermissionSet DoorAccessPermissionSet { get; set; }
    }
}
