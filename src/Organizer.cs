/*
 * Organizer entity, identified only by its OrganizerId key.
 */
namespace eventTech.Models
{
    public class Organizer
    {
        public string OrganizerId { get; set; }
    }
}
