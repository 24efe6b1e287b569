/*
 * Client entity whose Email carries the DuplicationUsername attribute.
 */
namespace eventTech.Models
{
    public class Client
    {
        public string ClientId { get; set; }
        [DuplicationUsername]
        public string Email { get; set; }
    }
}
