/*
 * Pairs a model id, name and description with an integer warranty value and an optional selection
 * flag.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class ModelWarranty
    {
        public int ModelId { get; set; }
        public string Model { get; set; }
        public string Model_Description { get; set; }
        public int Warrenty { get; set; }
        /// <summary>
        /// This is a nullable bool, so it has three states: true, false and unset.
        /// </summary>
        public Nullable<bool> IsSelected { get; set; }
    }
}
