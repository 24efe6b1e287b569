using System.ComponentModel.DataAnnotations;

namespace eventTech.Models
{
    /// <summary>
    /// Validation attribute that fails when a stored event already has the given EventId.
    /// </summary>
    public class DuplicationEventId : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value,
             ValidationContext validationContext)
        {
            if (new EventRepositry().isAssigned((string)value))
            {
                return new ValidationResult("EventId Already Exists!");
            }
            return ValidationResult.Success;
        }
    }
}
