/*
 * Holds a doctor's profile, contact details and picture name, with an optional link to one
 * hospital and a collection of that doctor's patients.
 */
namespace Practice1.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Doctor
    {
        public Doctor()
        {
            // Patients starts as an empty set, so callers can add to it without checking for null.
            this.Patients = new HashSet<Patient>();
        }
    
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so a doctor can exist without a hospital, and Hospital is the linked record.
        /// </summary>
        public Nullable<int> HospitalId { get; set; }
        public string name { get; set; }
        public string specialization { get; set; }
        public string gender { get; set; }
        public Nullable<int> age { get; set; }
        public string timing { get; set; }
        public string city { get; set; }
        public string district { get; set; }
        public string country { get; set; }
        public string appointment { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
    
        public string DPicture { get; set; }
    
        public virtual ICollection<Patient> Patients { get; set; }
        public virtual Hospital Hospital { get; set; }
    }
}
