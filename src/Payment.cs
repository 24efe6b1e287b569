/*
 * Defines a payment entity checked by annotations. PaymentId must be present and pass
 * DuplicationPaymentId, ClientId is required, and Amount must not be negative.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace eventTech.Models
{
    using System;
    
    public class Payment
    {
        [Required]
        [DuplicationPaymentId]
        public string PaymentId { get; set; }

        [Required(ErrorMessage = "Enter ClientId")]
        public string ClientId { get; set; }

        [Required(ErrorMessage = "Enter Amount")]
        [Range(0, double.MaxValue)]
        public double Amount { get; set; }
    
        public virtual ManageEvent ManageEvent { get; set; }
    }
}
