/*
 * Groups several ValidationResult objects under one parent result. A validator can report one
 * summary message and still reach each child failure through Results. Children are appended by
 * AddResult in call order, and null or duplicate entries are accepted as given.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalredex.TicketingSystem.EntityModel.Models
{
    public class CompositeValidationResult : ValidationResult
    {
        private readonly List<ValidationResult> _results = new List<ValidationResult>();

        /// <summary>
        /// Returns the live list rather than a copy, so results added later also show up through a
        /// reference taken earlier.
        /// </summary>
        public IEnumerable<ValidationResult> Results
        {
            get
            {
                return _results;
            }
        }

        public CompositeValidationResult(string errorMessage) : base(errorMessage) { }
        public CompositeValidationResult(string errorMessage, IEnumerable<string> memberNames) : base(errorMessage, memberNames) { }
        /// <summary>
        /// A copy made through this constructor starts with an empty child list, because only the
        /// base ValidationResult data passes to it.
        /// </summary>
        protected CompositeValidationResult(ValidationResult validationResult) : base(validationResult) { }

        public void AddResult(ValidationResult validationResult)
        {
            _results.Add(validationResult);
        }
    }
}
