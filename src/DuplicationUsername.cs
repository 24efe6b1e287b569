/*
 * Fails validation when a Client row already has an Email equal to the validated value. It opens a
 * new database context for each check and disposes it when the method returns.
 */
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace eventTech.Models
{
    public class DuplicationUsername : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value,
             ValidationContext validationContext)
        {
            using eventTechDBEntities context = new eventTechDBEntities();
            // A value that is not a string throws on this cast. One matching client is enough to
            // reject the value.
            Client objUserDetails = context.Clients.Where(u => u.Email == (string)value)
.FirstOrDefault();

            if (objUserDetails == null)
            {
                return ValidationResult.Success;
            }
            else
            {
                return new ValidationResult("Email Already Exists!");
            }
        }
    }
}
