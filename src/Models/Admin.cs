/*
 * A stored administrator account: an Id with a name and password.
 */
namespace Practice1.Models
{
    public class Admin
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string password { get; set; }
    }
}
