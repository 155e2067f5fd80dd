/*
 * Unit tests for two validation helpers: the contact attribute passes a contact with only a first
 * name and throws on a non-contact value, and the composite result gathers added results while
 * keeping its own message and members.
 */
namespace Jalredex.TicketingSystem.EntityModel.Tests
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Jalredex.TicketingSystem.EntityModel.Models;
    using Xunit;

    public class ValidationTests
    {
        [Fact]
        public void CustomerContactValidation_accepts_a_contact_and_lets_a_wrong_value_fail()
        {
            var attribute = new CustomerContactValidationAttribute();
            var contact = new CustomerContact { ContactFirstName = "Ann" };

            Assert.Equal(ValidationResult.Success, attribute.GetValidationResult(contact, new ValidationContext(contact)));
            // A string is not a contact, so the test expects the cast exception to escape rather
            // than turn into a failed result.
            Assert.Throws<InvalidCastException>(() => attribute.GetValidationResult("not a contact", new ValidationContext(contact)));
        }

        [Fact]
        public void CompositeValidationResult_collects_the_results_added_to_it()
        {
            var composite = new CompositeValidationResult("Contact is invalid", new[] { "Contact" });
            var first = new ValidationResult("Email is required", new[] { "Email" });
            var second = new ValidationResult("Phone is required", new[] { "PhoneNumber" });

            composite.AddResult(first);
            composite.AddResult(second);

            // Comparing arrays checks that the results are kept in the order they were added.
            Assert.Equal(new[] { first, second }, composite.Results.ToArray());
            Assert.Equal("Contact is invalid", composite.ErrorMessage);
            Assert.Equal(new[] { "Contact" }, composite.MemberNames);
        }
    }
}
