/*
 * Defines the event entity, whose data annotations drive model validation. Every property except
 * Status is Required. The caller-supplied EventId key must also pass DuplicationEventId. The
 * navigation properties link each event to its client, organizer, feedback and payment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace eventTech.Models
{
    using System;
    
    public class ManageEvent
    {
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [DuplicationEventId]
        public string EventId { get; set; }
        [Required(ErrorMessage="Enter event name")]
        public string EventName { get; set; }
        [Required(ErrorMessage="Enter organizee name")]
        public string CreatedBy { get; set; }
        [Required(ErrorMessage="Enter date"),DataType(DataType.Date,ErrorMessage="Please enter a valid date in the format mm/dd/yyyy")]
        public System.DateTime Date { get; set; }
        public string Status { get; set; }
        [Required(ErrorMessage="Enter description")]
        public string Description { get; set; }
        [Required(ErrorMessage = "Enter ClientId")]
        public string ClientId { get; set; }
        [Required(ErrorMessage = "Enter OrganizerId")]
        public string OrganizerId { get; set; }
    
        /// <summary>
        /// Marking these virtual lets Entity Framework proxies lazy-load the related rows.
        /// </summary>
        public virtual Client Client { get; set; }
        public virtual Feedback Feedback { get; set; }
        public virtual Organizer Organizer { get; set; }
        public virtual Payment Payment { get; set; }
    }
}
