/*
 * A stored user account: Id, name, password, CPassword and the UPicture string.
 */
namespace Practice1.Models
{
    public class User
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        public string CPassword { get; set; }
        public string UPicture { get; set; }
    }
}
