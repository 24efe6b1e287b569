/*
 * Declares an empty FeedbackRepositry class with no members.
 */
using System.Web;

namespace eventTech.Models
{
    public class FeedbackRepositry
    {
    }
}
