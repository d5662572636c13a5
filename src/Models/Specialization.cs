/*
 * Holds a named specialization, tied by a nullable DoctorId to a doctor.
 */
namespace Practice1.Models
{
    using System;
    
    public class Specialization
    {
        public int Id { get; set; }
        public Nullable<int> DoctorId { get; set; }
        public string name { get; set; }
    }
}
