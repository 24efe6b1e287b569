/*
 * Feedback entity, identified only by its FeedbackId key.
 */
namespace eventTech.Models
{
    public class Feedback
    {
        public string FeedbackId { get; set; }
    }
}
