/*
 * Tests pin down the validation messages each model produces and what gets persisted. Every test
 * starts from an empty database. Errors gathers messages in order, Store saves through a fresh
 * context, and Event builds a complete event graph. Several tests store a row first so that a
 * duplicate check on a second object has something to find.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using eventTech.Models;
using Xunit;

namespace eventTech.Tests
{
    public class ModelTests
    {
        public ModelTests()
        {
            // xUnit builds a new instance per test, so the database is deleted before each one and
            // tests cannot see each other's rows.
            new eventTechDBEntities().Database.EnsureDeleted();
        }

        static List<string> Errors(object model)
        {
            List<ValidationResult> results = new List<ValidationResult>();
            // Passing true checks every property attribute; messages keep the order the validator
            // produced them in.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        static void Store(object entity)
        {
            // A new context per call means the save is committed before the next validation's
            // duplicate query runs.
            eventTechDBEntities context = new eventTechDBEntities();
            context.Add(entity);
            context.SaveChanges();
        }

        static ManageEvent Event(string id)
        {
            // Every key and related entity reuses id, so one call yields a full event with its
            // client, organizer and feedback.
            return new ManageEvent { EventId = id, EventName = "Gala", CreatedBy = "Ann", Description = "Dinner",
                ClientId = id, OrganizerId = id, Client = new Client { ClientId = id, Email = id + "@mail" },
                Organizer = new Organizer { OrganizerId = id }, Feedback = new Feedback { FeedbackId = id } };
        }

        [Fact]
        public void EventNeedsItsFieldsAndAFreeEventId()
        {
            ManageEvent stored = Event("e1");
            Assert.Empty(Errors(stored));
            Store(stored);
            ManageEvent again = Event("e1");
            again.EventName = "";
            // The id check's message is expected before the name message.
            Assert.Equal(new[] { "EventId Already Exists!", "Enter event name" }, Errors(again));
        }

        [Fact]
        public void PaymentNeedsAFreeIdAClientAndNoNegativeAmount()
        {
            Store(Event("e1"));
            Payment paid = new Payment { PaymentId = "e1", ClientId = "e1", Amount = 0 };
            Assert.Empty(Errors(paid));
            Store(paid);
            List<string> errors = Errors(new Payment { PaymentId = "e1", Amount = -1 });
            // Amount -1 adds a third message whose text is not asserted.
            Assert.Equal(3, errors.Count);
            Assert.Contains("PaymentId Already Exists!", errors);
            Assert.Contains("Enter ClientId", errors);
        }

        [Fact]
        public void PackageNeedsTitleDescriptionAndCompany()
        {
            Assert.Equal(new[] { "Enter title", "Enter description", "Select Company" }, Errors(new Package()));
            Package package = new Package { Title = "Gold", Description = "Day", CompanyId = "k1", Company = new Company { CompanyId = "k1" } };
            Assert.Empty(Errors(package));
            Store(package);
            Assert.Equal("k1", new eventTechDBEntities().Packages.Single().CompanyId);
        }

        [Fact]
        public void ClientEmailMustBeUnique()
        {
            Client first = new Client { ClientId = "c1", Email = "a@mail" };
            Assert.Empty(Errors(first));
            Store(first);
            // Only the repeated email is flagged; the new ClientId raises nothing.
            Assert.Equal(new[] { "Email Already Exists!" }, Errors(new Client { ClientId = "c2", Email = "a@mail" }));
        }

        [Fact]
        public void IsAssignedFindsOnlyStoredEvents()
        {
            Store(Event("e1"));
            Assert.True(new EventRepositry().isAssigned("e1"));
            Assert.False(new EventRepositry().isAssigned("e2"));
        }
    }
}
