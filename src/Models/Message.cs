/*
 * Holds a single text message identified by Id.
 */
namespace Practice1.Models
{
    public class Message
    {
        public int Id { get; set; }
        public string message1 { get; set; }
    }
}
