using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace eventTech.Models
{
    public class EventRepositry
    {
        /// <summary>
        /// Returns true only when at least one ManageEvent has EventId equal to eventId; a null
        /// eventId matches nothing.
        /// </summary>
        public bool isAssigned(string eventId)
        {
            bool check = true;
            using eventTechDBEntities context = new eventTechDBEntities();
            // Every matching row is loaded just to count it, so cost grows with the number of
            // matches.
            List<ManageEvent> result = context.ManageEvents.Where(x => x.EventId.Equals(eventId)).ToList();
            if (result.Count > 0)
            {
                check = true;
            }
            else
            {
                check = false;
            }
            return check;
        }
    }
}
