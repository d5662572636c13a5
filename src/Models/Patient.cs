/*
 * Holds a patient's personal, contact and illness details along with a picture name.
 */
namespace Practice1.Models
{
    using System;
    
    public class Patient
    {
        public int Id { get; set; }
        /// <summary>
        /// Both keys are nullable, so a patient may have no hospital or no doctor; Doctor and
        /// Hospital are the linked records.
        /// </summary>
        public Nullable<int> HospitalId { get; set; }
        public Nullable<int> DoctorID { get; set; }
        public string name { get; set; }
        public string gender { get; set; }
        public Nullable<int> age { get; set; }
        public string disease { get; set; }
        public string city { get; set; }
        public string district { get; set; }
        public string country { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string PPicture { get; set; }
    
        public virtual Doctor Doctor { get; set; }
        public virtual Hospital Hospital { get; set; }
    }
}
