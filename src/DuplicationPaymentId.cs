using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace eventTech.Models
{
    /// <summary>
    /// Validation attribute that fails when a stored payment already has the given PaymentId.
    /// </summary>
    public class DuplicationPaymentId : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value,
             ValidationContext validationContext)
        {
            using eventTechDBEntities context = new eventTechDBEntities();
            if (context.Payments.Any(p => p.PaymentId == (string)value))
            {
                return new ValidationResult("PaymentId Already Exists!");
            }
            return ValidationResult.Success;
        }
    }
}
