/*
 * A hospital's record in the directory: its name, location, timing, website and phone, and the
 * strings HPicture, SPicture and IPicture.
 */
namespace Practice1.Models
{
    public class Hospital
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string city { get; set; }
        public string district { get; set; }
        public string country { get; set; }
        public string timing { get; set; }
        public string website { get; set; }
        public string phone { get; set; }
        public string HPicture { get; set; }
        public string SPicture { get; set; }
        public string IPicture { get; set; }
    }
}
