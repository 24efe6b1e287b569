/*
 * Runs a demo that wipes the database, validates each sample object against its data-annotation
 * attributes and prints the outcome. Only objects that pass are stored, one at a time. Saving each
 * before checking the next lets later duplicate-id checks see earlier rows. At the end it prints
 * whether a stored and an unstored event id count as assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using eventTech.Models;

bool Check(object item)
{
    List<ValidationResult> results = new List<ValidationResult>();
    // With validateAllProperties true, every property attribute runs, not just Required ones.
    bool valid = Validator.TryValidateObject(item, new ValidationContext(item), results, validateAllProperties: true);
    Console.WriteLine(item.GetType().Name + ": " + (valid ? "valid" : string.Join("; ", results.Select(r => r.ErrorMessage))));
    return valid;
}

// The constructor already runs EnsureCreated, so this deletes the existing file, and the context
// below recreates an empty schema.
new eventTechDBEntities().Database.EnsureDeleted();
eventTechDBEntities db = new eventTechDBEntities();
// All events share this one Organizer instance within the single context.
Organizer organizer = new Organizer { OrganizerId = "o1" };
ManageEvent Event(string id, string name, string client) => new ManageEvent { EventId = id, EventName = name,
    CreatedBy = "Ann", Description = "Dinner", ClientId = client, OrganizerId = "o1", Organizer = organizer };

foreach (object item in new object[] {
    new Client { ClientId = "c1", Email = "ann@mail" }, new Client { ClientId = "c2", Email = "bob@mail" },
    new Client { ClientId = "c3", Email = "ann@mail" },
    Event("e1", "Gala", "c1"), Event("e2", "Fair", "c2"), Event("e1", "", "c2"),
    new Payment { PaymentId = "e1", ClientId = "c1", Amount = 100 },
    new Payment { PaymentId = "e1", ClientId = "c1", Amount = -5 },
    new Package { Title = "Gold", Description = "All day", CompanyId = "k1", Company = new Company { CompanyId = "k1" } },
    new Package { Title = "Silver", Description = "Half day" } })
{
    if (Check(item))
    {
        // Saving straight away matters because the duplicate checks query through their own new
        // contexts and only see committed rows.
        db.Add(item);
        db.SaveChanges();
    }
}
Console.WriteLine("isAssigned(e1): " + new EventRepositry().isAssigned("e1"));
Console.WriteLine("isAssigned(e9): " + new EventRepositry().isAssigned("e9"));
