/*
 * Holds one picture name, linked by a nullable HospitalId to a hospital.
 */
namespace Practice1.Models
{
    using System;
    
    public class HPicture
    {
        public int Id { get; set; }
        public Nullable<int> HospitalId { get; set; }
        public string HPicture1 { get; set; }
    
        public virtual Hospital Hospital { get; set; }
    }
}
