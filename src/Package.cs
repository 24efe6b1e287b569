/*
 * Defines a package entity linked to one company through CompanyId. Title, Description and
 * CompanyId are Required, so null or empty strings fail validation.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace eventTech.Models
{
    public class Package
    {
        public int PackageId { get; set; }
        [Required(ErrorMessage="Enter title")]
        public string Title { get; set; }
        [Required(ErrorMessage="Enter description")]
        public string Description { get; set; }
        [Required(ErrorMessage = "Select Company")]
        public string CompanyId { get; set; }
    
        public virtual Company Company { get; set; }
    }
}
