/*
 * Company entity, identified only by its CompanyId key.
 */
namespace eventTech.Models
{
    public class Company
    {
        public string CompanyId { get; set; }
    }
}
