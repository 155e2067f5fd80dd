/*
 * Validates a value by casting it to CustomerContact and otherwise always returning Success; a
 * value of another type throws InvalidCastException, which the catch block rethrows unchanged
 * instead of reporting it as a validation failure.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalredex.TicketingSystem.EntityModel.Models
{
    public class CustomerContactValidationAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            try
            {
                var customerContact = (CustomerContact)value;
            }
            catch (Exception)
            {
                throw;
            }
            return ValidationResult.Success;
        }
    }
}
